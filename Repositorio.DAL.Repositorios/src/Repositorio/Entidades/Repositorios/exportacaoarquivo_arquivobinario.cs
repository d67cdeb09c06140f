/*
 * Each row carries both an idexportacaoarquivo and an idarquivobinario, plus its own nomearquivo,
 * conteudoarquivo bytes, extensao, tamanho and type codes. situacao and tipoarmazenamento hold
 * status codes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("exportacaoarquivo_arquivobinario", Schema = "arquivo")]
    public class exportacaoarquivo_arquivobinario
    {
        /// <summary>
        /// Identity: the database assigns id on insert. By contrast, the exportacaoarquivo and
        /// arquivobinario keys must be set by the caller.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long id { get; set; }
        public long idexportacaoarquivo { get; set; }
        public long idarquivobinario { get; set; }
        public string nomearquivo { get; set; }
        public byte[] conteudoarquivo { get; set; }
        public int situacao { get; set; }
        public int tipoarmazenamento { get; set; }
        public int tipoarquivo { get; set; }
        public string extensao { get; set; }
        public int tamanho { get; set; }
        public DateTime dtinc { get; set; }
    }
}
