/*
 * Maps string name/value parameters in schema manutencao, keyed by idgerenciamentoservico plus
 * nomeparametro, with an optional horasdesabilitarautomaticamente count.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("gerenciamentoservico_parametro", Schema = "manutencao")]
    public class gerenciamentoservico_parametro
    {
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int idgerenciamentoservico { get; set; }
        /// <summary>
        /// A string key part. Each name can appear once per idgerenciamentoservico; a repeated pair
        /// conflicts on the key.
        /// </summary>
        [Key]
        [Column(Order = 1)]
        public string nomeparametro { get; set; }
        public string valorparametro { get; set; }
        public int? horasdesabilitarautomaticamente { get; set; }
    }
}
