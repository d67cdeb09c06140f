/*
 * Finds gerenciamentorisco rows that are still open, each method through one hand-written SQL
 * query run with Database.SqlQuery, so results are plain objects mapped by column name and not
 * tracked by the context. Two queries start from a manifesto, walk its manifesto_composicao items
 * and keep a risk row while any item of the counted document types, on a manifesto emitted in the
 * last 30 days, still lacks its delivery or execution date; they differ in gerenciadora id and in
 * which types count. The third starts from a transporte and takes the gerenciadora id and day
 * window from its caller. Every list is ordered by sequencia and is empty when nothing matches.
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
    public class gerenciamentoriscoRepositorio : Repositorio<gerenciamentorisco>
    {
        public gerenciamentoriscoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public gerenciamentoriscoRepositorio(DbContext ctx) : base(ctx)
        {
        }

        /// <summary>
        /// Hard-wired to idgerenciadorarisco 3; the outer SELECT keeps rows whose sequencia appears
        /// in the inner query, so a risk row with several open composition items comes back once
        /// rather than once per item.
        /// </summary>
        public List<gerenciamentorisco> BuscarViagemsEmAberto()
        {
            StringBuilder lSQL = new StringBuilder();
            lSQL.Append("SELECT gerenciamentorisco.* ");
            lSQL.Append("FROM gerenciamentorisco ");
            lSQL.Append("WHERE sequencia IN (");
            lSQL.Append("SELECT gerenciamentorisco.sequencia ");
            lSQL.Append("FROM gerenciamentorisco ");
            // The manifesto join applies only to risk rows whose tipodocumentoorigem is 23 and
            // must match all seven key columns; being an inner join, rows of any other origin type
            // find no manifesto and drop out.
            lSQL.Append("    INNER JOIN manifesto ON gerenciamentorisco.tipodocumentoorigem = 23 ");
            lSQL.Append("    AND gerenciamentorisco.grupodocumentoorigem = manifesto.grupo ");
            lSQL.Append("    AND gerenciamentorisco.empresadocumentoorigem = manifesto.empresa ");
            lSQL.Append("    AND gerenciamentorisco.filialdocumentoorigem = manifesto.filial ");
            lSQL.Append("    AND gerenciamentorisco.unidadedocumentoorigem = manifesto.unidade ");
            lSQL.Append("    AND gerenciamentorisco.diferenciadornumerodocumentoorigem = manifesto.diferenciadornumero ");
            lSQL.Append("    AND gerenciamentorisco.seriedocumentoorigem = manifesto.serie ");
            lSQL.Append("    AND gerenciamentorisco.numerosequenciadocumentoorigem = manifesto.numero ");
            // Expands each manifesto into one row per manifesto_composicao item, keyed on the
            // manifesto's own seven columns; the item's own document is then identified by its
            // *documento columns.
            lSQL.Append("    INNER JOIN manifesto_composicao ON manifesto_composicao.grupo = manifesto.grupo ");
            lSQL.Append("        AND manifesto_composicao.empresa = manifesto.empresa ");
            lSQL.Append("        AND manifesto_composicao.filial = manifesto.filial ");
            lSQL.Append("        AND manifesto_composicao.unidade = manifesto.unidade ");
            lSQL.Append("        AND manifesto_composicao.diferenciadornumero = manifesto.diferenciadornumero ");
            lSQL.Append("        AND manifesto_composicao.serie = manifesto.serie ");
            lSQL.Append("        AND manifesto_composicao.numero = manifesto.numero ");
            // Left join so items of other types keep their row; the conhecimento is looked up
            // through the item's document filial, unidade, diferenciadornumero, serie and number,
            // and only when the item's tipodocumento is 6.
            lSQL.Append("        LEFT JOIN conhecimento ON conhecimento.grupo = manifesto_composicao.grupo ");
            lSQL.Append("        AND conhecimento.empresa = manifesto_composicao.empresa ");
            lSQL.Append("        AND conhecimento.filial = manifesto_composicao.filialdocumento ");
            lSQL.Append("        AND conhecimento.unidade = manifesto_composicao.unidadedocumento ");
            lSQL.Append("        AND conhecimento.diferenciadornumero = manifesto_composicao.diferenciadornumerodocumento ");
            lSQL.Append("        AND conhecimento.serie = manifesto_composicao.seriedocumento ");
            lSQL.Append("        AND conhecimento.numero = manifesto_composicao.numerodocumento ");
            lSQL.Append("        AND manifesto_composicao.tipodocumento = 6 ");
            // The crt lookup matches numerodocumento against crt.sequencia, uses no serie column
            // and applies only to items of tipodocumento 13; for any other item the crt columns
            // are null.
            lSQL.Append("        LEFT JOIN crt ON crt.grupo = manifesto_composicao.grupo ");
            lSQL.Append("        AND crt.empresa = manifesto_composicao.empresa ");
            lSQL.Append("        AND crt.filial = manifesto_composicao.filialdocumento ");
            lSQL.Append("        AND crt.unidade = manifesto_composicao.unidadedocumento ");
            lSQL.Append("        AND crt.diferenciadornumero = manifesto_composicao.diferenciadornumerodocumento ");
            lSQL.Append("        AND crt.sequencia = manifesto_composicao.numerodocumento ");
            lSQL.Append("        AND manifesto_composicao.tipodocumento = 13 ");
            lSQL.Append("    WHERE gerenciamentorisco.situacao = 3 ");
            lSQL.Append("    AND gerenciamentorisco.idgerenciadorarisco = 3 ");
            lSQL.Append("    AND gerenciamentorisco.dtcancelamento IS NULL ");
            lSQL.Append("    AND manifesto_composicao.tipodocumento IN (6,13) ");
            lSQL.Append("    AND manifesto.dtcancelamento IS NULL ");
            // PostgreSQL interval arithmetic on the server clock: a manifesto emitted 29 days ago
            // is kept, one emitted 31 days ago is excluded.
            lSQL.Append("    AND manifesto.dtemissao >= NOW() - INTERVAL '30 DAYS' ");
            // Tests the delivery date from the table that matches the item type. Because both
            // joins are left joins, an item whose conhecimento or crt row is missing yields a null
            // dtentrega and so still keeps its risk row in the result.
            lSQL.Append("    AND CASE ");
            lSQL.Append("             WHEN manifesto_composicao.tipodocumento = 6 THEN conhecimento.dtentrega IS NULL ");
            lSQL.Append("             ELSE crt.dtentrega IS NULL ");
            lSQL.Append("         END) ");
            lSQL.Append("ORDER BY gerenciamentorisco.sequencia ASC ");

            return getContext().Database.SqlQuery<gerenciamentorisco>(lSQL.ToString()).ToList();
        }
        /// <summary>
        /// Unlike the manifesto queries this joins transporte directly, with no IN subquery, so
        /// each matching transporte row produces one output row; the caller chooses the
        /// gerenciadora and how many days back to look.
        /// </summary>
        public List<gerenciamentorisco> BuscarViagemsSemDataChegada(int pIdGerenciadorarisco, int pDiasConsiderar)
        {
            StringBuilder lSQL = new StringBuilder();
            lSQL.Append("SELECT gerenciamentorisco.* ");
            lSQL.Append("FROM gerenciamentorisco ");
            // Only risk rows with tipodocumentoorigem 201 reach transporte, matched on grupo,
            // empresa, diferenciadornumero and numero alone.
            lSQL.Append("    INNER JOIN transporte ON gerenciamentorisco.tipodocumentoorigem = 201 ");
            lSQL.Append("    AND gerenciamentorisco.grupodocumentoorigem = transporte.grupo ");
            lSQL.Append("    AND gerenciamentorisco.empresadocumentoorigem = transporte.empresa ");
            lSQL.Append("    AND gerenciamentorisco.diferenciadornumerodocumentoorigem = transporte.diferenciadornumero ");
            lSQL.Append("    AND gerenciamentorisco.numerosequenciadocumentoorigem = transporte.numero ");
            lSQL.Append("    WHERE gerenciamentorisco.situacao = 3 ");
            lSQL.Append("    AND gerenciamentorisco.tipoemissao = 1 ");
            // Both integers are formatted straight into the SQL text.
            lSQL.AppendFormat("    AND gerenciamentorisco.idgerenciadorarisco = {0} ", pIdGerenciadorarisco);
            // Example: pDiasConsiderar 15 gives INTERVAL '15 DAYS', keeping transportes emitted in
            // the last 15 days; 0 keeps only those stamped at or after the current moment, and a
            // negative value moves the cutoff into the future.
            lSQL.AppendFormat("    AND transporte.dtemissao >= NOW() - INTERVAL '{0} DAYS' ", pDiasConsiderar);
            lSQL.Append("    AND gerenciamentorisco.dtcancelamento IS NULL ");
            lSQL.Append("    AND transporte.dtcancelamento IS NULL ");
            lSQL.Append("    AND transporte.dtchegada IS NULL ");
            lSQL.Append("ORDER BY gerenciamentorisco.sequencia ASC ");
            return getContext().Database.SqlQuery<gerenciamentorisco>(lSQL.ToString()).ToList();
        }

        /// <summary>
        /// Este metodo é um ajuste em relacao ao atualizacao da view gerenciamentorisco_vigente
        /// é provisorio apenas para corrigir problema da apisul
        /// mas cliente esta pedindo para ser feito
        /// </summary>
        public List<gerenciamentorisco> BuscarViagemsEmAbertoApisul()
        {
            // Same shape as BuscarViagemsEmAberto but for idgerenciadorarisco 1, and it also
            // counts composition items of tipodocumento 10, checked against notafiscalservico; the
            // IN subquery again returns each risk row once.
            StringBuilder lSQL = new StringBuilder();
            lSQL.Append("SELECT gerenciamentorisco.* ");
            lSQL.Append("FROM gerenciamentorisco ");
            lSQL.Append("WHERE sequencia IN ");
            lSQL.Append("    (SELECT gerenciamentorisco.sequencia ");
            lSQL.Append("        FROM gerenciamentorisco ");
            lSQL.Append("        INNER JOIN manifesto ON gerenciamentorisco.tipodocumentoorigem = 23 ");
            lSQL.Append("        AND gerenciamentorisco.grupodocumentoorigem = manifesto.grupo ");
            lSQL.Append("        AND gerenciamentorisco.empresadocumentoorigem = manifesto.empresa ");
            lSQL.Append("        AND gerenciamentorisco.filialdocumentoorigem = manifesto.filial ");
            lSQL.Append("        AND gerenciamentorisco.unidadedocumentoorigem = manifesto.unidade ");
            lSQL.Append("        AND gerenciamentorisco.diferenciadornumerodocumentoorigem = manifesto.diferenciadornumero ");
            lSQL.Append("        AND gerenciamentorisco.seriedocumentoorigem = manifesto.serie ");
            lSQL.Append("        AND gerenciamentorisco.numerosequenciadocumentoorigem = manifesto.numero ");
            lSQL.Append("        INNER JOIN manifesto_composicao ON manifesto_composicao.grupo = manifesto.grupo ");
            lSQL.Append("        AND manifesto_composicao.empresa = manifesto.empresa ");
            lSQL.Append("        AND manifesto_composicao.filial = manifesto.filial ");
            lSQL.Append("        AND manifesto_composicao.unidade = manifesto.unidade ");
            lSQL.Append("        AND manifesto_composicao.diferenciadornumero = manifesto.diferenciadornumero ");
            lSQL.Append("        AND manifesto_composicao.serie = manifesto.serie ");
            lSQL.Append("        AND manifesto_composicao.numero = manifesto.numero ");
            lSQL.Append("        LEFT JOIN conhecimento ON conhecimento.grupo = manifesto_composicao.grupo ");
            lSQL.Append("        AND conhecimento.empresa = manifesto_composicao.empresa ");
            lSQL.Append("        AND conhecimento.filial = manifesto_composicao.filialdocumento ");
            lSQL.Append("        AND conhecimento.unidade = manifesto_composicao.unidadedocumento ");
            lSQL.Append("        AND conhecimento.diferenciadornumero = manifesto_composicao.diferenciadornumerodocumento ");
            lSQL.Append("        AND conhecimento.serie = manifesto_composicao.seriedocumento ");
            lSQL.Append("        AND conhecimento.numero = manifesto_composicao.numerodocumento ");
            lSQL.Append("        AND manifesto_composicao.tipodocumento = 6 ");
            lSQL.Append("        LEFT JOIN crt ON crt.grupo = manifesto_composicao.grupo ");
            lSQL.Append("        AND crt.empresa = manifesto_composicao.empresa ");
            lSQL.Append("        AND crt.filial = manifesto_composicao.filialdocumento ");
            lSQL.Append("        AND crt.unidade = manifesto_composicao.unidadedocumento ");
            // Here the crt item is matched on crt.diferenciadorsequencia and crt.sequencia against
            // the item's diferenciadornumerodocumento and numerodocumento.
            lSQL.Append("        AND crt.diferenciadorsequencia = manifesto_composicao.diferenciadornumerodocumento ");
            lSQL.Append("        AND crt.sequencia = manifesto_composicao.numerodocumento ");
            lSQL.Append("        AND manifesto_composicao.tipodocumento = 13 ");
            // Left join for items of tipodocumento 10, keyed like the conhecimento join on the
            // item's document filial, unidade, diferenciadornumero, serie and number.
            lSQL.Append("        LEFT JOIN notafiscalservico ON notafiscalservico.grupo = manifesto_composicao.grupo ");
            lSQL.Append("        AND notafiscalservico.empresa = manifesto_composicao.empresa ");
            lSQL.Append("        AND notafiscalservico.filial = manifesto_composicao.filialdocumento ");
            lSQL.Append("        AND notafiscalservico.unidade = manifesto_composicao.unidadedocumento ");
            lSQL.Append("        AND notafiscalservico.diferenciadornumero = manifesto_composicao.diferenciadornumerodocumento ");
            lSQL.Append("        AND notafiscalservico.serie = manifesto_composicao.seriedocumento ");
            lSQL.Append("        AND notafiscalservico.numero = manifesto_composicao.numerodocumento ");
            lSQL.Append("        AND manifesto_composicao.tipodocumento = 10  ");
            lSQL.Append("        WHERE gerenciamentorisco.situacao = 3 ");
            lSQL.Append("        AND gerenciamentorisco.idgerenciadorarisco = 1 ");
            lSQL.Append("        AND gerenciamentorisco.dtcancelamento IS NULL ");
            lSQL.Append("        AND manifesto_composicao.tipodocumento IN (6,10,13) ");
            lSQL.Append("        AND manifesto.dtcancelamento IS NULL ");
            lSQL.Append("        AND manifesto.dtemissao >= NOW() - INTERVAL '30 DAYS' ");
            // Three-way choice of date: type 6 tests conhecimento.dtentrega, type 10 tests
            // notafiscalservico.dtexecucao, and the rest, which the IN list limits to type 13,
            // tests crt.dtentrega; a missing joined row leaves the date null and keeps the risk
            // row.
            lSQL.Append("        AND CASE ");
            lSQL.Append("            WHEN manifesto_composicao.tipodocumento = 6 THEN conhecimento.dtentrega IS NULL ");
            lSQL.Append("            WHEN manifesto_composicao.tipodocumento = 10 THEN notafiscalservico.dtexecucao IS NULL  ");
            lSQL.Append("            ELSE crt.dtentrega IS NULL  ");
            lSQL.Append("        END) ");
            lSQL.Append("ORDER BY gerenciamentorisco.sequencia ASC ");

            return getContext().Database.SqlQuery<gerenciamentorisco>(lSQL.ToString()).ToList();
        }
    }
}
