/*
 * Exposes only id, the situacaoimportado code and a nullable dtalt from arquivoedi_importado;
 * nothing else on that table is reachable through this type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("arquivoedi_importado", Schema = "public")]
    public class arquivoedi_importado
    {
        [Key]
        public long id { get; set; }
        public int situacaoimportado { get; set; }
        public DateTime? dtalt { get; set; }
    }
}
