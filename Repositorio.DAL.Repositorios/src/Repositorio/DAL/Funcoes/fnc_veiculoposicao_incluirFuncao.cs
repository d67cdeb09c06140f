/*
 * Saves one vehicle position through rastreamento.fnc_veiculoposicao_incluir and returns the
 * function's erro and mensagem row. The caller fills a fnc_veiculoposicao_incluirParametros, and
 * Executar spreads its fourteen properties into positional placeholders. The context either comes
 * from the caller or is created with the log callback, and Dispose closes only the created one.
 */
using Repositorio.DAL.Contexto;
using Repositorio.Entidades.Funcoes;
using System;
using System.Data.Entity;
using System.Linq;

namespace Repositorio.DAL.Funcoes
{
    public class fnc_veiculoposicao_incluirFuncao : IDisposable
    {
        private bool bContextoExterno = false;

        public DbContext ctx = null;
        public fnc_veiculoposicao_incluirFuncao(DbContext ctxExterno)
        {
            bContextoExterno = true;
            ctx = ctxExterno;
        }
        public fnc_veiculoposicao_incluirFuncao(Action<string> pProcedureLog)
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
        /// Inclui uma posição de veículo recebida da rastreadora.
        /// </summary>
        public fnc_veiculoposicao_incluir Executar(fnc_veiculoposicao_incluirParametros p)
        {
            // Placeholders {0} to {13} follow the parameter object's property order, and moving
            // one shifts every later cast; for example, {7} must stay pdDataPosicao for
            // ::timestamp. The result is null when no row comes back.
            return ctx.Database.SqlQuery<fnc_veiculoposicao_incluir>("SELECT * FROM rastreamento.fnc_veiculoposicao_incluir({0}::integer, {1}::integer, {2}::text, {3}::integer, {4}::bigint, {5}::text, {6}::text, {7}::timestamp, {8}::integer, {9}::text, {10}::numeric, {11}::numeric, {12}::integer, {13}::numeric)",
                p.pnGrupo, p.pnEmpresa, p.pcCnpjCpfCodigoRastreadora, p.pnIdRastreadora, p.pnIdContaRastreadora, p.pcVeiculo, p.pcNumeroAntena,
                p.pdDataPosicao, p.pnSituacaoIgnicao, p.pcDescricaoPosicao, p.pnLatitudeRastreadora, p.pnLongitudeRastreadora, p.pnVelocidade,
                p.pnDistanciaPercorridaPorPosicao).ToList().FirstOrDefault();
        }
    }
}
