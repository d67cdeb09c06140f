/*
 * Lists one grupo and empresa's fatura_baixalote batches whose status is 1. They are ordered
 * newest dtbaixa first, and for equal dtbaixa highest numerolote first.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Text;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using System.Collections.Generic;

namespace Repositorio.DAL.Repositorios
{
    public class fatura_baixaloteRepositorio : Repositorio<fatura_baixalote>
    {
        public fatura_baixaloteRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public fatura_baixaloteRepositorio(DbContext ctx) : base(ctx) { }

        /// <summary>
        /// Returns an empty list, not null, when no batch matches. Both integer filters are
        /// formatted directly into the SQL text.
        /// </summary>
        public List<fatura_baixalote> BuscarFaturaBaixaLote(int pGrupo,
            int pEmpresa)
        {

            StringBuilder lSQL = new StringBuilder();

            // SELECT and FROM qualify the table with the ixlanor schema, while WHERE and ORDER BY
            // use the bare table name, which refers to that same FROM table.
            lSQL.Append("SELECT ixlanor.fatura_baixalote.* ");
            lSQL.Append("FROM ixlanor.fatura_baixalote ");
            lSQL.AppendFormat("WHERE fatura_baixalote.grupo  = {0} ", pGrupo);
            lSQL.AppendFormat("AND fatura_baixalote.empresa  = {0} ", pEmpresa);
            lSQL.Append("AND fatura_baixalote.status = 1 ");
            lSQL.Append(" ORDER BY fatura_baixalote.dtbaixa DESC,fatura_baixalote.numerolote DESC ");

            return getContext().Database.SqlQuery<fatura_baixalote>(lSQL.ToString()).ToList();
        }
    }
}
