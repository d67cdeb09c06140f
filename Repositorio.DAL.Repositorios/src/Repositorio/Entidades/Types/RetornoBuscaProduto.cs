/*
 * Result shape of a product lookup; each numeric field is nullable, so a missing value reads as
 * null rather than zero.
 */
namespace Repositorio.Entidades.Types.AvaImportaNotaFiscalSimples
{
    public class RetornoBuscaProduto
    {
        public int? grupoproduto { get; set; }
        public int? subgruproduto { get; set; }
        public string reduzido { get; set; }
        public int? centrocusto { get; set; }
        public int? basepara { get; set; }
    }
}
