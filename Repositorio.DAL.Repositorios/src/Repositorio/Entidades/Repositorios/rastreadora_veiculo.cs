/*
 * Entity for rastreamento.rastreadora_veiculo, tying a vehicle's antenna number and integration
 * code to the idrastcfg and idrastcta rows; id is database-generated.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("rastreadora_veiculo", Schema = "rastreamento")]
    public class rastreadora_veiculo
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long id { get; set; }
        public long idrastcfg { get; set; }
        public long idrastcta { get; set; }
        public string numeroantena { get; set; }
        public string codigointegracao { get; set; }
    }
}
