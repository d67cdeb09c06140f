/*
 * Calls public.fnc_biapisul200_processar_schema with one schema name and returns its first row.
 * The context is either created here with the log callback and closed by Dispose, or lent by the
 * caller and left open.
 */
using Repositorio.DAL.Contexto;
using Repositorio.Entidades.Funcoes;
using System;
using System.Data.Entity;
using System.Linq;

namespace Repositorio.DAL.Funcoes
{
    public class fnc_biapisul200_processar_schemaFuncao : IDisposable
    {
        private bool bContextoExterno = false;

        public DbContext ctx = null;
        public fnc_biapisul200_processar_schemaFuncao(DbContext ctxExterno)
        {
            bContextoExterno = true;
            ctx = ctxExterno;
        }
        public fnc_biapisul200_processar_schemaFuncao(Action<string> pProcedureLog)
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

        /// <summary>
        /// Verifica o schema de conexão do BI Apisul 200; erro quando ele não existe.
        /// </summary>
        public fnc_biapisul200_processar_schema Executar(string pSchema)
        {
            // The ::text cast makes the call resolve to the text-argument signature. When the
            // function returns no row, the result is null rather than an exception.
            return ctx.Database.SqlQuery<fnc_biapisul200_processar_schema>("SELECT * FROM public.fnc_biapisul200_processar_schema({0}::text)", pSchema).ToList().FirstOrDefault();
        }
    }
}
