using System.IO;

namespace Repositorio.Util
{
    public static class Ambiente
    {
        /// <summary>
        /// Pasta da aplicação (a do executavel/servico).
        /// </summary>
        public static DirectoryInfo AppDirectory
        {
            get { return new DirectoryInfo(System.AppDomain.CurrentDomain.BaseDirectory); }
        }
    }
}
