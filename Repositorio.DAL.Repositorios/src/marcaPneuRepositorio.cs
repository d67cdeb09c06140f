/*
 * Repository for marcapneu entities with no members of its own. Its two constructors hand either
 * an Action<string> callback or an existing DbContext to the generic base.
 */
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using System.Data.Entity;
using System;
using System.Linq.Expressions;

namespace Repositorio.DAL.Repositorios
{
    public class marcapneuRepositorio : Repositorio<marcapneu>
    {
        public marcapneuRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public marcapneuRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
