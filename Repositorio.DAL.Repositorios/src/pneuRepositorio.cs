/*
 * Repository for pneu, with constructors that pass a log callback or DbContext to
 * Base.Repositorio.
 */
using System;

namespace Repositorio.DAL.Repositorios
{
    public class pneuRepositorio : Base.Repositorio<Entidades.Repositorios.pneu>
    {
        public pneuRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public pneuRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
