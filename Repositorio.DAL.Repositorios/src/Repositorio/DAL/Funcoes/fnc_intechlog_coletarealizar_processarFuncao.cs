/*
 * Calls manutencao.fnc_intechlog_coletarealizar_processar with a group, company, branch, unit and
 * collection key plus an optional issue date, and maps the first row it returns. The context comes
 * either from the caller, who keeps ownership of it, or from a new BancoContexto whose SQL is
 * passed to a log callback. Dispose closes only that internally built context. The function name
 * is the only difference from the matching "coletapassar" class.
 */
using Repositorio.DAL.Contexto;
using Repositorio.Entidades.Funcoes;
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Entity.Infrastructure;
using Repositorio.Util;
using System.Text;
using System.Data.Entity;

namespace Repositorio.DAL.Funcoes
{
    public class fnc_intechlog_coletarealizar_processarFuncao : IDisposable
    {
        /// <summary>
        /// Marks a borrowed context. Dispose returns early when it is set, so the caller stays
        /// responsible for closing that context.
        /// </summary>
        private bool bContextoExterno;
        public DbContext ctx;

        public fnc_intechlog_coletarealizar_processarFuncao(DbContext ctxExterno)
        {
            bContextoExterno = true;
            ctx = ctxExterno;
        }

        /// <summary>
        /// Owns the new context, which must later be released through Dispose.
        /// </summary>
        public fnc_intechlog_coletarealizar_processarFuncao(Action<string> pProcedureLog)
        {
            ctx = new BancoContexto();
            ctx.Database.Log = pProcedureLog;
        }

        public void Dispose()
        {
            if (bContextoExterno)
            {
                return;
            }

            if (ctx != null)
            {
                ctx.Dispose();
            }
        }

        public fnc_intechlog_coletarealizar_processar Executar(int pGrupo, int pEmpresa, int pFilial, int pUnidade, int pDiferenciadorColeta, int pSerieColeta, int pNumeroColeta, DateTime? pDtEmissao)
        {
            StringBuilder s = new StringBuilder();
            // The values are inlined as literals, not sent as SQL parameters. With a null
            // pDtEmissao, the eighth argument is the bare word null.
            s.AppendFormat(" SELECT * FROM manutencao.fnc_intechlog_coletarealizar_processar({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}) ",
                                                        pGrupo,
                                                        pEmpresa,
                                                        pFilial,
                                                        pUnidade,
                                                        pDiferenciadorColeta,
                                                        pSerieColeta,
                                                        pNumeroColeta, 
                                                        pDtEmissao.HasValue ? "'" + pDtEmissao.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'" : "null");
   
            // Returns null rather than throwing when no row comes back. Any extra rows are read
            // and then discarded.
            return ctx.Database.SqlQuery<fnc_intechlog_coletarealizar_processar>(s.ToString()).ToList().FirstOrDefault();
        }

    }
}
