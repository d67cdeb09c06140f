using System.IO;

namespace Repositorio.Util
{
    public static class Arquivo
    {
        /// <summary>
        /// Le o conteudo do stream desde o inicio; o stream fica aberto para quem o passou.
        /// </summary>
        public static string StreamToString(Stream stream)
        {
            stream.Position = 0;
            return new StreamReader(stream).ReadToEnd();
        }

        public static Stream generateStreamFromByte(byte[] conteudo)
        {
            return new MemoryStream(conteudo);
        }

        /// <summary>
        /// Grava o texto no arquivo, criando a pasta quando não existir. Um arquivo de mesmo nome é
        /// sobrescrito.
        /// </summary>
        public static void GravarArquivo(string caminho, string nomeArquivo, string conteudo)
        {
            if (!Directory.Exists(caminho)) Directory.CreateDirectory(caminho);
            File.WriteAllText(Path.Combine(caminho, nomeArquivo), conteudo ?? string.Empty);
        }
    }
}
