/*
 * Calls the database function ixlanor.fnc_usuario_processar_login with an optional session string
 * and maps its first result row to an entity. The class either borrows a caller's DbContext or
 * creates its own BancoContexto with logging. Dispose releases only a context the class created
 * itself.
 */
using Repositorio.DAL.Contexto;
using Repositorio.Entidades.Funcoes;
using Repositorio.Util;
using System;
using System.Data.Entity;
using System.Data.OleDb;
using System.Linq;
using System.Text;

namespace Repositorio.DAL.Funcoes
{
    public class fnc_usuario_processar_loginFuncao : IDisposable
    {
        private bool bContextoExterno = false;

        public DbContext ctx = null;
        public fnc_usuario_processar_loginFuncao(DbContext ctxExterno)
        {
            bContextoExterno = true;
            ctx = ctxExterno;
        }
        /// <summary>
        /// The context created here is owned by this instance, and Dispose releases it;
        /// pProcedureLog receives the SQL text Entity Framework logs.
        /// </summary>
        public fnc_usuario_processar_loginFuncao(Action<string> pProcedureLog)
        {
            ctx = new BancoContexto();
            ctx.Database.Log = pProcedureLog;
        }
        public void Dispose()
        {
            if (bContextoExterno) return;

            if (ctx != null)
                ctx.Dispose();
        }

        public fnc_usuario_processar_login Executar(string pPjSessao)
        {
            StringBuilder sQuery = new StringBuilder();
            // For a null or empty session, AppendFormat writes nothing for the null argument,
            // giving "fnc_usuario_processar_login()" with no parameters; otherwise a literal {0}
            // is inserted and bound to pPjSessao.
            sQuery.AppendFormat("SELECT * FROM ixlanor.fnc_usuario_processar_login({0})", String.IsNullOrEmpty(pPjSessao) ? null : "{0}");
            object[] parametros = String.IsNullOrEmpty(pPjSessao) ? new object[0] : new object[] { pPjSessao };
            // Returns null when the function yields no rows.
            return ctx.Database.SqlQuery<fnc_usuario_processar_login>(sQuery.ToString(), parametros).ToList().FirstOrDefault();
        }
    }
}
