/*
 * Defines an exception type that adds no members or state; each constructor passes its arguments
 * unchanged to the matching Exception base constructor.
 */
using System;
using System.Runtime.Serialization;

namespace Repositorio.Util.Excecao
{
    public class ProcessaFncIntegracaoIntechLogException : Exception
    {
        public ProcessaFncIntegracaoIntechLogException()
        {
        }

        public ProcessaFncIntegracaoIntechLogException(string message) : base(message)
        {
        }

        public ProcessaFncIntegracaoIntechLogException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Restores the exception's base fields from serialized data when the runtime deserializes
        /// it.
        /// </summary>
        protected ProcessaFncIntegracaoIntechLogException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
