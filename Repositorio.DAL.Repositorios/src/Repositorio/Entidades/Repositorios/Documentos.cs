/*
 * Maps document-side tables as id-only entities, the same pattern as the cadastro mappings. A
 * Table attribute on each class fixes its schema and table, id is the key by EF6's Id convention,
 * and a single long key is treated as database-generated. Most tables are in public, but four sit
 * in ixlanor or manutencao and must be addressed by that schema in raw SQL and in
 * Repositorio.Sequence.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    // Entidades de que o código só usa a tabela: a chave basta.
    [Table("acertoredespacho", Schema = "public")]
    public class acertoredespacho { public long id { get; set; } }

    /// <summary>
    /// Child tables such as acertoredespacho_debito are separate classes with no navigation
    /// property. Joins to the parent therefore have to be written by hand in LINQ or SQL.
    /// </summary>
    [Table("acertoredespacho_debito", Schema = "public")]
    public class acertoredespacho_debito { public long id { get; set; } }

    [Table("afretamento", Schema = "public")]
    public class afretamento { public long id { get; set; } }

    [Table("averbacaoseguro", Schema = "public")]
    public class averbacaoseguro { public long id { get; set; } }

    [Table("averbacaoseguro_listaerro", Schema = "public")]
    public class averbacaoseguro_listaerro { public long id { get; set; } }

    [Table("cartacorrecao", Schema = "public")]
    public class cartacorrecao { public long id { get; set; } }

    [Table("coleta", Schema = "public")]
    public class coleta { public long id { get; set; } }

    /// <summary>
    /// Repositorio&lt;conhecimento&gt;.Find(12L) first looks among entities the context already
    /// tracks and queries public.conhecimento only when none has id 12. It returns null if the
    /// table has no such row.
    /// </summary>
    [Table("conhecimento", Schema = "public")]
    public class conhecimento { public long id { get; set; } }

    [Table("conhecimento_documentoanterior", Schema = "public")]
    public class conhecimento_documentoanterior { public long id { get; set; } }

    [Table("conhecimento_notafiscal", Schema = "public")]
    public class conhecimento_notafiscal { public long id { get; set; } }

    [Table("conhecimento_notafiscal_ocorrencia", Schema = "public")]
    public class conhecimento_notafiscal_ocorrencia { public long id { get; set; } }

    [Table("contaapagar", Schema = "public")]
    public class contaapagar { public long id { get; set; } }

    [Table("cotacaoeletronica_proposta", Schema = "public")]
    public class cotacaoeletronica_proposta { public long id { get; set; } }

    [Table("crt", Schema = "public")]
    public class crt { public long id { get; set; } }

    [Table("crt_ocorrencia", Schema = "public")]
    public class crt_ocorrencia { public long id { get; set; } }

    [Table("desacordoprestacaoservico", Schema = "public")]
    public class desacordoprestacaoservico { public long id { get; set; } }

    [Table("despesaoperacional", Schema = "public")]
    public class despesaoperacional { public long id { get; set; } }

    /// <summary>
    /// The event, registered event and registered-event item classes are unrelated here, so
    /// tracking one neither loads nor saves the others.
    /// </summary>
    [Table("documentoeletronicoevento", Schema = "public")]
    public class documentoeletronicoevento { public long id { get; set; } }

    [Table("documentoeletronicoeventoregistrado", Schema = "public")]
    public class documentoeletronicoeventoregistrado { public long id { get; set; } }

    [Table("documentoeletronicoeventoregistrado_item", Schema = "public")]
    public class documentoeletronicoeventoregistrado_item { public long id { get; set; } }

    [Table("documentoeletronicolote", Schema = "public")]
    public class documentoeletronicolote { public long id { get; set; } }

    [Table("documentoeletronicolote_documento", Schema = "public")]
    public class documentoeletronicolote_documento { public long id { get; set; } }

    [Table("embarque_shipment", Schema = "public")]
    public class embarque_shipment { public long id { get; set; } }

    [Table("embarque_tabela", Schema = "public")]
    public class embarque_tabela { public long id { get; set; } }

    /// <summary>
    /// Schema is ixlanor: Sequence("fatura_baixalote", "ixlanor") yields nextval on
    /// ixlanor.fatura_baixalote_id_seq, while passing public would name a different sequence.
    /// </summary>
    [Table("fatura_baixalote", Schema = "ixlanor")]
    public class fatura_baixalote { public long id { get; set; } }

    [Table("gerarcoletaautomatico", Schema = "public")]
    public class gerarcoletaautomatico { public long id { get; set; } }

    [Table("gerardocumentoautomatico", Schema = "public")]
    public class gerardocumentoautomatico { public long id { get; set; } }

    [Table("gerardocumentoautomatico_coleta", Schema = "public")]
    public class gerardocumentoautomatico_coleta { public long id { get; set; } }

    /// <summary>
    /// Unlike public siblings such as gerardocumentoautomatico_coleta, this table is in manutencao,
    /// so queries target manutencao.gerardocumentoautomatico_conhecimento.
    /// </summary>
    [Table("gerardocumentoautomatico_conhecimento", Schema = "manutencao")]
    public class gerardocumentoautomatico_conhecimento { public long id { get; set; } }

    [Table("gerardocumentoautomatico_controleemissao", Schema = "public")]
    public class gerardocumentoautomatico_controleemissao { public long id { get; set; } }

    [Table("gerardocumentoautomatico_manifesto", Schema = "public")]
    public class gerardocumentoautomatico_manifesto { public long id { get; set; } }

    /// <summary>
    /// This is the second gerardocumentoautomatico table in manutencao, so raw SQL that spells out
    /// the schema needs manutencao here as well.
    /// </summary>
    [Table("gerardocumentoautomatico_notafiscalservico", Schema = "manutencao")]
    public class gerardocumentoautomatico_notafiscalservico { public long id { get; set; } }

    [Table("gerardocumentoautomatico_pef", Schema = "public")]
    public class gerardocumentoautomatico_pef { public long id { get; set; } }

    [Table("gerardocumentoautomatico_pregerenciamentorisco", Schema = "public")]
    public class gerardocumentoautomatico_pregerenciamentorisco { public long id { get; set; } }

    [Table("gerardocumentoautomatico_transporte", Schema = "public")]
    public class gerardocumentoautomatico_transporte { public long id { get; set; } }

    [Table("gerardocumentoautomatico_valepedagio", Schema = "public")]
    public class gerardocumentoautomatico_valepedagio { public long id { get; set; } }

    [Table("manifestacaodestinatario", Schema = "public")]
    public class manifestacaodestinatario { public long id { get; set; } }

    /// <summary>
    /// This parameter table is in ixlanor while manifestacaodestinatario above is in public, so the
    /// pair spans two schemas.
    /// </summary>
    [Table("manifestacaodestinatario_parametro", Schema = "ixlanor")]
    public class manifestacaodestinatario_parametro { public long id { get; set; } }

    [Table("manifesto_composicao", Schema = "public")]
    public class manifesto_composicao { public long id { get; set; } }

    /// <summary>
    /// Adicionar followed by SaveAll inserts into public.manifestoeletronico and then sets id from
    /// the database; before SaveAll, id stays 0.
    /// </summary>
    [Table("manifestoeletronico", Schema = "public")]
    public class manifestoeletronico { public long id { get; set; } }

    [Table("manifestoeletronico_composicao", Schema = "public")]
    public class manifestoeletronico_composicao { public long id { get; set; } }

    [Table("manifestoeletronico_parametro", Schema = "public")]
    public class manifestoeletronico_parametro { public long id { get; set; } }

    [Table("notafiscalentrada", Schema = "public")]
    public class notafiscalentrada { public long id { get; set; } }

    [Table("notafiscalsaida", Schema = "public")]
    public class notafiscalsaida { public long id { get; set; } }

    [Table("notafiscalservico", Schema = "public")]
    public class notafiscalservico { public long id { get; set; } }

    [Table("notafiscalservico_calculofrete", Schema = "public")]
    public class notafiscalservico_calculofrete { public long id { get; set; } }

    [Table("notafiscalservico_notafiscal_ocorrencia", Schema = "public")]
    public class notafiscalservico_notafiscal_ocorrencia { public long id { get; set; } }

    [Table("notafiscalsimples", Schema = "public")]
    public class notafiscalsimples { public long id { get; set; } }

    [Table("notafiscalsimples_item", Schema = "public")]
    public class notafiscalsimples_item { public long id { get; set; } }

    [Table("ocorrencia", Schema = "public")]
    public class ocorrencia { public long id { get; set; } }

    [Table("ocorrencia_emailconfiguracao", Schema = "public")]
    public class ocorrencia_emailconfiguracao { public long id { get; set; } }

    /// <summary>
    /// Excluir(x =&gt; x.id &lt; 100) reads the matching ids from public.ocorrencia_filaemail and
    /// marks each row deleted. Nothing is removed until SaveAll, where each row gets its own
    /// DELETE.
    /// </summary>
    [Table("ocorrencia_filaemail", Schema = "public")]
    public class ocorrencia_filaemail { public long id { get; set; } }

    [Table("ocorrencia_filaemail_arquivobinario", Schema = "public")]
    public class ocorrencia_filaemail_arquivobinario { public long id { get; set; } }

    [Table("ocorrencia_rastreadora", Schema = "public")]
    public class ocorrencia_rastreadora { public long id { get; set; } }

    [Table("ocorrenciarastreamento", Schema = "public")]
    public class ocorrenciarastreamento { public long id { get; set; } }

    /// <summary>
    /// The five pagamentoeletronicofrete tables are separate classes. When they are staged through
    /// repositories on one shared context, a single SaveAll writes them together, because EF6
    /// SaveChanges runs all pending changes in one transaction.
    /// </summary>
    [Table("pagamentoeletronicofrete", Schema = "public")]
    public class pagamentoeletronicofrete { public long id { get; set; } }

    [Table("pagamentoeletronicofrete_arquivo", Schema = "public")]
    public class pagamentoeletronicofrete_arquivo { public long id { get; set; } }

    [Table("pagamentoeletronicofrete_composicao", Schema = "public")]
    public class pagamentoeletronicofrete_composicao { public long id { get; set; } }

    [Table("pagamentoeletronicofrete_parcela", Schema = "public")]
    public class pagamentoeletronicofrete_parcela { public long id { get; set; } }

    [Table("pagamentoeletronicofrete_retorno", Schema = "public")]
    public class pagamentoeletronicofrete_retorno { public long id { get; set; } }

    /// <summary>
    /// Nothing here cascades: removing a pre_notafiscalsimples through Excluir does not touch
    /// pre_notafiscalsimples_item rows in EF, and only database constraints could.
    /// </summary>
    [Table("pre_notafiscalsimples", Schema = "public")]
    public class pre_notafiscalsimples { public long id { get; set; } }

    [Table("pre_notafiscalsimples_item", Schema = "public")]
    public class pre_notafiscalsimples_item { public long id { get; set; } }

    [Table("processarconhecimento", Schema = "public")]
    public class processarconhecimento { public long id { get; set; } }

    [Table("recibo", Schema = "public")]
    public class recibo { public long id { get; set; } }

    [Table("redespachocontratado", Schema = "public")]
    public class redespachocontratado { public long id { get; set; } }

    [Table("redespachocontratado_parametro", Schema = "public")]
    public class redespachocontratado_parametro { public long id { get; set; } }

    /// <summary>
    /// Get(x =&gt; x.id == 5) on this class returns an IQueryable. The SELECT against
    /// public.transporte runs only when it is enumerated, and only while the context is undisposed.
    /// </summary>
    [Table("transporte", Schema = "public")]
    public class transporte { public long id { get; set; } }

    [Table("valepedagio", Schema = "public")]
    public class valepedagio { public long id { get; set; } }

    [Table("valepedagio_parametro", Schema = "public")]
    public class valepedagio_parametro { public long id { get; set; } }

    /// <summary>
    /// As with every class here, the column name comes from the property name id, since no Column
    /// attribute sets it.
    /// </summary>
    [Table("violacao", Schema = "public")]
    public class violacao { public long id { get; set; } }
}
