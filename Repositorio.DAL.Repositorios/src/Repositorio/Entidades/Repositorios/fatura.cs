/*
 * Maps fatura by a single long id, yet also exposes grupo, empresa, filial, unidade and sequencia.
 * These are the same five values that lead the composite key of fatura_historico.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("fatura", Schema = "public")]
    public class fatura
    {
        [Key]
        public long id { get; set; }
        public int grupo { get; set; }
        public int empresa { get; set; }
        public int filial { get; set; }
        public int unidade { get; set; }
        public int sequencia { get; set; }
    }
}
