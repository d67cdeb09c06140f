using Repositorio.DAL.Repositorios;
using Repositorio.Entidades.Repositorios;
using Repositorio.Services.Maintenance.Enums;
using System;
using System.Diagnostics;

namespace Repositorio.Services.Maintenance
{
    /// <summary>
    /// Writes the service's log rows (manutencao.logservico), each through its own context, so a
    /// log row is kept even when the caller's transaction is rolled back.
    /// </summary>
    public class LogIncluir
    {
        private enuCodigoServico codigoServico;
        private string eventoWindowsLog;
        private string eventoWindowsFonte;

        /// <summary>
        /// The event log names given here receive the failures of the log itself.
        /// </summary>
        public LogIncluir(enuCodigoServico codigoServico, string eventoWindowsLog, string eventoWindowsFonte)
        {
            this.codigoServico = codigoServico;
            this.eventoWindowsLog = eventoWindowsLog;
            this.eventoWindowsFonte = eventoWindowsFonte;
        }

        /// <summary>
        /// Writes one row with the values given. idgrupo/idempresa are other names for
        /// grupo/empresa, excepGerCar for ex, and rastreadora for idRastreadoraCaravana (the
        /// tracker's id); idRastreadora is the tracker configuration's id. An exception's message
        /// and stack go into the message, and to the event log when its names are given. A failure
        /// while writing goes to the event log named in the constructor, never to the caller.
        /// </summary>
        public void GravarLog(enuTipoLog tipo, string origem, string mensagem = null, string complemento = null,
                              int? empresasistema = null, long? grupo = null, long? empresa = null,
                              long? rastreadora = null, long? codigoemissao = null, string codigoentidade = null,
                              long? idRastreadora = null, long? idRastreadoraCaravana = null, string cnpjCpfCodigoRastreadora = null,
                              long? idgerenciadorarisco = null, long? idcontagerenciadorarisco = null, string metodo = null,
                              Exception ex = null, string eventoWindowsLog = null, string eventoWindowsFonte = null,
                              long? idgrupo = null, long? idempresa = null, Exception excepGerCar = null)
        {
            try
            {
                string cMensagem = mensagem;
                Exception excecao = ex ?? excepGerCar;

                if (excecao != null)
                {
                    string cExcecao = string.Format("Message: {0};\r\n InnerException: {1};\r\n StackTrace: {2}", excecao.Message, excecao.InnerException, excecao.StackTrace);
                    cMensagem = string.IsNullOrEmpty(mensagem) ? cExcecao : mensagem + "\r\n " + cExcecao;

                    if (!string.IsNullOrEmpty(eventoWindowsLog) && !string.IsNullOrEmpty(eventoWindowsFonte))
                    {
                        EventoWindows.GravarEvento(eventoWindowsLog, eventoWindowsFonte, string.Format("{0}: {1}", origem, cMensagem), EventLogEntryType.Error);
                    }
                }

                logservico objLog = new logservico();
                objLog.codigoservico = (int)codigoServico;
                objLog.tipolog = (int)tipo;
                objLog.origem = origem;
                objLog.mensagem = cMensagem;
                objLog.complemento = complemento;
                objLog.empresasistema = empresasistema;
                objLog.grupo = grupo ?? idgrupo;
                objLog.empresa = empresa ?? idempresa;
                objLog.idrastreadora = idRastreadoraCaravana ?? rastreadora;
                objLog.idrastreadoraconfiguracao = idRastreadora;
                objLog.cnpjcpfcodigorastreadora = cnpjCpfCodigoRastreadora;
                objLog.codigoemissao = codigoemissao;
                objLog.codigoentidade = codigoentidade;
                objLog.idgerenciadorarisco = idgerenciadorarisco;
                objLog.idcontagerenciadorarisco = idcontagerenciadorarisco;
                objLog.metodo = metodo;
                objLog.dtinc = DateTime.Now;

                using (logservicoRepositorio dalLog = new logservicoRepositorio((Action<string>)null))
                {
                    dalLog.Adicionar(objLog);
                    dalLog.SaveAll();
                }
            }
            catch (Exception e)
            {
                EventoWindows.GravarEvento(this.eventoWindowsLog, this.eventoWindowsFonte, string.Format("Message: {0};\r\n InnerException: {1};\r\n StackTrace: {2};\r\n Log: {3}: {4}", e.Message, e.InnerException, e.StackTrace, origem, mensagem), EventLogEntryType.Error);
            }
        }
    }
}
