/*
 * Repository for sac_solicitacaodownload entities that uses only inherited operations. It is built
 * from either a string callback or an existing DbContext.
 */
using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    public class sac_solicitacaodownloadRepositorio : Repositorio<sac_solicitacaodownload>
    {
        public sac_solicitacaodownloadRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public sac_solicitacaodownloadRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
