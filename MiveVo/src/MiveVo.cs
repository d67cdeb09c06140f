/*
 * Runs as a Windows service whose worker thread repeatedly calls the repository service's
 * procedure, pausing between runs for the number of minutes in that service's system parameters.
 * OnStart launches the thread that runs Processar, and OnStop clears the shared flag, sets the
 * event to end any pause, and joins the thread. Each failure is written to the Windows event log
 * with the message, inner exception, stack trace and the ConnDB connection string, and a failed
 * run does not end the loop.
 */
using Repositorio.Services.Maintenance;
using Repositorio.Util;
using System;
using System.Configuration;
using System.Diagnostics;
using System.ServiceProcess;
using System.Threading;

namespace MiveVo
{
    public class MiveVo : ServiceBase
    {
        /// <summary>
        /// Loop flag read by the worker thread and cleared only by OnStop.
        /// </summary>
        private bool bNonStop = true;
        /// <summary>
        /// Starts unsignaled; setting it wakes the worker from its pause at once instead of after
        /// the full interval.
        /// </summary>
        private readonly ManualResetEvent sinalParada = new ManualResetEvent(false);
        private Thread threadServico;
        private System.ComponentModel.IContainer components = null;

        public MiveVo()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            try
            {
                threadServico = new Thread(Processar);
                threadServico.Start();
            }
            catch (Exception e)
            {
                // If the thread cannot be created or started, the error is logged and the service
                // asks the service control manager to stop it.
                string Mensagem = e.Message == null ? "" : e.Message.ToString();
                string InnerException = e.InnerException == null ? "" : e.InnerException.ToString();
                string StackTrace = e.StackTrace == null ? "" : e.StackTrace.ToString();
                string Conexao = ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString;
                EventoWindows.GravarEvento("MiveVo", "ServicoProcessarEventoVeiculo", String.Format("Message: {0};\r\n InnerException: {1};\r\n StackTrace: {2};\r\n Conexao: {3}", Mensagem, InnerException, StackTrace, Conexao), EventLogEntryType.Error);
                Stop();
            }
        }

        protected override void OnStop()
        {
            // Join blocks until the loop exits, which can include waiting out a procedure run
            // already in progress; the signal cuts a pause short.
            bNonStop = false;
            sinalParada.Set();
            threadServico.Join();
        }

        public void Processar()
        {
            Repositorio.Services.MiveVo.MiveVo _Servico = new Repositorio.Services.MiveVo.MiveVo();
            // Each pass runs the procedure once and then pauses; an exception in one run is
            // logged, and the next run still follows after the pause.
            while (bNonStop)
            {
                try
                {
                    _Servico.ExecutarProcedimento();
                }
                catch (Exception e)
                {
                    string Mensagem = e.Message == null ? "" : e.Message.ToString();
                    string InnerException = e.InnerException == null ? "" : e.InnerException.ToString();
                    string StackTrace = e.StackTrace == null ? "" : e.StackTrace.ToString();
                    string Conexao = ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString;
                    EventoWindows.GravarEvento("MiveVo", "ServicoProcessarEventoVeiculo", String.Format("Message: {0};\r\n InnerException: {1};\r\n StackTrace: {2};\r\n Conexao: {3}", Mensagem, InnerException, StackTrace, Conexao), EventLogEntryType.Error);
                }

                // Skips the pause when a stop arrived during the run, so shutdown is not delayed
                // by a full interval.
                if (bNonStop)
                {
                    // WaitOne returns early when OnStop sets the signal; with
                    // TempoPadraoProcessamento of 5 the pause lasts 5 minutes.
                    sinalParada.WaitOne(BuscaTempoPadrao(_Servico.ParametroSistema.TempoPadraoProcessamento));
                }
            }

            // Passes the stop on to the repository service before the thread ends.
            if (!bNonStop)
            {
                _Servico.bNonStop = false;
                _Servico.RemoveThreadLista(null);
            }
        }

        /// <summary>
        /// Converts whole minutes into a TimeSpan, for example 90 becomes 1 hour 30 minutes; a
        /// value too large for TimeSpan throws, which is logged, and the worker thread is then
        /// aborted with the message.
        /// </summary>
        private TimeSpan BuscaTempoPadrao(int TempoMinuto)
        {
            TimeSpan timeSpan = default(TimeSpan);

            try
            {
                timeSpan = new TimeSpan(0, TempoMinuto, 0);
            }
            catch (Exception ex)
            {
                string Mensagem = ex.Message == null ? "" : ex.Message.ToString();
                string InnerException = ex.InnerException == null ? "" : ex.InnerException.ToString();
                string StackTrace = ex.StackTrace == null ? "" : ex.StackTrace.ToString();
                string Conexao = ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString;
                EventoWindows.GravarEvento("MiveVo", "ServicoProcessarEventoVeiculo", String.Format("Message: {0};\r\n InnerException: {1};\r\n StackTrace: {2};\r\n Conexao: {3}", Mensagem, InnerException, StackTrace, Conexao), EventLogEntryType.Error);
                threadServico.Abort(string.Format("Erro na busca do tempo padrão: {0}", ex.Message));
            }

            return timeSpan;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ServiceName = "Service1";
        }
    }
}
