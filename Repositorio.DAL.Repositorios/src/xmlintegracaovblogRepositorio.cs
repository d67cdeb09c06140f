/*
 * Repository for xmlintegracaovblog entities, all behaviour from Base.Repositorio, with
 * constructors passing on an Action<string> callback or a shared DbContext.
 */
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class xmlintegracaovblogRepositorio : Base.Repositorio<xmlintegracaovblog>
    {
        public xmlintegracaovblogRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public xmlintegracaovblogRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
