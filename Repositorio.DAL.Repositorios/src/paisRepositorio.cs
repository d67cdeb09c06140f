/*
 * Repository for pais that only forwards a log callback or an existing DbContext to
 * Base.Repositorio.
 */
using Repositorio.Entidades.Repositorios;
using System;

namespace Repositorio.DAL.Repositorios
{
    public class paisRepositorio : Base.Repositorio<pais>
    {
        public paisRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public paisRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
