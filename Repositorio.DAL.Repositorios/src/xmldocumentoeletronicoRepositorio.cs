/*
 * Stores electronic document XML records in two ways. Incluir obtains a sequence number for the
 * group, company and branch from fnc_sequenceFuncao, stamps the current time and passes the entity
 * to Adicionar on a repository sharing this context. IncluirXmlDocumentoEletronico builds a
 * literal INSERT for public.xmldocumentoeletronico and executes it at once. The second path
 * neither draws a sequence nor stamps dtinc, so callers must fill sequencia and dtinc beforehand.
 */
using Repositorio.DAL.Funcoes;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;
using System.Text;

namespace Repositorio.DAL.Repositorios
{
    public class xmldocumentoeletronicoRepositorio : Base.Repositorio<xmldocumentoeletronico>
    {
        public xmldocumentoeletronicoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public xmldocumentoeletronicoRepositorio(DbContext ctx) : base(ctx)
        {
        }

        public void Incluir(xmldocumentoeletronico doc)
        {
            fnc_sequenceFuncao _fnc_sequenceFuncao = new fnc_sequenceFuncao(getContext());
            // The sequence is keyed by the table name and the document's grupo, empresa and
            // filial, so the numbering depends on all three values being set before this call.
            Int64 seq = _fnc_sequenceFuncao.Executar("xmldocumentoeletronico", doc.grupo, doc.empresa, doc.filial);

          
            doc.sequencia = seq;
            // Assigned after the sequence is obtained, so it overwrites any sequencia or dtinc the
            // caller provided.
            doc.dtinc = DateTime.Now;

            xmldocumentoeletronicoRepositorio _xmldocumentoeletronicoRepositorio = new xmldocumentoeletronicoRepositorio(getContext());
            _xmldocumentoeletronicoRepositorio.Adicionar(doc);
        }


        public void IncluirXmlDocumentoEletronico(xmldocumentoeletronico pXMLDoc)
        {
  
            // The header lists seventeen columns and the seventeen AppendFormat calls below must
            // follow the same order; all but the last end with a comma separator.
            System.Globalization.CultureInfo mCulture = new System.Globalization.CultureInfo("pt-BR");
            StringBuilder sb = new StringBuilder();

           
            sb.Append("INSERT INTO public.xmldocumentoeletronico(");
            sb.Append("grupo, empresa, filial, sequencia, ");
            sb.Append("dtinc, tipodocumento, cnpjcpfcodigoemissor, versaolayout, ");
            sb.Append("chaveacesso, conteudoxml, tipoinclusao, operacao, ");
            sb.Append("geradodocumentoidee, cnpjcpfcodigoseguradora, nomeseguradora, ");
            sb.Append("numeroapoliceseguradora, protocoloaverbacaoseguradora) ");
            sb.Append("VALUES(");
            sb.AppendFormat("{0}, ", pXMLDoc.grupo.ToString());
            sb.AppendFormat("{0}, ", pXMLDoc.empresa.ToString());
            sb.AppendFormat("{0}, ", pXMLDoc.filial.ToString());
            sb.AppendFormat("{0}, ", pXMLDoc.sequencia.ToString());
            // dtinc is nullable here: without a value the column gets NULL, otherwise it is
            // formatted with a fixed culture as yyyy-MM-dd HH:mm:ss.
            sb.AppendFormat("{0}, ", pXMLDoc.dtinc.HasValue ? "'" + pXMLDoc.dtinc.Value.ToString("yyyy-MM-dd HH:mm:ss", mCulture) + "'" : "null");
            sb.AppendFormat("{0}, ", pXMLDoc.tipodocumento.ToString());
            // Like the other text columns, null or empty becomes NULL, otherwise the value is
            // quoted with single quotes doubled, so an empty string is never stored as such.
            sb.AppendFormat("{0}, ", string.IsNullOrEmpty(pXMLDoc.cnpjcpfcodigoemissor) ? "null" : "'" + pXMLDoc.cnpjcpfcodigoemissor.Replace("'", "''") + "'");
            sb.AppendFormat("{0}, ", string.IsNullOrEmpty(pXMLDoc.versaolayout) ? "null" : "'" + pXMLDoc.versaolayout.Replace("'", "''") + "'");
            sb.AppendFormat("{0}, ", string.IsNullOrEmpty(pXMLDoc.chaveacesso) ? "null" : "'" + pXMLDoc.chaveacesso.Replace("'", "''") + "'");
            sb.AppendFormat("{0}, ", string.IsNullOrEmpty(pXMLDoc.conteudoxml) ? "null" : "'" + pXMLDoc.conteudoxml.Replace("'", "''") + "'");
            sb.AppendFormat("{0}, ", pXMLDoc.tipoinclusao.ToString());
            sb.AppendFormat("{0}, ", pXMLDoc.operacao.ToString());
            sb.AppendFormat("{0}, ", pXMLDoc.geradodocumentoidee.ToString());
            sb.AppendFormat("{0}, ", string.IsNullOrEmpty(pXMLDoc.cnpjcpfcodigoseguradora) ? "null" : "'" + pXMLDoc.cnpjcpfcodigoseguradora.Replace("'", "''") + "'");
            sb.AppendFormat("{0}, ", string.IsNullOrEmpty(pXMLDoc.nomeseguradora) ? "null" : "'" + pXMLDoc.nomeseguradora.Replace("'", "''") + "'");
            sb.AppendFormat("{0}, ", string.IsNullOrEmpty(pXMLDoc.numeroapoliceseguradora) ? "null" : "'" + pXMLDoc.numeroapoliceseguradora.Replace("'", "''") + "'");
            // The last value has no trailing comma, so that the closing parenthesis completes the
            // VALUES list.
            sb.AppendFormat("{0}", string.IsNullOrEmpty(pXMLDoc.protocoloaverbacaoseguradora) ? "null" : "'" + pXMLDoc.protocoloaverbacaoseguradora.Replace("'", "''") + "'");

            sb.Append(")");

            // Executes immediately on the context's database; sequencia is taken exactly as
            // supplied, with no call to the sequence function.
            this.getContext().Database.ExecuteSqlCommand(sb.ToString());

        }




    }
}
