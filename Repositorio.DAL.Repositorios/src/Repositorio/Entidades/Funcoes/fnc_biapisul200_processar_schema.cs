/*
 * Result row of the schema check: erro flags failure and mensagem carries the text.
 */
namespace Repositorio.Entidades.Funcoes
{
    public class fnc_biapisul200_processar_schema
    {
        public bool erro { get; set; }
        public string mensagem { get; set; }
    }
}
