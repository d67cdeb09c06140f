/*
 * Repository for integracaoglobuscadastropf that records the outcome of an integration attempt on
 * one row found by id: success stores the external code with situacao 2, failure stores the
 * message with situacao 3, and both stamp dtalt.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;
using System.Linq;
using System.Text;

namespace Repositorio.DAL.Repositorios
{
    public class integracaoglobuscadastropfRepositorio : Repositorio<integracaoglobuscadastropf>
    {
        public integracaoglobuscadastropfRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public integracaoglobuscadastropfRepositorio(DbContext ctx) : base(ctx)
        {

        }

        /// <summary>
        /// atualiza o codigo externo da globus retornado na api
        /// </summary>
        public void AtualizarCodigoExterno(string pCodigoExterno, long pId)
        {
            StringBuilder lSQL = new StringBuilder();
            // ExecuteSqlCommand binds {0} and {1} as parameters and a null code is sent as an
            // empty string; success also blanks mensagemerro so an earlier error does not remain.
            // An id matching no row changes nothing.
            lSQL.Append(" UPDATE manutencao.integracaoglobuscadastropf SET codigoexterno = {0}, situacao = 2, mensagemerro = '', dtalt = CURRENT_TIMESTAMP WHERE id = {1} ");

            getContext().Database.ExecuteSqlCommand(lSQL.ToString(), pCodigoExterno ?? string.Empty, pId);
        }

        /// <summary>
        /// atualiza a mensagem de erro caso ocorra
        /// </summary>
        public void AtualizarMensagemErro(string pMensagemErro, long pId)
        {
            StringBuilder lSQL = new StringBuilder();
            // Leaves codigoexterno as it was; a null message is stored as an empty string.
            lSQL.Append(" UPDATE manutencao.integracaoglobuscadastropf SET mensagemerro = {0}, situacao = 3, dtalt = CURRENT_TIMESTAMP WHERE id = {1} ");

            getContext().Database.ExecuteSqlCommand(lSQL.ToString(), pMensagemErro ?? string.Empty, pId);
        }
    }
}
