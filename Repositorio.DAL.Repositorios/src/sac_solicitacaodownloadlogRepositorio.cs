/*
 * Repository over sac_solicitacaodownloadlog entities that adds nothing beyond constructors. Those
 * constructors take a string callback or an existing DbContext.
 */
using System;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class sac_solicitacaodownloadlogRepositorio : Repositorio<Entidades.Repositorios.sac_solicitacaodownloadlog>
    {
        public sac_solicitacaodownloadlogRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public sac_solicitacaodownloadlogRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
