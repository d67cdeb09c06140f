/*
 * Maps a stored file in table arquivobinario of schema arquivo. Each row carries the grupo,
 * empresa, filial and unidade columns, nomearquivo and extensao, the raw conteudoarquivo bytes
 * with tamanho, tipoarquivo and tipoinclusao codes, and dtinc.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("arquivobinario", Schema = "arquivo")]
    public class arquivobinario
    {
        /// <summary>
        /// With DatabaseGeneratedOption.None, id must be assigned before insert. Left at 0, a
        /// second new row would reuse the same key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long id { get; set; }
        public int grupo { get; set; }
        public int empresa { get; set; }
        public int filial { get; set; }
        public int unidade { get; set; }
        public string nomearquivo { get; set; }
        public string extensao { get; set; }
        public byte[] conteudoarquivo { get; set; }
        /// <summary>
        /// tamanho is an int kept beside conteudoarquivo. Nothing in this class ties it to the
        /// array length, so both must be set.
        /// </summary>
        public int tamanho { get; set; }
        public int tipoarquivo { get; set; }
        public int tipoinclusao { get; set; }
        public DateTime dtinc { get; set; }
    }
}
