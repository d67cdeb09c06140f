/*
 * Entity for public.veiculo, one vehicle with its plate, active flag, antenna number and tracker
 * account code.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("veiculo", Schema = "public")]
    public class veiculo
    {
        [Key]
        public long id { get; set; }
        public string placa { get; set; }
        public string cnpjcpfcodigorastreador { get; set; }
        /// <summary>
        /// Stored as a number rather than a bool, so its values come from the data.
        /// </summary>
        public int ativoinativo { get; set; }
        public string numeroantena { get; set; }
        public string codigocontarastreadora { get; set; }
        public int integrarposicionamentorastreadora { get; set; }
    }
}
