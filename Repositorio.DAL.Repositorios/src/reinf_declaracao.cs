/*
 * Maps each row of the ixlanor.reinf_declaracao table to this plain entity class, with one
 * property per column and no behavior of its own.
 */
namespace Repositorio.Entidades.Repositorios
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("reinf_declaracao", Schema = "ixlanor")]
    public class reinf_declaracao
    {
        /// <summary>
        /// The database does not generate this key, so code inserting a row must set
        /// idreinfdeclaracao itself. An unset value is saved as 0.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long idreinfdeclaracao { get; set; }
        public int? grupo { get; set; }
        public int? empresa { get; set; }
        public string anomes { get; set; }
        public int? tipoambiente { get; set; }
        public string procemi { get; set; }
        public string verproc { get; set; }
        public string nrinsc { get; set; }
        public System.DateTime? dtinc { get; set; }
        public System.DateTime? dtalt { get; set; }
        public int? usuarioinclusao { get; set; }
        public int? usuarioalteracao { get; set; }
        public int? situacaoreinf { get; set; }
        public string resultadodageracao { get; set; }

        /// <summary>
        /// Unlike the nullable columns above, this one is a plain int, so a new instance starts at
        /// 0 rather than null.
        /// </summary>
        public int qtdtentativatransmissao { get; set; }

    }
}
