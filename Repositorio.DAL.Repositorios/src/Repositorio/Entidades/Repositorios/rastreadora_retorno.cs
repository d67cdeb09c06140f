/*
 * Entity for rastreamento.rastreadora_retorno, one stored raw tracker reply per row; its id is
 * generated by the database on insert.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("rastreadora_retorno", Schema = "rastreamento")]
    public class rastreadora_retorno
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long id { get; set; }
        public long idrastreadora { get; set; }
        /// <summary>
        /// Holds a TipoRetornoRastreadora value: 1 for a position reply, 2 for a message reply.
        /// </summary>
        public int tiporetorno { get; set; }
        public long? idretornorastreadora { get; set; }
        public string complemento { get; set; }
        public string retornorastreadora { get; set; }
        /// <summary>
        /// Not nullable: if never set, DateTime.MinValue is saved.
        /// </summary>
        public DateTime dtinc { get; set; }
    }
}
