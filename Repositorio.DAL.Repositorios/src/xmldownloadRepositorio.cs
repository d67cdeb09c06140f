/*
 * Repository for xmldownload whose behaviour is inherited from Base.Repositorio, constructed from
 * an Action<string> callback or a DbContext.
 */
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class xmldownloadRepositorio : Base.Repositorio<xmldownload>
    {
        public xmldownloadRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public xmldownloadRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
