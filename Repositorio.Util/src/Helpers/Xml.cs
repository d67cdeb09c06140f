/*
 * Strips xmlns:xsi and xmlns:xsd declarations, together with their preceding whitespace, from XML
 * text. Null input returns null.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Repositorio.Util.Helpers
{
    public class Xml
    {
        public static string RemoveDefaultNamespaces(string pXml)
        {
            if (pXml == null)
                return null;

            return Regex.Replace(pXml, @"\sxmlns:(xsi|xsd)="".*?""", "");
        }
    }
}
