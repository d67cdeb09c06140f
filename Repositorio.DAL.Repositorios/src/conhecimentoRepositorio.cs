/*
 * Runs hand-written SQL over the conhecimento table and maps each row onto the conhecimento
 * entity. One query finds the latest conhecimento that cites a given earlier access key. Two
 * others list rows inserted from a given day onward; they split the table by numero at 1000000,
 * and both build an optional OR filter on tipoinclusao in the same way. Database.SqlQuery does not
 * track the objects it returns, so edits to them are not saved unless they are attached to the
 * context.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using System.Text;
using System.Data.Entity;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using System.Data.OleDb;
using Repositorio.Util;
using Repositorio.Entidades.Funcoes;
using Repositorio.DAL.Funcoes;
using System.Data.Entity.Validation;


namespace Repositorio.DAL.Repositorios
{
    public class conhecimentoRepositorio : Repositorio<conhecimento>
    {
        public conhecimentoRepositorio(Action<string> pProcedureLog)
            : base(pProcedureLog)
        {

        }
        public conhecimentoRepositorio(DbContext ctx)
            : base(ctx)
        {
        }

        #region BuscarCTeSubContratacao

        /// <summary>
        /// Joins conhecimento to its earlier-document rows on the full seven-part key and keeps
        /// only rows with tiposervico 2, situacaocte 3 and no cancellation date. Because the rows
        /// are ordered by dtinc descending, FirstOrDefault returns the most recently inserted
        /// match, or null when nothing matches.
        /// </summary>
        public conhecimento BuscarCTeSubContratacao(string pChaveAcessoCTeAnterior)
        {
            StringBuilder vSQL = new StringBuilder();
            vSQL.Append("SELECT conhecimento.* ");
            vSQL.Append("FROM conhecimento INNER JOIN conhecimento_documentoanterior ");
            vSQL.Append("ON conhecimento.grupo = conhecimento_documentoanterior.grupo ");
            vSQL.Append("AND conhecimento.empresa = conhecimento_documentoanterior.empresa ");
            vSQL.Append("AND conhecimento.filial = conhecimento_documentoanterior.filial ");
            vSQL.Append("AND conhecimento.unidade = conhecimento_documentoanterior.unidade ");
            vSQL.Append("AND conhecimento.diferenciadornumero = conhecimento_documentoanterior.diferenciadornumero ");
            vSQL.Append("AND conhecimento.serie = conhecimento_documentoanterior.serie ");
            vSQL.Append("AND conhecimento.numero = conhecimento_documentoanterior.numero ");
            vSQL.Append("WHERE conhecimento_documentoanterior.chaveacesso = {0} ");
            vSQL.Append("AND conhecimento.tiposervico = 2 ");
            vSQL.Append("AND conhecimento.situacaocte = 3 ");
            vSQL.Append("AND conhecimento.dtcancelamento IS NULL ");
            vSQL.Append("ORDER BY conhecimento.dtinc DESC ");
            // The key is bound as a query parameter through the {0} placeholder rather than
            // formatted into the text. A null key becomes an empty string, which matches only rows
            // whose chaveacesso is empty.
            var result = getContext().Database.SqlQuery<conhecimento>(vSQL.ToString(), pChaveAcessoCTeAnterior ?? string.Empty).FirstOrDefault();
            return result;

        }

        #endregion

        #region BuscarCTePorTipoInclusao

        /// <summary>
        /// A null or empty type list drops the tipoinclusao filter and returns every type.
        /// </summary>
        public List<conhecimento> BuscarCTePorTipoInclusao(List<int> pTipoInclusao, DateTime dtAnteriorBuscar)
        {
            StringBuilder vSQL = new StringBuilder();
            StringBuilder vSQLTipoInclusao = new StringBuilder();

            // Builds a chain such as "conhecimento.tipoinclusao = a OR conhecimento.tipoinclusao =
            // b"; the first term gets no OR because the builder is still empty. For example, [1,
            // 4] yields "conhecimento.tipoinclusao = 1 OR conhecimento.tipoinclusao = 4 ".
            if (pTipoInclusao != null)
            {
                foreach (int Tipo in pTipoInclusao)
                {
                    if (string.IsNullOrEmpty(vSQLTipoInclusao.ToString()))
                    {
                        vSQLTipoInclusao.AppendFormat("conhecimento.tipoinclusao = {0} ", Tipo);
                    }
                    else
                    {
                        vSQLTipoInclusao.AppendFormat("OR conhecimento.tipoinclusao = {0} ", Tipo);
                    }
                }
            }
            vSQL.Append("SELECT conhecimento.* ");
            vSQL.Append("FROM conhecimento ");
            // These are LEFT joins to the lot-document and lot tables, so conhecimento rows with
            // no lot are kept; only conhecimento columns are selected.
            vSQL.Append("LEFT JOIN documentoeletronicolote_documento ON documentoeletronicolote_documento.tipodocumento = 6 ");
            vSQL.Append("AND documentoeletronicolote_documento.grupo = conhecimento.grupo ");
            vSQL.Append("AND documentoeletronicolote_documento.empresa = conhecimento.empresa ");
            vSQL.Append("AND documentoeletronicolote_documento.numerolote = conhecimento.numerolotecte ");
            vSQL.Append("AND documentoeletronicolote_documento.filialdocumento = conhecimento.filial ");
            vSQL.Append("AND documentoeletronicolote_documento.unidadedocumento = conhecimento.unidade ");
            vSQL.Append("AND documentoeletronicolote_documento.diferenciadornumerodocumento = conhecimento.diferenciadornumero ");
            vSQL.Append("AND documentoeletronicolote_documento.seriedocumento = conhecimento.serie ");
            vSQL.Append("AND documentoeletronicolote_documento.numerosequenciadocumento = conhecimento.numero ");
            vSQL.Append("LEFT JOIN documentoeletronicolote ON documentoeletronicolote.tipodocumento = documentoeletronicolote_documento.tipodocumento ");
            vSQL.Append("AND documentoeletronicolote.grupo = documentoeletronicolote_documento.grupo ");
            vSQL.Append("AND documentoeletronicolote.empresa = documentoeletronicolote_documento.empresa ");
            vSQL.Append("AND documentoeletronicolote.uf = documentoeletronicolote_documento.uf ");
            vSQL.Append("AND documentoeletronicolote.numerolote = documentoeletronicolote_documento.numerolote ");
            // Only the day part of dtAnteriorBuscar is written, so its time is ignored and every
            // row from that day onward qualifies.
            vSQL.AppendFormat("WHERE conhecimento.dtinc >= '{0}' ", dtAnteriorBuscar.ToString("yyyy-MM-dd"));
            if (pTipoInclusao != null && vSQLTipoInclusao.Length > 0)
            {
                // The parentheses keep the OR terms grouped. Without them AND binds tighter, and a
                // single tipoinclusao match would bypass the date, cancellation, situation and
                // number filters.
                vSQL.AppendFormat("AND ({0}) ", vSQLTipoInclusao.ToString());
            }
            vSQL.Append("AND conhecimento.dtcancelamento IS NULL ");
            vSQL.Append("AND conhecimento.situacaocte IN (1, 5) ");
            // This method covers numero below 1000000 and BuscarCTePorTipoInclusaoTrocarNumero
            // covers 1000000 and up, so the two never return the same row.
            vSQL.Append("AND conhecimento.numero < 1000000 ");
            vSQL.Append("AND conhecimento.semaforo = 1 ");
            vSQL.Append("ORDER BY conhecimento.dtinc DESC ");

            return getContext().Database.SqlQuery<conhecimento>(vSQL.ToString()).ToList();
        }
        /// <summary>
        /// Counterpart for numero at or above 1000000. It uses the same date and tipoinclusao
        /// filters, but has no lot joins and no cancellation or situacaocte filter, and it orders
        /// by numero ascending.
        /// </summary>
        public List<conhecimento> BuscarCTePorTipoInclusaoTrocarNumero(List<int> pTipoInclusao, DateTime dtAnteriorBuscar)
        {
            StringBuilder vSQL = new StringBuilder();
            StringBuilder vSQLTipoInclusao = new StringBuilder();

            if (pTipoInclusao != null)
            {
                foreach (int Tipo in pTipoInclusao)
                {
                    if (string.IsNullOrEmpty(vSQLTipoInclusao.ToString()))
                    {
                        vSQLTipoInclusao.AppendFormat("conhecimento.tipoinclusao = {0} ", Tipo);
                    }
                    else
                    {
                        vSQLTipoInclusao.AppendFormat("OR conhecimento.tipoinclusao = {0} ", Tipo);
                    }
                }
            }

            vSQL.Append("SELECT conhecimento.* ");
            vSQL.Append("FROM conhecimento ");
            vSQL.AppendFormat("WHERE conhecimento.dtinc >= '{0}' ", dtAnteriorBuscar.ToString("yyyy-MM-dd"));
            if (pTipoInclusao != null && vSQLTipoInclusao.Length > 0)
            {
                // The leading space is harmless, since the previous fragment already ends in a
                // space.
                vSQL.AppendFormat(" AND ({0}) ", vSQLTipoInclusao.ToString());
            }

            vSQL.Append("AND conhecimento.numero >= 1000000 ");
            vSQL.Append("AND conhecimento.semaforo = 1 ");

            vSQL.Append("ORDER BY conhecimento.numero ASC ");

            return getContext().Database.SqlQuery<conhecimento>(vSQL.ToString()).ToList();
        }

        #endregion
    }
}
