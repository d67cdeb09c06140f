/*
 * Maps database tables to classes through the Table attribute, which gives each table's name and
 * schema. Most tables are in public, and a few are in manutencao. Every class has a long id
 * property. Only integracaomercadolivre_detalhedocumento adds a second column,
 * idintegmerclivredet, which its repository's raw SQL query fills by column name.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    // Entidades de que o código só usa a tabela: a chave basta.
    [Table("administradorapef", Schema = "public")]
    public class administradorapef { public long id { get; set; } }

    [Table("administradorapef_configuracao", Schema = "public")]
    public class administradorapef_configuracao { public long id { get; set; } }

    [Table("administradorapef_situacao", Schema = "public")]
    public class administradorapef_situacao { public long id { get; set; } }

    [Table("administradorapef_urlwebservice", Schema = "public")]
    public class administradorapef_urlwebservice { public long id { get; set; } }

    [Table("apidocumento_retorno", Schema = "public")]
    public class apidocumento_retorno { public long id { get; set; } }

    [Table("buscarcoordenada", Schema = "public")]
    public class buscarcoordenada { public long id { get; set; } }

    [Table("integracaocyvelor", Schema = "public")]
    public class integracaocyvelor { public long id { get; set; } }

    [Table("integracaocyvelor_retorno", Schema = "public")]
    public class integracaocyvelor_retorno { public long id { get; set; } }

    [Table("integracaofusion_carga", Schema = "public")]
    public class integracaofusion_carga { public long id { get; set; } }

    /// <summary>
    /// The schema here is manutencao, not public, so the mapping points at
    /// manutencao.integracaofusion_configuracao rather than a table of the same name in public.
    /// </summary>
    [Table("integracaofusion_configuracao", Schema = "manutencao")]
    public class integracaofusion_configuracao { public long id { get; set; } }

    [Table("integracaofusion_entrega", Schema = "public")]
    public class integracaofusion_entrega { public long id { get; set; } }

    /// <summary>
    /// Like the fusion configuration table, this one is in the manutencao schema rather than
    /// public.
    /// </summary>
    [Table("integracaoglobuscadastropf", Schema = "manutencao")]
    public class integracaoglobuscadastropf { public long id { get; set; } }

    [Table("integracaointechlog_coleta", Schema = "public")]
    public class integracaointechlog_coleta { public long id { get; set; } }

    [Table("integracaointechlog_motorista_cliente_fornecedor", Schema = "public")]
    public class integracaointechlog_motorista_cliente_fornecedor { public long id { get; set; } }

    [Table("integracaointechlog_programacaoembarque", Schema = "public")]
    public class integracaointechlog_programacaoembarque { public long id { get; set; } }

    [Table("integracaointechlog_veiculo", Schema = "public")]
    public class integracaointechlog_veiculo { public long id { get; set; } }

    [Table("integracaomercadolivre", Schema = "public")]
    public class integracaomercadolivre { public long id { get; set; } }

    /// <summary>
    /// The detail table is in manutencao, the schema that the document repository's query names
    /// explicitly. Its id is the value that query returns under the alias idintegmerclivredet.
    /// </summary>
    [Table("integracaomercadolivre_detalhe", Schema = "manutencao")]
    public class integracaomercadolivre_detalhe { public long id { get; set; } }

    /// <summary>
    /// Database.SqlQuery fills this type by matching the names of the result columns to its
    /// property names. The query's aliases id and idintegmerclivredet must therefore stay equal to
    /// these two properties, or the values will not reach them.
    /// </summary>
    [Table("integracaomercadolivre_detalhedocumento", Schema = "manutencao")]
    public class integracaomercadolivre_detalhedocumento { public long id { get; set; } public long idintegmerclivredet { get; set; } }

    [Table("integracaomotoristamedsegsenior", Schema = "public")]
    public class integracaomotoristamedsegsenior { public long id { get; set; } }

    [Table("integracaopneu", Schema = "public")]
    public class integracaopneu { public long id { get; set; } }

    [Table("integracaopneu_afericoes", Schema = "public")]
    public class integracaopneu_afericoes { public long id { get; set; } }

    [Table("integracaopneu_configuracao", Schema = "public")]
    public class integracaopneu_configuracao { public long id { get; set; } }

    [Table("integracaopneu_filasincronizacao", Schema = "public")]
    public class integracaopneu_filasincronizacao { public long id { get; set; } }

    [Table("integracaopneu_filial", Schema = "public")]
    public class integracaopneu_filial { public long id { get; set; } }

    [Table("integracaopneu_marcapneu", Schema = "public")]
    public class integracaopneu_marcapneu { public long id { get; set; } }

    [Table("integracaopneu_modelopneu", Schema = "public")]
    public class integracaopneu_modelopneu { public long id { get; set; } }

    [Table("integracaopneu_motivodescartarpneu", Schema = "public")]
    public class integracaopneu_motivodescartarpneu { public long id { get; set; } }

    [Table("integracaopneu_motivotrocapneu", Schema = "public")]
    public class integracaopneu_motivotrocapneu { public long id { get; set; } }

    [Table("integracaopneu_retornows", Schema = "public")]
    public class integracaopneu_retornows { public long id { get; set; } }

    [Table("integracaopneu_tipoveiculo", Schema = "public")]
    public class integracaopneu_tipoveiculo { public long id { get; set; } }

    [Table("integracaopneu_tipoveiculopneu", Schema = "public")]
    public class integracaopneu_tipoveiculopneu { public long id { get; set; } }

    [Table("integracaopneu_urlwebservice", Schema = "public")]
    public class integracaopneu_urlwebservice { public long id { get; set; } }

    [Table("integracaoprolog_configuracao", Schema = "public")]
    public class integracaoprolog_configuracao { public long id { get; set; } }

    [Table("integracaoprolog_retorno", Schema = "public")]
    public class integracaoprolog_retorno { public long id { get; set; } }

    [Table("integracaoprolog_urlwebservice", Schema = "public")]
    public class integracaoprolog_urlwebservice { public long id { get; set; } }

    [Table("integracaoviagem", Schema = "public")]
    public class integracaoviagem { public long id { get; set; } }

    [Table("integracaoxmlemitidoterceiro_documento", Schema = "public")]
    public class integracaoxmlemitidoterceiro_documento { public long id { get; set; } }

    [Table("integracaoxmlemitidoterceiro_xml", Schema = "public")]
    public class integracaoxmlemitidoterceiro_xml { public long id { get; set; } }

    [Table("jornada_fila_correcao", Schema = "public")]
    public class jornada_fila_correcao { public long id { get; set; } }
}
