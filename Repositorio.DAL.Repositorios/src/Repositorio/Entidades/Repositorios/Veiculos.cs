/*
 * Declares key-only entity classes for tables whose names start with gerenciadora, gerenciamento,
 * marca, modelo, pneu, pracapedagio, tipoveiculo and veiculo, plus filial_integracaopneu. The
 * [Table] attribute places each one by name and schema. All sit in public except
 * gerenciadoradocumentalveiculo_log, which is in ixlanor. Six classes end in _integracaopneu
 * (filial, marcapneu, modelopneu, pneu, tipoveiculo and veiculo), and none is mapped as related to
 * another.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    // Entidades de que o código só usa a tabela: a chave basta.
    [Table("filial_integracaopneu", Schema = "public")]
    public class filial_integracaopneu { public long id { get; set; } }

    /// <summary>
    /// gerenciadoradocumentalveiculo and its _dpvat, _ipva and _log tables are four separate
    /// entities with no navigation between them.
    /// </summary>
    [Table("gerenciadoradocumentalveiculo", Schema = "public")]
    public class gerenciadoradocumentalveiculo { public long id { get; set; } }

    [Table("gerenciadoradocumentalveiculo_dpvat", Schema = "public")]
    public class gerenciadoradocumentalveiculo_dpvat { public long id { get; set; } }

    [Table("gerenciadoradocumentalveiculo_ipva", Schema = "public")]
    public class gerenciadoradocumentalveiculo_ipva { public long id { get; set; } }

    /// <summary>
    /// The only class in this file outside public. It maps to schema ixlanor, so moving it would
    /// target another table.
    /// </summary>
    [Table("gerenciadoradocumentalveiculo_log", Schema = "ixlanor")]
    public class gerenciadoradocumentalveiculo_log { public long id { get; set; } }

    /// <summary>
    /// gerenciadorarisco_eventoretorno and gerenciadorarisco_urlwebservice are key-only, whereas
    /// gerenciadorarisco_configuracao has its own fully mapped class.
    /// </summary>
    [Table("gerenciadorarisco_eventoretorno", Schema = "public")]
    public class gerenciadorarisco_eventoretorno { public long id { get; set; } }

    [Table("gerenciadorarisco_urlwebservice", Schema = "public")]
    public class gerenciadorarisco_urlwebservice { public long id { get; set; } }

    /// <summary>
    /// gerenciadoratemperatura and gerenciadoratemperatura_configuracao are tables distinct from
    /// gerenciamentotemperatura; the names differ by one word, so check which one is meant.
    /// </summary>
    [Table("gerenciadoratemperatura", Schema = "public")]
    public class gerenciadoratemperatura { public long id { get; set; } }

    [Table("gerenciadoratemperatura_configuracao", Schema = "public")]
    public class gerenciadoratemperatura_configuracao { public long id { get; set; } }

    /// <summary>
    /// gerenciamentorisco and gerenciamentorisco_eventos are mapped separately, with no relation
    /// between them.
    /// </summary>
    [Table("gerenciamentorisco", Schema = "public")]
    public class gerenciamentorisco { public long id { get; set; } }

    [Table("gerenciamentorisco_eventos", Schema = "public")]
    public class gerenciamentorisco_eventos { public long id { get; set; } }

    /// <summary>
    /// gerenciamentotemperatura_composicao and gerenciamentotemperatura_xml are key-only here.
    /// gerenciamentotemperatura and gerenciamentotemperatura_evento have their own files with
    /// nested enums.
    /// </summary>
    [Table("gerenciamentotemperatura_composicao", Schema = "public")]
    public class gerenciamentotemperatura_composicao { public long id { get; set; } }

    [Table("gerenciamentotemperatura_xml", Schema = "public")]
    public class gerenciamentotemperatura_xml { public long id { get; set; } }

    /// <summary>
    /// Each marca and modelo class pairs a base table with an _integracaopneu table. Both sides
    /// expose only id.
    /// </summary>
    [Table("marcapneu", Schema = "public")]
    public class marcapneu { public long id { get; set; } }

    [Table("marcapneu_integracaopneu", Schema = "public")]
    public class marcapneu_integracaopneu { public long id { get; set; } }

    [Table("marcaveiculo", Schema = "public")]
    public class marcaveiculo { public long id { get; set; } }

    [Table("marcaveiculo_modelo", Schema = "public")]
    public class marcaveiculo_modelo { public long id { get; set; } }

    [Table("modelopneu", Schema = "public")]
    public class modelopneu { public long id { get; set; } }

    [Table("modelopneu_integracaopneu", Schema = "public")]
    public class modelopneu_integracaopneu { public long id { get; set; } }

    /// <summary>
    /// motoristarastreadora stands alone among these classes: no other name here shares its prefix.
    /// </summary>
    [Table("motoristarastreadora", Schema = "public")]
    public class motoristarastreadora { public long id { get; set; } }

    /// <summary>
    /// pneu and pneu_integracaopneu are separate tables, each with its own long id.
    /// </summary>
    [Table("pneu", Schema = "public")]
    public class pneu { public long id { get; set; } }

    [Table("pneu_integracaopneu", Schema = "public")]
    public class pneu_integracaopneu { public long id { get; set; } }

    /// <summary>
    /// pracapedagio and pracapedagio_valor are two key-only entities; no values from
    /// pracapedagio_valor are readable through this type.
    /// </summary>
    [Table("pracapedagio", Schema = "public")]
    public class pracapedagio { public long id { get; set; } }

    [Table("pracapedagio_valor", Schema = "public")]
    public class pracapedagio_valor { public long id { get; set; } }

    /// <summary>
    /// tipoveiculo has three companion tables (_centrocusto, _integracaopneu and, through veiculo,
    /// its own set), all mapped as key-only.
    /// </summary>
    [Table("tipoveiculo", Schema = "public")]
    public class tipoveiculo { public long id { get; set; } }

    [Table("tipoveiculo_centrocusto", Schema = "public")]
    public class tipoveiculo_centrocusto { public long id { get; set; } }

    [Table("tipoveiculo_integracaopneu", Schema = "public")]
    public class tipoveiculo_integracaopneu { public long id { get; set; } }

    /// <summary>
    /// The four veiculo_ classes (_anexo, _integracao, _integracaopneu, _posicao) close the list.
    /// None maps a veiculo table itself.
    /// </summary>
    [Table("veiculo_anexo", Schema = "public")]
    public class veiculo_anexo { public long id { get; set; } }

    [Table("veiculo_integracao", Schema = "public")]
    public class veiculo_integracao { public long id { get; set; } }

    [Table("veiculo_integracaopneu", Schema = "public")]
    public class veiculo_integracaopneu { public long id { get; set; } }

    [Table("veiculo_posicao", Schema = "public")]
    public class veiculo_posicao { public long id { get; set; } }
}
