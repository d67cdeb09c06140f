/*
 * Fetches receipts with raw SQL. It selects rows included on or after a given date, numbered
 * 1000000 or higher, with semaforo 1, optionally limited to a list of tipoinclusao values. Results
 * are ordered by grupo, empresa, filial and unidade. The query text is built in a StringBuilder
 * and run through the context's Database.SqlQuery, which maps the columns onto recibo objects.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;

namespace Repositorio.DAL.Repositorios
{
    public class reciboRepositorio : Repositorio<recibo>
    {
        public reciboRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public reciboRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }

        public List<recibo> BuscarReciboTipoInclusaoTrocarNumero(List<int> pTipoInclusao, DateTime dtAnteriorBuscar)
        {
            StringBuilder sqlQuery = new StringBuilder();

            StringBuilder stTipoInclusao = new StringBuilder();
            StringBuilder stOrdenacao = new StringBuilder();

            if (pTipoInclusao != null)
            {
                // Joins the values with OR. For example, [3, 5] gives "recibo.tipoinclusao = 3 OR
                // recibo.tipoinclusao = 5". A null or empty list adds no filter at all.
                foreach (var i in pTipoInclusao)
                {
                    if (String.IsNullOrEmpty(stTipoInclusao.ToString()))
                    {
                        stTipoInclusao.AppendFormat("recibo.tipoinclusao = {0} ", i);
                    }
                    else
                    {
                        stTipoInclusao.AppendFormat("OR recibo.tipoinclusao = {0} ", i);
                    }
                }
            }

            sqlQuery.Append("SELECT recibo.* ");
            sqlQuery.Append("FROM recibo ");
            // Only the date part is written, so every row from the start day is included whatever
            // its time of day.
            sqlQuery.AppendFormat("WHERE recibo.dtinc >= '{0}' ", dtAnteriorBuscar.ToString("yyyy-MM-dd"));
            sqlQuery.Append("AND recibo.numero >= 1000000 ");
            sqlQuery.Append("AND recibo.semaforo = 1 ");

            if (stTipoInclusao.Length > 0)
            {
                // The brackets keep the OR terms from binding to the AND conditions before them.
                // Without them, a second type would bypass the date, number and semaforo filters.
                sqlQuery.AppendFormat(" AND ({0}) ", stTipoInclusao.ToString());
            }
    
            sqlQuery.Append(" ORDER BY recibo.grupo, recibo.empresa, recibo.filial, recibo.unidade ");

            return getContext().Database.SqlQuery<recibo>(sqlQuery.ToString()).ToList();
        }
    }
}
