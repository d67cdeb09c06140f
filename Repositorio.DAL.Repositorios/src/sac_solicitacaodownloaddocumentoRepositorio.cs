/*
 * Typed repository for sac_solicitacaodownloaddocumento rows with no queries of its own. Its two
 * constructors pass a string callback or a DbContext to the base class.
 */
using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    public class sac_solicitacaodownloaddocumentoRepositorio : Repositorio<sac_solicitacaodownloaddocumento>
    {
        public sac_solicitacaodownloaddocumentoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public sac_solicitacaodownloaddocumentoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
