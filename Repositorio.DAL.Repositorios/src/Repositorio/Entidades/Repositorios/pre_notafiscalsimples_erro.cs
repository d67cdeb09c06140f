/*
 * Maps pre_notafiscalsimples_erro rows, each tying a mensagem text and the tipo and tipoimportacao
 * codes to an idnota, stamped with dtinc.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("pre_notafiscalsimples_erro", Schema = "public")]
    public class pre_notafiscalsimples_erro
    {
        /// <summary>
        /// Not generated by the database, so id must be given before insert.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long id { get; set; }
        public long idnota { get; set; }
        public string mensagem { get; set; }
        public int tipo { get; set; }
        public int tipoimportacao { get; set; }
        public DateTime dtinc { get; set; }
    }
}
