/*
 * Builds two raw SQL queries over notafiscalsaida and runs them with the context's
 * Database.SqlQuery, mapping each row back to the entity. Both take a list of tipoinclusao codes
 * and a cutoff date. Both keep only rows with semaforo = 1 and a NULL dtcancelamento, and both
 * sort by newest dtinc first. They split rows on numero: BuscarNFePorTipoInclusao keeps numero
 * below 1000000 and adds lot-based tests, while BuscarNFePorTipoInclusaoTrocarNumero keeps numero
 * of 1000000 or more, so no row can be returned by both.
 */
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using System.Data.Entity;
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq.Expressions;
using System.Linq;

namespace Repositorio.DAL.Repositorios
{
    public class notafiscalsaidaRepositorio : Repositorio<notafiscalsaida>
    {
        public notafiscalsaidaRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public notafiscalsaidaRepositorio(DbContext ctx) : base(ctx)
        {
        }

        /// <summary>
        /// Returns notes from the cutoff date on whose situacaonfe is 1 or 5 and whose numero is
        /// below 1000000. The linked documentoeletronicolote row, when one exists, must have fewer
        /// than 3 transmission attempts.
        /// </summary>
        public List<notafiscalsaida> BuscarNFePorTipoInclusao(List<int> pTipoInclusao, DateTime dtAnteriorBuscar)
        {
            StringBuilder SQL = new StringBuilder();
            StringBuilder SQLTipoInclusao = new StringBuilder();

            // A null or empty list leaves SQLTipoInclusao empty, and the query then gets no
            // tipoinclusao filter. For [2, 4] the loop writes the first code without OR and yields
            // "notafiscalsaida.tipoinclusao = 2 OR notafiscalsaida.tipoinclusao = 4 ".
            if (pTipoInclusao != null)
            {
                foreach (var item in pTipoInclusao)
                {
                    if (String.IsNullOrEmpty(SQLTipoInclusao.ToString()))
                    {
                        SQLTipoInclusao.AppendFormat("notafiscalsaida.tipoinclusao = {0} ", item);
                    }
                    else
                    {
                        SQLTipoInclusao.AppendFormat("OR notafiscalsaida.tipoinclusao = {0} ", item);
                    }
                }
            }                 
         
            // Only the note's own columns are selected, so the joined tables serve only as
            // filters.
            SQL.Append("SELECT notafiscalsaida.* ");
            SQL.Append("FROM notafiscalsaida ");
            // Both joins are LEFT JOINs, so a note with no matching lot row still comes back with
            // NULL lot columns. The note is matched on grupo, empresa, lot number, filial,
            // unidade, diferenciadornumero, serie and numero.
            SQL.Append("LEFT JOIN documentoeletronicolote_documento ON documentoeletronicolote_documento.tipodocumento = 12 "); //NFE
            SQL.Append("AND documentoeletronicolote_documento.grupo = notafiscalsaida.grupo ");
            SQL.Append("AND documentoeletronicolote_documento.empresa = notafiscalsaida.empresa ");
            SQL.Append("AND documentoeletronicolote_documento.numerolote = notafiscalsaida.numerolotenfe ");
            SQL.Append("AND documentoeletronicolote_documento.filialdocumento = notafiscalsaida.filial ");
            SQL.Append("AND documentoeletronicolote_documento.unidadedocumento = notafiscalsaida.unidade ");
            SQL.Append("AND documentoeletronicolote_documento.diferenciadornumerodocumento = notafiscalsaida.diferenciadornumero ");
            SQL.Append("AND documentoeletronicolote_documento.seriedocumento = notafiscalsaida.serie ");
            SQL.Append("AND documentoeletronicolote_documento.numerosequenciadocumento = notafiscalsaida.numero ");
            SQL.Append("LEFT JOIN documentoeletronicolote ON documentoeletronicolote.tipodocumento = documentoeletronicolote_documento.tipodocumento ");
            SQL.Append("AND documentoeletronicolote.grupo = documentoeletronicolote_documento.grupo ");
            SQL.Append("AND documentoeletronicolote.empresa = documentoeletronicolote_documento.empresa ");
            SQL.Append("AND documentoeletronicolote.uf = documentoeletronicolote_documento.uf ");
            SQL.Append("AND documentoeletronicolote.numerolote = documentoeletronicolote_documento.numerolote ");
            // Only the date part of dtAnteriorBuscar goes into the literal, so its time of day is
            // dropped.
            SQL.AppendFormat("WHERE notafiscalsaida.dtinc >= '{0}' ", dtAnteriorBuscar.ToString("yyyy-MM-dd"));

 
            if (pTipoInclusao != null && SQLTipoInclusao.Length > 0)
            {
                // The parentheses keep the OR chain grouped, so it cannot widen the surrounding
                // AND conditions.
                SQL.AppendFormat(" AND ({0}) ", SQLTipoInclusao.ToString());
            }

            // The IS NULL branch keeps notes whose lot join found nothing. Without it, those rows
            // would fail the < 3 comparison and drop out.
            SQL.Append("AND (documentoeletronicolote.qtdtentativatransmissao < 3 or documentoeletronicolote.qtdtentativatransmissao IS NULL) ");
            SQL.Append("AND notafiscalsaida.dtcancelamento IS NULL ");
            SQL.Append("AND notafiscalsaida.situacaonfe IN (1, 5) ");
            SQL.Append("AND notafiscalsaida.numero < 1000000 ");
            SQL.Append("AND notafiscalsaida.semaforo = 1 ");
            SQL.Append("ORDER BY notafiscalsaida.dtinc DESC ");

            // ToList runs the query at once and loads the whole result before returning.
            return getContext().Database.SqlQuery<notafiscalsaida>(SQL.ToString()).ToList();
        }

        /// <summary>
        /// Uses the same tipoinclusao and date filtering as BuscarNFePorTipoInclusao, but with no
        /// joins and no situacaonfe or attempt-count tests.
        /// </summary>
        public List<notafiscalsaida> BuscarNFePorTipoInclusaoTrocarNumero(List<int> pTipoInclusao, DateTime dtAnteriorBuscar)
        {
            StringBuilder SQL = new StringBuilder();
            StringBuilder SQLTipoInclusao = new StringBuilder();

            if (pTipoInclusao != null)
            {
                foreach (var item in pTipoInclusao)
                {
                    if (String.IsNullOrEmpty(SQLTipoInclusao.ToString()))
                    {
                        SQLTipoInclusao.AppendFormat("notafiscalsaida.tipoinclusao = {0} ", item);
                    }
                    else
                    {
                        SQLTipoInclusao.AppendFormat("OR notafiscalsaida.tipoinclusao = {0} ", item);
                    }
                }
            }

            SQL.Append("SELECT notafiscalsaida.* ");
            SQL.Append("FROM notafiscalsaida ");
            SQL.AppendFormat("WHERE notafiscalsaida.dtinc >= '{0}' ", dtAnteriorBuscar.ToString("yyyy-MM-dd"));

            if (pTipoInclusao != null && SQLTipoInclusao.Length > 0)
            {
                SQL.AppendFormat(" AND ({0}) ", SQLTipoInclusao.ToString());
            }

            SQL.Append("AND notafiscalsaida.dtcancelamento IS NULL ");
            SQL.Append("AND notafiscalsaida.numero >= 1000000 ");
            SQL.Append("AND notafiscalsaida.semaforo = 1 ");
            SQL.Append("ORDER BY notafiscalsaida.dtinc DESC ");

            return getContext().Database.SqlQuery<notafiscalsaida>(SQL.ToString()).ToList();
        }
    }
}
