/*
 * Lists crt rows inserted from a given day onward whose sequencia is at least 1000000 and whose
 * semaforo is 1, optionally limited to a set of tipoinclusao values. The SQL is written by hand
 * and mapped onto the crt entity.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using System.Text;
using System.Data.Entity;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Util;
using System.Data.OleDb;



namespace Repositorio.DAL.Repositorios
{
    public class crtRepositorio : Repositorio<crt>
    {
        public crtRepositorio(Action<string> pProcedureLog)
            : base(pProcedureLog)
        {

        }
        public crtRepositorio(DbContext ctx)
            : base(ctx)
        {
        }

        #region BuscarCRTPorTipoInclusao


        public List<crt> BuscarCRTTipoInclusaoTrocarNumero(List<int> pTipoInclusao, DateTime dtAnteriorBuscar)
        {
            StringBuilder vSQL = new StringBuilder();
            StringBuilder vSQLTipoInclusao = new StringBuilder();
            StringBuilder vSQLGrupoCRT = new StringBuilder();
            // Builds the same OR chain as the conhecimento queries: [2, 5] yields
            // "crt.tipoinclusao = 2 OR crt.tipoinclusao = 5 ". A null or empty list leaves the
            // builder empty and adds no filter.
            if (pTipoInclusao != null)
            {
                foreach (int Tipo in pTipoInclusao)
                {
                    if (string.IsNullOrEmpty(vSQLTipoInclusao.ToString()))
                    {
                        vSQLTipoInclusao.AppendFormat("crt.tipoinclusao = {0} ", Tipo);
                    }
                    else
                    {
                        vSQLTipoInclusao.AppendFormat("OR crt.tipoinclusao = {0} ", Tipo);
                    }
                }
            }
            vSQL.Append("SELECT crt.* ");
            vSQL.AppendFormat("FROM crt ");
            vSQL.AppendFormat("WHERE crt.dtinc >= '{0}' ", dtAnteriorBuscar.ToString("yyyy-MM-dd"));
            vSQL.Append("AND crt.sequencia >= 1000000 ");
            vSQL.Append("AND crt.semaforo = 1 ");
            if (pTipoInclusao != null && vSQLTipoInclusao.Length > 0)
            {
                // Parenthesised so the OR terms stay inside this AND; placing it after the
                // semaforo condition makes no difference to the result.
                vSQL.AppendFormat(" AND ({0}) ", vSQLTipoInclusao.ToString());
            }
            // Rows come out grouped by grupo, empresa, filial and unidade; the order within each
            // group is not fixed.
            vSQL.AppendFormat(" ORDER BY crt.grupo, crt.empresa, crt.filial, crt.unidade ");

            return getContext().Database.SqlQuery<crt>(vSQL.ToString()).ToList();
        }

        #endregion
    }
}
