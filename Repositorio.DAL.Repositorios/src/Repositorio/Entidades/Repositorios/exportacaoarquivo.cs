/*
 * Maps a row of exportacaoarquivo in schema arquivo. Each row holds grupo through unidade, the
 * diferenciadornumero, serie and numerosequencia numbers, cnpjcpfcodigo, the email fields, and a
 * set of int codes for situacao, tipos and flags. exportacaoarquivo_arquivobinario has an
 * idexportacaoarquivo column of the same long type as this key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("exportacaoarquivo", Schema = "arquivo")]
    public class exportacaoarquivo
    {
        /// <summary>
        /// The database does not generate this key. The caller assigns id, and leaving it at 0
        /// would collide on a second insert.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long id { get; set; }
        public DateTime dtinc { get; set; }
        public int grupo { get; set; }
        public int empresa { get; set; }
        public int filial { get; set; }
        public int unidade { get; set; }
        public int diferenciadornumero { get; set; }
        public int serie { get; set; }
        public int numerosequencia { get; set; }
        public string cnpjcpfcodigo { get; set; }
        public string emaildestinatario { get; set; }
        public string emailretorno { get; set; }
        public string emailassunto { get; set; }
        public string emailconteudo { get; set; }
        public int usuarioinclusao { get; set; }
        /// <summary>
        /// The only nullable column here; every other int or DateTime always reads as a value.
        /// </summary>
        public DateTime? dtenvio { get; set; }
        public int situacao { get; set; }
        public int emailtipo { get; set; }
        public int tipodocumento { get; set; }
        public string identificadordocumento { get; set; }
        public string chaveacesso { get; set; }
        public int emailfinalidadeenvio { get; set; }
        public int tipoenvio { get; set; }
        public int tipoinclusao { get; set; }
        /// <summary>
        /// bloqueado, obrigatorioanexoemail and envioarquivook are ints, not bools, so any integer
        /// the column holds maps without error.
        /// </summary>
        public int bloqueado { get; set; }
        public int obrigatorioanexoemail { get; set; }
        public int envioarquivook { get; set; }
    }
}
