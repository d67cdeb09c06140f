/*
 * Maps two Positron XML formats: a position feed with repeated pack elements, and a single
 * integration record used by the cargo flow. Both Deserialize methods first strip newlines and
 * spaces between tags, then hand the text to the shared Serializacao helper. Serialize goes the
 * other way through the same helper. The remaining classes only carry attribute and element
 * mappings, so the XML names live in the attributes, not in the property names.
 */
using Repositorio.Services.Maintenance;
using Repositorio.Util;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Repositorio.Services.MiveVo.Positron
{
    /// <summary>
    /// Root and type are bound to a fixed XML namespace, so a reply whose root is not in that
    /// namespace will not match this type.
    /// </summary>
    [XmlType(Namespace = "http://www.gotc.com.br/position")]
    [XmlRoot("position", Namespace = "http://www.gotc.com.br/position", IsNullable = false)]
    public class MessageMensageria
    {
        /// <summary>
        /// pack elements repeat directly under the root, one list item each.
        /// </summary>
        [XmlElement("pack")]
        public List<pack> pack { get; set; }
        /// <summary>
        /// Deserializa Xml de Response
        /// </summary>
        /// <param name="conteudoXml">
        /// A string Xml que será Deserializada</param>
        /// <returns></returns>
        public static MessageMensageria Deserialize(string conteudoXml)
        {
            // Environment.NewLine is CRLF on Windows, so bare LF breaks survive this step. The
            // regex then removes only runs of spaces between tags: with CRLF input, '>' CRLF '  <'
            // becomes '><' after both steps, while tabs between tags stay.
            conteudoXml = conteudoXml.Replace(Environment.NewLine, "");
            System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex(">[ ]+<");
            conteudoXml = rx.Replace(conteudoXml, "><");

            return Serializacao.DeSerialize<MessageMensageria>(conteudoXml);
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
    /// One pack is one record: event maps to the long evento, and blocked needs XML boolean text
    /// such as true, false, 1 or 0.
    /// </summary>
    public class pack
    {
        [XmlAttribute(AttributeName = "ID")]
        public string Id { get; set; }

        [XmlAttribute(AttributeName = "blocked")]
        public bool blocked { get; set; }

        [XmlAttribute(AttributeName = "event")]
        public long evento { get; set; }

        [XmlAttribute(AttributeName = "veicId")]
        public string veicId { get; set; }

        [XmlAttribute(AttributeName = "veicTag")]
        public string veicTag { get; set; }

        [XmlElement("GPS")]
        public GPS gps { get; set; }
        [XmlElement("panel")]
        public panel panel { get; set; }
        [XmlElement("monitor")]
        public monitor monitor { get; set; }

        [XmlElement("macro")]
        public macro macro { get; set; }
    }
    /// <summary>
    /// dateGPS and dateSystem need xs:dateTime text and the three flags need XML booleans; anything
    /// else makes deserialization fail.
    /// </summary>
    public class GPS
    {
        [XmlAttribute(AttributeName = "dateGPS")]
        public DateTime dateGPS { get; set; }

        [XmlAttribute(AttributeName = "dateSystem")]
        public DateTime dateSystem { get; set; }

        [XmlAttribute(AttributeName = "memory")]
        public bool memory { get; set; }

        [XmlAttribute(AttributeName = "satellite")]
        public bool satellite { get; set; }

        [XmlAttribute(AttributeName = "valid")]
        public bool valid { get; set; }
        //Longitude
        [XmlElement("long")]
        public decimal longitude { get; set; }
        //Latitude
        [XmlElement("lat")]
        public decimal latitude { get; set; }

        /// <summary>
        /// head and altitudade stay strings, so their text is kept as given; altitudade reads an
        /// element spelled exactly that way.
        /// </summary>
        public string head { get; set; }

        [XmlElement("altitudade")]
        public string altitudade { get; set; }
    }

    /// <summary>
    /// speed has no attribute, so it binds to an element named speed. ignition needs XML boolean
    /// text, and odometer stays a string.
    /// </summary>
    public class panel
    {
        [XmlElement("ignition")]
        public bool ignition { get; set; }

        public int speed { get; set; }

        [XmlElement("odometer")]
        public string odometer { get; set; }
    }
    /// <summary>
    /// sensors and actuators elements repeat directly under monitor, and each becomes one Id and
    /// value pair, both kept as strings.
    /// </summary>
    public class monitor
    {
        [XmlElement("sensors")]
        public List<sensors> sensors { get; set; }

        [XmlElement("actuators")]
        public List<actuators> actuators { get; set; }
    }

    public class sensors
    {
        [XmlAttribute(AttributeName = "ID")]
        public string Id { get; set; }

        [XmlAttribute(AttributeName = "value")]
        public string Value { get; set; }
    }
    public class actuators
    {
        [XmlAttribute(AttributeName = "ID")]
        public string Id { get; set; }

        [XmlAttribute(AttributeName = "value")]
        public string Value { get; set; }
    }
    /// <summary>
    /// dateKeyboard is an attribute parsed as xs:dateTime.
    /// </summary>
    public class macro
    {
        [XmlAttribute(AttributeName = "id")]
        public string Id { get; set; }

        [XmlAttribute(AttributeName = "dateKeyboard")]
        public DateTime dateKeyboard { get; set; }
    }

    #region Transacional/Sem Parar - Cargo

    /// <summary>
    /// The root integration has no namespace, unlike position, and one document holds one record,
    /// not a list.
    /// </summary>
    [XmlRoot("integration")]
    public class MessageMensageriaCargo
    {
        [XmlElement("id")]
        public string Id { get; set; }
        [XmlElement("idVeic")]
        public string IdVeic { get; set; }
        [XmlElement("vehicle")]
        public vehicle Vehicle { get; set; }
        /// <summary>
        /// Coordinates, speed, altitude, times and flags are typed, so an empty or malformed
        /// element makes deserialization fail rather than read as zero.
        /// </summary>
        [XmlElement("longitude")]
        public decimal longitude { get; set; }
        [XmlElement("latitude")]
        public decimal latitude { get; set; }
        [XmlElement("speed")]
        public int speed { get; set; }
        [XmlElement("altitude")]
        public int altitude { get; set; }
        [XmlElement("ignition")]
        public bool ignition { get; set; }
        [XmlElement("moduleTime")]
        public DateTime moduleTime { get; set; }
        [XmlElement("serverTime")]
        public DateTime serverTime { get; set; }
        /// <summary>
        /// hodometro, the address and the event codes stay strings and pass through unparsed.
        /// </summary>
        [XmlElement("hodometro")]
        public string hodometro { get; set; }
        [XmlElement("memory")]
        public bool memory { get; set; }
        [XmlElement("endereco")]
        public string endereco { get; set; }
        [XmlElement("codeevt")]
        public string codeevt { get; set; }
        [XmlElement("descevt")]
        public string descevt { get; set; }
        [XmlElement("coddetail")]
        public string coddetail { get; set; }
        [XmlElement("descdetail")]
        public string descdetail { get; set; }
        [XmlElement("form")]
        public form form { get; set; }

        /// <summary>
        /// Deserializa Xml de Response
        /// </summary>
        /// <param name="conteudoXml">
        /// A string Xml que será Deserializada</param>
        /// <returns></returns>
        public static MessageMensageriaCargo Deserialize(string conteudoXml)
        {
            // Same cleanup as MessageMensageria.Deserialize, so line breaks inside text values
            // such as endereco are removed too.
            conteudoXml = conteudoXml.Replace(Environment.NewLine, "");
            System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex(">[ ]+<");
            conteudoXml = rx.Replace(conteudoXml, "><");

            return Serializacao.DeSerialize<MessageMensageriaCargo>(conteudoXml);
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

    public class vehicle
    {
        [XmlElement("plate")]
        public string Plate { get; set; }
    }

    /// <summary>
    /// A form holds one question, which holds one answers element with a single answer string.
    /// </summary>
    public class form
    {
        [XmlAttribute("id")]
        public string Id { get; set; }
        [XmlElement("question")]
        public question question { get; set; }
    }
    public class question
    {
        [XmlAttribute("id")]
        public string Id { get; set; }
        [XmlElement("answers")]
        public answers answers { get; set; }
    }
    public class answers
    {
        [XmlElement("answer")]
        public string answer { get; set; }
    }
    #endregion
}
