/*
 * Maps produto through the three-part key grupo, empresa, codigo and reads descricao,
 * tipocombustivel and codigocombustivelctf.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("produto", Schema = "public")]
    public class produto
    {
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int grupo { get; set; }
        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int empresa { get; set; }
        /// <summary>
        /// A string key part. The same codigo may repeat under another empresa or grupo, since only
        /// the triple must be unique.
        /// </summary>
        [Key]
        [Column(Order = 2)]
        public string codigo { get; set; }
        public string descricao { get; set; }
        /// <summary>
        /// Nullable, so a product without this code reads null.
        /// </summary>
        public int? tipocombustivel { get; set; }
        public string codigocombustivelctf { get; set; }
    }
}
