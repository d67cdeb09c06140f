/*
 * Reads or writes the last-record marker of a tracker account through
 * rastreamento.fnc_rastreadora_ultimoidretornar and returns the single row with erro, mensagem and
 * ultimoid. The context is either its own, built with the log callback and closed by Dispose, or
 * the caller's, which Dispose skips.
 */
using Repositorio.DAL.Contexto;
using Repositorio.Entidades.Funcoes;
using System;
using System.Data.Entity;
using System.Linq;

namespace Repositorio.DAL.Funcoes
{
    public class fnc_rastreadora_ultimoidretornarFuncao : IDisposable
    {
        private bool bContextoExterno = false;

        public DbContext ctx = null;
        public fnc_rastreadora_ultimoidretornarFuncao(DbContext ctxExterno)
        {
            bContextoExterno = true;
            ctx = ctxExterno;
        }
        public fnc_rastreadora_ultimoidretornarFuncao(Action<string> pProcedureLog)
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
        /// Marcador do último registro da rastreadora: pcTipo "POS"/"MAC"; pcAcao "RET" devolve o
        /// marcador em ultimoid, "ENV" grava pcValor como novo marcador.
        /// </summary>
        public fnc_rastreadora_ultimoidretornar Executar(int pnGrupo, int pnEmpresa, string pcCnpjCpfCodigoRastreadora, long pnIdRastreadora, long pnIdContaRastreadora, string pcTipo, string pcAcao, string pcValor)
        {
            // Each placeholder carries a database-side cast, so the eight values must come in this
            // order: pnIdRastreadora arrives as integer and pnIdContaRastreadora as bigint.
            // FirstOrDefault yields null when no row returns.
            return ctx.Database.SqlQuery<fnc_rastreadora_ultimoidretornar>("SELECT * FROM rastreamento.fnc_rastreadora_ultimoidretornar({0}::integer, {1}::integer, {2}::text, {3}::integer, {4}::bigint, {5}::text, {6}::text, {7}::text)",
                pnGrupo, pnEmpresa, pcCnpjCpfCodigoRastreadora, pnIdRastreadora, pnIdContaRastreadora, pcTipo, pcAcao, pcValor).ToList().FirstOrDefault();
        }
    }
}
