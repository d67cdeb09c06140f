/*
 * Finds the export destination linked to an export record through its schedule status rows. Only
 * destinations whose wstipoautenticacao is 4 are considered.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Text;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class exportacaodocumento_destinoRepositorio : Repositorio<exportacaodocumento_destino>
    {
        public exportacaodocumento_destinoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public exportacaodocumento_destinoRepositorio(DbContext ctx) : base(ctx) { }

        /// <summary>
        /// The id is matched against status.idexportacaoarquivo, not against any destino column. If
        /// several status rows lead to qualifying destinations, FirstOrDefault picks one with no
        /// defined order. It returns null when none match.
        /// </summary>
        public exportacaodocumento_destino BuscarDestinoOAuth2(long pIdExportacaoDocumento){
            StringBuilder lSQL = new StringBuilder();

            lSQL.Append(" SELECT destino.* ");
            lSQL.Append(" FROM exportacaodocumento_destino_horario_status AS status ");
            lSQL.Append(" INNER JOIN exportacaodocumento_destino AS destino ");
            lSQL.Append(" ON destino.id = status.idexportacaodocumentodestino ");
            lSQL.AppendFormat(" WHERE status.idexportacaoarquivo = {0} ", pIdExportacaoDocumento);
            lSQL.AppendFormat(" AND destino.wstipoautenticacao = {0} ", 4);

            return getContext().Database.SqlQuery<exportacaodocumento_destino>(lSQL.ToString()).FirstOrDefault();
        }
    }
}
