/*
 * Builds a dated GET URL and optional Basic credentials, sends the request, and turns every
 * outcome into a retornoWSNorveTor: the raw body on success, or erro with a message otherwise.
 * Both non-success statuses and exceptions are caught, but only non-success statuses are logged.
 * TransmitirNorveTor wraps the async method for synchronous callers by waiting on its task.
 */
using Repositorio.Services.Maintenance.Enums;
using System;
using System.Diagnostics;
using System.Globalization;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Web.Script.Serialization;

namespace Repositorio.Services.MiveVo.NorveTor
{
    /// <summary>
    /// Wraps the toll-record GET call to the tracking web service, either awaited or run
    /// synchronously through TransmitirNorveTor.
    /// </summary>
    public class NorveTor
    {
        private static string EventoWindowsLog = "MiveVo";
        private static string EventoWindowsFonte = "ServicoProcessarEventoVeiculo";
        /// <summary>
        /// Only the non-success status branch writes to this log.
        /// </summary>
        private Repositorio.Services.Maintenance.LogIncluir log = new Repositorio.Services.Maintenance.LogIncluir(Maintenance.Enums.enuCodigoServico.ProcessarEventoVeiculo, EventoWindowsLog, EventoWindowsFonte);
        /// <summary>
        /// jsonEnvio is never set in this class because the request carries no body.
        /// </summary>
        public class retornoWSNorveTor
        {
            public bool erro { get; set; }
            public string mensagem { get; set; }
            public string jsonEnvio { get; set; }
            public string jsonRetorno { get; set; }
        }

        #region Métodos da classe.
        public async Task<retornoWSNorveTor> WebServiceNorveTorEnviar(
            string pUrlWebService,
            string pUsuario,
            string pSenha,
            DateTime? pDataUltimaPosicao)
        {
            /************************************/
            retornoWSNorveTor retornoWS = new retornoWSNorveTor();
            HttpClient httpClient = new HttpClient();
            /************************************/
            try
            {
                httpClient.Timeout = TimeSpan.FromMilliseconds(300000);
                HttpResponseMessage response = null;
                CultureInfo cTime = new CultureInfo("pt-BR");
                string cUrl = null;
                // Ensures exactly one slash before the path segment. "base" and "base/" both
                // become "base/getpedagios/{data}".
                if (pUrlWebService.EndsWith("/"))
                    cUrl = pUrlWebService;
                else
                    cUrl = pUrlWebService + "/";
                cUrl += "getpedagios/";
                // The date uses a space between date and time and no colons. A time of 14:05:09
                // becomes "140509". With no date, the fixed "1900-01-01 100000" is sent as the
                // lower bound.
                cUrl += pDataUltimaPosicao == null ? "1900-01-01 100000" : pDataUltimaPosicao.Value.ToString("yyyy-MM-dd HHmmss", cTime);

                /************************************/
                string base64Authorization = null;
                // Credentials are sent only when both user and password are non-empty; otherwise
                // no Authorization header is added and the request goes out without one.
                // Encoding.ASCII turns any non-ASCII character into '?', which changes the encoded
                // credentials.
                if (!String.IsNullOrEmpty(pUsuario) && !String.IsNullOrEmpty(pSenha))
                {
                    string token = string.Format("{0}:{1}", pUsuario, pSenha);
                    var tokenBytes = Encoding.ASCII.GetBytes(token);
                    var base64EncodedUserNamePassword = Convert.ToBase64String(tokenBytes);
                    base64Authorization = "Basic " + base64EncodedUserNamePassword;
                }
                /************************************/
                var httpRequestMessage = new HttpRequestMessage(HttpMethod.Get, cUrl);
                if (!string.IsNullOrEmpty(base64Authorization))
                    httpRequestMessage.Headers.Add("Authorization", base64Authorization);
                response = await httpClient.SendAsync(httpRequestMessage);
                /************************************/
                if (!response.IsSuccessStatusCode)
                {
                    retornoWS.erro = true;
                    // The failure message always names "getpedagios", the only operation this
                    // class calls.
                    retornoWS.mensagem = string.Format("Não foi possível consumir o Web Service {0} - status code: {1}, ReasonPhrase: {2}, RequestMessage: {3}.", "getpedagios", response.StatusCode, response.ReasonPhrase, response.RequestMessage == null ? null : response.RequestMessage.RequestUri);
                    log.GravarLog(enuTipoLog.ERRO, this.ToString() + ".WebServiceNorveTorEnviar", retornoWS.mensagem);
                }
                else
                {
                    retornoWS.erro = false;
                    retornoWS.jsonRetorno = await response.Content.ReadAsStringAsync();
                }
                /************************************/
            }
            catch (Exception ex)
            {
                // Exceptions are returned to the caller in mensagem but not written to the log.
                var mensagemErro = ex.Message == null ? "" : ex.Message.ToString();
                var InnerException = ex.InnerException == null ? "" : ex.InnerException.ToString();
                var StackTrace = ex.StackTrace == null ? "" : ex.StackTrace.ToString();
                retornoWS.erro = true;
                retornoWS.mensagem = string.Format("Message: {0},{1} InnerException: {2},{3} StackTrace: {4}.", mensagemErro, System.Environment.NewLine, InnerException, System.Environment.NewLine, StackTrace);
            }
            finally
            {
                // The client is disposed whether the call succeeded, failed or threw.
                httpClient.Dispose();
            }
            return retornoWS;
        }

        /// <summary>
        /// Starts the async call and polls IsCompleted until the task ends, then returns Result.
        /// Errors arrive inside the result object because the async method catches exceptions.
        /// </summary>
        public retornoWSNorveTor TransmitirNorveTor(
            string pUrlWebService,
            string pUsuario,
            string pSenha,
            DateTime? pDataUltimaPosicao)
        {
            var resultado = WebServiceNorveTorEnviar(
                pUrlWebService,
                pUsuario,
                pSenha,
                pDataUltimaPosicao);

            while (!resultado.IsCompleted)
            {
                //esperar.
            }

            return resultado.Result;

        }
        #endregion
    }
}
