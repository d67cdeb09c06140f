/*
 * Key-only mapping of gerenciamentotemperatura_evento plus the nested SituacaoEvento enum.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("gerenciamentotemperatura_evento", Schema = "public")]
    public class gerenciamentotemperatura_evento
    {
        [Key]
        public long id { get; set; }

        /// <summary>
        /// Declares just Aberto = 1, so testing for Aberto against a stored code means testing for
        /// 1.
        /// </summary>
        public enum SituacaoEvento
        {
            Aberto = 1
        }
    }
}
