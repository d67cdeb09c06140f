/*
 * Calls an HTTP web service and wraps the outcome in a retornoWSApisul, and separately builds an
 * encrypted, time-based token from a key. WebServiceApisulEnviar picks GET or POST from whether a
 * body is given. A GET goes to {url}/v2/smp/{method} with optional date and list filters. A POST
 * sends the body serialized as JSON to the URL exactly as given. TransmitirBIApisul200 is the
 * blocking GET entry point. Each read of the token property encrypts the current UTC minute with a
 * key derived from chave, so the value changes every minute.
 */
using Repositorio.Entidades.Repositorios;
using Repositorio.Services.Maintenance;
using System;
using System.Data.Entity;
using System.IO;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using Repositorio.Services.Maintenance.Enums;

namespace Repositorio.Services.MiveVo
{
    public class Apisul
    {
        private static String EventoWindowsLog = "MiveVo";
        private static String EventoWindowsFonte = "ServicoProcessarEventoVeiculo";
        /// <summary>
        /// Each instance writes its failures through this logger, under the event log name and
        /// source above.
        /// </summary>
        private Repositorio.Services.Maintenance.LogIncluir log = new Repositorio.Services.Maintenance.LogIncluir(Repositorio.Services.Maintenance.Enums.enuCodigoServico.Obtem_Macros_SemParar_App_Zaldetra_Console, EventoWindowsLog, EventoWindowsFonte);
        /// <summary>
        /// Outcome of one call: erro marks failure, mensagem is filled only on failure, jsonEnvio
        /// only for a POST, and jsonRetorno only when the status code is a success.
        /// </summary>
        public class retornoWSApisul
        {
            public bool erro { get; set; }
            public string mensagem { get; set; }
            public string jsonEnvio { get; set; }
            public string jsonRetorno { get; set; }
        }
        /// <summary>
        /// A non-null pJsonEnvio selects POST, and then the dates, pListaNumeroSMP and the /v2/smp
        /// path are ignored; pMetodo then only appears in an error message. Failures come back in
        /// the result instead of as exceptions. A non-success status is also logged, but an
        /// exception, including a timeout, is only written into mensagem.
        /// </summary>
        public async Task<retornoWSApisul> WebServiceApisulEnviar(object pJsonEnvio, DateTime? pDataInicial, DateTime? pDataFinal, string pMetodo, string pToken, string pUrlWebService, string pListaNumeroSMP)
        {
            retornoWSApisul retornoWS = new retornoWSApisul();
            // A new client is made for each call and disposed in finally, so the token header
            // added to its defaults for a POST does not carry over to the next call.
            HttpClient httpClient = new HttpClient();
            try
            {
                string cMetodo = null;
                // define o método
                if (pJsonEnvio != null)
                {
                    cMetodo = "POST";
                }
                else
                {
                    cMetodo = "GET";
                }

                // 300000 ms is five minutes; a request that runs longer is cancelled and ends in
                // the catch block.
                httpClient.Timeout = TimeSpan.FromMilliseconds(300000);
                HttpResponseMessage response = null;
                // realiza o processo
                if (cMetodo == "GET")
                {
                    System.Globalization.CultureInfo provider = new System.Globalization.CultureInfo("pt-BR");
                    // temFiltro makes the first filter start with '?' and each later one with '&'.
                    // For example, with only pDataFinal and pListaNumeroSMP set, the URL ends in
                    // ?dataFim=...&listaNumeroSMP=....
                    bool temFiltro = false;
                    string cUrl = pUrlWebService + "/v2/smp/" + pMetodo;
                    if (pDataInicial.HasValue)
                    {
                        if (temFiltro)
                        {
                            cUrl = cUrl + "&";
                        }
                        else
                        {
                            cUrl = cUrl + "?";
                        }
                        temFiltro = true;
                        // Dates are written as year-month-day, a literal T, then 24-hour time to
                        // the second, with no time zone.
                        cUrl = cUrl + "dataInicio=" + pDataInicial.Value.ToString("yyyy-MM-ddTHH:mm:ss", provider);
                    }
                    if (pDataFinal.HasValue)
                    {
                        if (temFiltro)
                        {
                            cUrl = cUrl + "&";
                        }
                        else
                        {
                            cUrl = cUrl + "?";
                        }
                        temFiltro = true;
                        cUrl = cUrl + "dataFim=" + pDataFinal.Value.ToString("yyyy-MM-ddTHH:mm:ss", provider);
                    }
                    if (!string.IsNullOrEmpty(pListaNumeroSMP))
                    {
                        if (temFiltro)
                        {
                            cUrl = cUrl + "&";
                        }
                        else
                        {
                            cUrl = cUrl + "?";
                        }
                        temFiltro = true;
                        cUrl = cUrl + "listaNumeroSMP=" + pListaNumeroSMP;
                    }
                    var httpWebRequest = new HttpRequestMessage(HttpMethod.Get, cUrl);
                    // For GET the token is set on this request only, not on the client defaults.
                    httpWebRequest.Headers.Add("token", pToken);
                    response = await httpClient.SendAsync(httpWebRequest);
                }
                else
                {
                    string cUrl = pUrlWebService;
                    var json = new JavaScriptSerializer().Serialize(pJsonEnvio);
                    var content = new StringContent(json, Encoding.UTF8, "application/json");
                    // Reading the content back records the exact JSON text that was sent.
                    retornoWS.jsonEnvio = await content.ReadAsStringAsync();
                    httpClient.DefaultRequestHeaders.Add("token", pToken);
                    response = await httpClient.PostAsync(cUrl, content);
                }
                if (!response.IsSuccessStatusCode)
                {
                    retornoWS.erro = true;
                    // RequestUri is read through ?. because RequestMessage can be null.
                    retornoWS.mensagem = string.Format("Não foi possível consumir o Web Service {0} - status code: {1}, ReasonPhrase: {2}, RequestMessage: {3}.", pMetodo, response.StatusCode, response.ReasonPhrase, response.RequestMessage?.RequestUri);
                    log.GravarLog(enuTipoLog.webservice_envio, ToString() + ".WebServiceApisulEnviar", retornoWS.mensagem);
                }
                else
                {
                    retornoWS.erro = false;
                    retornoWS.jsonRetorno = await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception ex)
            {
                // Each part becomes an empty string when null, so the format below always has
                // three values.
                string cMessage = ex.Message == null ? "" : ex.Message.ToString();
                string cInnerException = ex.InnerException == null ? "" : ex.InnerException.ToString();
                string cStackTrace = ex.StackTrace == null ? "" : ex.StackTrace.ToString();
                retornoWS.erro = true;
                retornoWS.mensagem = string.Format("Message: {0}," + Environment.NewLine + " InnerException: {1}," + Environment.NewLine + " StackTrace: {2}.", cMessage, cInnerException, cStackTrace);
            }
            finally
            {
                httpClient.Dispose();
            }
            return retornoWS;
        }

        public retornoWSApisul TransmitirBIApisul200(GerenciadoraRisco_Configuracao pGrCfg, string pMetodo, DateTime? pDataInicial = null, DateTime? pDataFinal = null, string urlBIApisul200 = null, string pListaNumeroSMP = null)
        {
            // A null body makes this always a GET. The header token is the configuration's
            // usuariogerenciadorarisco, not the token property below.
            Task<retornoWSApisul> t = WebServiceApisulEnviar(null, pDataInicial, pDataFinal, pMetodo, pGrCfg.usuariogerenciadorarisco, urlBIApisul200, pListaNumeroSMP);

            // Blocks the calling thread until the call ends. WebServiceApisulEnviar turns failures
            // into erro = true, so Result then yields the retornoWSApisul.
            while (!t.IsCompleted)
            {
            }

            return t.Result;
        }

        #region [ PROPRIEDADES ]

        /// <summary>
        /// Key the token is derived from; it must be set before token is read, because its Length
        /// is used for the salt.
        /// </summary>
        public string chave { get; set; }
        public string token
        {
            get
            {
                return gerar();
            }
        }
        /// <summary>
        /// Encrypts the current UTC time as ddMMyyyyHHmm (12 characters, 24 bytes in UTF-16) with
        /// Rijndael in its default CBC mode with PKCS7 padding. The result is 32 bytes, which
        /// Base64 turns into a 44-character string.
        /// </summary>
        private string gerar()
        {
            string input = chave;
            string pToken = DateTime.UtcNow.ToString("ddMMyyyyHHmm");
            // The salt is the ASCII digits of chave's length, so a 9-character key gives the
            // one-byte salt of "9".
            byte[] salt = System.Text.Encoding.ASCII.GetBytes(input.Length.ToString());
            PasswordDeriveBytes pd = new PasswordDeriveBytes(input, salt, "SHA1", 1);
            // The two GetBytes calls must stay in this order: the first 16 derived bytes become
            // the key and the next 16 the IV.
            ICryptoTransform ctEncryptor = new RijndaelManaged().CreateEncryptor(pd.GetBytes(16), pd.GetBytes(16));
            MemoryStream msEncryptStream = new MemoryStream();
            CryptoStream csEncryptStream = new CryptoStream(msEncryptStream, ctEncryptor, CryptoStreamMode.Write);
            byte[] bytes = Encoding.Unicode.GetBytes(pToken);
            csEncryptStream.Write(bytes, 0, bytes.Length);
            // FlushFinalBlock writes the padded last block; without it the stream would not yet
            // hold all 32 bytes.
            csEncryptStream.FlushFinalBlock();
            byte[] bToken = msEncryptStream.ToArray();
            msEncryptStream.Close();
            csEncryptStream.Close();

            return Convert.ToBase64String(bToken);
        }
        #endregion
    }
}
