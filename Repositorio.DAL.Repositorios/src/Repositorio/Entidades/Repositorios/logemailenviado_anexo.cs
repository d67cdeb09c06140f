/*
 * Entity for table logemailenviado_anexo in schema public: one attachment, its file name in
 * nomearquivo and its raw bytes in conteudoarquivo.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("logemailenviado_anexo", Schema = "public")]
    public class logemailenviado_anexo
    {
        [Key]
        public long id { get; set; }
        public string nomearquivo { get; set; }
        public byte[] conteudoarquivo { get; set; }
    }
}
