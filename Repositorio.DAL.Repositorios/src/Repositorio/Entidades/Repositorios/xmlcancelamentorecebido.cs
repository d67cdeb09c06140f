/*
 * Entity for public.xmlcancelamentorecebido with only id and dtinc mapped, so only those columns
 * are read or written through it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("xmlcancelamentorecebido", Schema = "public")]
    public class xmlcancelamentorecebido
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long id { get; set; }
        public DateTime dtinc { get; set; }
    }
}
