/*
 * Provides regex helpers that pull text from between two delimiters, and XML helpers that test
 * whether text parses and load it into an XmlDocument; Serializacao.DeSerialize calls both XML
 * helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

namespace Repositorio.Util
{
    public static class StringExtensions
    {
        public static IEnumerable<string> GetMatches(this string source, string beginDelim, string endDelim)
        {
            // The delimiters go into the pattern unescaped, so regex metacharacters in them act as
            // pattern syntax; the lookarounds keep the delimiters out of each value.
            Regex rgx = new Regex($@"(?<={beginDelim})(.+?)(?={endDelim})");

            return rgx.Matches(source).Cast<Match>().Select(m => m.Value).ToList();
        }

        public static IEnumerable<string> GetSubStrings(this string input, string start, string end)
        {
            // Both delimiters are escaped and the match is lazy, so "<a><b>" with "<" and ">"
            // yields "a" and then "b"; results are produced lazily as they are enumerated.
            Regex r = new Regex(Regex.Escape(start) + "(.*?)" + Regex.Escape(end));
            MatchCollection matches = r.Matches(input);

            foreach (Match match in matches)
                yield return match.Groups[1].Value;
        }

        public static bool IsXmlValid(this string text)
        {
            try
            {
                var xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(text);
                return true;
            }
            catch (Exception ex)
            {
                // Any parse failure, null input included, gives false.
                return false;
            }
        }

        public static XmlDocument ToXmlDocument(this string text)
        {
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.LoadXml(text);
            return xmlDocument;
        }
    }
}
