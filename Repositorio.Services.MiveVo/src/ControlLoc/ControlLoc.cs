/*
 * XML data classes for vehicle tracking events: TeleEvento maps one TeleEvento element, and
 * XmlOmnilink holds a list of them under one root. Almost every field stays a string exactly as
 * read; only the two timestamps become DateTime, each through a string proxy property with a fixed
 * format. Serializing and deserializing are handed to Repositorio.Util.Serializacao, so both
 * classes depend on it for their XML handling.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Repositorio.Services.MiveVo.ControlLoc
{
	/// <summary>
	/// Root element name is TeleEvento; properties with no attribute map to elements of the same
	/// name.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute("TeleEvento")]
    public class TeleEvento
    {
        public string NumeroSequencia { get; set; }
        public string NumeroSequenciaCtrl { get; set; }
		/// <summary>
		/// Maps to an element with the property's own name, the same name the default mapping would
		/// use.
		/// </summary>
		[System.Xml.Serialization.XmlElement("IdSeqMsg")]
        public string IdSeqMsg { get; set; }
        public string Origem { get; set; }
        public string Destino { get; set; }
        public string TipoMsg { get; set; }
        public string CodMsg { get; set; }
        /// <summary>
        /// XML names are case-sensitive, so CodMsg and codmsg read two separate elements and each
        /// keeps only its own value.
        /// </summary>
        public string codmsg { get; set; }
        public string msgerro { get; set; }
        /// <summary>
        /// Left out of the XML; the string property below carries the value instead.
        /// </summary>
        [XmlIgnore]
        public System.DateTime DataHoraEmissao { get; set; }
        [System.Xml.Serialization.XmlElement("DataHoraEmissao")]
        public string DataHoraEmissaoString
        {
            // The write side uses the same fixed "dd/MM/yyyy HH:mm:ss" format as the setter.
            // Serialized output therefore parses back through the setter.
            get { return DataHoraEmissao.ToString("dd/MM/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture); }
            // ParseExact throws FormatException for any other layout, such as an ISO timestamp or
            // a missing seconds part, so one bad date fails the whole read. For example,
            // 05/03/2021 14:30:00 reads as 5 March at 14:30:00.
            set
            {
                DataHoraEmissao = DateTime.ParseExact(Convert.ToString(value), "dd/MM/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        public string Prioridade { get; set; }
        public string TamanhoMensagem { get; set; }
        public string IdTerminal { get; set; }
        public string Versao_Protocolo { get; set; }
        public string StatusVeic { get; set; }
        [XmlIgnore]
        public System.DateTime DataHoraEvento { get; set; }
        [System.Xml.Serialization.XmlElement("DataHoraEvento")]
        public string DataHoraEventoString
        {
            // An unset DateTime is written as 01/01/0001 00:00:00.
            get { return DataHoraEvento.ToString("dd/MM/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                // Same exact-format rule as DataHoraEmissaoString: any other layout throws
                // FormatException.
                DataHoraEvento = DateTime.ParseExact(Convert.ToString(value), "dd/MM/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        public string Ignicao { get; set; }
        public string Validade { get; set; }
        public string Rumo { get; set; }
        public string Velocidade { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public string Hodometro { get; set; }
        public string Intervalo { get; set; }
        public string IntervaloDif { get; set; }
        public string LacreCarreta { get; set; }
        public string LacreCabine { get; set; }
        public string LacreBau { get; set; }
        public string FalhaAbend { get; set; }
        public string FalhaFlash { get; set; }
        public string HodoInop { get; set; }
        public string PerdaGPS { get; set; }
        public string BotaoPanico { get; set; }
        public string PortaBau { get; set; }
        public string PortaDireita { get; set; }
        public string PortaEsquerda { get; set; }
        public string EngateCarreta { get; set; }
        public string ChaveDesbloqueio { get; set; }
        public string BotaoBau { get; set; }
        public string EstadoTerminal { get; set; }
        public string FlagFalhaTravaMot { get; set; }
        public string FalhaTravaMot { get; set; }
        public string BatExtOut { get; set; }
        public string BatIntOut { get; set; }
        public string ChaveArmadilha { get; set; }
        public string Historico { get; set; }
        public string Tecnologia { get; set; }
        public string DataHoraCnx { get; set; }
        public string Serial { get; set; }
        public string IdSeqVeiculo { get; set; }
        public string IP { get; set; }
        public string Port { get; set; }
        public string Intervalo_OP { get; set; }
        public string Intervalo_IP_SMS { get; set; }
        public string TecnologiaIntervalo { get; set; }
        public string UsandoDataHoraLES { get; set; }
        public string Central_CFG_Rast { get; set; }
        public string Id_Terminal_Sat { get; set; }
        public string Evento { get; set; }
        public string TamComplementoEvt { get; set; }
        public string TipoInfracao { get; set; }
        public string ValorMaximoMedido { get; set; }
        public string DuracaoInfracao { get; set; }
        public string DataHoraLES { get; set; }
        public string MessageID { get; set; }
        public string CentralIntervalo { get; set; }
        public string EvtSateliteDuplicado { get; set; }
        public string Operadora { get; set; }
        public string ModeloRastreador { get; set; }
        public string Localizacao { get; set; }
        public string IdMensagem { get; set; }
        public string Texto { get; set; }
        public string NroSeqMacro { get; set; }
        public string IdMsgPre { get; set; }
        public string Temperatura_Validade { get; set; }
        public string Temperatura_Controle { get; set; }
        public string Temperatura_Intervalo { get; set; }
        public string Temperatura_Valor { get; set; }
        public string Temperatura_AcaoAlarme { get; set; }
        public string Temperatura_Codigo { get; set; }

        /// <summary>
        /// Turns an XML string into a TeleEvento through the shared Serializacao helper.
        /// </summary>
        public static TeleEvento Deserialize(string conteudoXml)
        {
            return Repositorio.Util.Serializacao.DeSerialize<TeleEvento>(conteudoXml);
        }
        public System.Xml.XmlDocument Serialize()
        {
            return Repositorio.Util.Serializacao.Serialize(this);
        }
    }

    /// <summary>
    /// The root name comes from the class name, XmlOmnilink, and a null object is not written as an
    /// empty xsi:nil element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class XmlOmnilink
    {
        /// <summary>
        /// Each repeated TeleEvento child goes straight into the list, with no wrapping element
        /// around the items.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TeleEvento")]
        public List<TeleEvento> ListaTeleEvento { get; set; }

        public static XmlOmnilink Deserialize(string conteudoXml)
        {
            return Repositorio.Util.Serializacao.DeSerialize<XmlOmnilink>(conteudoXml);
        }
        public System.Xml.XmlDocument Serialize()
        {
            return Repositorio.Util.Serializacao.Serialize(this);
        }
    }
}
