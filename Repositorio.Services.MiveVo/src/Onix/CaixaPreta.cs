/*
 * XML-bound types for three reply shapes: a CaixaPreta record, a list of TelemetriaEstatistica
 * entries under a ResponseTelemetriaEstatistica root, and a list of MensagemCB entries under a
 * ResponseMensagemCB root. The two root types turn text into objects and back only through the
 * Serializacao helper. Their lists are written as repeated child elements with no wrapping
 * element. Timestamps that must be real dates sit in XmlIgnore DateTime properties and reach the
 * XML through string proxies, which write the round-trip "o" format and, on read, keep only the
 * clock time of whatever DateTimeOffset.Parse accepts. Every other value stays text, apart from
 * the long cpId and mId, so no other field is checked on read.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Repositorio.Util;

namespace Repositorio.Services.MiveVo.Onix
{
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these accessors rather than into them.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CaixaPreta
    {
        /// <summary>
        /// cpId and the other undecorated members map to child elements named exactly as the
        /// property; a missing element leaves the default, 0 here or null for the strings.
        /// </summary>
        public long cpId { get; set; }

        public string veiID { get; set; }

        /// <summary>
        /// Holds the real value; XmlIgnore stops XmlSerializer from writing it on its own, so the
        /// date appears only once, through dtString.
        /// </summary>
        [XmlIgnore]
        public System.DateTime dt { get; set; }

        [XmlElement("dt")]
        public string dtString
        {
            get
            {
                // Writes the date in the invariant round-trip (ISO 8601) format, so output does not
                // depend on the machine's culture settings.
                return this.dt.ToString("o", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // DateTimeOffset.Parse with a null provider reads the text in the current culture,
                // then .DateTime drops the offset and keeps the clock time as written. For
                // example, "2024-03-05T14:30:00-03:00" becomes 14:30 with Kind Unspecified, and
                // the getter then writes "2024-03-05T14:30:00.0000000" with no offset. Text
                // without an offset keeps its clock time as it stands. Null or unreadable text
                // throws during deserialization.
                this.dt = DateTimeOffset.Parse(value, null).DateTime;
            }
        }

        /// <summary>
        /// Same pairing as dt: only dtincString reaches the XML, under the lowercase element name
        /// dtinc.
        /// </summary>
        [XmlIgnore]
        public System.DateTime dtinc { get; set; }

        /// <summary>
        /// Maps the "dtinc" element, using the same format and offset rules as dtString.
        /// </summary>
        [XmlElement("dtinc")]
        public string dtincString
        {
            get
            {
                // An unset dtinc is still written, as 0001-01-01T00:00:00.0000000, because a
                // DateTime has no empty value.
                return this.dtinc.ToString("o", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                this.dtinc = DateTimeOffset.Parse(value, null).DateTime;
            }
        }

        /// <summary>
        /// Coordinates, speed and the values after them stay raw text, so the serializer never
        /// parses numbers and any decimal separator in the XML passes through unchanged.
        /// </summary>
        public string lat { get; set; }

        public string lon { get; set; }

        public string vel { get; set; }

        public string rpm { get; set; }

        /// <summary>
        /// estID also appears in TelemetriaEstatistica, and both hold it as text.
        /// </summary>
        public string estID { get; set; }

        public string forcaG { get; set; }
        
    }

    /// <summary>
    /// XmlRoot gives no element name, so the document root is named ResponseTelemetriaEstatistica
    /// with no namespace. IsNullable false means a null instance is not written as an xsi:nil root.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class ResponseTelemetriaEstatistica
    {

        /// <summary>
        /// Starts null; code reading Mensagens should expect null when nothing has assigned it.
        /// </summary>
        private System.Collections.Generic.List<TelemetriaEstatistica> _TelemetriaEstatistica;

        /// <summary>
        /// XmlElement on a list flattens it: each item is a TelemetriaEstatistica element placed
        /// directly under the root, with no Mensagens wrapper, so a root with two such children
        /// yields a list of two.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TelemetriaEstatistica")]
        public System.Collections.Generic.List<TelemetriaEstatistica> Mensagens
        {
            get
            {
                return this._TelemetriaEstatistica;
            }
            set
            {
                this._TelemetriaEstatistica = value;
            }
        }

        /// <summary>
        ///  Método para Transformar um xml em objeto.
        /// </summary>
        public static ResponseTelemetriaEstatistica Deserialize(string conteudoXml)
        {
            // Delegates to Serializacao.DeSerialize with this type as the target, so the text is
            // expected to carry the root element named above.
            return Serializacao.DeSerialize<ResponseTelemetriaEstatistica>(conteudoXml);
        }

        /// <summary>
        /// Método para Transformar um objeto em xml.
        /// </summary>
        public XmlDocument Serialize()
        {
            // Serializes this instance through the same helper, so the output uses the element
            // names and date formats fixed by the attributes on these types.
            return Serializacao.Serialize(this);
        }
    }

    /// <summary>
    /// Has no XmlRoot of its own; in the reply it appears as the repeated child of
    /// ResponseTelemetriaEstatistica, holding both of its fields as text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class TelemetriaEstatistica
    {
        public string estID { get; set; }

        public string descricao { get; set; }
    }

    /// <summary>
    /// Same root-and-flattened-list layout as ResponseTelemetriaEstatistica, with root
    /// ResponseMensagemCB and one MensagemCB element per list item.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class ResponseMensagemCB
    {

        private System.Collections.Generic.List<MensagemCB> _MensagemCB;

        [System.Xml.Serialization.XmlElementAttribute("MensagemCB")]
        public System.Collections.Generic.List<MensagemCB> Mensagens
        {
            get
            {
                return this._MensagemCB;
            }
            set
            {
                this._MensagemCB = value;
            }
        }

        /// <summary>
        ///  Método para Transformar um xml em objeto.
        /// </summary>
        public static ResponseMensagemCB Deserialize(string conteudoXml)
        {
            // Parses text whose root is ResponseMensagemCB; each MensagemCB child becomes one list
            // entry, in document order.
            return Serializacao.DeSerialize<ResponseMensagemCB>(conteudoXml);
        }

        /// <summary>
        /// Método para Transformar um objeto em xml.
        /// </summary>
        public XmlDocument Serialize()
        {
            // Writes the root back through Serializacao.Serialize, with one MensagemCB element per
            // list entry in list order.
            return Serializacao.Serialize(this);
        }
    }

    /// <summary>
    /// Every element value except mId and the dt date is kept as a string in its own private field
    /// and returned exactly as stored, so nothing is validated or converted on read or write.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class MensagemCB
    {

        /// <summary>
        /// _mId and the fields below back the properties one to one; dt has no field here because
        /// it is an auto-property.
        /// </summary>
        private long _mId;

        private string _veiID;

        private string _lat;

        private string _lon;

        private string _mun;

        private string _uf;

        private string _rod;

        private string _rua;

        private string _vel;

        /// <summary>
        /// _evt1 through _evt41 are 41 separate fields, one per evtN property, rather than a
        /// collection, so each maps to its own element.
        /// </summary>
        private string _evt1;

        private string _evt2;

        private string _evt3;

        private string _evt4;

        private string _evt5;

        private string _evt6;

        private string _evt7;

        private string _evt8;

        private string _evt9;

        private string _evt10;

        private string _evt11;

        private string _evt12;

        private string _evt13;

        private string _evt14;

        private string _evt15;

        private string _evt16;

        private string _evt17;

        private string _evt18;

        private string _evt19;

        private string _evt20;

        private string _evt21;

        private string _evt22;

        private string _evt23;

        private string _evt24;

        private string _evt25;

        private string _evt26;

        private string _evt27;

        private string _evt28;

        private string _evt29;

        private string _evt30;

        private string _evt31;

        private string _evt32;

        private string _evt33;

        private string _evt34;

        private string _evt35;

        private string _evt36;

        private string _evt37;

        private string _evt38;

        private string _evt39;

        private string _evt40;

        private string _evt41;

        private string _dMac;

        private string _tfrID;

        private string _st1;

        private string _st2;

        private string _st3;

        private string _ori;

        private string _tpMsg;

        /// <summary>
        /// _dtInc is a string, unlike the DateTime dtinc of CaixaPreta, so its text is kept exactly
        /// as received.
        /// </summary>
        private string _dtInc;

        private string _evtG;

        private string _rpm;

        private string _odm;

        private string _lt;

        private string _mLog;

        private string _pcoID;

        /// <summary>
        /// mId is the one numeric element here. Text that is not a valid long makes XmlSerializer
        /// fail the whole deserialization, and a missing element leaves 0.
        /// </summary>
        public long mId
        {
            get
            {
                return this._mId;
            }
            set
            {
                this._mId = value;
            }
        }

        /// <summary>
        /// veiID is text, as in CaixaPreta, so leading zeros or spaces in the XML are kept.
        /// </summary>
        public string veiID
        {
            get
            {
                return this._veiID;
            }
            set
            {
                this._veiID = value;
            }
        }

        /// <summary>
        /// Filled only through dtString; XmlIgnore keeps XmlSerializer from writing a second dt
        /// element from the DateTime itself.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public System.DateTime dt { get; set; }

        /// <summary>
        /// Invariant round-trip formatting on output, and offset-dropping parsing on input, the same
        /// as CaixaPreta.dtString.
        /// </summary>
        [System.Xml.Serialization.XmlElement("dt")]
        public string dtString
        {
            get
            {
                return this.dt.ToString("o", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {

                // Because the offset is dropped, "2024-03-05T14:30:00-03:00" and
                // "2024-03-05T14:30:00Z" both yield 14:30, even though they are different
                // instants.
                this.dt = DateTimeOffset.Parse(value, null).DateTime;
            }
        }

        /// <summary>
        /// lat and lon are text, so a comma or a point as decimal separator is kept exactly as
        /// sent.
        /// </summary>
        public string lat
        {
            get
            {
                return this._lat;
            }
            set
            {
                this._lat = value;
            }
        }

        public string lon
        {
            get
            {
                return this._lon;
            }
            set
            {
                this._lon = value;
            }
        }

        /// <summary>
        /// mun, uf, rod and rua are free text kept as sent; a missing element leaves the property
        /// null.
        /// </summary>
        public string mun
        {
            get
            {
                return this._mun;
            }
            set
            {
                this._mun = value;
            }
        }

        public string uf
        {
            get
            {
                return this._uf;
            }
            set
            {
                this._uf = value;
            }
        }

        public string rod
        {
            get
            {
                return this._rod;
            }
            set
            {
                this._rod = value;
            }
        }

        public string rua
        {
            get
            {
                return this._rua;
            }
            set
            {
                this._rua = value;
            }
        }

        /// <summary>
        /// vel stays text, the same as CaixaPreta.vel, so any formatting in the XML is carried
        /// through.
        /// </summary>
        public string vel
        {
            get
            {
                return this._vel;
            }
            set
            {
                this._vel = value;
            }
        }

        /// <summary>
        /// evt1 opens a run of 41 properties, evt1 to evt41, that differ only in name; each reads
        /// and writes its own field and maps to an element of the same name.
        /// </summary>
        public string evt1
        {
            get
            {
                return this._evt1;
            }
            set
            {
                this._evt1 = value;
            }
        }

        public string evt2
        {
            get
            {
                return this._evt2;
            }
            set
            {
                this._evt2 = value;
            }
        }

        public string evt3
        {
            get
            {
                return this._evt3;
            }
            set
            {
                this._evt3 = value;
            }
        }

        public string evt4
        {
            get
            {
                return this._evt4;
            }
            set
            {
                this._evt4 = value;
            }
        }

        public string evt5
        {
            get
            {
                return this._evt5;
            }
            set
            {
                this._evt5 = value;
            }
        }

        public string evt6
        {
            get
            {
                return this._evt6;
            }
            set
            {
                this._evt6 = value;
            }
        }

        public string evt7
        {
            get
            {
                return this._evt7;
            }
            set
            {
                this._evt7 = value;
            }
        }

        public string evt8
        {
            get
            {
                return this._evt8;
            }
            set
            {
                this._evt8 = value;
            }
        }

        public string evt9
        {
            get
            {
                return this._evt9;
            }
            set
            {
                this._evt9 = value;
            }
        }

        public string evt10
        {
            get
            {
                return this._evt10;
            }
            set
            {
                this._evt10 = value;
            }
        }

        public string evt11
        {
            get
            {
                return this._evt11;
            }
            set
            {
                this._evt11 = value;
            }
        }

        public string evt12
        {
            get
            {
                return this._evt12;
            }
            set
            {
                this._evt12 = value;
            }
        }

        public string evt13
        {
            get
            {
                return this._evt13;
            }
            set
            {
                this._evt13 = value;
            }
        }

        public string evt14
        {
            get
            {
                return this._evt14;
            }
            set
            {
                this._evt14 = value;
            }
        }

        public string evt15
        {
            get
            {
                return this._evt15;
            }
            set
            {
                this._evt15 = value;
            }
        }

        public string evt16
        {
            get
            {
                return this._evt16;
            }
            set
            {
                this._evt16 = value;
            }
        }

        public string evt17
        {
            get
            {
                return this._evt17;
            }
            set
            {
                this._evt17 = value;
            }
        }

        public string evt18
        {
            get
            {
                return this._evt18;
            }
            set
            {
                this._evt18 = value;
            }
        }

        public string evt19
        {
            get
            {
                return this._evt19;
            }
            set
            {
                this._evt19 = value;
            }
        }

        public string evt20
        {
            get
            {
                return this._evt20;
            }
            set
            {
                this._evt20 = value;
            }
        }

        public string evt21
        {
            get
            {
                return this._evt21;
            }
            set
            {
                this._evt21 = value;
            }
        }

        public string evt22
        {
            get
            {
                return this._evt22;
            }
            set
            {
                this._evt22 = value;
            }
        }

        public string evt23
        {
            get
            {
                return this._evt23;
            }
            set
            {
                this._evt23 = value;
            }
        }

        public string evt24
        {
            get
            {
                return this._evt24;
            }
            set
            {
                this._evt24 = value;
            }
        }

        public string evt25
        {
            get
            {
                return this._evt25;
            }
            set
            {
                this._evt25 = value;
            }
        }

        public string evt26
        {
            get
            {
                return this._evt26;
            }
            set
            {
                this._evt26 = value;
            }
        }

        public string evt27
        {
            get
            {
                return this._evt27;
            }
            set
            {
                this._evt27 = value;
            }
        }

        public string evt28
        {
            get
            {
                return this._evt28;
            }
            set
            {
                this._evt28 = value;
            }
        }

        public string evt29
        {
            get
            {
                return this._evt29;
            }
            set
            {
                this._evt29 = value;
            }
        }

        public string evt30
        {
            get
            {
                return this._evt30;
            }
            set
            {
                this._evt30 = value;
            }
        }

        public string evt31
        {
            get
            {
                return this._evt31;
            }
            set
            {
                this._evt31 = value;
            }
        }

        public string evt32
        {
            get
            {
                return this._evt32;
            }
            set
            {
                this._evt32 = value;
            }
        }

        public string evt33
        {
            get
            {
                return this._evt33;
            }
            set
            {
                this._evt33 = value;
            }
        }

        public string evt34
        {
            get
            {
                return this._evt34;
            }
            set
            {
                this._evt34 = value;
            }
        }

        public string evt35
        {
            get
            {
                return this._evt35;
            }
            set
            {
                this._evt35 = value;
            }
        }

        public string evt36
        {
            get
            {
                return this._evt36;
            }
            set
            {
                this._evt36 = value;
            }
        }

        public string evt37
        {
            get
            {
                return this._evt37;
            }
            set
            {
                this._evt37 = value;
            }
        }

        public string evt38
        {
            get
            {
                return this._evt38;
            }
            set
            {
                this._evt38 = value;
            }
        }

        public string evt39
        {
            get
            {
                return this._evt39;
            }
            set
            {
                this._evt39 = value;
            }
        }

        public string evt40
        {
            get
            {
                return this._evt40;
            }
            set
            {
                this._evt40 = value;
            }
        }

        /// <summary>
        /// evt41 closes the run; an element such as evt42 has no property and is skipped by
        /// XmlSerializer on read.
        /// </summary>
        public string evt41
        {
            get
            {
                return this._evt41;
            }
            set
            {
                this._evt41 = value;
            }
        }

        /// <summary>
        /// Bound to an element named dMac; XML names are case-sensitive, so an element spelled dmac
        /// would not fill it.
        /// </summary>
        public string dMac
        {
            get
            {
                return this._dMac;
            }
            set
            {
                this._dMac = value;
            }
        }

        public string tfrID
        {
            get
            {
                return this._tfrID;
            }
            set
            {
                this._tfrID = value;
            }
        }

        /// <summary>
        /// st1, st2 and st3 are separate text fields, each null when its element is absent.
        /// </summary>
        public string st1
        {
            get
            {
                return this._st1;
            }
            set
            {
                this._st1 = value;
            }
        }

        public string st2
        {
            get
            {
                return this._st2;
            }
            set
            {
                this._st2 = value;
            }
        }

        public string st3
        {
            get
            {
                return this._st3;
            }
            set
            {
                this._st3 = value;
            }
        }

        public string ori
        {
            get
            {
                return this._ori;
            }
            set
            {
                this._ori = value;
            }
        }

        public string tpMsg
        {
            get
            {
                return this._tpMsg;
            }
            set
            {
                this._tpMsg = value;
            }
        }

        /// <summary>
        /// Returns the stored text untouched, so no date format is imposed here, in contrast to
        /// dtString. The element is dtInc, while CaixaPreta reads dtinc, and each type fills only
        /// from its own spelling.
        /// </summary>
        public string dtInc
        {
            get
            {
                return this._dtInc;
            }
            set
            {
                this._dtInc = value;
            }
        }

        public string evtG
        {
            get
            {
                return this._evtG;
            }
            set
            {
                this._evtG = value;
            }
        }

        /// <summary>
        /// rpm is text here and in CaixaPreta alike.
        /// </summary>
        public string rpm
        {
            get
            {
                return this._rpm;
            }
            set
            {
                this._rpm = value;
            }
        }

        public string odm
        {
            get
            {
                return this._odm;
            }
            set
            {
                this._odm = value;
            }
        }

        public string lt
        {
            get
            {
                return this._lt;
            }
            set
            {
                this._lt = value;
            }
        }

        public string mLog
        {
            get
            {
                return this._mLog;
            }
            set
            {
                this._mLog = value;
            }
        }

        /// <summary>
        /// Like every string property here, pcoID is null when its element is absent and is then
        /// left out on write, because XmlSerializer skips null members.
        /// </summary>
        public string pcoID
        {
            get
            {
                return this._pcoID;
            }
            set
            {
                this._pcoID = value;
            }
        }
    }
}
