/*
 * Maps fatura_historico with a six-part composite key: grupo, empresa, filial, unidade and
 * sequencia, then sequenciahistorico. Each row adds usuarioinclusao, a descricao text and dtinc.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("fatura_historico", Schema = "public")]
    public class fatura_historico
    {
        /// <summary>
        /// None on every key part means the database fills none of them, so all six must be set
        /// before insert. The Order values fix their sequence, so a key lookup takes them as grupo,
        /// empresa, filial, unidade, sequencia, sequenciahistorico.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int grupo { get; set; }
        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int empresa { get; set; }
        [Key]
        [Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int filial { get; set; }
        [Key]
        [Column(Order = 3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int unidade { get; set; }
        [Key]
        [Column(Order = 4)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int sequencia { get; set; }
        /// <summary>
        /// Only this last part separates entries that share the first five values. Two entries with
        /// the same sequenciahistorico under one sequencia would clash on the key.
        /// </summary>
        [Key]
        [Column(Order = 5)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int sequenciahistorico { get; set; }
        public int usuarioinclusao { get; set; }
        public string descricao { get; set; }
        public DateTime dtinc { get; set; }
    }
}
