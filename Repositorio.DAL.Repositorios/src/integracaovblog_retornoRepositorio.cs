/*
 * Writes one integracaovblog_retorno row with a hand-built INSERT run on the base class's context,
 * leaving id for the database to generate; all other operations come from Repositorio.
 */
using System;
using System.Data.Entity.Migrations;
using System.Data.Entity;
using Repositorio.DAL.Repositorios.Base;
using System.Linq.Expressions;
using Repositorio.Entidades.Repositorios;
using System.Text;
using System.Globalization;

namespace Repositorio.DAL.Repositorios
{
    public class integracaovblog_retornoRepositorio : Repositorio<integracaovblog_retorno>
    {
		public integracaovblog_retornoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public integracaovblog_retornoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }

        /// <summary>
        /// Inlines every value into the statement text and ignores the affected-row count. Null or
        /// empty strings become SQL null, so an empty string is stored as null. The passed object
        /// is not updated, so its id stays as it was.
        /// </summary>
        public void IncluirVBLOGRetorno(integracaovblog_retorno pIntVBLORet)
        {
            var ci = new CultureInfo("pt-BR");

            StringBuilder sql = new StringBuilder();

            sql.Append(@"INSERT INTO manutencao.integracaovblog_retorno(");
            sql.Append(@"tipoconsulta, nsuconsulta, xmlenvio, xmlretorno, dtinc) ");
            sql.Append(@"VALUES(");
            sql.AppendFormat(@"{0} ", pIntVBLORet.tipoconsulta);
            // Doubling each single quote keeps the literal intact; a value O'X is written as
            // 'O''X'.
            sql.AppendFormat(@",{0} ", string.IsNullOrEmpty(pIntVBLORet.nsuconsulta) ? "null" : "'" + pIntVBLORet.nsuconsulta.Replace("'", "''") + "'");
            sql.AppendFormat(@",{0} ", string.IsNullOrEmpty(pIntVBLORet.xmlenvio) ? "null" : "'" + pIntVBLORet.xmlenvio.Replace("'", "''") + "'");
            sql.AppendFormat(@",{0} ", string.IsNullOrEmpty(pIntVBLORet.xmlretorno) ? "null" : "'" + pIntVBLORet.xmlretorno.Replace("'", "''") + "'");
            // The fixed pt-BR culture keeps the output independent of the thread culture;
            // fractional seconds are dropped, so 10:15:30.9 is stored as 10:15:30.
            sql.AppendFormat(@",{0} ", "'" + pIntVBLORet.dtinc.ToString("yyyy-MM-dd HH:mm:ss", ci) + "'");
            sql.Append(@")");

            getContext().Database.ExecuteSqlCommand(sql.ToString());
        }
    }
}
