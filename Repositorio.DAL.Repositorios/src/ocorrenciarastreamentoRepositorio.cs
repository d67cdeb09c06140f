/*
 * Repository for ocorrenciarastreamento entities that relies entirely on the generic base. Its
 * constructors hand on either an Action<string> callback or a DbContext.
 */
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using System.Data.Entity;
using System;
using System.Linq.Expressions;

namespace Repositorio.DAL.Repositorios
{
    public class ocorrenciarastreamentoRepositorio : Repositorio<ocorrenciarastreamento>
    {
        public ocorrenciarastreamentoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public ocorrenciarastreamentoRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
