/*
 * Key-only mapping of gerenciamentotemperatura that also nests the e_situacao enum.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("gerenciamentotemperatura", Schema = "public")]
    public class gerenciamentotemperatura
    {
        [Key]
        public long id { get; set; }

        /// <summary>
        /// Only Vigente = 1 is declared. Other stored numbers can still be cast to this enum but
        /// have no name.
        /// </summary>
        public enum e_situacao
        {
            Vigente = 1
        }
    }
}
