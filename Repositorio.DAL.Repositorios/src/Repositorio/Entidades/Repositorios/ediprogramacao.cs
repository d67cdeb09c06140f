/*
 * Maps ediprogramacao rows by id, carrying grupo, empresa, filial, unidade, the usuarioimportacao
 * and codigoedi codes, and a cnpjcpfcodigo text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("ediprogramacao", Schema = "public")]
    public class ediprogramacao
    {
        [Key]
        public long id { get; set; }
        public int grupo { get; set; }
        public int empresa { get; set; }
        public int filial { get; set; }
        public int unidade { get; set; }
        public int usuarioimportacao { get; set; }
        public int codigoedi { get; set; }
        /// <summary>
        /// Stored as a string, so leading zeros in the value are kept.
        /// </summary>
        public string cnpjcpfcodigo { get; set; }
    }
}
