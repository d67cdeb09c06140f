/*
 * Holds file bytes in schema arquivo for the row named by idpreexportacaoarquivocomp, with
 * nomearquivo, extensao, tamanho and dtinc beside conteudoarquivo.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("preexportacaoarquivo_composicao_arquivo", Schema = "arquivo")]
    public class preexportacaoarquivo_composicao_arquivo
    {
        /// <summary>
        /// Caller-assigned key; the database does not generate it, so two new rows left at 0 would
        /// clash.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long id { get; set; }
        public long idpreexportacaoarquivocomp { get; set; }
        public string nomearquivo { get; set; }
        public byte[] conteudoarquivo { get; set; }
        public string extensao { get; set; }
        public int tamanho { get; set; }
        public DateTime dtinc { get; set; }
    }
}
