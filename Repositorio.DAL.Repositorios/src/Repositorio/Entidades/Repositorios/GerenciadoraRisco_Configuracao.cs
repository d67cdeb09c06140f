/*
 * Maps one gerenciadorarisco_configuracao row per id, tying grupo and empresa to an
 * idgerenciadorarisco together with ambienteemissao, usuariogerenciadorarisco and
 * importardadosauxiliares.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("gerenciadorarisco_configuracao", Schema = "public")]
    public class GerenciadoraRisco_Configuracao
    {
        [Key]
        public long id { get; set; }
        public int grupo { get; set; }
        public int empresa { get; set; }
        public long idgerenciadorarisco { get; set; }
        public int ambienteemissao { get; set; }
        public string usuariogerenciadorarisco { get; set; }
        /// <summary>
        /// Held as an int, not a bool, so any integer stored in the column is read back as is.
        /// </summary>
        public int importardadosauxiliares { get; set; }
    }
}
