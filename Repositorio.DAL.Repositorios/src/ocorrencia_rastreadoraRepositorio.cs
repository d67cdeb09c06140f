/*
 * Repository for ocorrencia_rastreadora entities with no queries of its own. Each constructor
 * forwards an Action<string> callback or an existing DbContext to the base.
 */
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using System.Data.Entity;
using System;
using System.Linq.Expressions;

namespace Repositorio.DAL.Repositorios
{
    public class ocorrencia_rastreadoraRepositorio : Repositorio<ocorrencia_rastreadora>
    {

        public ocorrencia_rastreadoraRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public ocorrencia_rastreadoraRepositorio(DbContext ctx) : base(ctx)
        {
        }

    }
}
