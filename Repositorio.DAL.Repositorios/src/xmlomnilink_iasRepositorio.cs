/*
 * Maintains and reads manutencao.xmlomnilink_ias through hand-built SQL in PostgreSQL syntax.
 * ExcluirXML deletes rows older than a retention period in days. BuscarEventos returns up to 500
 * recent rows filtered by message code and processing state, then disposes this repository, so
 * each instance serves one search.
 */
using Repositorio.Entidades.Repositorios;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Text;

namespace Repositorio.DAL.Repositorios
{
    public class xmlomnilink_iasRepositorio : Base.Repositorio<xmlomnilink_ias>
    {
        public xmlomnilink_iasRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public xmlomnilink_iasRepositorio(DbContext ctx) : base(ctx)
        {
        }

        

        /// <summary>
        /// Compares dates only: with pDiaManterXML = 7, running on day D deletes rows whose dtinc
        /// date is before D minus 7, while rows dated exactly D minus 7 are kept. A value of 0
        /// deletes everything before today.
        /// </summary>
        public void ExcluirXML(int pDiaManterXML)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" DELETE ");
            sb.Append(" FROM manutencao.xmlomnilink_ias ");
            sb.AppendFormat(" WHERE dtinc::DATE < (NOW() - INTERVAL '{0} DAY')::DATE ", pDiaManterXML);

            this.getContext().Database.ExecuteSqlCommand(sb.ToString());
        }

        /// <summary>
        /// pCodMsg may be null, in which case there is no code filter; pSituacaoProcessado is
        /// iterated without a null check, so it must be a list, though it may be empty. For
        /// example, codes A and B with states 1 and 2 give WHERE (state 1 OR state 2) AND (code A
        /// OR code B).
        /// </summary>
        public List<Repositorio.Entidades.Repositorios.xmlomnilink_ias> BuscarEventos(List<string> pCodMsg, List<int> pSituacaoProcessado)
        {
            StringBuilder sb = new StringBuilder();
            StringBuilder sbcodmsg = new StringBuilder();
            StringBuilder sbsitpro = new StringBuilder();
            try
            {
                if(pCodMsg != null){
                    foreach (string _codmsg in pCodMsg)
                    {
                        // A null element is passed as null to AppendFormat, which writes nothing,
                        // so it becomes the condition codmsg = '' rather than a null test.
                        string _codmsgSeguro = _codmsg == null ? _codmsg : _codmsg.Replace("'", "''");
                        // The first term has no OR prefix and every later term does, so the
                        // builder's emptiness decides which form to use.
                        if (string.IsNullOrEmpty(sbcodmsg.ToString()))
                        {
                            sbcodmsg.AppendFormat("xml.codmsg = '{0}' ", _codmsgSeguro);
                        }
                        else
                        {
                            sbcodmsg.AppendFormat("OR xml.codmsg = '{0}' ", _codmsgSeguro);
                        }
                    }
                }

                foreach (int _sitpro in pSituacaoProcessado)
                {
                    if (string.IsNullOrEmpty(sbsitpro.ToString()))
                    {
                        sbsitpro.AppendFormat("xml.situacaoprocessado = {0} ", _sitpro);
                    }
                    else
                    {
                        sbsitpro.AppendFormat("OR xml.situacaoprocessado = {0} ", _sitpro);
                    }
                }

                

                sb.Append(" SELECT xml.* ");
                sb.Append(" FROM manutencao.xmlomnilink_ias xml ");

                // With an empty state list the clause becomes WHERE (TRUE), so only the code
                // filter and the date window remain.
                sb.AppendFormat(" WHERE ({0}) ", sbsitpro.Length > 0 ? sbsitpro.ToString() : "TRUE");
                if (!string.IsNullOrEmpty(sbcodmsg.ToString()))
                {
                    sb.AppendFormat(" AND ({0}) ", sbcodmsg.ToString());
                }
                // Rows are kept only if their dtinc date falls within the last three days,
                // counting today.
                sb.Append(" AND xml.dtinc::DATE >= CURRENT_DATE::DATE - interval '3 day' ");
                sb.Append(" ORDER BY xml.sequencia ASC ");
                // Results are in ascending sequencia order and capped at 500, so callers that need
                // more rows must call again once these have been processed.
                sb.Append(" LIMIT 500 ");

                // ToList runs the query and materialises all rows before the finally block runs,
                // so the Dispose call happens only after the data has been read.
                return getContext().Database.SqlQuery<xmlomnilink_ias>(sb.ToString()).ToList();
            }
            finally
            {
                // Runs on every exit, including exceptions, so the instance should not be used
                // again after BuscarEventos.
                Dispose();
            }
        }

        
    }
}
