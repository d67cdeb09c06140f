/*
 * Entity for table logemailenviado in schema public, one row per logged e-mail:
 * emailsdestinatarios, emailretorno, titulo and texto, the tipoemail and finalidadeemail codes,
 * usuarioinclusao, and the document it belongs to, given by grupo through numerosequencia plus
 * tipodocumento and identificadordocumento.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("logemailenviado", Schema = "public")]
    public class logemailenviado
    {
        /// <summary>
        /// Only [Key] is set on id, without the DatabaseGenerated attribute the manutencao entities
        /// carry.
        /// </summary>
        [Key]
        public long id { get; set; }
        public int grupo { get; set; }
        public int empresa { get; set; }
        public int filial { get; set; }
        public int unidade { get; set; }
        public int diferenciadornumero { get; set; }
        public int serie { get; set; }
        public int numerosequencia { get; set; }
        public string cnpjcpfcodigo { get; set; }
        public string emailsdestinatarios { get; set; }
        public string emailretorno { get; set; }
        public string titulo { get; set; }
        public string texto { get; set; }
        public int usuarioinclusao { get; set; }
        public int tipoemail { get; set; }
        public int tipodocumento { get; set; }
        public string identificadordocumento { get; set; }
        public int finalidadeemail { get; set; }
    }
}
