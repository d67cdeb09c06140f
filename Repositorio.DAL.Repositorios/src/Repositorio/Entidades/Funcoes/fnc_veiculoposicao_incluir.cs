/*
 * Result of the position insert: an erro flag and mensagem text.
 */
namespace Repositorio.Entidades.Funcoes
{
    public class fnc_veiculoposicao_incluir
    {
        public bool erro { get; set; }
        public string mensagem { get; set; }
    }
}
