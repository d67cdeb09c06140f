/*
 * Repository for valepedagio with no members of its own, built from an Action<string> callback or
 * an existing DbContext passed to Base.Repositorio.
 */
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class valepedagioRepositorio : Base.Repositorio<valepedagio>
    {
        public valepedagioRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public valepedagioRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
