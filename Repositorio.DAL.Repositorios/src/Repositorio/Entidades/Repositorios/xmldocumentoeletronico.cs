/*
 * Entity for public.xmldocumentoeletronico, one stored electronic document's XML with its access
 * key, issuer and insurance data.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("xmldocumentoeletronico", Schema = "public")]
    public class xmldocumentoeletronico
    {
        /// <summary>
        /// The key is the four columns grupo, empresa, filial, sequencia, and Column(Order) fixes
        /// their order, so key lookups take them in that order, e.g. (1, 2, 3, 10L). None means the
        /// database generates none of them: the caller must set all four, sequencia included,
        /// before inserting.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int grupo { get; set; }
        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int empresa { get; set; }
        [Key]
        [Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int filial { get; set; }
        [Key]
        [Column(Order = 3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long sequencia { get; set; }
        /// <summary>
        /// Nullable, unlike dtinc in the other entities, so an unset value is saved as NULL instead
        /// of DateTime.MinValue.
        /// </summary>
        public DateTime? dtinc { get; set; }
        public int tipodocumento { get; set; }
        public string cnpjcpfcodigoemissor { get; set; }
        public string versaolayout { get; set; }
        public string chaveacesso { get; set; }
        public string conteudoxml { get; set; }
        public int tipoinclusao { get; set; }
        public int operacao { get; set; }
        public int geradodocumentoidee { get; set; }
        public string cnpjcpfcodigoseguradora { get; set; }
        public string nomeseguradora { get; set; }
        public string numeroapoliceseguradora { get; set; }
        public string protocoloaverbacaoseguradora { get; set; }
    }
}
