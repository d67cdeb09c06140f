/*
 * Reads only the four servidorproxy columns of empresa_configuracao, keyed by id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("empresa_configuracao", Schema = "public")]
    public class empresa_configuracao
    {
        [Key]
        public long id { get; set; }
        public string enderecoservidorproxy { get; set; }
        /// <summary>
        /// Nullable, so a row without a port yields null instead of 0.
        /// </summary>
        public int? portaservidorproxy { get; set; }
        public string usuarioservidorproxy { get; set; }
        public string senhaservidorproxy { get; set; }
    }
}
