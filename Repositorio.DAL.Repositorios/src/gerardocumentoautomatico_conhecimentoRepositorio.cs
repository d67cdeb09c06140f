/*
 * Returns the gerardocumentoautomatico_conhecimento rows of one sequencia whose conhecimento
 * record passes the numero, situacaocte and cancellation filters. It builds raw SQL and runs it on
 * the base class's context.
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
    public class gerardocumentoautomatico_conhecimentoRepositorio : Repositorio<gerardocumentoautomatico_conhecimento>
    {
        public gerardocumentoautomatico_conhecimentoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {

        }
        public gerardocumentoautomatico_conhecimentoRepositorio(DbContext ctx) : base(ctx)
        {

        }

        public List<gerardocumentoautomatico_conhecimento> ConhecimentoNaoAutorizado(long pSequencia)
        {
            #region Sql
            StringBuilder sql = new StringBuilder();
            sql.Append("SELECT manutencao.gerardocumentoautomatico_conhecimento.* ");
            sql.Append("FROM manutencao.gerardocumentoautomatico_conhecimento ");

            // All seven key columns must match. Queue rows with no matching conhecimento drop out
            // of the inner join, and a looser key could match several records and repeat a queue
            // row.
            sql.Append("INNER JOIN conhecimento ");
            sql.Append("ON conhecimento.grupo = manutencao.gerardocumentoautomatico_conhecimento.grupo ");
            sql.Append("AND conhecimento.empresa = manutencao.gerardocumentoautomatico_conhecimento.empresa ");
            sql.Append("AND conhecimento.filial = manutencao.gerardocumentoautomatico_conhecimento.filial ");
            sql.Append("AND conhecimento.unidade = manutencao.gerardocumentoautomatico_conhecimento.unidade ");
            sql.Append("AND conhecimento.diferenciadornumero = manutencao.gerardocumentoautomatico_conhecimento.diferenciadornumero ");
            sql.Append("AND conhecimento.serie = manutencao.gerardocumentoautomatico_conhecimento.serie ");
            sql.Append("AND conhecimento.numero = manutencao.gerardocumentoautomatico_conhecimento.numero ");

            // A row is kept only if numero is below 1000000, situacaocte is not 3 and
            // dtcancelamento is null. A null situacaocte makes the <> test null, so that row is
            // left out too.
            sql.Append("WHERE conhecimento.numero < 1000000 ");
            sql.Append("AND conhecimento.situacaocte <> 3 ");
            sql.Append("AND conhecimento.dtcancelamento IS NULL ");
            // The long is appended as decimal text, so 42 gives sequencia = 42.
            sql.Append("AND manutencao.gerardocumentoautomatico_conhecimento.sequencia = " + pSequencia);

            #endregion
            // Rows that fail any filter are not returned; none passing gives an empty list.
            return getContext().Database.SqlQuery<gerardocumentoautomatico_conhecimento>(sql.ToString()).ToList();
        }
    }
}
