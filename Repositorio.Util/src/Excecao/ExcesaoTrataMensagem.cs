/*
 * Builds one text from an exception's message, inner exception and stack trace, with the parts
 * separated by ";\r\n ".
 */
using System;

namespace Repositorio.Util.Excecao
{
    public static class ExcesaoTrataMensagem
    {
        public static string trataException(Exception exception)            
        {
            // A null part becomes an empty segment, but its separators stay in the text.
            return string.Format("{0};\r\n {1};\r\n {2}",
              (exception.Message == null ? ""          : string.Format("Message: {0}", exception.Message.ToString()))
            , (exception.InnerException == null ? ""  : string.Format("InnerException: {0}", exception.InnerException.ToString()))
            , (exception.StackTrace == null ? ""       : string.Format("StackTrace: {0}", exception.StackTrace.ToString())));
        }
    }
}
