/*
 * Entity for table logservico in schema manutencao: one service log entry with codigoservico,
 * tipolog, origem, metodo, mensagem and complemento, and an id the database generates;
 * logservicoRepositorio can empty the whole table.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("logservico", Schema = "manutencao")]
    public class logservico
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long id { get; set; }
        public int codigoservico { get; set; }
        public int tipolog { get; set; }
        public string origem { get; set; }
        public string mensagem { get; set; }
        public string complemento { get; set; }
        /// <summary>
        /// The context fields from empresasistema through idcontagerenciadorarisco are nullable
        /// numbers or strings, so an entry can carry any subset of them.
        /// </summary>
        public int? empresasistema { get; set; }
        public long? grupo { get; set; }
        public long? empresa { get; set; }
        public long? idrastreadora { get; set; }
        public long? idrastreadoraconfiguracao { get; set; }
        public string cnpjcpfcodigorastreadora { get; set; }
        public long? codigoemissao { get; set; }
        public string codigoentidade { get; set; }
        public long? idgerenciadorarisco { get; set; }
        public long? idcontagerenciadorarisco { get; set; }
        public string metodo { get; set; }
        public DateTime dtinc { get; set; }
    }
}
