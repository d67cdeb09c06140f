/*
 * Repository for xmldistribuicaodfe with no members of its own, forwarding either an
 * Action<string> callback or an existing DbContext to Base.Repositorio.
 */
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class xmldistribuicaodfeRepositorio : Base.Repositorio<xmldistribuicaodfe>
    {
        public xmldistribuicaodfeRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public xmldistribuicaodfeRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
