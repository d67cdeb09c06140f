/*
 * Repository for filial_integracaopneu that adds nothing to the generic base; each constructor
 * just passes its argument through to it.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class filial_integracaopneuRepositorio : Repositorio<filial_integracaopneu>
    {
        public filial_integracaopneuRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {

        }
        public filial_integracaopneuRepositorio(DbContext ctx) : base(ctx)
        {

        }
    }
}
