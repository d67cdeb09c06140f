/*
 * Runs one pass of the tracker-integration service. It loads parameters into ParametroSistema and
 * starts one thread per tracker configuration. It then imports the BI and alerts of each risk
 * manager on the calling thread. Each tracker thread reloads its configuration by id in its own
 * Transacao and runs the AutoTrac or Raster routine for that tracker. lstThread is shared between
 * passes and locked on each access. Once bNonStop is cleared, no new threads start and the end of
 * the pass waits for all running ones.
 */
using Ionic.Zip;
using Repositorio.DAL;
using Repositorio.Entidades;
using Repositorio.Entidades.MiveVo;
using Repositorio.Entidades.Funcoes;
using Repositorio.Entidades.Repositorios;
using Repositorio.Services.MiveVo.WS;
using Repositorio.Util;
using Repositorio.DAL.Contexto;
using Repositorio.DAL.Repositorios;
using Repositorio.Services.Maintenance;
using Repositorio.Services.Maintenance.Enums;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace Repositorio.Services.MiveVo
{
    public partial class MiveVo
    {
        public enum ObterRastreadora
        {
            Posicao,
            Macros,
            Telemetria,
            StatusEntrega,
            TelemetriaRelatorio
        }

        private static string EventoWindowsLog = $"MiveVo";
        private static string EventoWindowsFonte = $"ServicoProcessarEventoVeiculo";

        /// <summary>
        /// Cleared by the service when it stops: no new tracker thread is started after that, and
        /// RemoveThreadLista then waits for the running ones.
        /// </summary>
        public bool bNonStop = true;

        /// <summary>
        /// One thread per tracker configuration, named by the configuration id.
        /// </summary>
        private List<Thread> lstThread = new List<Thread>();

        /// <summary>
        /// Replaced as a whole object by CarregarParametros at the start of each pass, never filled
        /// in place; until the first pass it holds the defaults.
        /// </summary>
        public Parametro ParametroSistema = new Parametro();

        /// <summary>
        /// Parameters of the service, loaded from the gerenciamentoservico_parametro rows of
        /// service 30 whose nomeparametro is the member's name.
        /// </summary>
        public class Parametro
        {
            /// <summary>
            /// Stays 1 when no parameter row sets it.
            /// </summary>
            public int TempoPadraoProcessamento { get; set; } = 1;
            public string schemaBIApisul200 { get; set; }
            public string urlBIApisul200_Producao { get; set; }
            public string urlBIApisul200_Homologacao { get; set; }
            public int DiferencaDtInicialMetodoApisul200 { get; set; }
            public int DiferencaDtFinalMetodoApisul200 { get; set; }
            public int DiferencaDtInicialAlertaApisul200 { get; set; }
            public int DiferencaDtFinalAlertaApisul200 { get; set; }
            public string dataUltimaImportacaoBIApisul200 { get; set; }
            public string dataUltimaImportacaoAlertaBIApisul200 { get; set; }
            public bool gravarRetornoGerenciadoraRiscoBIApisul200 { get; set; }
            public bool gravarRetornoRastreadora { get; set; }
            public int qtdRegistroAutoTracMacros { get; set; }
        }

        /// <summary>
        /// One run of the service: loads the parameters, starts a thread for each tracker
        /// configuration whose earlier thread has ended, then imports the BI of each risk manager.
        /// </summary>
        public void ExecutarProcedimento()
        {
            // One logger for the whole pass, shared by every tracker thread started in it.
            LogIncluir plog = new LogIncluir(enuCodigoServico.SATELITE_MIVEVO, EventoWindowsLog, EventoWindowsFonte);
            // Used for parameters, the configuration list and the risk-manager loop, and disposed
            // in finally. Tracker threads open their own Transacao, since this one may be disposed
            // while they still run.
            Transacao transacao = new Transacao();

            try
            {
                CarregarParametros(transacao);

                List<rastreadora_configuracao> lstRastCfg;
                using (rastreadora_configuracaoRepositorio dalRastCfg = new rastreadora_configuracaoRepositorio(transacao.getContext()))
                {
                    // Loads every configuration into a list before the repository is disposed.
                    lstRastCfg = dalRastCfg.Get(x => true).ToList();
                }

                foreach (rastreadora_configuracao rastCfg in lstRastCfg)
                {
                    // Checked before each thread start; threads already started keep running.
                    if (!bNonStop)
                        break;

                    string nomeThread = rastCfg.id.ToString();

                    // The lock keeps the alive check and the Add together and keeps
                    // RemoveThreadLista from changing the list meanwhile.
                    lock (lstThread)
                    {
                        // The thread of an earlier run is still busy with this configuration.
                        if (lstThread.Any(t => t.Name == nomeThread && t.IsAlive))
                            continue;

                        // The thread receives only the id and reloads the row in its own context.
                        var idRastCfg = rastCfg.id;
                        Thread thread = new Thread(() => ExecutarRastreadora(idRastCfg, plog));
                        // This name is what the IsAlive check matches on, so configuration id 7
                        // gives the name "7".
                        thread.Name = nomeThread;
                        // Added before Start, so a thread that ends at once is still in the list
                        // for RemoveThreadLista to drop.
                        lstThread.Add(thread);
                        thread.Start();
                    }
                }

                using (gerenciadoraRisco_ConfiguracaoRepositorio dalGrCfg = new gerenciadoraRisco_ConfiguracaoRepositorio(transacao.getContext()))
                {
                    foreach (GerenciadoraRisco_Configuracao grCfg in dalGrCfg.BuscarGerenciadorasAtualizar())
                    {
                        if (!bNonStop)
                            break;

                        // BI import, then alert import, for each risk manager in turn. An
                        // exception here is not caught in this method: it leaves after transacao
                        // is disposed and skips RemoveThreadLista for this pass.
                        ProcessarIntegracaoBIApisul200(grCfg, transacao, plog);
                        ProcessarIntegracaoBIApisul200_Alerta(grCfg, transacao, plog);
                    }
                }
            }
            finally
            {
                transacao.Dispose();
            }

            // Reached only when the try block finished without an exception.
            RemoveThreadLista(plog);
        }

        private void CarregarParametros(Transacao pTransacao)
        {
            // A fresh object, so a parameter whose row was removed falls back to its default
            // instead of keeping the last pass's value.
            Parametro parametro = new Parametro();

            using (gerenciamentoservico_parametroRepositorio dalParametro = new gerenciamentoservico_parametroRepositorio(pTransacao.getContext()))
            {
                int codigoServico = (int)enuCodigoServico.SATELITE_MIVEVO;

                foreach (gerenciamentoservico_parametro par in dalParametro.Get(x => x.idgerenciamentoservico == codigoServico).ToList())
                {
                    // A row whose nomeparametro matches no public property, case included, is
                    // ignored.
                    PropertyInfo propriedade = typeof(Parametro).GetProperty(par.nomeparametro);

                    // Empty values are skipped. Conversion uses the invariant culture: "5" gives
                    // int 5 and "true" or "True" gives true. A value that cannot be converted,
                    // such as "1" for a bool, throws and ends the pass.
                    if (propriedade != null && !string.IsNullOrEmpty(par.valorparametro))
                        propriedade.SetValue(parametro, Convert.ChangeType(par.valorparametro, propriedade.PropertyType, CultureInfo.InvariantCulture));
                }
            }

            // Assigned only after every row converted, so a failing row leaves the previous
            // ParametroSistema in place.
            ParametroSistema = parametro;
        }

        /// <summary>
        /// Runs the driver of one tracker configuration with its own Transacao; the tracker is told
        /// by idrastreadora, and its own code (cnpjcpfcodigo) is the one the vehicles carry.
        /// </summary>
        private void ExecutarRastreadora(long pIdRastCfg, LogIncluir plog)
        {
            Transacao transacao = new Transacao();

            try
            {
                rastreadora_configuracao rastCfg;
                using (rastreadora_configuracaoRepositorio dalRastCfg = new rastreadora_configuracaoRepositorio(transacao.getContext()))
                {
                    // If the row was deleted since the pass listed it, rastCfg is null and the
                    // next line throws into the catch below.
                    rastCfg = dalRastCfg.Find(pIdRastCfg);
                }

                // SqlQuery passes {0} as a query parameter; FirstOrDefault gives null when no
                // tracker row matches.
                string cnpjCpfCodigoRastreadora = transacao.getContext().Database.SqlQuery<string>("SELECT cnpjcpfcodigo FROM rastreamento.rastreadora WHERE id = {0}", rastCfg.idrastreadora).FirstOrDefault();

                // Trackers other than AUTOTRAC and RASTER do nothing here.
                switch ((enuRastreadora)rastCfg.idrastreadora)
                {
                    case enuRastreadora.AUTOTRAC:
                        ExecutarProcedimentoAutoTrac(rastCfg, cnpjCpfCodigoRastreadora, transacao, plog);
                        break;

                    case enuRastreadora.RASTER:
                        rastreadora_urlwebservice rastUrl;
                        using (rastreadora_urlwebserviceRepositorio dalUrl = new rastreadora_urlwebserviceRepositorio(transacao.getContext()))
                        {
                            // The first URL row for this tracker, or null if it has none.
                            rastUrl = dalUrl.Get(x => x.idrastreadora == rastCfg.idrastreadora).FirstOrDefault();
                        }

                        // Positions are processed before messages, one after the other on this
                        // thread.
                        ProcessarRetornoPosicoesRaster(rastCfg, rastUrl, cnpjCpfCodigoRastreadora, transacao, plog);
                        ProcessarRetornoMensagensRaster(rastCfg, rastUrl, cnpjCpfCodigoRastreadora, transacao, plog);
                        break;
                }
            }
            catch (Exception ex)
            {
                // The error is logged with the configuration id, and the thread then ends
                // normally, so the next pass can start a new one.
                plog.GravarLog(enuTipoLog.Erro, this.ToString() + ".ExecutarRastreadora", null, null, 202, null, null, null, null, null, pIdRastCfg, null, null, null, null, null, ex, EventoWindowsLog, EventoWindowsFonte);
            }
            finally
            {
                transacao.Dispose();
            }
        }

        /// <summary>
        /// Drops the threads that have ended; once the service is stopping it first waits for all
        /// of them.
        /// </summary>
        public void RemoveThreadLista(LogIncluir plog)
        {
            List<Thread> lstAtivas;
            lock (lstThread)
            {
                // A copy, so the Join calls below run without holding the lock.
                lstAtivas = lstThread.ToList();
            }

            // While the service is running this waits for nothing; only after bNonStop is cleared
            // does it block.
            if (!bNonStop)
            {
                foreach (Thread thread in lstAtivas)
                    thread.Join();
            }

            lock (lstThread)
            {
                // Living threads stay in the list, so the next pass skips their configurations.
                lstThread.RemoveAll(t => !t.IsAlive);
            }
        }
    }
}
