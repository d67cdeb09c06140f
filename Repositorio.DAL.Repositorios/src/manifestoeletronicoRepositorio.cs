/*
 * Lists manifestoeletronico rows included on or after a given day, not cancelled, with
 * situacaomdfe 1 or 5, optionally restricted to certain tipoinclusao values, newest dtinc first.
 * It runs one raw SQL query on the base class's context that joins the type-142 lot tables without
 * reading any of their columns.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Repositorio.DAL.Repositorios
{
    public class manifestoeletronicoRepositorio : Repositorio<manifestoeletronico>
    {
		public manifestoeletronicoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public manifestoeletronicoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }

        public List<manifestoeletronico> BuscarMDFePorTipoInclusao(List<int> pTipoInclusao, DateTime dtAnteriorBuscar)
        {
            StringBuilder sql = new StringBuilder();
            StringBuilder sqlOrTipoinclusao = new StringBuilder();

            // Builds the optional OR list: [2, 4] gives manifestoeletronico.tipoinclusao = 2 OR
            // manifestoeletronico.tipoinclusao = 4, wrapped below in AND ( ... ); a null or empty
            // list leaves tipoinclusao unfiltered.
            if (pTipoInclusao is object)
            {
                foreach (int item in pTipoInclusao)
                {
                    if (string.IsNullOrEmpty(sqlOrTipoinclusao.ToString()))
                    {
                        sqlOrTipoinclusao.AppendFormat("manifestoeletronico.tipoinclusao = {0} ", item);
                    }
                    else
                    {
                        sqlOrTipoinclusao.AppendFormat("OR manifestoeletronico.tipoinclusao = {0} ", item);
                    }
                }
            }

            sql.Append("SELECT manifestoeletronico.* ");
            sql.Append("FROM manifestoeletronico ");
            // Matched on grupo, empresa, numerolotemdfe, filial, unidade, diferenciadornumero,
            // serie and numero. As LEFT JOINs with no column selected or filtered, these joins
            // never remove a manifest, but each matching combination of lot rows returns one more
            // copy of it.
            sql.Append("LEFT JOIN documentoeletronicolote_documento ON documentoeletronicolote_documento.tipodocumento = 142 ");
            sql.Append("AND documentoeletronicolote_documento.grupo = manifestoeletronico.grupo ");
            sql.Append("AND documentoeletronicolote_documento.empresa = manifestoeletronico.empresa ");
            sql.Append("AND documentoeletronicolote_documento.numerolote = manifestoeletronico.numerolotemdfe ");
            sql.Append("AND documentoeletronicolote_documento.filialdocumento = manifestoeletronico.filial ");
            sql.Append("AND documentoeletronicolote_documento.unidadedocumento = manifestoeletronico.unidade ");
            sql.Append("AND documentoeletronicolote_documento.diferenciadornumerodocumento = manifestoeletronico.diferenciadornumero ");
            sql.Append("AND documentoeletronicolote_documento.seriedocumento = manifestoeletronico.serie ");
            sql.Append("AND documentoeletronicolote_documento.numerosequenciadocumento = manifestoeletronico.numero ");
            sql.Append("LEFT JOIN documentoeletronicolote ON documentoeletronicolote.tipodocumento = documentoeletronicolote_documento.tipodocumento ");
            sql.Append("AND documentoeletronicolote.grupo = documentoeletronicolote_documento.grupo ");
            sql.Append("AND documentoeletronicolote.empresa = documentoeletronicolote_documento.empresa ");
            sql.Append("AND documentoeletronicolote.uf = documentoeletronicolote_documento.uf ");
            sql.Append("AND documentoeletronicolote.numerolote = documentoeletronicolote_documento.numerolote ");
            // The date is cut to yyyy-MM-dd, so any time of day in dtAnteriorBuscar is ignored and
            // that whole day is included.
            sql.AppendFormat("WHERE manifestoeletronico.dtinc >= '{0}' ", dtAnteriorBuscar.ToString("yyyy-MM-dd"));

            // This clause must sit after the WHERE and before the remaining AND conditions, since
            // each piece only appends to the text.
            if (pTipoInclusao is object && sqlOrTipoinclusao.Length > 0)
            {
                sql.AppendFormat(" AND ({0}) ", sqlOrTipoinclusao.ToString());
            }

            sql.Append("AND manifestoeletronico.dtcancelamento IS NULL ");
            sql.Append("AND manifestoeletronico.situacaomdfe IN (1, 5) ");
            sql.Append("ORDER BY manifestoeletronico.dtinc DESC ");

            return getContext().Database.SqlQuery<manifestoeletronico>(sql.ToString()).ToList<manifestoeletronico>();
        }
    }
}
