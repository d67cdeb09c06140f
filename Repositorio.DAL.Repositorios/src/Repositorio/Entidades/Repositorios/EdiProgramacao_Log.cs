/*
 * Maps rows of ediprogramacao_log through a two-part key (sequenciaprogramacao, then id), each
 * carrying a mensagem text and a dtinc timestamp.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("ediprogramacao_log", Schema = "public")]
    public class EdiProgramacao_Log
    {
        public EdiProgramacao_Log() { }

        /// <summary>
        /// Sets only the sequence and the message. id stays null and dtinc stays DateTime.MinValue
        /// until assigned.
        /// </summary>
        public EdiProgramacao_Log(int pSequenciaProgramacao, string pMensagem)
        {
            sequenciaprogramacao = pSequenciaProgramacao;
            mensagem = pMensagem;
        }

        /// <summary>
        /// First key part (Order 0). With DatabaseGeneratedOption.None, the value held here is what
        /// gets stored.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int sequenciaprogramacao { get; set; }
        /// <summary>
        /// Second key part (Order 1). It is nullable and not generated by the database.
        /// </summary>
        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int? id { get; set; }
        public string mensagem { get; set; }
        public DateTime dtinc { get; set; }
    }
}
