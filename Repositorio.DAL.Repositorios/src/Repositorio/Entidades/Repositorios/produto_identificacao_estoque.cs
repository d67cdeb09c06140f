/*
 * Maps produto_identificacao_estoque rows by id, giving a produto code and a cor within grupo and
 * empresa.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("produto_identificacao_estoque", Schema = "public")]
    public class produto_identificacao_estoque
    {
        [Key]
        public long id { get; set; }
        public int grupo { get; set; }
        public int empresa { get; set; }
        public string produto { get; set; }
        /// <summary>
        /// cor is an int here, as in produto_clifor, while produto stays a string.
        /// </summary>
        public int cor { get; set; }
    }
}
