/*
 * Row of the marker function; ultimoid is text, not a number.
 */
namespace Repositorio.Entidades.Funcoes
{
    public class fnc_rastreadora_ultimoidretornar
    {
        public bool erro { get; set; }
        public string mensagem { get; set; }
        public string ultimoid { get; set; }
    }
}
