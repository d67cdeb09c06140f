/*
 * Maps produto_clifor rows that pair a produto code with a cnpjcpfcodigo within grupo and empresa,
 * narrowed by cor and tamanho, with a vinculo code and dtinc.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("produto_clifor", Schema = "public")]
    public class produto_clifor
    {
        /// <summary>
        /// Identity key: the database numbers new rows on insert.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long id { get; set; }
        public int grupo { get; set; }
        public int empresa { get; set; }
        public string produto { get; set; }
        public string cnpjcpfcodigo { get; set; }
        public int cor { get; set; }
        public string tamanho { get; set; }
        public int vinculo { get; set; }
        public DateTime dtinc { get; set; }
    }
}
