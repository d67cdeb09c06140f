/*
 * Reads ediautomatico_log rows with raw SQL run on the base repository's DbContext. Each log row
 * is joined to its ediautomatico configuration by grupo, empresa and sequencia. Both queries keep
 * only configurations whose tipo is 1 or 2. Results are ordered by grupo, empresa, sequencia and
 * then ascending dtinclusao, so each configuration's entries come out together.
 */
using System;
using System.Data.Entity;
using System.Text;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using System.Collections.Generic;
using System.Linq;

namespace Repositorio.DAL.Repositorios
{
    public class ediautomatico_logRepositorio : Repositorio<ediautomatico_log>
    {
        public ediautomatico_logRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public ediautomatico_logRepositorio(DbContext ctx) : base(ctx) { }

        /// <summary>
        /// Returns every joined log row whose situacaoarquivo is 2. ToList materializes the rows,
        /// so when nothing matches the result is an empty list, not null.
        /// </summary>
        public List<ediautomatico_log> BuscarProgramacao()
        {
            StringBuilder lSQL = new StringBuilder();

            lSQL.Append(" SELECT ediautomatico_log.* ");
            lSQL.Append(" FROM ediautomatico_log ");
            lSQL.Append(" INNER JOIN ediautomatico ON ediautomatico.grupo = ediautomatico_log.grupo ");
            lSQL.Append(" AND ediautomatico.empresa = ediautomatico_log.empresa ");
            lSQL.Append(" AND ediautomatico.sequencia = ediautomatico_log.sequencia ");
            lSQL.Append(" WHERE ediautomatico_log.situacaoarquivo = 2 ");
            lSQL.Append(" AND ediautomatico.tipo IN (1,2) ORDER BY grupo,empresa,sequencia,dtinclusao ");

            return getContext().Database.SqlQuery<ediautomatico_log>(lSQL.ToString()).ToList();
        }

        /// <summary>
        /// Returns log rows with situacaoarquivo 1 where either situacaoemail is 2 and the
        /// configuration has an emaildestinatario, or situacaoftp is 2 and it has a
        /// servidorftpdestinatario.
        /// </summary>
        public List<ediautomatico_log> BuscarProgramacaoPendente()
        {
            StringBuilder lSQL = new StringBuilder();

            lSQL.Append(" SELECT ediautomatico_log.* ");
            lSQL.Append(" FROM ediautomatico_log ");
            lSQL.Append(" INNER JOIN ediautomatico ON ediautomatico.grupo = ediautomatico_log.grupo ");
            lSQL.Append(" AND ediautomatico.empresa = ediautomatico_log.empresa ");
            lSQL.Append(" AND ediautomatico.sequencia = ediautomatico_log.sequencia ");
            lSQL.Append(" WHERE (ediautomatico_log.situacaoarquivo = 1");
            lSQL.Append(" AND ((ediautomatico_log.situacaoemail = 2");
            // COALESCE treats a NULL destination the same as an empty one, so either value rules
            // out that branch of the OR.
            lSQL.Append(" AND COALESCE(ediautomatico.emaildestinatario,'') <> '' )");
            lSQL.Append(" OR (ediautomatico_log.situacaoftp = 2");
            lSQL.Append(" AND COALESCE(ediautomatico.servidorftpdestinatario,'') <> '' ))) ");

            lSQL.Append(" AND ediautomatico.tipo IN (1,2) ORDER BY grupo,empresa,sequencia,dtinclusao ");

            return getContext().Database.SqlQuery<ediautomatico_log>(lSQL.ToString()).ToList();
        }
    }
}
