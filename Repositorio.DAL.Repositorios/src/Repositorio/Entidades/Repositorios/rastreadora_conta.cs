/*
 * Entity for rastreamento.rastreadora_conta holding an account's codes; id is database-generated,
 * so it is left unset on insert and filled after saving.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("rastreadora_conta", Schema = "rastreamento")]
    public class rastreadora_conta
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long id { get; set; }
        public long idrastcfg { get; set; }
        public string codigoconta { get; set; }
        public string codigointegracao { get; set; }
    }
}
