/*
 * Repository for filial_configuracao with no members of its own; it forwards a log callback or a
 * DbContext to the base.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class filial_configuracaoRepositorio : Repositorio<filial_configuracao>
    {
        public filial_configuracaoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {

        }
        public filial_configuracaoRepositorio(DbContext ctx) : base(ctx)
        {

        }
    }
}
