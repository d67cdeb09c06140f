/*
 * Repository for pneu_integracaopneu that adds nothing. It forwards a log callback or an existing
 * DbContext to Base.Repositorio.
 */
using System;

namespace Repositorio.DAL.Repositorios
{
    public class pneu_integracaopneuRepositorio : Base.Repositorio<Entidades.Repositorios.pneu_integracaopneu>
    {
        public pneu_integracaopneuRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public pneu_integracaopneuRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
