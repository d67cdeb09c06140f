/*
 * Runs the database function ixlanor.fnc_cnab_processar_importacao_arquivoedi through Entity
 * Framework and maps its first result row to the entity of the same name. The context is either
 * supplied by the caller and left open by Dispose, or created here with a log callback and
 * disposed here.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using Repositorio.DAL.Contexto;
using Repositorio.Entidades.Funcoes;
using System.Data.Entity;

namespace Repositorio.DAL.Funcoes
{
    public class fnc_cnab_processar_importacao_arquivoediFuncao : IDisposable
    {
        /// <summary>
        /// True when the caller owns the context, so Dispose must leave it open.
        /// </summary>
        private bool bContextoExterno = false;
        public DbContext ctx;

        /// <summary>
        /// Construtor que aceita um contexto externo.
        /// </summary>
        public fnc_cnab_processar_importacao_arquivoediFuncao(DbContext ctxExterno)
        {
            bContextoExterno = true;
            ctx = ctxExterno;
        }

        /// <summary>
        /// Construtor que cria um contexto interno com log configurável.
        /// </summary>
        public fnc_cnab_processar_importacao_arquivoediFuncao(Action<string> pProcedureLog)
        {
            ctx = new BancoContexto();

            // Passes the SQL text sent by this context to the given callback.
            ctx.Database.Log = pProcedureLog;
        }

        public void Dispose()
        {
            if (bContextoExterno)
                return;

            if (ctx != null)
                ctx.Dispose();
        }

        public Repositorio.Entidades.Funcoes.fnc_cnab_processar_importacao_arquivoediFuncao Executar(int pUsuario, Int64? pnId, Int64? pnIdArquivoEdiImportado, string pjParametrosAdicionais)
        {
            CultureInfo _BrCulture = new CultureInfo("pt-BR");

            StringBuilder sbSQLExecute = new StringBuilder();
            // A missing argument becomes the SQL literal null, and the text parameter is quoted
            // with inner quotes doubled, so a'b becomes 'a''b'.
            sbSQLExecute.AppendFormat("SELECT * FROM ixlanor.fnc_cnab_processar_importacao_arquivoedi({0}, {1}, {2}, {3})", pUsuario, (!pnId.HasValue ? "null" : pnId.ToString()) , (!pnIdArquivoEdiImportado.HasValue ? "null" : pnIdArquivoEdiImportado.ToString()), (string.IsNullOrEmpty(pjParametrosAdicionais) ? "null" : "'" + pjParametrosAdicionais.Replace("'", "''") + "'"));
            
// Yields null when the function returns no rows, and ignores any rows after the first.
return ctx.Database.SqlQuery<Repositorio.Entidades.Funcoes.fnc_cnab_processar_importacao_arquivoediFuncao>(sbSQLExecute.ToString()).ToList().FirstOrDefault();
        }
    }
}
