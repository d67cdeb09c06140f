/*
 * Selects pagamentoeletronicofrete rows with a raw SQL UNION of two SELECTs. Both branches require
 * viagem = 2, semaforo = 1, an empty or NULL numerociot and dtinc on or after the cutoff date, and
 * both apply the same optional tipoinclusao list. The branches differ in ixlanor and in whether
 * situacao or situacaopef is tested. The merged rows come back ordered by grupo and empresa.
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
    public class pagamentoeletronicofreteRepositorio : Repositorio<pagamentoeletronicofrete>
    {
        public pagamentoeletronicofreteRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public pagamentoeletronicofreteRepositorio(DbContext ctx) : base(ctx)
        {
        }


        /// <summary>
        /// A null or empty pTipoInclusao skips that filter. pSituacaoPEF is enumerated without a
        /// null check, so null throws NullReferenceException, while an empty list only drops the
        /// situacaopef test from the second branch.
        /// </summary>
        public List<pagamentoeletronicofrete> BuscarPEFTipoInclusao(List<int> pTipoInclusao, List<int> pSituacaoPEF, DateTime dtAnteriorBuscar)
        {
            StringBuilder SQL = new StringBuilder();
            StringBuilder SQLTipoInclusao = new StringBuilder();
            StringBuilder SQLSituacaoPEF = new StringBuilder();

            if (pTipoInclusao != null)
            {
                foreach (var item in pTipoInclusao)
                {
                    if (String.IsNullOrEmpty(SQLTipoInclusao.ToString()))
                    {
                        SQLTipoInclusao.AppendFormat("pagamentoeletronicofrete.tipoinclusao = {0} ", item);
                    }
                    else
                    {
                        SQLTipoInclusao.AppendFormat("OR pagamentoeletronicofrete.tipoinclusao = {0} ", item);
                    }
                }
            }


            // For [3, 7] this yields "pagamentoeletronicofrete.situacaopef = 3 OR
            // pagamentoeletronicofrete.situacaopef = 7 ", which is later wrapped in parentheses.
            foreach (var situacao in pSituacaoPEF)
            {
                if (String.IsNullOrEmpty(SQLSituacaoPEF.ToString()))
                {
                    SQLSituacaoPEF.AppendFormat("pagamentoeletronicofrete.situacaopef = {0} ", situacao);
                }
                else
                {
                    SQLSituacaoPEF.AppendFormat("OR pagamentoeletronicofrete.situacaopef = {0} ", situacao);
                }
            }

            SQL.Append("SELECT pagamentoeletronicofrete.* ");
            SQL.Append("FROM pagamentoeletronicofrete ");
            // First branch: ixlanor 2 rows must have situacao 1, and situacaopef is not checked.
            SQL.AppendFormat("WHERE pagamentoeletronicofrete.situacao = 1 ");
            // COALESCE maps NULL to '', so this single comparison matches both a NULL and an empty
            // numerociot.
            SQL.Append("AND COALESCE(pagamentoeletronicofrete.numerociot,'') = '' ");
            SQL.Append("AND pagamentoeletronicofrete.viagem = 2 ");
            SQL.Append("AND pagamentoeletronicofrete.semaforo = 1 ");
            SQL.Append("AND pagamentoeletronicofrete.ixlanor = 2 ");
            SQL.AppendFormat("AND pagamentoeletronicofrete.dtinc >= '{0}' ", dtAnteriorBuscar.ToString("yyyy-MM-dd"));

            if (pTipoInclusao != null && SQLTipoInclusao.Length > 0)
            {
                // The fragment is appended in each branch because a WHERE in one SELECT of a UNION
                // does not apply to the other SELECT.
                SQL.AppendFormat(" AND ({0}) ", SQLTipoInclusao.ToString());
            }
            
            // Second branch: ixlanor 1 rows are filtered by the situacaopef list instead. UNION
            // also drops duplicate rows across the branches.
            SQL.Append("UNION ");
            SQL.Append("SELECT pagamentoeletronicofrete.* ");
            SQL.Append("FROM pagamentoeletronicofrete ");
            SQL.AppendFormat("WHERE COALESCE(pagamentoeletronicofrete.numerociot,'') = '' ");
            SQL.Append("AND pagamentoeletronicofrete.viagem = 2 ");
            SQL.Append("AND pagamentoeletronicofrete.semaforo = 1 ");
            SQL.Append("AND pagamentoeletronicofrete.ixlanor = 1 ");
            SQL.AppendFormat("AND pagamentoeletronicofrete.dtinc >= '{0}' ", dtAnteriorBuscar.ToString("yyyy-MM-dd"));
            if (SQLSituacaoPEF.Length > 0)
            {
                SQL.AppendFormat(" AND ({0}) ", SQLSituacaoPEF.ToString());
            }

            if (pTipoInclusao != null && SQLTipoInclusao.Length > 0)
            {
                SQL.AppendFormat(" AND ({0}) ", SQLTipoInclusao.ToString());
            }

            // In a UNION, this ORDER BY sorts the combined result, and it uses the union's output
            // column names.
            SQL.Append(" ORDER BY grupo, empresa ");
            // ToList executes the query immediately and returns the fully loaded list.
            return getContext().Database.SqlQuery<pagamentoeletronicofrete>(SQL.ToString()).ToList();
        }
    }
}
