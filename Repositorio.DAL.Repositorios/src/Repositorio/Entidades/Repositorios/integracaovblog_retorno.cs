/*
 * Entity for table integracaovblog_retorno in schema manutencao: the sent and returned XML of one
 * query, with tipoconsulta, nsuconsulta and dtinc, while the database generates id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("integracaovblog_retorno", Schema = "manutencao")]
    public class integracaovblog_retorno
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long id { get; set; }
        public int tipoconsulta { get; set; }
        public string nsuconsulta { get; set; }
        public string xmlenvio { get; set; }
        public string xmlretorno { get; set; }
        public DateTime dtinc { get; set; }
    }
}
