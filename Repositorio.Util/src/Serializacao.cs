/*
 * Converts objects to and from XmlDocument with XmlSerializer. Every Serialize overload ends in
 * the four-argument one, which writes tab-indented UTF-8 XML into memory, appends optional
 * comments, loads the result and can strip accents, leading text whitespace and characters outside
 * the space-to-ÿ range. DeSerialize checks string input with IsXmlValid and reads the root element
 * through an XmlNodeReader. When XML is invalid or deserialization fails, the content is written
 * to ERROS\DeSerialize under the application base directory and an exception naming that file is
 * thrown.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;

namespace Repositorio.Util
{
    public class Serializacao
    {
        /// <summary>
        /// Serializar objeto para XML
        /// </summary>
        /// <param name="objetoToXML"></param>
        /// <returns>Retorna conteudo do objeto em xml</returns>
        public static XmlDocument Serialize(object objetoToXML)
        {
            // null binds to the params string[] comment parameter, not to bool, so no comments are
            // written; the same goes for the null on the next overload.
            return Serialize(objetoToXML, null);
        }

        /// <summary>
        /// Serializar objeto para XML
        /// </summary>
        /// <param name="objetoToXML"></param>
        /// <returns>Retorna conteudo do objeto em xml</returns>
        public static XmlDocument Serialize(object objetoToXML, bool removeSpecialCaracters)
        {
            return Serialize(objetoToXML, removeSpecialCaracters, null);
        }
        /// <summary>
        /// Serializar objeto para XML com comentario
        /// </summary>
        /// <param name="objetoToXML"></param>
        /// <returns>Retorna conteudo do objeto em xml</returns>
        public static XmlDocument Serialize(object objetoToXML, params string[] xmlComments)
        {
            return Serialize(objetoToXML, false, xmlComments);
        }

        /// <summary>
        /// Serializar objeto para XML com comentario
        /// </summary>
        /// <param name="objetoToXML"></param>
        /// <returns>Retorna conteudo do objeto em xml</returns>
        public static XmlDocument Serialize(object objetoToXML, bool removeSpecialCaracters, params string[] xmlComments)
        {
            // objetoToXML must not be null, since GetType runs before the try.
            XmlSerializer x = new XmlSerializer(objetoToXML.GetType());
            var ret = new XmlDocument();
            try
            {
                using (var memoryStream = new MemoryStream())
                {
                    // UTF8Encoding(false) writes no byte-order mark; together with the next two
                    // lines, each nesting level is indented with one tab.
                    var xmlTextWriter = new XmlTextWriter(memoryStream, new UTF8Encoding(false)) { Formatting = Formatting.Indented };
                    xmlTextWriter.IndentChar = char.Parse("\t");
                    xmlTextWriter.Indentation = 1;
                    x.Serialize(xmlTextWriter, objetoToXML);
                    // The comments are written after the root element has been closed, so they end
                    // up as trailing comment nodes of the document.
                    if (xmlComments != null)
                    {
                        for (int i = 0; i < xmlComments.Length; i++)
                        {
                            xmlTextWriter.WriteComment(xmlComments[i]);
                        }
                    }
                    xmlTextWriter.Flush();
                    memoryStream.Flush();
                    // The stream is rewound so that Load reads from the first byte.
                    memoryStream.Position = 0;
                    ret.Load(memoryStream);
                    xmlTextWriter.Close();
                    if (removeSpecialCaracters)
                    {
                        // Accents are stripped from the whole markup, e.g. "ação" becomes "acao".
                        string re = RemoveDiacritics(ret.OuterXml);
                        // Whitespace that follows a '>' and comes before text is removed, e.g. ">
                        // abc<" becomes ">abc<".
                        re = Regex.Replace(re, @">\s*([^><]+)\s*<", ">$1<");
                        // Every character outside U+0020 to U+00FF is dropped, line breaks, tabs
                        // and characters beyond Latin-1 included.
                        re = Regex.Replace(re, "[^ -ÿ]", "");
                        ret.LoadXml(re);
                    }

                }

            }
            catch (Exception ex)
            {
                // Any failure is rethrown with the type's full name, the message and the inner
                // exception's text.
                throw new Exception($"Ocorreu um erro ao tentar serializar a classe {objetoToXML.GetType().FullName}:\r\n{ex.Message}\t{ex.InnerException}");
            }
            return ret;
        }

        /// <summary>
        /// Deserializar objeto para XML
        /// </summary>
        /// <param name="conteudoXml"></param>
        /// <returns>Retorna objeto de acordo com conteúdo do xml</returns>
        public static T DeSerialize<T>(string conteudoXml) where T : class
        {
            // Null input also fails the check, and an empty file is then written for it.
            if (!conteudoXml.IsXmlValid())
            {
                string pathTemp = Path.Combine(AppDomain.CurrentDomain.BaseDirectory.ToString(), "ERROS\\DeSerialize");
                // The name has one-second resolution, so two failures within the same second write
                // to the same file.
                string nomeArquivoTemp = Path.Combine(pathTemp, $"XML{DateTime.Now.ToString("yyyyMMddHHmmss")}.xml");
                if (!Directory.Exists(pathTemp))
                {
                    Directory.CreateDirectory(pathTemp);
                }
                File.WriteAllText(nomeArquivoTemp, conteudoXml ?? string.Empty);
                throw new Exception($"Ocorreu um erro ao tentar deserializar o XML para o tipo {typeof(T).FullName} pois o conteúdo do arquivo não corresponde a um XML válido.\r\nVerifique o arquivo em: {nomeArquivoTemp}");
            }
            return DeSerialize<T>(conteudoXml.ToXmlDocument());
        }

        /// <summary>
        /// Deserializar objeto para XML
        /// </summary>
        /// <param name="objetoXML"></param>
        /// <returns>Retorna objeto de acordo com conteúdo do xml</returns>
        public static T DeSerialize<T>(XmlDocument objetoXML) where T : class
        {
            try
            {
                // Reading from the root element leaves out the declaration and any comments
                // outside it.
                XmlNodeReader reader = new XmlNodeReader(objetoXML.DocumentElement);
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                return (T)serializer.Deserialize(reader);
            }
            catch (Exception ex)
            {
                string pathTemp = Path.Combine(AppDomain.CurrentDomain.BaseDirectory.ToString(), "ERROS\\DeSerialize");
                string nomeArquivoTemp = Path.Combine(pathTemp, $"XML{DateTime.Now.ToString("yyyyMMddHHmmss")}.xml");
                if (!Directory.Exists(pathTemp))
                {
                    Directory.CreateDirectory(pathTemp);
                }
                // The document that failed is saved so it can be inspected later.
                objetoXML.Save(nomeArquivoTemp);
                throw new Exception($"Ocorreu um erro ao tentar deserializar o XML para o tipo {typeof(T).FullName}.\r\nVerifique o arquivo em: {nomeArquivoTemp}\r\n\r\n{ex.Message}\t{ex.InnerException}");
            }
        }

        public static string RemoveDiacritics(string s)
        {
            if (s == null)
                return s;

            //formD causes Å to become A and the accent
            string normalizedString = s.Normalize(NormalizationForm.FormD);
            StringBuilder stringBuilder = new StringBuilder();

            for (int i = 0; i < normalizedString.Length; i++)
            {
                char c = normalizedString[i];
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                    stringBuilder.Append(c);
            }

            // Also removes a run of CR, LF or tab characters at the very end of the text.
            return
			Regex.Replace(stringBuilder.ToString(), @"[\r\n\t]+$", "", RegexOptions.Singleline);
        }
    }
}
