/*
 * Entity for rastreamento.rastreadora_urlwebservice, one production URL per row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("rastreadora_urlwebservice", Schema = "rastreamento")]
    public class rastreadora_urlwebservice
    {
        [Key]
        public long id { get; set; }
        /// <summary>
        /// Tracker id, as listed in enuRastreadora.
        /// </summary>
        public long idrastreadora { get; set; }
        public string urlproducao { get; set; }
    }
}
