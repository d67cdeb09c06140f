/*
 * Result of a send: erro flags failure and mensagem carries the reason.
 */
namespace Repositorio.Util.Mail
{
    public class EmailResponse
    {
        public bool erro { get; set; }

        public string mensagem { get; set; }

        public string idMensagem { get; set; }
    }
}
