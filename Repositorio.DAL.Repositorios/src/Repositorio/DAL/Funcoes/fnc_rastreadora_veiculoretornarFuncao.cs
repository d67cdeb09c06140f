/*
 * Lists the vehicles of one tracker account from rastreamento.fnc_rastreadora_veiculoretornar,
 * each row giving numeroantena and integrarposicionamentorastr. The context is either made here
 * with the log callback and disposed, or lent by the caller and left alone by Dispose.
 */
using Repositorio.DAL.Contexto;
using Repositorio.Entidades.Funcoes;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Repositorio.DAL.Funcoes
{
    public class fnc_rastreadora_veiculoretornarFuncao : IDisposable
    {
        private bool bContextoExterno = false;

        public DbContext ctx = null;
        public fnc_rastreadora_veiculoretornarFuncao(DbContext ctxExterno)
        {
            bContextoExterno = true;
            ctx = ctxExterno;
        }
        public fnc_rastreadora_veiculoretornarFuncao(Action<string> pProcedureLog)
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
        /// Veículos da conta da rastreadora a integrar.
        /// </summary>
        public List<fnc_rastreadora_veiculoretornar> Executar(int pnGrupo, int pnEmpresa, string pcCnpjCpfCodigoRastreadora, long pnIdRastreadora, long pnIdContaRastreadora)
        {
            // The five casts fix the argument types. The list is empty, not null, when no rows
            // come back, and ToList runs the query at once, so the context must still be open.
            return ctx.Database.SqlQuery<fnc_rastreadora_veiculoretornar>("SELECT * FROM rastreamento.fnc_rastreadora_veiculoretornar({0}::integer, {1}::integer, {2}::text, {3}::integer, {4}::bigint)",
                pnGrupo, pnEmpresa, pcCnpjCpfCodigoRastreadora, pnIdRastreadora, pnIdContaRastreadora).ToList();
        }
    }
}
