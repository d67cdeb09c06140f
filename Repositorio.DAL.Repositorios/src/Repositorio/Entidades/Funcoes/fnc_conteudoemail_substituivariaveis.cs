/*
 * Single-column rows read by the two email variable-substitution function wrappers.
 */
namespace Repositorio.Entidades.Funcoes
{
    public class fnc_conteudoemail_substituivariaveis_conteudo
    {
        public string ConteudoEmail { get; set; }
    }

    public class fnc_conteudoemail_substituivariaveis_assunto
    {
        public string Assunto { get; set; }
    }
}
