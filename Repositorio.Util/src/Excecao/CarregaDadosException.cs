/*
 * Exception raised when data fails to load. It can carry a second, separate list of messages in
 * the mensagem builder, next to the standard Message.
 */
using System;
using System.Runtime.Serialization;
using System.Text;
using AvaCorp.Virtual.OpenAccess;

namespace Repositorio.Util.Excecao
{
    public class CarregaDadosException : Exception
    {
        /// <summary>
        /// Starts as an empty builder for every constructor. The constructor that takes a builder
        /// replaces it with the caller's instance rather than a copy.
        /// </summary>
        public StringBuilder mensagem = new StringBuilder();

        public CarregaDadosException()
        {
        }

        public CarregaDadosException(string message) : base(message)
        {
        }

        public CarregaDadosException(string message, StringBuilder mensagem) : base(message)
        {
            this.mensagem = mensagem;
        }

        public CarregaDadosException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected CarregaDadosException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
