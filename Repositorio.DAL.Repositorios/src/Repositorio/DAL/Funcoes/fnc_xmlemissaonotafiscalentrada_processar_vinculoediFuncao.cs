/*
 * Calls a database function with a user id, two optional integers and an optional text parameter.
 * It returns the first mapped row, or null when no row comes back. The context is either supplied
 * by the caller, who keeps ownership, or created here with a log callback and released by Dispose.
 */
using System;
using System.Text;
using System.Linq;
using System.Data.Entity;

namespace Repositorio.DAL.Funcoes
{
    public class fnc_xmlemissaonotafiscalentrada_processar_vinculoediFuncao : IDisposable
    {
        private bool bContextoExterno = false;


        public System.Data.Entity.DbContext ctx;
        public fnc_xmlemissaonotafiscalentrada_processar_vinculoediFuncao(DbContext ctxExterno)
        {
            bContextoExterno = true;
            ctx = ctxExterno;
        }
        public fnc_xmlemissaonotafiscalentrada_processar_vinculoediFuncao(Action<string> pProcedureLog)
        {
            ctx = new Contexto.BancoContexto();
            ctx.Database.Log = pProcedureLog;
        }


        public void Dispose()
        {
            if (bContextoExterno)
                return;
            if (ctx != null)
                ctx.Dispose();
        }


        public Repositorio.Entidades.Funcoes.fnc_xmlemissaonotafiscalentrada_processar_vinculoedi Executar(int pUsuario, int? pnIdArquivoEdi, int? pTipoOperacao, string pjParametrosAdicionais)
        {
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("pt-BR");

            System.Text.StringBuilder sSql = new System.Text.StringBuilder();
            // A missing integer is written as the SQL literal null, and so is a null or empty
            // text. Any other text is wrapped in single quotes with each embedded quote doubled,
            // so a'b becomes 'a''b'.
            sSql.AppendFormat(@"SELECT * FROM ixlanor.fnc_xmlemissaonotafiscalentrada_processar_vinculoedi({0}, {1}, {2}, {3})"
                            , pUsuario
                            , (pnIdArquivoEdi.HasValue ? pnIdArquivoEdi.ToString() : "null")
                            , (pTipoOperacao.HasValue ? pTipoOperacao.ToString() : "null")
                            , (String.IsNullOrEmpty(pjParametrosAdicionais) ? "null" : "'" + pjParametrosAdicionais.Replace("'", "''") + "'"));

            return ctx.Database.SqlQuery<Repositorio.Entidades.Funcoes.fnc_xmlemissaonotafiscalentrada_processar_vinculoedi>(sSql.ToString()).ToList().FirstOrDefault();
        }

    }
}
