/*
 * Repository for url entities; Base.Repositorio supplies all behaviour, and the constructors
 * forward an Action<string> callback or a DbContext.
 */
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class urlRepositorio : Base.Repositorio<url>
    {
        public urlRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public urlRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
