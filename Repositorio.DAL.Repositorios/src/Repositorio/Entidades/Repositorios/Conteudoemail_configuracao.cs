/*
 * Maps ixlanor.conteudoemail_configuracao with column names equal to property names. dtinc and
 * dtalt may be null, and ativoinativo is an integer, not a bool.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("conteudoemail_configuracao", Schema = "ixlanor")]
    public class Conteudoemail_configuracao
    {
        /// <summary>
        /// Marked explicitly, although EF6's naming convention would pick id as the key anyway.
        /// </summary>
        [Key]
        public long id { get; set; }
        public int grupo { get; set; }
        public int empresa { get; set; }
        public int tipodocumento { get; set; }
        public int idconteudoemailfinalidade { get; set; }
        public string assuntoemail { get; set; }
        public string conteudoemail { get; set; }
        public int ativoinativo { get; set; }
        public DateTime? dtinc { get; set; }
        public DateTime? dtalt { get; set; }
    }
}
