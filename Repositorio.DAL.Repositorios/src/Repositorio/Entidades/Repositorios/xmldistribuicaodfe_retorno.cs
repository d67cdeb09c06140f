/*
 * Entity for manutencao.xmldistribuicaodfe_retorno, one row per request with the XML sent and
 * received, per grupo, empresa and filial; id is database-generated.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("xmldistribuicaodfe_retorno", Schema = "manutencao")]
    public class xmldistribuicaodfe_retorno
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long id { get; set; }
        public int tipodocumento { get; set; }
        public int grupo { get; set; }
        public int empresa { get; set; }
        public int filial { get; set; }
        public string nsuconsulta { get; set; }
        public string xmlenvio { get; set; }
        public string xmlretorno { get; set; }
        /// <summary>
        /// Must be set by the caller; left unset it is saved as DateTime.MinValue.
        /// </summary>
        public DateTime dtinc { get; set; }
    }
}
