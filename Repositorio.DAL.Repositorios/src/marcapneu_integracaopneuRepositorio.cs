/*
 * Repository for marcapneu_integracaopneu entities that adds nothing to the generic Repositorio
 * base. Each constructor forwards either an Action<string> or a DbContext to the base.
 */
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using System.Data.Entity;
using System;
using System.Linq.Expressions;

namespace Repositorio.DAL.Repositorios
{
    public class marcapneu_integracaopneuRepositorio : Repositorio<marcapneu_integracaopneu>
    {
        public marcapneu_integracaopneuRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public marcapneu_integracaopneuRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
