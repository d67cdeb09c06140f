/*
 * Repository for ocorrencia entities with no extra members. Its two constructors hand an
 * Action<string> callback or a DbContext to the Repositorio base.
 */
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using System.Data.Entity;
using System;
using System.Linq.Expressions;

namespace Repositorio.DAL.Repositorios
{
    public class ocorrenciaRepositorio : Repositorio<ocorrencia>
    {

        public ocorrenciaRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public ocorrenciaRepositorio(DbContext ctx) : base(ctx)
        {
        }

    }
}
