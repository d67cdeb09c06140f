using System;
using System.IO;
using System.Web.Services.Protocols;

namespace Repositorio.Util
{
    /// <summary>
    /// Grava o envelope SOAP enviado e o recebido de cada chamada marcada com
    /// [SoapLoggerExtension] no arquivo LOG\Soap\SOAPyyyyMMdd.log da pasta da aplicação.
    /// </summary>
    public class SoapLoggerExtension : SoapExtension
    {
        private Stream streamOriginal;
        private Stream streamNovo;

        public override object GetInitializer(LogicalMethodInfo methodInfo, SoapExtensionAttribute attribute)
        {
            return null;
        }

        public override object GetInitializer(Type serviceType)
        {
            return null;
        }

        public override void Initialize(object initializer)
        {
        }

        public override Stream ChainStream(Stream stream)
        {
            streamOriginal = stream;
            streamNovo = new MemoryStream();
            return streamNovo;
        }

        public override void ProcessMessage(SoapMessage message)
        {
            switch (message.Stage)
            {
                case SoapMessageStage.AfterSerialize:
                    // Envio: o envelope ja esta no stream novo; grava e repassa ao original
                    streamNovo.Position = 0;
                    GravarLog("Envio", message.Url, new StreamReader(streamNovo).ReadToEnd());
                    streamNovo.Position = 0;
                    streamNovo.CopyTo(streamOriginal);
                    break;
                case SoapMessageStage.BeforeDeserialize:
                    // Retorno: copia do original para o stream novo, que o proxy vai ler
                    streamOriginal.CopyTo(streamNovo);
                    streamNovo.Position = 0;
                    GravarLog("Retorno", message.Url, new StreamReader(streamNovo).ReadToEnd());
                    streamNovo.Position = 0;
                    break;
            }
        }

        private static void GravarLog(string tipo, string url, string envelope)
        {
            string pathLog = Path.Combine(Ambiente.AppDirectory.FullName, "LOG", "Soap");
            if (!Directory.Exists(pathLog)) Directory.CreateDirectory(pathLog);
            File.AppendAllText(Path.Combine(pathLog, $"SOAP{DateTime.Now.ToString("yyyyMMdd")}.log"),
                $"{DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss")} {tipo} {url}{Environment.NewLine}{envelope}{Environment.NewLine}");
        }
    }
}
