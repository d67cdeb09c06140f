/*
 * Finds, for one idintegmerclivre value, the integracaomercadolivre_detalhe rows whose document is
 * absent or has a situacaodownloadxml other than 2, using raw SQL on the base class's context.
 * Database.SqlQuery results are not tracked by that context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    public class integracaomercadolivre_detalhedocumentoRepositorio : Repositorio<integracaomercadolivre_detalhedocumento>
    {
		public integracaomercadolivre_detalhedocumentoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public integracaomercadolivre_detalhedocumentoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }
        
        /// <summary>
        /// Returns one object per detail/document pair, ordered by detail id; only id and
        /// idintegmerclivredet are selected, so every other property keeps its default. Example:
        /// detail 10 with no document gives (0, 10), detail 11 whose document 5 has a null situacao
        /// gives (5, 11), and a detail whose document has situacao 2 is left out.
        /// </summary>
        public List<integracaomercadolivre_detalhedocumento> BuscarPendenteDownload(long pIdIntegMercLivre)
        {
            var sql = new StringBuilder();
            // Because of the LEFT JOIN, a detail with no document row still yields a result: it
            // comes back as a new document (id 0) of that detail.
            sql.Append("SELECT COALESCE(integracaomercadolivre_detalhedocumento.id, 0) AS id, ");
            sql.Append("manutencao.integracaomercadolivre_detalhe.id AS idintegmerclivredet ");
            sql.Append("FROM manutencao.integracaomercadolivre_detalhe ");
            sql.Append("LEFT JOIN manutencao.integracaomercadolivre_detalhedocumento ");
            sql.Append("ON integracaomercadolivre_detalhedocumento.idintegmerclivredet = manutencao.integracaomercadolivre_detalhe.id ");
            sql.AppendFormat("WHERE manutencao.integracaomercadolivre_detalhe.idintegmerclivre = {0} ",pIdIntegMercLivre);
            // COALESCE makes a missing document or a null situacao count as 1, so both pass; only
            // an explicit 2 excludes the row.
            sql.Append("AND COALESCE(manutencao.integracaomercadolivre_detalhedocumento.situacaodownloadxml,1) != 2 ");
            sql.Append("ORDER BY manutencao.integracaomercadolivre_detalhe.id ASC ");

            return getContext().Database.SqlQuery<integracaomercadolivre_detalhedocumento>(sql.ToString()).ToList<integracaomercadolivre_detalhedocumento>();
        }
	}
}
