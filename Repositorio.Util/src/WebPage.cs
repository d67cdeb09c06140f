/*
 * Downloads a file over HTTP into memory, taking its name from the Content-Disposition header, and
 * fetches page text as a string. get returns a FileWebPage and throws a WebException when the
 * response has no such header. GetPageHTML returns an error string with the status instead of
 * throwing when a WebException occurs.
 */
using System;
using System.Net;
using System.IO;

namespace Repositorio.Util
{
    public class FileWebPage
    {
        public String nomeArquivo { get; set; }
        public MemoryStream conteudoArquivo { get; set; }
    }

    public class WebPage
    {
        public static FileWebPage get(string pUri, int pTimeOut = 600000)
        {
            FileWebPage retorno = new FileWebPage();

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(pUri);
            // Timeout is in milliseconds; the default of 600000 is ten minutes.
            request.Timeout = pTimeOut;
            request.CookieContainer = new CookieContainer();

            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            string fileName = response.Headers["Content-Disposition"];

            // 'attachment; filename="relatorio.pdf"' becomes relatorio.pdf, since the prefix,
            // quotes and semicolons are removed.
            retorno.nomeArquivo = fileName?.Replace("attachment; filename=", string.Empty).Replace("\"", string.Empty).Replace(";", string.Empty);
            retorno.conteudoArquivo = new MemoryStream();

            Stream myStreamWrok = new MemoryStream();
            using (Stream inputStream = response.GetResponseStream())
            {
                // After the copy the stream's position is at its end, so a reader must rewind it
                // first.
                inputStream.CopyTo(retorno.conteudoArquivo);
                inputStream.CopyTo(myStreamWrok);
            }

            Arquivo.StreamToString(myStreamWrok);
            myStreamWrok.Close();

            // The check comes only after the body has been read.
            if (fileName == null)
            {
                throw new WebException("A Pagina não está liberada para o acesso anonimo", WebExceptionStatus.TrustFailure);
            }

            return retorno;
        }

        public static string GetPageHTML(string link)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    return client.DownloadString(link);
                }
            }
            catch (WebException webEx)
            {
                // Uses the HTTP status name such as "NotFound" when a response came back, or else
                // the WebExceptionStatus name such as "Timeout".
                var response = (webEx.Response as HttpWebResponse)?.StatusCode.ToString() ?? webEx.Status.ToString();
                return "An error occurred, status code: " + response;
            }
        }
    }
}
