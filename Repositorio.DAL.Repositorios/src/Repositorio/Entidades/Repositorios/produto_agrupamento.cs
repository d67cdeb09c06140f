/*
 * Maps produto_agrupamento by id, linking a produto code within grupo and empresa to a padrao flag
 * and the optional grupoproduto, subgrupo, reduzido, centrocusto and basepara values.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("produto_agrupamento", Schema = "public")]
    public class produto_agrupamento
    {
        [Key]
        public long id { get; set; }
        public int grupo { get; set; }
        public int empresa { get; set; }
        /// <summary>
        /// A string, the same type as the codigo key part of produto, not a numeric id.
        /// </summary>
        public string produto { get; set; }
        public int padrao { get; set; }
        public int? grupoproduto { get; set; }
        public int? subgrupo { get; set; }
        public string reduzido { get; set; }
        public int? centrocusto { get; set; }
        public int? basepara { get; set; }
    }
}
