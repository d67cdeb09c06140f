/*
 * Entity for table manifesto in schema public that maps only part of its columns; the raw SQL in
 * manifestoRepositorio also uses filial, unidade, tipoinclusao and dtinc.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("manifesto", Schema = "public")]
    public class manifesto
    {
        [Key]
        public long id { get; set; }
        public int grupo { get; set; }
        public int empresa { get; set; }
        public string veiculo { get; set; }
        public string carreta1 { get; set; }
        public string carreta2 { get; set; }
        public string carreta3 { get; set; }
        public DateTime dtemissao { get; set; }
        public int numero { get; set; }
        /// <summary>
        /// Null means not cancelled; buscarMotorista accepts only such rows.
        /// </summary>
        public DateTime? dtcancelamento { get; set; }
        public int semaforo { get; set; }
        public string motorista { get; set; }
    }
}
