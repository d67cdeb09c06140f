/*
 * Stores per row a metodo name with its jsonenvio and jsonretorno text, for grupo, empresa,
 * idgerenciadorarisco and idcontagerenciadorarisco, stamped with dtinc.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("gerenciadorarisco_biapisul200_retorno", Schema = "public")]
    public class gerenciadorarisco_biapisul200_retorno
    {
        /// <summary>
        /// Identity key, so the database numbers each new row on insert.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long id { get; set; }
        public int grupo { get; set; }
        public int empresa { get; set; }
        public long idgerenciadorarisco { get; set; }
        public long idcontagerenciadorarisco { get; set; }
        public string metodo { get; set; }
        public string jsonenvio { get; set; }
        public string jsonretorno { get; set; }
        public DateTime dtinc { get; set; }
    }
}
