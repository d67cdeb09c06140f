/*
 * Reads manutencao.filadespesaoperacional rows whose situacao is 1 and whose latest change falls
 * on or after a given day. It builds raw SQL and runs it on the context held by the Repositorio
 * base class, which either constructor sets up from a log callback or from an existing DbContext.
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
    public class filadespesaoperacionalRepositorio : Repositorio<filadespesaoperacional>
    {
        public filadespesaoperacionalRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {

        }
        public filadespesaoperacionalRepositorio(DbContext ctx) : base(ctx)
        {

        }

        public List<filadespesaoperacional> BuscarFilaDespesaOperacional(DateTime dtAnteriorBuscar)
        {
            #region Sql
            StringBuilder sql = new StringBuilder();
            sql.Append("SELECT manutencao.filadespesaoperacional.* ");
            sql.Append("FROM manutencao.filadespesaoperacional ");
            sql.Append("WHERE manutencao.filadespesaoperacional.situacao = 1 ");
            // COALESCE uses dtinc when dtalt is null, so a row that was never altered is judged by
            // its insert date. The value is formatted as yyyy-MM-dd, which drops the time of day,
            // so the bound starts at midnight of that day.
            sql.AppendFormat("AND COALESCE(manutencao.filadespesaoperacional.dtalt,manutencao.filadespesaoperacional.dtinc) >= '{0}' ", dtAnteriorBuscar.ToString("yyyy-MM-dd"));
            #endregion
            // ToList runs the query at once; nothing matching gives an empty list.
            return getContext().Database.SqlQuery<filadespesaoperacional>(sql.ToString()).ToList();
        }
    }
}
