/*
 * Holds the XML shapes for a telemetry reply and an HTTP client that fetches raw replies from the
 * Onix tracking service. RequestXml builds a small XML query from the tracker configuration and
 * posts it through CreateRequest, which adds the company's proxy when one is configured. It then
 * reads the whole body into memory. When a zipped reply is expected, the entries are extracted
 * into one buffer and decoded as UTF-8 text. Deserialize methods such as
 * ResponseTelemetriaRelatorio.Deserialize turn such text into objects through the shared
 * Serializacao helper. Failures never escape RequestXml: they are logged, and whatever text was
 * already decoded is returned.
 */
using Ionic.Zip;
using Repositorio.Entidades.Repositorios;
using Repositorio.Services.Maintenance;
using Repositorio.Services.Maintenance.Enums;
using Repositorio.Util;
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Xml.Serialization;

namespace Repositorio.Services.MiveVo.Onix
{
    #region Telemetria

    /// <summary>
    /// Root of a telemetry reply: repeated Relatorio elements fill one array and repeated CheckList
    /// elements fill the other, directly under the root with no wrapper elements.
    /// </summary>
    [Serializable()]
    [XmlRoot("ResponseTelemetriaRelatorio")]
    public class ResponseTelemetriaRelatorio
    {

        private Relatorio[] relatorioField;

        /// <summary>
        /// Backs the Evento property, which reads elements named CheckList. The XML name comes from
        /// the attribute, so renaming the property keeps the wire format, while changing the
        /// attribute changes it.
        /// </summary>
        private Evento[] checkListField;

        [System.Xml.Serialization.XmlElement("Relatorio")]
        public Relatorio[] Relatorio
        {
            get { return this.relatorioField; }
            set { this.relatorioField = value; }
        }

        [System.Xml.Serialization.XmlElement("CheckList")]
        public Evento[] Evento
        {
            get { return this.checkListField; }
            set { this.checkListField = value; }
        }
        /// <summary>
        /// Deserializa o Xml De retorno
        /// </summary>
        /// <param name="conteudoXml"></param>
        /// <returns></returns>
        public static ResponseTelemetriaRelatorio Deserialize(string conteudoXml)
        {
            // Parsing goes through the shared Serializacao helper, the same path every response
            // type in these files uses, so any failure on malformed XML surfaces from that helper.
            return Serializacao.DeSerialize<ResponseTelemetriaRelatorio>(conteudoXml);
        }
        /// <summary>
        /// Serialize o objeto
        /// </summary>
        /// <returns></returns>
        public System.Xml.XmlDocument Serialize()
        {
            // Writes this instance back out through the same helper, so Deserialize and Serialize
            // share one element mapping.
            return Serializacao.Serialize(this);
        }
    }

    /// <summary>
    /// Response para o relatório de condução
    /// </summary>
    [Serializable()]
    [XmlType("Relatorio")]
    public class Relatorio
    {
        /// <summary>
        /// Every numeric field is a nullable int, so an element missing from the reply stays null
        /// instead of reading as 0, and consumers must check HasValue.
        /// </summary>
        private System.Nullable<int> veiIDField;

        private System.Nullable<int> distanciaField;

        private System.Nullable<int> velMediaField;

        private System.Nullable<int> velMaxField;

        private System.Nullable<int> horIniField;

        private System.Nullable<int> horFimField;

        private System.Nullable<int> utilizacaoField;

        private System.Nullable<int> odmIniField;

        private System.Nullable<int> odmFimField;

        /// <summary>
        /// The consumption and engine-total fields are kept as strings, so whatever text format the
        /// service sends passes through unparsed.
        /// </summary>
        private string mediaConsumoField;

        private string consHoraMotorField;

        private System.Nullable<int> rpmMedioField;

        private System.Nullable<int> rpmMaxField;

        private System.Nullable<int> tempMediaField;

        private string totalMotorLigField;

        private string totalMotorDesligField;

        private string totalMotorLigMovField;

        private string totalMotorLigParField;

        public System.Nullable<int> veiID
        {
            get
            {
                return this.veiIDField;
            }
            set
            {
                this.veiIDField = value;
            }
        }

        public System.Nullable<int> distancia
        {
            get
            {
                return this.distanciaField;
            }
            set
            {
                this.distanciaField = value;
            }
        }

        public System.Nullable<int> velMedia
        {
            get
            {
                return this.velMediaField;
            }
            set
            {
                this.velMediaField = value;
            }
        }

        public System.Nullable<int> velMax
        {
            get
            {
                return this.velMaxField;
            }
            set
            {
                this.velMaxField = value;
            }
        }

        public System.Nullable<int> horIni
        {
            get
            {
                return this.horIniField;
            }
            set
            {
                this.horIniField = value;
            }
        }

        public System.Nullable<int> horFim
        {
            get
            {
                return this.horFimField;
            }
            set
            {
                this.horFimField = value;
            }
        }

        public System.Nullable<int> utilizacao
        {
            get
            {
                return this.utilizacaoField;
            }
            set
            {
                this.utilizacaoField = value;
            }
        }

        public System.Nullable<int> odmIni
        {
            get
            {
                return this.odmIniField;
            }
            set
            {
                this.odmIniField = value;
            }
        }

        public System.Nullable<int> odmFim
        {
            get
            {
                return this.odmFimField;
            }
            set
            {
                this.odmFimField = value;
            }
        }

        public string mediaConsumo
        {
            get
            {
                return this.mediaConsumoField;
            }
            set
            {
                this.mediaConsumoField = value;
            }
        }

        public string consHoraMotor
        {
            get
            {
                return this.consHoraMotorField;
            }
            set
            {
                this.consHoraMotorField = value;
            }
        }

        public System.Nullable<int> rpmMedio
        {
            get
            {
                return this.rpmMedioField;
            }
            set
            {
                this.rpmMedioField = value;
            }
        }

        public System.Nullable<int> rpmMax
        {
            get
            {
                return this.rpmMaxField;
            }
            set
            {
                this.rpmMaxField = value;
            }
        }

        public System.Nullable<int> tempMedia
        {
            get
            {
                return this.tempMediaField;
            }
            set
            {
                this.tempMediaField = value;
            }
        }

        public string totalMotorLig
        {
            get
            {
                return this.totalMotorLigField;
            }
            set
            {
                this.totalMotorLigField = value;
            }
        }

        public string totalMotorDeslig
        {
            get
            {
                return this.totalMotorDesligField;
            }
            set
            {
                this.totalMotorDesligField = value;
            }
        }

        public string totalMotorLigMov
        {
            get
            {
                return this.totalMotorLigMovField;
            }
            set
            {
                this.totalMotorLigMovField = value;
            }
        }

        public string totalMotorLigPar
        {
            get
            {
                return this.totalMotorLigParField;
            }
            set
            {
                this.totalMotorLigParField = value;
            }
        }
    }

    /// <summary>
    ///CheckList
    /// </summary> 
    [Serializable()]
    [XmlType("CheckList")]
    public class Evento
    {
        /// <summary>
        /// Same nullable rule as Relatorio: a missing veiID stays null rather than 0.
        /// </summary>
        private System.Nullable<int> veiIDField;

        /// <summary>
        /// dtHr is kept as text, so no date parsing happens here and its format is left to whoever
        /// reads it.
        /// </summary>
        private string dtHrField;

        private string descEvtField;

        public System.Nullable<int> veiID
        {
            get
            {
                return this.veiIDField;
            }
            set
            {
                this.veiIDField = value;
            }
        }

        public string dtHr
        {
            get
            {
                return this.dtHrField;
            }
            set
            {
                this.dtHrField = value;
            }
        }

        public string descEvt
        {
            get
            {
                return this.descEvtField;
            }
            set
            {
                this.descEvtField = value;
            }
        }
    }
    #endregion

    /// <summary>
    /// Wraps one POST call to the tracking service; the two static strings name the Windows event
    /// log and source that are written on failure.
    /// </summary>
    public class Onix
    {
        private static string EventoWindowsLog = "MiveVo";
        private static string EventoWindowsFonte = "ServicoProcessarEventoVeiculo";

        LogIncluir log = new LogIncluir(enuCodigoServico.MiveVo,
            EventoWindowsLog, EventoWindowsFonte);

        /// <summary>
        /// Creates a POST request with a text/xml content type. A proxy is attached only when the
        /// company configuration is present and has a non-empty proxy address. In that case
        /// portaservidorproxy must have a value, since reading Value from an empty nullable throws
        /// InvalidOperationException, which RequestXml then logs.
        /// </summary>
        private HttpWebRequest CreateRequest(string pUrlWebService, empresa_configuracao pEmpCfg)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(pUrlWebService);
            request.Method = "POST";
            request.ContentType = "text/xml";

            if (pEmpCfg != null && pEmpCfg.enderecoservidorproxy != null && pEmpCfg.enderecoservidorproxy.Length > 0)
            {
                WebProxy wprox = new WebProxy(pEmpCfg.enderecoservidorproxy, pEmpCfg.portaservidorproxy.Value);

                // Credentials are attached only when a proxy user is set, with the stored password
                // passed as is; without a user the proxy gets no credentials.
                if (!string.IsNullOrEmpty(pEmpCfg.usuarioservidorproxy))
                {
                    wprox.Credentials = new NetworkCredential(pEmpCfg.usuarioservidorproxy, pEmpCfg.senhaservidorproxy);
                }

                request.Proxy = wprox;
            }

            return request;
        }

        /// <summary>
        /// ENVIA O REQUEST XML 
        /// </summary>
        /// <returns></returns>
        public string RequestXml(LogIncluir plog, rastreadora_configuracao rastCfg, empresa_configuracao pEmpCfg, string pCnpjCpfCodigoRastreadora, string pUrlWebService, string pIdUltimoRegistro, bool pReturnzip, string pOnixTagConsulta = "RequestMensagemCB", string pOnixTagUltimoRegistro = "mId")
        {
            // Starts empty: if anything fails before the body is decoded, the caller receives this
            // empty string.
            string strretorno = string.Empty;

            try
            {
                // With the default tags, user u, password p, last id 42 and separator ; the body
                // is
                // <RequestMensagemCB><login>u</login><senha>p</senha><mId>42</mId><separador>;</separador></RequestMensagemCB>,
                // with every value inserted as raw text.
                StringBuilder xml = new StringBuilder();
                xml.AppendFormat("<{0}>", pOnixTagConsulta);
                xml.Append("<login>" + rastCfg.usuario + "</login>");
                xml.Append("<senha>" + rastCfg.senha + "</senha>");
                // Passing a null or empty tag name omits the last-record element entirely, so the
                // service receives only login, password and separator.
                if (!string.IsNullOrEmpty(pOnixTagUltimoRegistro))
                {
                    if (!string.IsNullOrEmpty(pIdUltimoRegistro))
                    {
                        xml.AppendFormat("<{0}>" + pIdUltimoRegistro + "</{0}>", pOnixTagUltimoRegistro);
                    }
                    else
                    {
                        // With no previous id, the element is sent with the value 1.
                        xml.AppendFormat("<{0}>1</{0}>", pOnixTagUltimoRegistro);
                    }
                }
                xml.Append("<separador>" + rastCfg.separadorretornomensagemrastreadora + "</separador>");
                xml.AppendFormat("</{0}>", pOnixTagConsulta);

                byte[] requestBytes = System.Text.Encoding.UTF8.GetBytes(xml.ToString());

                HttpWebRequest request = CreateRequest(pUrlWebService, pEmpCfg);
                // Timeout is in milliseconds: 300000 gives five minutes each for GetRequestStream
                // and GetResponse before a WebException is thrown and logged.
                request.Timeout = 300000;
                
                // The whole body is written and the stream disposed before GetResponse asks for
                // the reply.
                Stream newStream = request.GetRequestStream();
                newStream.Write(requestBytes, 0, requestBytes.Length);
                newStream.Flush();
                newStream.Dispose();

                // GetResponse throws WebException for HTTP error statuses, so those replies end up
                // in the catch below rather than being read here.
                HttpWebResponse objResponse = (HttpWebResponse)request.GetResponse();

                Stream stream = objResponse.GetResponseStream();

                // Copies the body in 256-byte chunks until Read returns 0. A 600-byte body takes
                // reads of 256, 256, 88 and 0, and the last write adds nothing. data then holds
                // the whole body.
                var data = new byte[256];
                var bytesRead = -1;
                using (MemoryStream destination = new MemoryStream())
                {
                    do
                    {
                        bytesRead = stream.Read(data, 0, data.Length);
                        destination.Write(data, 0, bytesRead);
                    } while (bytesRead > 0);

                    data = destination.ToArray();
                }

                stream.Dispose();
                objResponse.Close();
                objResponse.Dispose();

                // The body is decoded as UTF-8 even when it is a zip archive. In that case the
                // text only serves the XML check below, but it is also what gets returned if
                // extraction then fails.
                strretorno = Encoding.UTF8.GetString(data);
                if (pReturnzip)
                {
                    // A reply that should be zipped but starts with an XML declaration is taken as
                    // the service's error text. It is thrown, logged by the catch, and still
                    // returned, because strretorno already holds it.
                    if (strretorno.StartsWith("<?xml"))
                    {
                        throw new Exception(strretorno);
                    }

                    // Every entry is extracted into the same stream, so an archive with several
                    // entries yields their contents back to back as one UTF-8 string.
                    MemoryStream stream2 = new MemoryStream();
                    using (var zip = ZipFile.Read(new MemoryStream(data)))
                    {
                        foreach(ZipEntry e in zip)
                        {
                            e.Extract(stream2);
                        }
                        data = stream2.ToArray();
                        strretorno = Encoding.UTF8.GetString(data); 
                    }
                }
            }
            catch (Exception excep)
            {
                // Null parts become empty strings, so both log messages always carry all three
                // fields.
                string message = excep.Message == null ? "" : excep.Message.ToString();
                string innerexception = excep.InnerException == null ? "" : excep.InnerException.ToString();
                string stacktrace = excep.StackTrace == null ? "" : excep.StackTrace.ToString();
                // The failure is recorded twice: once in the Windows event log, then through the
                // caller's plog tagged with the tracker's group, company and ids.
                EventoWindows.GravarEvento(EventoWindowsLog,
                    EventoWindowsFonte,
                    $"Message: {message};\r\n InnerException: {innerexception};\r\n StackTrace: {stacktrace}",
                    EventLogEntryType.Error);

                string msg = string.Format("Message: {0}," + Environment.NewLine + " InnerException: {1}," + Environment.NewLine + " StackTrace: {2}.", message, innerexception, stacktrace);
                // Onix does not override ToString, so the origin reads as the full type name
                // Repositorio.Services.MiveVo.Onix.Onix followed by .RequestXml.
                plog.GravarLog(enuTipoLog.ERRO, $"{ToString()}.RequestXml", msg, null, 202, rastCfg.grupo,
                    rastCfg.empresa, rastreadora: rastCfg.idrastreadora, codigoemissao: rastCfg.id, codigoentidade: pCnpjCpfCodigoRastreadora);
            }

            // Failure does not surface as an exception: the caller gets the empty string, the raw
            // or extracted body, or the service's XML error text.
            return strretorno;
        }
    }
}
