/*
 * Calls the Raster web service and maps its XML replies. funcGetPosicoesMensagens serializes the
 * tracker's environment, credentials and query parameters as JSON. It posts them to a URL built
 * from the service base and the method name, and returns the body text or null.
 * ResponseMensagensNovo and ResponsePosicaoHistoricosNovo model the retMensagens and retPosicoes
 * roots. Each has a CodErro and MsgErro header and a nested list of messages or positions, parsed
 * through the shared Serializacao helper. A non-success status is logged as an alert and an
 * exception goes to both logs; either way the method yields null.
 */
using Repositorio.Entidades.Repositorios;
using Repositorio.Services.Maintenance.Enums;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Repositorio.Services.Maintenance;
using Repositorio.Util;
using Repositorio.DAL.Repositorios;
using Repositorio.Entidades;
using System.Web.Script.Serialization;
using System.Net.Http;
using Repositorio.Services.MiveVo.Onix;

namespace Repositorio.Services.MiveVo.Raster
{
    public class Raster
    {
        /// <summary>
        /// JavaScriptSerializer writes public fields, so these field names become the JSON keys:
        /// Ambiente, Login, Senha, TipoRetorno, TipoConsulta and CodUltPosicao.
        /// </summary>
        private struct TGetPosicoesMensagens
        {
            public string Ambiente;
            public string Login;
            public string Senha;
            public string TipoRetorno;
            public string TipoConsulta;
            public string CodUltPosicao;

            public TGetPosicoesMensagens(string ambiente,
                string login,
                string senha,
                string tiporetorno,
                string tipoconsulta,
                string codultposicao)
            {
                this.Ambiente = ambiente;
                this.Login = login;
                this.Senha = senha;
                this.TipoRetorno = tiporetorno;
                this.TipoConsulta = tipoconsulta;
                this.CodUltPosicao = codultposicao;
            }

        }

        private static string EventoWindowsLog = "MiveVo";
        private static string EventoWindowsFonte = "ServicoProcessarEventoVeiculo";

        /// <summary>
        /// The method below writes both its status alert and its exception record through this
        /// instance-level logger.
        /// </summary>
        private LogIncluir log = new LogIncluir(enuCodigoServico.MiveVo,
            EventoWindowsLog, EventoWindowsFonte);

        /// <summary>
        /// Returns the raw body on success and null on a non-success status or any exception, so
        /// callers must check for null before deserializing.
        /// </summary>
        public async Task<string> funcGetPosicoesMensagens(string pMetodo, string pCnpjCpfCodigoRastreadora, string pUrlWebService, rastreadora_configuracao rastCfg, string pTiporetorno, string pTipoconsulta, string pCodultposicao)
        {
            string retorno = null;
            // Only ambienteemissao equal to 1 selects Producao; any other value, 0 or 2 alike,
            // sends Homologacao.
            string Amb = (rastCfg.ambienteemissao == 1) ? "Producao" : "Homologacao";

            try
            {
                // The method name is wrapped in double quotes inside the path: base B and method M
                // give B/"M".
                string url = pUrlWebService + "/" + "\"" + pMetodo + "\"";
                TGetPosicoesMensagens getPosicoesMensagens = new TGetPosicoesMensagens(Amb,
                                                                                        rastCfg.usuario,
                                                                                        rastCfg.senha,
                                                                                        pTiporetorno,
                                                                                        pTipoconsulta,
                                                                                        pCodultposicao);
                // The JSON is sent as UTF-8 with an application/json content type, and a null
                // argument is written as a JSON null.
                var strContent = new StringContent(new JavaScriptSerializer().Serialize(getPosicoesMensagens),
                            Encoding.UTF8, "application/json");

                // A new HttpClient is created on every call and disposed with its response.
                using (var client = new System.Net.Http.HttpClient())
                using (var response = await client.PostAsync(url, strContent))
                {
                    // PostAsync does not throw on HTTP error codes, so the status is checked here.
                    // A failure is logged as ALERTA with the request message and returns null
                    // without reading the body.
                    if (!response.IsSuccessStatusCode)
                    {
                        string msg = string.Format("Não foi possível consumir o Web Service posicao/getPosicoes: {0}.", response.RequestMessage);
                        log.GravarLog(enuTipoLog.ALERTA, $"{ToString()}.funcGetPosicoesMensagens", msg, null, 202, rastCfg.grupo,
                           rastCfg.empresa, rastreadora: rastCfg.idrastreadora, codigoemissao: rastCfg.id, codigoentidade: pCnpjCpfCodigoRastreadora);
                        return null;
                    }

                    // The body is read inside the using blocks, before the response and client are
                    // disposed.
                    retorno = await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception excep)
            {
                // Null parts become empty strings, so both log entries always carry all three
                // fields.
                string message = excep.Message == null ? "" : excep.Message.ToString();
                string innerexception = excep.InnerException == null ? "" : excep.InnerException.ToString();
                string stacktrace = excep.StackTrace == null ? "" : excep.StackTrace.ToString();
                EventoWindows.GravarEvento(EventoWindowsLog,
                    EventoWindowsFonte,
                    $"Message: {message};\r\n InnerException: {innerexception};\r\n StackTrace: {stacktrace}",
                    EventLogEntryType.Error);

                string msg = string.Format("Message: {0}," + Environment.NewLine + " InnerException: {1}," + Environment.NewLine + " StackTrace: {2}.",
                                            message, innerexception, stacktrace);
                // Raster does not override ToString, so the origin is the full type name
                // Repositorio.Services.MiveVo.Raster.Raster followed by .funcGetPosicoesMensagens.
                log.GravarLog(enuTipoLog.ERRO, $"{ToString()}.funcGetPosicoesMensagens", msg, null, 202, rastCfg.grupo,
                            rastCfg.empresa, rastreadora: rastCfg.idrastreadora, codigoemissao: rastCfg.id, codigoentidade: pCnpjCpfCodigoRastreadora);
                // Any exception yields null, the same result as a non-success status.
                retorno = null;
            }

            return retorno;

        }

    }

    /// <summary>
    /// Properties without attributes map to elements of the same name, and CodErro must be integer
    /// text or deserialization fails.
    /// </summary>
    [XmlRoot("retMensagens")]
    public class ResponseMensagensNovo
    {
        public string Ambiente { get; set; }

        public string Metodo { get; set; }

        public string Login { get; set; }

        public int CodErro { get; set; }

        public string MsgErro { get; set; }

        /// <summary>
        /// Messages are nested two levels deep: a Mensagens element wraps repeated Mensagem
        /// elements.
        /// </summary>
        [XmlElement("Mensagens")]
        public ResponseTagMensagensNovo mensagens { get; set; }
        /// <summary>
        /// Deserializa Xml de Response
        /// </summary>
        /// <param name="conteudoXml">
        /// A string Xml que ser Deserializada</param>
        /// <returns></returns>
        public static ResponseMensagensNovo Deserialize(string conteudoXml)
        {
            // Unlike the Positron parsers, this one does no whitespace cleanup before parsing.
            return Serializacao.DeSerialize<ResponseMensagensNovo>(conteudoXml);
        }
        /// <summary>
        /// Serialize o objeto
        /// </summary>
        /// <returns></returns>
        public System.Xml.XmlDocument Serialize()
        {
            return Serializacao.Serialize(this);
        }
    }

    /// <summary>
    ///Response de mensagens de evento de eventos
    /// </summary> 
    public class ResponseTagMensagensNovo
    {
        /// <summary>
        /// Each Mensagem element inside the wrapper becomes one list item.
        /// </summary>
        [XmlElement("Mensagem")]
        public List<ResponseTagMensagemNovo> mensagem { get; set; }
    }

    /// <summary>
    /// CodMensagem, CodTecnologia and NrMacro need numeric text and DataHoraMsg needs xs:dateTime
    /// text, while Placa, CodTerminal and Texto pass through as strings.
    /// </summary>
    public class ResponseTagMensagemNovo
    {
        public int CodMensagem { get; set; }

        public string Placa { get; set; }

        public decimal CodTecnologia { get; set; }

        public string CodTerminal { get; set; }

        public DateTime DataHoraMsg { get; set; }

        public decimal Latitude { get; set; }

        public decimal Longitude { get; set; }

        public decimal NrMacro { get; set; }

        public string Texto { get; set; }
    }

    /// <summary>
    /// Same header as retMensagens; positions are nested as Posicoes wrapping repeated Posicao
    /// elements.
    /// </summary>
    [XmlRoot("retPosicoes")]
    public class ResponsePosicaoHistoricosNovo
    {
        public string Ambiente { get; set; }

        public string Metodo { get; set; }

        public string Login { get; set; }

        public int CodErro { get; set; }

        public string MsgErro { get; set; }
        /// <summary>
        /// Posicoes Historicas
        /// </summary>
        [XmlElement("Posicoes")]
        public ResponsePosicoesHistoricoNovo posicoes { get; set; }
        /// <summary>
        /// Deserialize do ResponseRastreamento
        /// </summary>
        /// <param name="conteudoXml">
        /// A string Xml que ser Deserializada</param>
        /// <returns></returns>
        public static ResponsePosicaoHistoricosNovo Deserialize(string conteudoXml)
        {
            // The text is parsed as received, without the newline and space stripping used for
            // Positron replies.
            return Serializacao.DeSerialize<ResponsePosicaoHistoricosNovo>(conteudoXml);
        }
        /// <summary>
        /// Serialize do ResponseRastreamento
        /// </summary>
        /// <returns></returns>
        public System.Xml.XmlDocument Serialize()
        {
            return Serializacao.Serialize(this);
        }
    }

    /// <summary>
    /// Response de Posições Históricas
    /// </summary>
    public class ResponsePosicoesHistoricoNovo
    {
        /// <summary>
        /// Posições de Veiculos
        /// </summary>
        [XmlElement("Posicao")]
        public List<ResponsePosicaoHistoricoNovo> posicao { get; set; }
    }

    /// <summary>
    /// Response de Posições Historicas
    /// </summary>
    public class ResponsePosicaoHistoricoNovo
    {
        /// <summary>
        /// Numero da possicao
        /// </summary>
        public long CodPosicao { get; set; }
        /// <summary>
        /// Placa do Veiculo
        /// </summary>
        public string Placa { get; set; }
        /// <summary>
        /// Codigo do Terminal
        /// </summary>
        public string CodTerminal { get; set; }
        /// <summary>
        /// Tipo de Rastrador do Veiculo
        /// </summary>
        public string TipoRastreador { get; set; }
        /// <summary>
        /// Data e Hora da Posição
        /// </summary>
        public DateTime DataHoraPos { get; set; }
        /// <summary>
        /// Distancia em KM da ultima posicao
        /// </summary>
        public double DistUltPosicao { get; set; }
        /// <summary>
        /// Ignição do Veiculo
        /// </summary>
        public string Ignicao { get; set; }
        /// <summary>
        /// Latitude Decimal
        /// </summary>
        public decimal Latitude { get; set; }
        /// <summary>
        ///Longitude decimal 
        /// </summary>
        public decimal Longitude { get; set; }
        /// <summary>
        /// Endereco da Posicao
        /// </summary>
        public string PosReferencia { get; set; }
        /// <summary>
        /// Velocidade do Veiculo 
        /// </summary>
        public int Velocidade { get; set; }
        /// <summary>
        /// Velocidade Média Calculada
        /// </summary>
        public int VeloMediaCalc { get; set; }
        /// <summary>
        /// Cidade
        /// </summary>
        public string Cidade { get; set; }
        /// <summary>
        /// UF
        /// </summary>
        public string UF { get; set; }
        /// <summary>
        /// País
        /// </summary>
        public string Pais { get; set; }

    }
}
