/*
 * Writes xmldistribuicaodfe_retorno rows by assembling a literal INSERT statement and executing it
 * directly on the context's database instead of going through entity tracking.
 */
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;
using System.Globalization;
using System.Text;

namespace Repositorio.DAL.Repositorios
{
    public class xmldistribuicaodfe_retornoRepositorio : Base.Repositorio<xmldistribuicaodfe_retorno>
    {
        public xmldistribuicaodfe_retornoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public xmldistribuicaodfe_retornoRepositorio(DbContext ctx) : base(ctx)
        {
        }

        /// <summary>
        /// Numeric fields are written with ToString, text fields become NULL when null or empty, or
        /// are otherwise quoted with every single quote doubled; for example, nsuconsulta a'b is
        /// written as 'a''b'. dtinc is written as given, not stamped here. Column order in the
        /// header must match the order of the values that follow.
        /// </summary>
        public void Incluir(xmldistribuicaodfe_retorno pDoc)
        {
            CultureInfo mCulture = new CultureInfo("pt-BR");
            StringBuilder sb = new StringBuilder();

            sb.Append("INSERT INTO manutencao.xmldistribuicaodfe_retorno(");
            sb.Append("tipodocumento, grupo, empresa, filial, nsuconsulta, ");
            sb.Append("xmlenvio, xmlretorno, dtinc) ");
            sb.Append("VALUES(");
            sb.AppendFormat("{0} ", pDoc.tipodocumento.ToString());
            sb.AppendFormat(",{0} ", pDoc.grupo.ToString());
            sb.AppendFormat(",{0} ", pDoc.empresa.ToString());
            sb.AppendFormat(",{0} ", pDoc.filial.ToString());
            sb.AppendFormat(",{0} ", string.IsNullOrEmpty(pDoc.nsuconsulta) ? "null" : "'" + pDoc.nsuconsulta.Replace("'", "''") + "'");
            sb.AppendFormat(",{0} ", string.IsNullOrEmpty(pDoc.xmlenvio) ? "null" : "'" + pDoc.xmlenvio.Replace("'", "''") + "'");
            sb.AppendFormat(",{0} ", string.IsNullOrEmpty(pDoc.xmlretorno) ? "null" : "'" + pDoc.xmlretorno.Replace("'", "''") + "'");
            // dtinc is formatted as yyyy-MM-dd HH:mm:ss with a fixed culture so the literal does
            // not depend on the machine's regional settings.
            sb.AppendFormat(",{0} ", "'" + pDoc.dtinc.ToString("yyyy-MM-dd HH:mm:ss", mCulture) + "'");
            sb.Append(")");

            // ExecuteSqlCommand runs the statement immediately on the context's connection,
            // independent of any pending tracked changes.
            this.getContext().Database.ExecuteSqlCommand(sb.ToString());
        }
    }
}
