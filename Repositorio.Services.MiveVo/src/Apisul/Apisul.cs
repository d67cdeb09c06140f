/*
 * Sends one request to a web service and reports the outcome in a retornoWSApisul object instead
 * of throwing. WebServiceApisulEnviar sends a GET when no body object is given, building a query
 * URL from the optional date range, and a POST otherwise, with the body serialized to JSON. A
 * non-success status or an exception sets erro and mensagem, but only the status case is written
 * to the log. TransmitirBIApisul200 runs the GET path for a configuration record and blocks the
 * caller until the task finishes.
 */
using Repositorio.Entidades.Repositorios;
using Repositorio.Services.Maintenance.Enums;
using System;
using System.Diagnostics;
using System.Globalization;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Web.Script.Serialization;

namespace Repositorio.Services.MiveVo.Apisul
{
    public class Apisul
    {
        private static string EventoWindowsLog = "MiveVo";
        private static string EventoWindowsFonte = "ServicoProcessarEventoVeiculo";
        /// <summary>
        /// Shared by all calls on this instance; only the non-success status branch writes to it,
        /// so exception messages reach the caller alone.
        /// </summary>
        private Repositorio.Services.Maintenance.LogIncluir log = new Repositorio.Services.Maintenance.LogIncluir(Maintenance.Enums.enuCodigoServico.ProcessarEventoVeiculo, EventoWindowsLog, EventoWindowsFonte, null);
        /// <summary>
        /// erro marks failure and mensagem carries its text; jsonEnvio is filled only on the POST
        /// path and jsonRetorno only on a successful response, so fields the chosen path never
        /// touches stay null.
        /// </summary>
        public class retornoWSApisul
        {
            public bool erro { get; set; }
            public string mensagem { get; set; }
            public string jsonEnvio { get; set; }
            public string jsonRetorno { get; set; }
        }

        #region Métodos da classe.
        /// <summary>
        /// The verb depends on pJsonEnvio alone. With null, the call is a GET to pUrlWebService +
        /// "/v2/smp/" + pMetodo. With any other value, it is a POST straight to pUrlWebService, and
        /// pMetodo then appears only in an error message. Both paths send pToken in a "token"
        /// header.
        /// </summary>
        public async Task<retornoWSApisul> WebServiceApisulEnviar(
            object pJsonEnvio,
            DateTime? pDataInicial,
            DateTime? pDataFinal,
            string pMetodo,
            string pToken,
            string pUrlWebService)
        {

            /************************************/
            retornoWSApisul retornoWS = new retornoWSApisul();
            HttpClient client = null;
            HttpResponseMessage response = null;
            /************************************/
            try
            {
                string cTipoRequisicao = null;

                /************************************/
                if (pJsonEnvio != null)
                    cTipoRequisicao = "POST";
                else
                    cTipoRequisicao = "GET";

                /************************************/
                client = new HttpClient();
                // 300000 ms is five minutes per request.
                client.Timeout = TimeSpan.FromMilliseconds(300000);

                /************************************/
                if (cTipoRequisicao == "GET")
                {
                    CultureInfo cTime = new CultureInfo("pt-BR");
                    // The first date parameter gets "?" and the second gets "&". Both dates give
                    // ".../v2/smp/{metodo}?dataInicio=...&dataFim=...". Only pDataFinal gives
                    // "?dataFim=...".
                    bool bTemParam = false;
                    string cUrl = pUrlWebService + "/v2/smp/" + pMetodo;
                    if (pDataInicial != null)
                    {
                        if (bTemParam)
                            cUrl += "&";
                        else
                            cUrl += "?";
                        bTemParam = true;
                        // The fixed pattern writes a local timestamp with no offset or time zone,
                        // so the server reads it as given.
                        cUrl += "dataInicio=" + pDataInicial.Value.ToString("yyyy-MM-ddTHH:mm:ss", cTime);
                    }
                    if (pDataFinal != null)
                    {
                        if (bTemParam)
                            cUrl += "&";
                        else
                            cUrl += "?";
                        bTemParam = true;
                        cUrl += "dataFim=" + pDataFinal.Value.ToString("yyyy-MM-ddTHH:mm:ss", cTime);
                    }
                    var httpRequestMessage = new HttpRequestMessage(HttpMethod.Get, cUrl);
                    httpRequestMessage.Headers.Add("token", pToken);
                    response = await client.SendAsync(httpRequestMessage);
                }
                else
                {
                    string cUrl = pUrlWebService;
                    var content = new StringContent(new JavaScriptSerializer().Serialize(pJsonEnvio), Encoding.UTF8, "application/json");
                    // Reads back the serialized text so the caller can see the exact JSON that was
                    // posted.
                    retornoWS.jsonEnvio = await content.ReadAsStringAsync();
                    // The client is created for this call only, so a default header here reaches
                    // this request alone.
                    client.DefaultRequestHeaders.Add("token", pToken);
                    response = await client.PostAsync(cUrl, content);
                }

                /************************************/
                if (!response.IsSuccessStatusCode)
                {
                    retornoWS.erro = true;
                    // The request URI is included when the response still references its request,
                    // which helps tell which endpoint failed.
                    retornoWS.mensagem = string.Format("Não foi possível consumir o Web Service {0} - status code: {1}, ReasonPhrase: {2}, RequestMessage: {3}.", pMetodo, response.StatusCode, response.ReasonPhrase, response.RequestMessage == null ? null : response.RequestMessage.RequestUri);
                    log.GravarLog(enuTipoLog.ERRO, this.ToString() + ".WebServiceApisulEnviar", retornoWS.mensagem);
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
                // Exceptions are not logged. The full text, with inner exception and stack trace,
                // is returned in mensagem instead.
                var mensagemErro = ex.Message == null ? "" : ex.Message.ToString();
                var InnerException = ex.InnerException == null ? "" : ex.InnerException.ToString();
                var StackTrace = ex.StackTrace == null ? "" : ex.StackTrace.ToString();
                retornoWS.erro = true;
                retornoWS.mensagem = string.Format("Message: {0},{1} InnerException: {2},{3} StackTrace: {4}.", mensagemErro, System.Environment.NewLine, InnerException, System.Environment.NewLine, StackTrace);
            }
            finally
            {
                // Runs on every path. The response body has already been read into retornoWS, so
                // disposing the response and client here loses nothing.
                if (response != null)
                    response.Dispose();
                if (client != null)
                    client.Dispose();
            }
            return retornoWS;
        }

        /// <summary>
        /// Always passes a null body, so the GET branch runs, and uses the configuration's
        /// usuariogerenciadorarisco as the token. The loop polls IsCompleted until the task ends,
        /// and Result then hands back the object. WebServiceApisulEnviar catches its own
        /// exceptions, so a failure arrives as erro = true rather than as a thrown error.
        /// </summary>
        public retornoWSApisul TransmitirBIApisul200(
            GerenciadoraRisco_Configuracao pGrCfg,
            string pMetodo,
            DateTime? pDataInicial,
            DateTime? pDataFinal,
            string pUrlBIApisul200)
        {

            /************************************/
            var resultado = WebServiceApisulEnviar(
                null,
                pDataInicial,
                pDataFinal,
                pMetodo,
                pGrCfg.usuariogerenciadorarisco,
                pUrlBIApisul200);

            /************************************/
            while (!resultado.IsCompleted)
            {
                //esperar.
            }
            /************************************/
            return resultado.Result;
            /************************************/
        }
        #endregion
    }
}
