/*
 * Request read by EmailOut.envia. The address fields hold semicolon-separated lists, anexos maps a
 * file name to its content bytes, and prioridade 1, 2 or 3 selects urgent, normal or non-urgent.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Repositorio.Util.Mail
{
    public class EmailSend
    {
        public string destinatario { get; set; }
        public string remetente { get; set; }
        public string titulo { get; set; }
        public string corpoEmail { get; set; }
        public bool IsCorpoEmailHtml { get; set; }
        public Encoding corpoEmailEncoding { get; set; }
        public int prioridade { get; set; }
        public string copia { get; set; }
        public string copiaOculta { get; set; }
        public string retornarPara { get; set; }
        public Dictionary<string, byte[]> anexos { get; set; }
        public Stream logoEmpresa { get; set; }
        /// <summary>
        /// When false, a remetente that fails the address check is still accepted.
        /// </summary>
        public bool verificarEmailRemetente { get; set; }
        public bool permitirEmailRetornoComoRemetente { get; set; }
    }
}
