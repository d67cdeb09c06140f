/*
 * Maps moeda_cambio rows by id with an int moeda code, a nullable datacambio and a nullable valor.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("moeda_cambio", Schema = "public")]
    public class moeda_cambio
    {
        [Key]
        public long id { get; set; }
        public int moeda { get; set; }
        public DateTime? datacambio { get; set; }
        /// <summary>
        /// Nullable decimal, so an absent value reads as null, not 0.
        /// </summary>
        public decimal? valor { get; set; }
    }
}
