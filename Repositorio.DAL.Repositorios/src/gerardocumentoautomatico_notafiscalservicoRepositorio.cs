/*
 * Returns the gerardocumentoautomatico_notafiscalservico rows of one sequencia whose
 * notafiscalservico record passes the numero, electronic-status and cancellation filters. It
 * builds raw SQL and runs it on the base class's context.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Text;

namespace Repositorio.DAL.Repositorios
{
    public class gerardocumentoautomatico_notafiscalservicoRepositorio : Repositorio<gerardocumentoautomatico_notafiscalservico>
    {
        public gerardocumentoautomatico_notafiscalservicoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {

        }
        public gerardocumentoautomatico_notafiscalservicoRepositorio(DbContext ctx) : base(ctx)
        {

        }

        public List<gerardocumentoautomatico_notafiscalservico> NotaFiscalServicoNaoAutorizado(long pSequencia)
        {
            #region Sql
            StringBuilder sql = new StringBuilder();
            sql.Append("SELECT manutencao.gerardocumentoautomatico_notafiscalservico.* ");
            sql.Append("FROM manutencao.gerardocumentoautomatico_notafiscalservico ");

            // All seven key columns must match. A queue row with no matching notafiscalservico
            // falls out of the inner join.
            sql.Append("INNER JOIN notafiscalservico ");
            sql.Append("ON notafiscalservico.grupo = manutencao.gerardocumentoautomatico_notafiscalservico.grupo ");
            sql.Append("AND notafiscalservico.empresa = manutencao.gerardocumentoautomatico_notafiscalservico.empresa ");
            sql.Append("AND notafiscalservico.filial = manutencao.gerardocumentoautomatico_notafiscalservico.filial ");
            sql.Append("AND notafiscalservico.unidade = manutencao.gerardocumentoautomatico_notafiscalservico.unidade ");
            sql.Append("AND notafiscalservico.diferenciadornumero = manutencao.gerardocumentoautomatico_notafiscalservico.diferenciadornumero ");
            sql.Append("AND notafiscalservico.serie = manutencao.gerardocumentoautomatico_notafiscalservico.serie ");
            sql.Append("AND notafiscalservico.numero = manutencao.gerardocumentoautomatico_notafiscalservico.numero ");

            sql.Append("WHERE notafiscalservico.numero < 1000000 ");
            // The CASE is false for any note whose emissaoeletronica is not 1, including null, so
            // only electronic notes can pass, and then only when situacaonfse is not 3. A null
            // situacaonfse makes the CASE null, and that row is dropped as well.
            sql.Append("AND (CASE WHEN notafiscalservico.emissaoeletronica = 1 THEN notafiscalservico.situacaonfse <> 3 ELSE FALSE END) ");
            sql.Append("AND notafiscalservico.dtcancelamento IS NULL ");
            // The long is appended as decimal text, so 42 gives sequencia = 42.
            sql.Append("AND manutencao.gerardocumentoautomatico_notafiscalservico.sequencia = " + pSequencia);

            #endregion
            // ToList runs the query; nothing passing gives an empty list.
            return getContext().Database.SqlQuery<gerardocumentoautomatico_notafiscalservico>(sql.ToString()).ToList();
        }
    }
}
