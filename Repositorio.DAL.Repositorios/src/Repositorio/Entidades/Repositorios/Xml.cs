/*
 * Gives each table whose name begins with xml a key-only entity, so the mapping knows its name and
 * schema. Only the long id can be read or written through these types.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    // Entidades de que o código só usa a tabela: a chave basta.
    [Table("xmldistribuicaodfe", Schema = "public")]
    public class xmldistribuicaodfe { public long id { get; set; } }

    /// <summary>
    /// xmldocumentoeletronicocancelamento is a table separate from the xmldocumentoeletronicolote
    /// tables below.
    /// </summary>
    [Table("xmldocumentoeletronicocancelamento", Schema = "public")]
    public class xmldocumentoeletronicocancelamento { public long id { get; set; } }

    [Table("xmldocumentoeletronicolote", Schema = "public")]
    public class xmldocumentoeletronicolote { public long id { get; set; } }

    /// <summary>
    /// Mapped apart from xmldocumentoeletronicolote, with no navigation between the two types.
    /// </summary>
    [Table("xmldocumentoeletronicolote_documento", Schema = "public")]
    public class xmldocumentoeletronicolote_documento { public long id { get; set; } }

    [Table("xmldownload", Schema = "public")]
    public class xmldownload { public long id { get; set; } }

    [Table("xmlemissaonotafiscalentrada", Schema = "public")]
    public class xmlemissaonotafiscalentrada { public long id { get; set; } }

    [Table("xmlintegracaovblog", Schema = "public")]
    public class xmlintegracaovblog { public long id { get; set; } }

    /// <summary>
    /// The one class here in schema manutencao; all the others are in public.
    /// </summary>
    [Table("xmlomnilink_ias", Schema = "manutencao")]
    public class xmlomnilink_ias { public long id { get; set; } }
}
