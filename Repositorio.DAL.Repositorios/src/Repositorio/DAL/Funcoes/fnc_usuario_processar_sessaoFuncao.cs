/*
 * Runs the database function ixlanor.fnc_usuario_processar_sessao for a reference date and returns
 * its first result row as an entity, or null. Like the login wrapper, it either borrows a caller's
 * DbContext, which it never disposes, or owns a logging BancoContexto that Dispose releases.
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
    public class fnc_usuario_processar_sessaoFuncao : IDisposable
    {
        private bool bContextoExterno = false;

        public DbContext ctx = null;
        public fnc_usuario_processar_sessaoFuncao(DbContext ctxExterno)
        {
            bContextoExterno = true;
            ctx = ctxExterno;
        }
        public fnc_usuario_processar_sessaoFuncao(Action<string> pProcedureLog)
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

        public fnc_usuario_processar_sessao Executar(DateTime pDataBase)
        {
            StringBuilder sQuery = new StringBuilder();
            // The date is inlined as a quoted text literal rather than bound as a parameter, so
            // fractional seconds are dropped.
            sQuery.AppendFormat("SELECT * FROM ixlanor.fnc_usuario_processar_sessao({0})", "'" + pDataBase.ToString("yyyy-MM-dd HH:mm:ss") + "'");
            return ctx.Database.SqlQuery<fnc_usuario_processar_sessao>(sQuery.ToString()).ToList().FirstOrDefault();
        }
    }
}
