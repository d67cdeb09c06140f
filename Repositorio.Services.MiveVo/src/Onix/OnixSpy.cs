/*
 * Defines the XML shapes for two Onix replies, a list of MensagemSpy items and a list of
 * CaixaPreta items, each read and written through the shared Serializacao helper.
 */
using Repositorio.Util;
using System;
using System.Xml.Serialization;

namespace Repositorio.Services.MiveVo.Onix
{
    #region [ RESPONSE SPY ]
    [Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class ResponseMensagemSpy
    {
        /// <summary>
        /// MensagemSpy elements sit directly under the root with no wrapper, and each becomes one
        /// list item.
        /// </summary>
        private System.Collections.Generic.List<MensagemSpy> _MensagemSpy;
        [XmlElement("MensagemSpy")]
        public System.Collections.Generic.List<MensagemSpy> Mensagens
        {
            get
            {
                return _MensagemSpy;
            }
            set
            {
                _MensagemSpy = value;
            }
        }

        /// <summary>
        /// Deserializa o Xml De retorno
        /// </summary>
        /// <param name="conteudoXml"></param>
        /// <returns></returns>
        public static ResponseMensagemSpy Deserialize(string conteudoXml)
        {
            return Serializacao.DeSerialize<ResponseMensagemSpy>(conteudoXml);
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
    /// The anonymous-type attribute keeps the class name out of the XML, and each property maps to
    /// a child element of the same name.
    /// </summary>
    [Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class MensagemSpy
    {
        /// <summary>
        /// mId shares its name with the default last-record tag of Onix.RequestXml.
        /// </summary>
        public long mId { get; set; }
        public string spyID { get; set; }
        public string serie { get; set; }
        /// <summary>
        /// The serializer skips dtHora itself; the XML value passes through dtHoraString instead.
        /// </summary>
        [XmlIgnore]
        public DateTime dtHora { get; set; }
        [XmlElement("dtHora")]
        public string dtHoraString
        { 
            // Written in the invariant round-trip format, as CaixaPreta.dtString.
            get { return dtHora.ToString("o", System.Globalization.CultureInfo.InvariantCulture); }
            // DateTimeOffset parsing accepts an offset but keeps only the clock time. A value
            // ending T12:30:00-03:00 yields 12:30 with Kind Unspecified, and the getter then
            // writes it back ending T12:30:00.0000000 with no offset. Unparseable text throws
            // during deserialization.
            set { dtHora = DateTimeOffset.Parse(value).DateTime; }
        }
        /// <summary>
        /// Coordinates, speeds and the flag fields stay strings, so no numeric or boolean parsing
        /// happens for them.
        /// </summary>
        public string lat { get; set; }
        public string lon { get; set; }
        public string mun { get; set; }
        public string uf { get; set; }
        public string rod { get; set; }
        public string rua { get; set; }
        public string vGPS { get; set; }
        public string vMax { get; set; }
        public string lowBat { get; set; }
        public string evtD { get; set; }
        public string evtA { get; set; }
        public string evtUP { get; set; }
        public string relAt { get; set; }
        public string gps { get; set; }
        public string jammer { get; set; }
    }
    #endregion

    #region [ RESPONSE CAIXA PRETA ]
    /// <summary>
    /// Same root and helper pattern as ResponseMensagemSpy, with no namespace on the root.
    /// </summary>
    [Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class ResponseCaixaPreta
    {
        /// <summary>
        /// Items come from elements named Mensagem directly under the root, while the item type is
        /// CaixaPreta; only the attribute decides the XML name.
        /// </summary>
        private System.Collections.Generic.List<CaixaPreta> _CaixaPreta;
        [XmlElement("Mensagem")]
        public System.Collections.Generic.List<CaixaPreta> Mensagens
        {
            get
            {
                return _CaixaPreta;
            }
            set
            {
                _CaixaPreta = value;
            }
        }

        /// <summary>
        /// Deserializa o Xml De retorno
        /// </summary>
        /// <param name="conteudoXml"></param>
        /// <returns></returns>
        public static ResponseCaixaPreta Deserialize(string conteudoXml)
        {
            return Serializacao.DeSerialize<ResponseCaixaPreta>(conteudoXml);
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
    #endregion
}
