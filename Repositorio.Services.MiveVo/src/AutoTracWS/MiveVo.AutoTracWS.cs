/*
 * Builds REST URLs for a vehicle-tracking web service under v1/accounts, sends them with
 * HttpClient and returns the outcome in a retornoWSAutoTrac instead of throwing. requestATICAPI
 * does all the work: it appends path segments, adds query filters, sets two headers from the
 * rastreadora_configuracao row, and picks GET, POST or DELETE. The query methods at the end are
 * synchronous wrappers that fix the path and filters for each call and wait for the task to
 * finish. Failures are logged through the instance's LogIncluir and, for exceptions, also written
 * to the Windows event log.
 */
using Ionic.Zip;
using Repositorio.Entidades.Repositorios;
using Repositorio.Services.Maintenance;
using Repositorio.Services.Maintenance.Enums;
using Repositorio.Util;
using RestSharp;
using System;
using System.Diagnostics;
using System.Globalization;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace Repositorio.Services.MiveVo.AutoTracWS
{
    public class AutoTracWS
    {
        private static string EventoWindowsLog = $"MiveVo";
        private static string EventoWindowsFonte = $"ServicoProcessarEventoVeiculo";
        /// <summary>
        /// Each AutoTracWS instance builds its own logger, and every error path in requestATICAPI
        /// writes through it.
        /// </summary>
        private LogIncluir log = new LogIncluir(enuCodigoServico.SATELITE_MIVEVO, EventoWindowsLog, EventoWindowsFonte);

        /// <summary>
        /// Only these three values have a send branch; any other cast value makes requestATICAPI
        /// return erro = true without sending.
        /// </summary>
        public enum MetodoRequisicaoWS
        {
            Get = 1,
            Post = 2,
            Delete = 3            
        }
        /// <summary>
        /// Result carrier for every call: erro tells success from failure, mensagem holds the error
        /// text, urlEnvio the URL as built and jsonRetorno the raw response body on success.
        /// </summary>
        public class retornoWSAutoTrac
        {
            public bool erro { get; set; }
            public string mensagem { get; set; }
            public string urlEnvio { get; set; }
            public string jsonRetorno { get; set; }
        }

        /// <summary>
        /// Returns a result in every case: HTTP failures and exceptions are turned into erro = true
        /// with a message. Path order is account, pMetodoPrincipal, antenna, pMetodo, and each
        /// later segment is added only when the ones before it are present. For example, account
        /// 123, antenna 456, pMetodo "positions" and pUltimoRegistro true give
        /// {base}/v1/accounts/123/vehicles/456/positions?_last=TRUE.
        /// </summary>
        public async Task<retornoWSAutoTrac> requestATICAPI(string pCodigoConta, string pNumeroAntena, string pMetodo,
                                                           DateTime? pDataInicial, DateTime? pDataFinal, bool pUltimoRegistro,
                                                           int pLimite, string pCnpjCpfCodigoRastreadora, string pUrlWebService,
                                                           rastreadora_configuracao rastCfg, string pMetodoPrincipal = "vehicles"
                                                           , MetodoRequisicaoWS pMetodoRequisicaoWS = MetodoRequisicaoWS.Get)
        {
            retornoWSAutoTrac retornoWS = new retornoWSAutoTrac();
            string cUrl = null;
            try
            {
                var culture = new CultureInfo("pt-BR");
                bool temFiltro = false; //var temp para saber se colocamos ? ou & (primeira var coloca o ?, demais de & na URL do WS)

                // pUrlWebService is joined with "/" as given, so a base URL that already ends in
                // "/" yields a double slash.
                cUrl = pUrlWebService + "/" + "v1/accounts";

                if (!string.IsNullOrEmpty(pCodigoConta))
                {
                    cUrl = cUrl + "/" + pCodigoConta;
                }

                // With pMetodoPrincipal null or empty, the antenna and pMetodo are ignored even
                // when given, which leaves just the accounts path.
                if (!string.IsNullOrEmpty(pMetodoPrincipal))
                {
                    cUrl = cUrl + "/" + pMetodoPrincipal;
                    if (!string.IsNullOrEmpty(pNumeroAntena))
                    {
                        cUrl = cUrl + "/" + pNumeroAntena;
                        if (!string.IsNullOrEmpty(pMetodo))
                        {
                            cUrl = cUrl + "/" + pMetodo;
                        }
                    }
                }
                if (pDataInicial.HasValue)
                {
                    if (temFiltro)
                    {
                        cUrl += "&";
                    }
                    else
                    {
                        cUrl += "?";
                    }
                    temFiltro = true;
                    // The custom pattern fixes the field order; the pt-BR culture supplies ':' as
                    // the time separator.
                    cUrl = cUrl + "_dateTimeFrom=" + pDataInicial.Value.ToString("yyyy-MM-ddTHH:mm:ss", culture);
                }
                if (pDataFinal.HasValue)
                {
                    if (temFiltro)
                    {
                        cUrl += "&";
                    }
                    else
                    {
                        cUrl += "?";
                    }
                    temFiltro = true;
                    cUrl = cUrl + "_dateTimeTo=" + pDataFinal.Value.ToString("yyyy-MM-ddTHH:mm:ss", culture);
                }
                if (pUltimoRegistro)
                {
                    if (temFiltro)
                    {
                        cUrl += "&";
                    }
                    else
                    {
                        cUrl += "?";
                    }
                    temFiltro = true;
                    // The flag is sent as the literal text TRUE.
                    cUrl += "_last=TRUE";
                }
                // The limit is the last filter, so temFiltro is not updated after it; zero or a
                // negative value leaves _limit off.
                if (pLimite > 0)
                {
                    if (temFiltro)
                    {
                        cUrl += "&";
                    }
                    else
                    {
                        cUrl += "?";
                    }
                    cUrl = cUrl + "_limit=" + pLimite.ToString();
                }

                // Stored before sending so the caller sees the URL even when the request fails.
                retornoWS.urlEnvio = cUrl;

                // A fresh HttpClient is created per call and disposed when the request finishes.
                HttpClient client = new HttpClient();

                HttpResponseMessage response =null;
                // The subscription key is read from the filapositronposicao field of the
                // configuration row.
                client.DefaultRequestHeaders.Add("Ocp-Apim-Subscription-Key", rastCfg.filapositronposicao);
                client.DefaultRequestHeaders.Add("Authorization", "Basic " + rastCfg.usuario + ":" + rastCfg.senha);
                // ServicePointManager.SecurityProtocol is a process-wide setting, so this call
                // also affects other connections made by the process.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

                try
                {
                    if (pMetodoRequisicaoWS == MetodoRequisicaoWS.Get)
                    {
                        var request = new HttpRequestMessage(HttpMethod.Get, (cUrl));
                        response = await client.SendAsync(request);
                    }
                    else if (pMetodoRequisicaoWS == MetodoRequisicaoWS.Post)
                    {                        
                        // POST sends no body; only the URL carries the data.
                        response = await client.PostAsync(cUrl, null);
                    }
                    else if (pMetodoRequisicaoWS == MetodoRequisicaoWS.Delete)
                    {                        
                        response = await client.DeleteAsync(cUrl);
                    }
                    else {
                        // Returns before any request is sent; the finally block below still
                        // disposes the client.
                        retornoWS.erro = true;
                        retornoWS.mensagem = $"Processo Abortado! Método de requisição não homologado.";
                        return retornoWS;
                    }
                    

                    // A non-success status is handled here and never reaches the catch blocks: the
                    // body, with surrounding quotes trimmed, is put into the message when it is
                    // not empty.
                    if (!response.IsSuccessStatusCode)
                    {
                        string cRetornoError = await response.Content.ReadAsStringAsync();
                        retornoWS.erro = true;
                        if (string.IsNullOrEmpty(cRetornoError))
                        {
                            retornoWS.mensagem = $"Não foi possível consumir o Web Service { pMetodo} - status code: {response.StatusCode}, ReasonPhrase: {response.ReasonPhrase}, RequestMessage: {response.RequestMessage}.";
                        }
                        else
                        {
                            retornoWS.mensagem = $"Não foi possível consumir o Web Service { pMetodo} - status code: {response.StatusCode}, RetornoWS: { cRetornoError.TrimStart('"').TrimEnd('"')}, ReasonPhrase: {response.ReasonPhrase}, RequestMessage: {response.RequestMessage}.";
                        }
                        
                        log.GravarLog(enuTipoLog.ERROR, $"{this.ToString()}.ATICAPI", retornoWS.mensagem, null, 202, rastCfg.grupo, rastCfg.empresa, null, null, null, rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora);
                        return retornoWS;
                    }
                    else
                    {
                        retornoWS.erro = false;
                        // The body is read before the finally block disposes the response, so
                        // jsonRetorno stays usable after return.
                        retornoWS.jsonRetorno = await response.Content.ReadAsStringAsync();
                        return retornoWS;
                    }
                }
                catch (Exception ex)
                {
                    // Sends the exception on to the outer catch, which does the logging and builds
                    // the result.
                    throw ex;
                }
                finally
                {
                    if (response != null)
                    {
                        response.Dispose();
                    }                    
                    client.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Each part falls back to an empty string so the messages below can always be
                // formatted.
                string cMessage = ex.Message == null ? "" : ex.Message.ToString(),
                    cInnerException = ex.InnerException == null ? "" : ex.InnerException.ToString(),
                    cStackTrace = ex.StackTrace == null ? "" : ex.StackTrace.ToString();

                EventoWindows.GravarEvento(EventoWindowsLog, EventoWindowsFonte,
                    $"Message: {cMessage};\r\n InnerException: {cInnerException};\r\n StackTrace: {cStackTrace}",
                    EventLogEntryType.Error);

                string cMensagemLog = $"Message: {cMessage}," + Environment.NewLine + $" InnerException: {cInnerException}," + Environment.NewLine + $" StackTrace: {cStackTrace}.";

                log.GravarLog(enuTipoLog.CATCH, $"{this.ToString()}.funcGetPosicoesMensagens", cMensagemLog, cUrl, 202, rastCfg.grupo, rastCfg.empresa, null, null, null, rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora);

                retornoWS.erro = true;
                retornoWS.mensagem = $"Message: {cMessage}," + Environment.NewLine + $" InnerException: {cInnerException}," + Environment.NewLine + $" StackTrace: {cStackTrace}.";                
            }

            // Reached only after the outer catch runs, because the inner try always returns or
            // throws.
            return retornoWS;
        }


        #region Métodos de Consulta

        public retornoWSAutoTrac ConsultarPosicao(string pCodigoConta, string pNumeroAntena, string pCnpjCpfCodigoRastreadora, string pUrlWebService
                                                , rastreadora_configuracao pRastCfg)
        {
            // Latest position of one vehicle: vehicles/{antenna}/positions with _last=TRUE and no
            // limit.
            var t = requestATICAPI(pCodigoConta, pNumeroAntena, "positions", null, null, true, 0, pCnpjCpfCodigoRastreadora, pUrlWebService
                                    , pRastCfg, "vehicles", MetodoRequisicaoWS.Get);
            // Spins until the task completes, which makes this method synchronous; the other
            // wrappers wait the same way.
            while (!t.IsCompleted) { }

            // Both branches return the same object; the caller must check erro itself.
            if (t.Result.erro)
            {
                return t.Result;
            }
            else
            {                
                return t.Result;
            }
        }

        public retornoWSAutoTrac ConsultarMacros(string pCodigoConta, string pNumeroAntena, DateTime? pDataInicial, DateTime? pDataFinal, string pCnpjCpfCodigoRastreadora
                                                 , string pUrlWebService, rastreadora_configuracao pRastCfg, int pQtdRegistrosMacros)
        {
            // Return messages for one vehicle, filtered by the optional date range and capped by
            // pQtdRegistrosMacros when it is above zero.
            var t = requestATICAPI(pCodigoConta, pNumeroAntena, "returnmessages", pDataInicial, pDataFinal, false, pQtdRegistrosMacros
                            , pCnpjCpfCodigoRastreadora, pUrlWebService, pRastCfg, "vehicles", MetodoRequisicaoWS.Get);
            while (!t.IsCompleted) { }

            if (t.Result.erro)
            {
                return t.Result;
            }
            else
            {                
                return t.Result;
            }
        }

        public retornoWSAutoTrac AutorizarVeiculo(string pCodigoConta, string pNumeroAntena, string pCnpjCpfCodigoRastreadora, string pUrlWebService
                                                , rastreadora_configuracao pRastCfg)
        {
            // POSTs to accounts/{account}/authorizedvehicle/{antenna}; with no antenna, the URL
            // ends at authorizedvehicle.
            var t = requestATICAPI(pCodigoConta, pNumeroAntena, null, null, null, false, 0, pCnpjCpfCodigoRastreadora
                                    , pUrlWebService, pRastCfg, "authorizedvehicle", MetodoRequisicaoWS.Post);
            while (!t.IsCompleted) { }

            if (t.Result.erro)
            {
                return t.Result;
            }
            else
            {                
                return t.Result;
            }
        }

        public retornoWSAutoTrac BuscarContasRastreadora(string pCnpjCpfCodigoRastreadora, string pUrlWebService, rastreadora_configuracao pRastCfg)
        {            
            // A null main segment drops every path part after accounts, giving
            // {base}/v1/accounts?_limit=2000.
            var t = requestATICAPI(null, null, null, null, null, false, 2000, pCnpjCpfCodigoRastreadora, pUrlWebService
                                    , pRastCfg, null, MetodoRequisicaoWS.Get);
            while (!t.IsCompleted) { }

            if (t.Result.erro)
            {
                return t.Result;
            }
            else
            {                
                return t.Result;
            }
        }

        public retornoWSAutoTrac BuscarVeiculoContaRastreadora(string pCodigoConta, string pCnpjCpfCodigoRastreadora, string pUrlWebService, rastreadora_configuracao pRastCfg)
        {
            // Lists an account's vehicles, with the limit fixed at 2000.
            var t = requestATICAPI(pCodigoConta, null, null, null, null, false, 2000, pCnpjCpfCodigoRastreadora, pUrlWebService
                                    , pRastCfg, "vehicles", MetodoRequisicaoWS.Get);
            while (!t.IsCompleted) { }

            if (t.Result.erro)
            {
                return t.Result;
            }
            else
            {                
                return t.Result;
            }
        }

        #endregion
    }
}
