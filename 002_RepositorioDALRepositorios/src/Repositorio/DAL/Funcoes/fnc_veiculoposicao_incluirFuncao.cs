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
            return ctx.Database.SqlQuery<fnc_veiculoposicao_incluir>("SELECT * FROM rastreamento.fnc_veiculoposicao_incluir({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13})",
                p.pnGrupo, p.pnEmpresa, p.pcCnpjCpfCodigoRastreadora, p.pnIdRastreadora, p.pnIdContaRastreadora, p.pcVeiculo, p.pcNumeroAntena,
                p.pdDataPosicao, p.pnSituacaoIgnicao, p.pcDescricaoPosicao, p.pnLatitudeRastreadora, p.pnLongitudeRastreadora, p.pnVelocidade,
                p.pnDistanciaPercorridaPorPosicao).ToList().FirstOrDefault();
        }
    }
}
