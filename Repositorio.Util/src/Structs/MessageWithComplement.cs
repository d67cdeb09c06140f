/*
 * Pairs a message with an optional complement that is printed before it, with factory methods for
 * one message or for a list of plain messages.
 */
using System.Collections.Generic;

namespace Repositorio.Util.Structs
{
    public class MessageWithComplement
    {
        public string Complement { get; set; }
        public string Message { get; set; }

        /// <summary>
        /// Complement "Erro:" with Message "falhou" gives "Erro: falhou"; with only Complement set
        /// the trailing space is trimmed, giving "Erro:".
        /// </summary>
        public override string ToString()
        {
            var retorno = string.Empty;
            if (!string.IsNullOrEmpty(Complement))
            {
                retorno += $"{Complement} ";
            }
            if (!string.IsNullOrEmpty(Message))
            {
                retorno += Message;
            }
            return retorno.Trim();
        }

        public static MessageWithComplement NewMessage(string pMessage)
        {
            return new MessageWithComplement()
            {
                Message = pMessage
            };
        }
        public static MessageWithComplement NewMessage(string pMessage, string pComplement)
        {
            return new MessageWithComplement()
            {
                Complement = pComplement,
                Message = pMessage
            };
        }

        /// <summary>
        /// Builds one item per string with no complement; a null list throws when foreach starts.
        /// </summary>
        public static List<MessageWithComplement> CreateList(List<string> pMessages)
        {
            List<MessageWithComplement> retorno = new List<MessageWithComplement>();
            foreach (var message in pMessages)
            {
                retorno.Add(new MessageWithComplement() { Message = message });
            }
            return retorno;
        }
    }
}
