/*
 * Builds raw SQL queries that fetch notafiscalservico rows by a list of tipoinclusao codes and a
 * dtinc cutoff. Results are mapped with Database.SqlQuery and ordered by grupo, empresa, filial
 * and unidade, and both queries need semaforo = 1. BuscarNFSeTipoInclusao takes numero below
 * 1000000, with emissaoeletronica = 1, a situacaonfse list and fewer than 3 transmission attempts.
 * BuscarNFSeTipoInclusaoTrocarNumero takes numero of 1000000 or more and applies none of those
 * extra tests.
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
    public class notafiscalservicoRepositorio : Repositorio<notafiscalservico>
    {
        public notafiscalservicoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public notafiscalservicoRepositorio(DbContext ctx) : base(ctx)
        {
        }

        /// <summary>
        /// A null or empty pTipoInclusao skips the tipoinclusao filter. pSituacaoNFSe must not be
        /// null because its loop has no guard; an empty list only skips the situacaonfse filter.
        /// </summary>
        public List<notafiscalservico> BuscarNFSeTipoInclusao(List<int> pTipoInclusao, List<int> pSituacaoNFSe, DateTime dtAnteriorBuscar)
        {
            StringBuilder SQL = new StringBuilder();
            StringBuilder SQLTipoInclusao = new StringBuilder();
            StringBuilder SQLSituacaoNFSE = new StringBuilder();

            if (pTipoInclusao != null)
            {
                foreach (var item in pTipoInclusao)
                {
                    // The first code is written without OR, so [1, 2] yields
                    // "notafiscalservico.tipoinclusao = 1 OR notafiscalservico.tipoinclusao = 2 ".
                    if (String.IsNullOrEmpty(SQLTipoInclusao.ToString()))
                    {
                        SQLTipoInclusao.AppendFormat("notafiscalservico.tipoinclusao = {0} ", item);
                    }
                    else
                    {
                        SQLTipoInclusao.AppendFormat("OR notafiscalservico.tipoinclusao = {0} ", item);
                    }
                }
            }

            foreach (var situacao in pSituacaoNFSe)
            {
                if (String.IsNullOrEmpty(SQLSituacaoNFSE.ToString()))
                {
                    SQLSituacaoNFSE.AppendFormat("notafiscalservico.situacaonfse = {0} ", situacao);
                }
                else
                {
                    SQLSituacaoNFSE.AppendFormat("OR notafiscalservico.situacaonfse = {0} ", situacao);
                }
            }

            SQL.Append("SELECT notafiscalservico.* ");
            SQL.Append("FROM notafiscalservico ");
            SQL.AppendFormat("WHERE emissaoeletronica = 1 ");
            SQL.Append("AND notafiscalservico.numero < 1000000 ");
            SQL.Append("AND notafiscalservico.semaforo = 1 ");
            // Only the date part of dtAnteriorBuscar is used, so its time of day is dropped.
            SQL.AppendFormat("AND notafiscalservico.dtinc >= '{0}' ", dtAnteriorBuscar.ToString("yyyy-MM-dd"));
            if (SQLSituacaoNFSE.Length > 0)
            {
                // The parentheses keep the OR chain from widening the AND conditions around it.
                SQL.AppendFormat(" AND ({0}) ", SQLSituacaoNFSE.ToString());
            }
            // There is no IS NULL alternative here, so a row whose qtdtentativatransmissao is NULL
            // fails this comparison and is left out.
            SQL.Append("AND notafiscalservico.qtdtentativatransmissao < 3 ");

            if (pTipoInclusao != null && SQLTipoInclusao.Length > 0)
            {
                SQL.AppendFormat(" AND ({0}) ", SQLTipoInclusao.ToString());
            }

            SQL.Append(" ORDER BY notafiscalservico.grupo, notafiscalservico.empresa, notafiscalservico.filial, notafiscalservico.unidade ");
            // ToList runs the query immediately and loads every matching row.
            return getContext().Database.SqlQuery<notafiscalservico>(SQL.ToString()).ToList();
        }

        /// <summary>
        /// Takes no situacao list, and adds no emissaoeletronica or attempt-count test.
        /// </summary>
        public List<notafiscalservico> BuscarNFSeTipoInclusaoTrocarNumero(List<int> pTipoInclusao, DateTime dtAnteriorBuscar)
        {
            StringBuilder SQL = new StringBuilder();
            StringBuilder SQLTipoInclusao = new StringBuilder();

            if (pTipoInclusao != null)
            {
                foreach (var item in pTipoInclusao)
                {
                    if (String.IsNullOrEmpty(SQLTipoInclusao.ToString()))
                    {
                        SQLTipoInclusao.AppendFormat("notafiscalservico.tipoinclusao = {0} ", item);
                    }
                    else
                    {
                        SQLTipoInclusao.AppendFormat("OR notafiscalservico.tipoinclusao = {0} ", item);
                    }
                }
            }            

            SQL.Append("SELECT notafiscalservico.* ");
            SQL.Append("FROM notafiscalservico ");
            SQL.AppendFormat("WHERE notafiscalservico.dtinc >= '{0}' ", dtAnteriorBuscar.ToString("yyyy-MM-dd"));
            // Complements the numero < 1000000 test in BuscarNFSeTipoInclusao, so the two methods
            // never return the same row.
            SQL.Append("AND notafiscalservico.numero >= 1000000 ");
            SQL.Append("AND notafiscalservico.semaforo = 1 ");

            if (pTipoInclusao != null && SQLTipoInclusao.Length > 0)
            {
                SQL.AppendFormat(" AND ({0}) ", SQLTipoInclusao.ToString());
            }

            SQL.Append(" ORDER BY notafiscalservico.grupo, notafiscalservico.empresa, notafiscalservico.filial, notafiscalservico.unidade ");
            return getContext().Database.SqlQuery<notafiscalservico>(SQL.ToString()).ToList();
        }
    }
}
