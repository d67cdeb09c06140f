/*
 * Maps produto_clifor_fornecedor rows that pair a produtoorigem code with a produto code for one
 * cnpjcpfcodigo. Each row adds descricaoprodutoorigem, unidadeprodutoorigem, tamanho, cor,
 * vinculo, ativoinativo, observacao and dtinc.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("produto_clifor_fornecedor", Schema = "public")]
    public class produto_clifor_fornecedor
    {
        /// <summary>
        /// Database-assigned identity key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long id { get; set; }
        public int grupo { get; set; }
        public int empresa { get; set; }
        public string produtoorigem { get; set; }
        public string produto { get; set; }
        public string cnpjcpfcodigo { get; set; }
        /// <summary>
        /// An int code rather than a bool, so any integer in the column is accepted.
        /// </summary>
        public int ativoinativo { get; set; }
        public DateTime dtinc { get; set; }
        public int vinculo { get; set; }
        public string observacao { get; set; }
        public string descricaoprodutoorigem { get; set; }
        public string unidadeprodutoorigem { get; set; }
        public string tamanho { get; set; }
        public int cor { get; set; }
    }
}
