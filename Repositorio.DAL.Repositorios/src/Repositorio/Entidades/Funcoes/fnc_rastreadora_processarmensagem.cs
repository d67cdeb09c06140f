/*
 * Result row of the message function: an error flag and its message.
 */
namespace Repositorio.Entidades.Funcoes
{
    public class fnc_rastreadora_processarmensagem
    {
        public bool erro { get; set; }
        public string mensagem { get; set; }
    }
}
