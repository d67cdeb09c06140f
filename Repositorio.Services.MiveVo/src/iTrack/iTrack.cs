/*
 * Sends one request to a web service and returns a retornoWSiTrack holding an error flag, a
 * message, what was sent and the raw reply body. WebServiceiTrackEnviar builds the URL from a base
 * address and a method name. It then serializes the payload to JSON for POST or appends a path
 * parameter for GET. Any non-success status or exception becomes erro true with a descriptive
 * message instead of being thrown. TransmitiriTrack runs the same call and blocks until it
 * finishes.
 */
using Repositorio.Services.Maintenance;
using Repositorio.Services.Maintenance.Enums;
using System;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Web.Script.Serialization;

namespace Repositorio.Services.MiveVo.iTrack
{
    public class iTrack
    {
        public async Task<retornoWSiTrack> WebServiceiTrackEnviar(enumTipoWS pTipoWS, string pMetodo, string pParametroGET, object pObjEnvio, string pUrlWebService)
        {
            retornoWSiTrack retornoWS = new retornoWSiTrack();
            // A new HttpClient per call, owned by this method and disposed in finally whether the
            // call succeeds, fails or throws.
            HttpClient client = new HttpClient();

            try
            {
                string url = "";
                // The whole base is lowercased and every loginservice removed, so a base ending in
                // /LoginService ends in / and a base ending in /api gets a / added. The method
                // name then follows and keeps its own case.
                pUrlWebService = pUrlWebService.ToLower().Replace("loginservice", "");

                if (pUrlWebService.EndsWith("/"))
                    url = pUrlWebService.ToLower().Replace("loginservice", "");
                else
                    url = pUrlWebService + "/";

                url = url + pMetodo;

                HttpContent contentPost = null;

                if (pTipoWS == enumTipoWS.POST)
                {
                    // Serializar e enviar o objeto em JSON OU STRING                               
                    retornoWS.jsonEnvio = new JavaScriptSerializer().Serialize(pObjEnvio);
                    contentPost = new StringContent(new JavaScriptSerializer().Serialize(pObjEnvio), Encoding.UTF8, "application/json");
                }
                else if (pTipoWS == enumTipoWS.GET)
                {
                    // An empty parameter leaves base plus method; otherwise it becomes a further
                    // path segment, so method M and parameter 123 give .../M/123, and jsonEnvio
                    // records that final URL.
                    if (!string.IsNullOrEmpty(pParametroGET))
                    {
                        if(!url.EndsWith("/"))
                            url = url + "/";

                        url = url + pParametroGET;
                    }
                    retornoWS.jsonEnvio = url; 
                }

                // 300000 ms is a five-minute limit for the whole request.
                client.Timeout = TimeSpan.FromMilliseconds(300000);
                // ServicePointManager is process-wide, so this sets TLS 1.2 for later connections
                // made by the whole process, not just this client.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                HttpResponseMessage response = null;
                // Any enumTipoWS other than POST or GET leaves response null; reading its Content
                // then throws into the catch, which reports the error.
                if (pTipoWS == enumTipoWS.POST)
                    response = await client.PostAsync(url, contentPost);
                else if (pTipoWS == enumTipoWS.GET)
                    response = await client.GetAsync(url);

                // The body is read before the status is checked, so jsonRetorno holds the server's
                // reply on failures too.
                retornoWS.jsonRetorno = await response.Content.ReadAsStringAsync();

                if (response.IsSuccessStatusCode == false)
                {
                    retornoWS.erro = true;

                    if (string.IsNullOrEmpty(retornoWS.jsonRetorno))
                        retornoWS.mensagem = string.Format("Não foi possível consumir o Web Service {0}: {1}.", pMetodo, response.RequestMessage);
                    else
                        retornoWS.mensagem = string.Format("Não foi possível consumir o Web Service {0}: {1};{2}RetornoWS: {3};", pMetodo, response.RequestMessage, Environment.NewLine, retornoWS.jsonRetorno);

                    return retornoWS;
                }
                
                retornoWS.erro = false;
            }
            catch (Exception ex)
            {
                var messageEx = ex.Message == null ? "" : ex.Message.ToString();
                var innerEx = ex.InnerException == null ? "" : ex.InnerException.ToString();
                var stackEx = ex.StackTrace == null ? "" : ex.StackTrace.ToString();

                retornoWS.erro = true;
                retornoWS.mensagem = string.Format("Message: {0}," + Environment.NewLine + " InnerException: {1}," + Environment.NewLine + " StackTrace: {2}.", messageEx, innerEx, stackEx);
            }
            finally
            {
                client.Dispose();
            }

            return retornoWS;
        }

        public class retornoWSiTrack
        {
            public bool erro { get; set; }
            public string mensagem { get; set; }
            public string jsonEnvio { get; set; }
            public string jsonRetorno { get; set; }
        }

        public enum enumTipoWS
        {
            POST = 1,
            GET = 2
        }

        public retornoWSiTrack TransmitiriTrack(enumTipoWS pTipoWS, string pMetodo, string pParametroGET, object pObjEnvio, string pUrlWebService)
        {
            // Starts the async call, loops until IsCompleted, then reads Result; the called method
            // catches its own exceptions and reports them in the result.
            Task<retornoWSiTrack> retorno = WebServiceiTrackEnviar(pTipoWS, pMetodo, pParametroGET, pObjEnvio, pUrlWebService);

            while (retorno.IsCompleted == false)
            {
            }

            return retorno.Result;
        }

        static string EventoWindowsLog = "MiveVo";
        static string EventoWindowsFonte = "ServicoProcessarEventoVeiculo";

        private LogIncluir log = new LogIncluir(enuCodigoServico.ArquivosOperadoras, EventoWindowsLog, EventoWindowsFonte);

    }
}
