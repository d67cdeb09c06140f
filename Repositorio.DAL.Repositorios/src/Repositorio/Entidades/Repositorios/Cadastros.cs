/*
 * Maps id-only entity classes onto tables, each pinned by a Table attribute to its schema and
 * name, so the class name decides neither. None marks a key, so EF6's case-insensitive Id
 * convention makes id the key. As a single long key it is treated as database-generated, which
 * leaves id for the insert to fill. Queries through Repositorio<T>.Get read only that column.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    // Entidades de que o código só usa a tabela: a chave basta.
    [Table("aboutjetclass", Schema = "public")]
    public class aboutjetclass { public long id { get; set; } }

    [Table("agendamentodelecaoregistro", Schema = "public")]
    public class agendamentodelecaoregistro { public long id { get; set; } }

    [Table("armazenamentosincronizacao", Schema = "public")]
    public class armazenamentosincronizacao { public long id { get; set; } }

    /// <summary>
    /// Schema is auditoria_detalhe, not public, so Repositorio.Sequence must get that schema:
    /// Sequence("auditoriadetalhe_controle", "auditoria_detalhe") runs nextval on
    /// auditoria_detalhe.auditoriadetalhe_controle_id_seq.
    /// </summary>
    [Table("auditoriadetalhe_controle", Schema = "auditoria_detalhe")]
    public class auditoriadetalhe_controle { public long id { get; set; } }

    [Table("banco_conta_cedente", Schema = "public")]
    public class banco_conta_cedente { public long id { get; set; } }

    [Table("blob_empresa", Schema = "public")]
    public class blob_empresa { public long id { get; set; } }

    /// <summary>
    /// Excluir(x =&gt; x.id == 9) loads the matching rows into the context and marks them deleted;
    /// the DELETE on public.cadastro runs only at SaveAll.
    /// </summary>
    [Table("cadastro", Schema = "public")]
    public class cadastro { public long id { get; set; } }

    [Table("cadastro_cartao", Schema = "public")]
    public class cadastro_cartao { public long id { get; set; } }

    [Table("cadastro_continua", Schema = "public")]
    public class cadastro_continua { public long id { get; set; } }

    [Table("cadastro_parametro_cliente_ediintegracao", Schema = "public")]
    public class cadastro_parametro_cliente_ediintegracao { public long id { get; set; } }

    /// <summary>
    /// This table lives in ixlanor while the other cadastro tables are public. Writing only
    /// Table("cadastro_parametro_fornecedor") would leave the schema to the context's default.
    /// </summary>
    [Table("cadastro_parametro_fornecedor", Schema = "ixlanor")]
    public class cadastro_parametro_fornecedor { public long id { get; set; } }

    [Table("cadastro_vinculo", Schema = "public")]
    public class cadastro_vinculo { public long id { get; set; } }

    [Table("cadastro_vinculo_endereco", Schema = "public")]
    public class cadastro_vinculo_endereco { public long id { get; set; } }

    [Table("cadastro_vinculo_funcionarioparametro", Schema = "public")]
    public class cadastro_vinculo_funcionarioparametro { public long id { get; set; } }

    [Table("cadastro_vinculo_parametro", Schema = "public")]
    public class cadastro_vinculo_parametro { public long id { get; set; } }

    [Table("cadastro_vinculo_parametrotipodocumento", Schema = "public")]
    public class cadastro_vinculo_parametrotipodocumento { public long id { get; set; } }

    [Table("cadastro_vinculo_wms_programacaoinventariorotativo_agendamento", Schema = "public")]
    public class cadastro_vinculo_wms_programacaoinventariorotativo_agendamento { public long id { get; set; } }

    [Table("cadastrointegracao", Schema = "public")]
    public class cadastrointegracao { public long id { get; set; } }

    [Table("cidade", Schema = "public")]
    public class cidade { public long id { get; set; } }

    [Table("cidade_ibge", Schema = "public")]
    public class cidade_ibge { public long id { get; set; } }

    [Table("cidade_parametro", Schema = "public")]
    public class cidade_parametro { public long id { get; set; } }

    [Table("configuracaoarmazenamento", Schema = "public")]
    public class configuracaoarmazenamento { public long id { get; set; } }

    /// <summary>
    /// Repositorio&lt;empresa&gt;.Find(1L) looks up id 1. The key is long, so Find(1) with an int
    /// fails EF6's check that key values match the key type.
    /// </summary>
    [Table("empresa", Schema = "public")]
    public class empresa { public long id { get; set; } }

    [Table("empresa_parametro", Schema = "public")]
    public class empresa_parametro { public long id { get; set; } }

    [Table("estado", Schema = "public")]
    public class estado { public long id { get; set; } }

    [Table("estado_parametrodocumentoeletronico", Schema = "public")]
    public class estado_parametrodocumentoeletronico { public long id { get; set; } }

    [Table("filial", Schema = "public")]
    public class filial { public long id { get; set; } }

    [Table("filial_configuracao", Schema = "public")]
    public class filial_configuracao { public long id { get; set; } }

    [Table("filial_parametro", Schema = "public")]
    public class filial_parametro { public long id { get; set; } }

    /// <summary>
    /// One of two manutencao-schema tables in this file, with gerenciamentoservico_parametro_lista
    /// below; queries go to manutencao.gerenciamentoservico.
    /// </summary>
    [Table("gerenciamentoservico", Schema = "manutencao")]
    public class gerenciamentoservico { public long id { get; set; } }

    /// <summary>
    /// Class name and table name differ: EF reads and writes
    /// manutencao.gerenciamentoservico_par_lst, and its sequence is
    /// manutencao.gerenciamentoservico_par_lst_id_seq. Repositorio.Sequence therefore needs the
    /// table name, not the class name.
    /// </summary>
    [Table("gerenciamentoservico_par_lst", Schema = "manutencao")]
    public class gerenciamentoservico_parametro_lista { public long id { get; set; } }

    [Table("grupo", Schema = "public")]
    public class grupo { public long id { get; set; } }

    /// <summary>
    /// The table name starts with ixlanor, but its schema is public.
    /// </summary>
    [Table("ixlanor_empresa_configuracao", Schema = "public")]
    public class ixlanor_empresa_configuracao { public long id { get; set; } }

    /// <summary>
    /// Adicionar only queues the row. The INSERT into public.logsistema runs at SaveAll, after
    /// which id holds the database-generated value.
    /// </summary>
    [Table("logsistema", Schema = "public")]
    public class logsistema { public long id { get; set; } }

    [Table("orgaoexpedidoridentidade", Schema = "public")]
    public class orgaoexpedidoridentidade { public long id { get; set; } }

    [Table("pais", Schema = "public")]
    public class pais { public long id { get; set; } }

    [Table("pdf", Schema = "public")]
    public class pdf { public long id { get; set; } }

    [Table("planoconta_habilitado_centrocusto", Schema = "public")]
    public class planoconta_habilitado_centrocusto { public long id { get; set; } }

    [Table("relatorio", Schema = "public")]
    public class relatorio { public long id { get; set; } }

    [Table("relatorio_upload", Schema = "public")]
    public class relatorio_upload { public long id { get; set; } }

    [Table("relatorio_upload_parametro", Schema = "public")]
    public class relatorio_upload_parametro { public long id { get; set; } }

    /// <summary>
    /// Class serietable maps to table serie, so Sequence("serie", "public") gives
    /// public.serie_id_seq, whereas the class name would point at public.serietable_id_seq.
    /// </summary>
    [Table("serie", Schema = "public")]
    public class serietable { public long id { get; set; } }

    [Table("servicovirtualcontingencia_servico", Schema = "public")]
    public class servicovirtualcontingencia_servico { public long id { get; set; } }

    [Table("tipodocumento", Schema = "public")]
    public class tipodocumento { public long id { get; set; } }

    [Table("tipointegracao", Schema = "public")]
    public class tipointegracao { public long id { get; set; } }

    [Table("tipopapelimpressora", Schema = "public")]
    public class tipopapelimpressora { public long id { get; set; } }

    [Table("unidade", Schema = "public")]
    public class unidade { public long id { get; set; } }

    [Table("unidade_configuracao", Schema = "public")]
    public class unidade_configuracao { public long id { get; set; } }

    [Table("unidade_idee_embarcador", Schema = "public")]
    public class unidade_idee_embarcador { public long id { get; set; } }

    [Table("unidade_parametro", Schema = "public")]
    public class unidade_parametro { public long id { get; set; } }

    [Table("unidade_sslprotocols", Schema = "public")]
    public class unidade_sslprotocols { public long id { get; set; } }

    /// <summary>
    /// Last of the id-only mappings. Get(x =&gt; x.id == 3) on it filters public.url by key and
    /// returns objects that carry only id.
    /// </summary>
    [Table("url", Schema = "public")]
    public class url { public long id { get; set; } }
}
