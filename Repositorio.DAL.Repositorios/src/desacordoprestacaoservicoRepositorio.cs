/*
 * Repository for desacordoprestacaoservico that adds no members; both constructors pass their
 * argument, a string log callback or an existing DbContext, to
 * Repositorio<desacordoprestacaoservico>.
 */
using System;

using System.Data.Entity;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using System.Data.OleDb;
using Repositorio.Util;



namespace Repositorio.DAL.Repositorios
{
    public class desacordoprestacaoservicoRepositorio : Repositorio<desacordoprestacaoservico>
    {
        public desacordoprestacaoservicoRepositorio(Action<string> pProcedureLog)
            : base(pProcedureLog)
        {

        }
        public desacordoprestacaoservicoRepositorio(DbContext ctx)
            : base(ctx)
        {
        }

    }
}
