/*
 * Entity for public.veiculo_motorista, one row per vehicle and person code within a grupo and
 * empresa.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("veiculo_motorista", Schema = "public")]
    public class veiculo_motorista
    {
        [Key]
        public long id { get; set; }
        public int grupo { get; set; }
        public int empresa { get; set; }
        /// <summary>
        /// Refers to the vehicle by text, not by the long veiculo.id.
        /// </summary>
        public string veiculo { get; set; }
        public Int16 padrao { get; set; }
        public string cnpjcpfcodigo { get; set; }
    }
}
