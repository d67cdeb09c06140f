/*
 * Exposes the program's stored entities through one Entity Framework 6 context. Each DbSet
 * property below gives querying, adding and removing for one entity type, and all of them share
 * the context's single connection, change tracker and SaveChanges call. The three constructors
 * choose where that connection comes from: a fixed configuration name, a name or connection string
 * from the caller, or a DbConnection the caller has already built, which the context then takes
 * over. Changes staged on any set reach the database only when SaveChanges runs. They are sent
 * together in one transaction, so work spread over several sets commits or fails as a unit.
 */
using Repositorio.Entidades.Repositorios;
using System.Data.Common;
using System.Data.Entity;

namespace Repositorio.DAL.Contexto
{
    /// <summary>
    /// An instance keeps a change tracker that grows with every entity it loads or stages, so one
    /// context should serve one unit of work and then be disposed. DbContext is not thread-safe, so
    /// concurrent callers each need their own instance.
    /// </summary>
    public class BancoContexto : DbContext
    {
        /// <summary>
        /// Passes the plain name "ConnDB" to DbContext, which first looks for a connection string
        /// of that name in the application configuration. If none exists, EF6 treats the text as a
        /// database name and builds a connection by convention. A missing configuration entry
        /// therefore shows up later as a connection to an unexpected database, not as an error
        /// here.
        /// </summary>
        public BancoContexto() : base("ConnDB")
        {

        }

        /// <summary>
        /// The argument may be either the name of a connection string in configuration or a full
        /// connection string, and DbContext tells them apart by their content. A null or empty
        /// value makes the base constructor throw before any connection is made.
        /// </summary>
        public BancoContexto(string NameConnectionString)
            : base(NameConnectionString)
        {

        }

        /// <summary>
        /// The true flag hands ownership of the connection to the context, so disposing the context
        /// also disposes DbConn. A caller must not keep using that connection after the context is
        /// gone. It also must not give one connection to two contexts built this way, since the
        /// first one disposed would close it under the other.
        /// </summary>
        public BancoContexto(DbConnection DbConn)
            : base(DbConn, true) { }

        /// <summary>
        /// When an instance is constructed, DbContext finds every public DbSet property with a
        /// setter and assigns it a set, so these properties are never null and need no initializer.
        /// The entity types they name form the model, which EF6 builds on first use and caches per
        /// context type. Adding or removing a property here therefore changes the model for every
        /// instance, whichever constructor made it.
        /// </summary>
        public DbSet<grupo> grupo { get; set; }

        public DbSet<empresa> empresa { get; set; }

        public DbSet<filial> filial { get; set; }

        public DbSet<unidade> unidade { get; set; }

        public DbSet<logsistema> logsistema { get; set; }

        /// <summary>
        /// A query on a set runs SQL each time it is enumerated. Rows it returns are tracked by
        /// this context unless the query uses AsNoTracking, so reading many rows through one
        /// long-lived context keeps all of them in memory.
        /// </summary>
        public DbSet<conhecimento> conhecimento { get; set; }

        public DbSet<empresa_configuracao> empresa_configuracao { get; set; }

        public DbSet<documentoeletronicoeventoregistrado> documentoeletronicoeventoregistrado { get; set; }

        public DbSet<manifestacaodestinatario> manifestacaodestinatario { get; set; }

        /// <summary>
        /// Find checks the entities this context already tracks before it queries the database. A
        /// row that was changed but not yet saved is therefore returned in its changed state, and
        /// no SQL is sent for it.
        /// </summary>
        public DbSet<notafiscalentrada> notafiscalentrada { get; set; }

        public DbSet<gerenciamentoservico> gerenciamentoservico { get; set; }

        public DbSet<gerenciamentoservico_parametro> gerenciamentoservico_parametro { get; set; }

        public DbSet<logservico> logservico { get; set; }

        public DbSet<xmldocumentoeletronico> xmldocumentoeletronico { get; set; }

        public DbSet<agendamentodelecaoregistro> agendamentodelecaoregistro { get; set; }

        public DbSet<manifesto_composicao> manifesto_composicao { get; set; }

        /// <summary>
        /// Add only marks the entity as Added in the change tracker. Nothing is written until
        /// SaveChanges, and keys generated by the database are filled in on the entity only after
        /// that call returns.
        /// </summary>
        public DbSet<averbacaoseguro> averbacaoseguro { get; set; }

        public DbSet<unidade_configuracao> unidade_configuracao { get; set; }

        public DbSet<unidade_idee_embarcador> unidade_idee_embarcador { get; set; }

        public DbSet<unidade_parametro> unidade_parametro { get; set; }

        public DbSet<documentoeletronicolote> documentoeletronicolote { get; set; }

        public DbSet<gerenciamentoservico_parametro_lista> gerenciamentoservico_parametro_lista { get; set; }

        public DbSet<filial_configuracao> filial_configuracao { get; set; }

        public DbSet<xmldistribuicaodfe> xmldistribuicaodfe { get; set; }

        public DbSet<filaxmldistribuicao> filaxmldistribuicao { get; set; }

        public DbSet<gerardocumentoautomatico> gerardocumentoautomatico { get; set; }

        public DbSet<gerardocumentoautomatico_conhecimento> gerardocumentoautomatico_conhecimento { get; set; }

        public DbSet<gerardocumentoautomatico_manifesto> gerardocumentoautomatico_manifesto { get; set; }

        /// <summary>
        /// Remove marks an entity as Deleted, and the entity must already be tracked by this
        /// context, through loading or Attach, or EF6 throws. The delete itself is sent at the next
        /// SaveChanges.
        /// </summary>
        public DbSet<manifesto> manifesto { get; set; }

        public DbSet<afretamento> afretamento { get; set; }

        public DbSet<pagamentoeletronicofrete> pagamentoeletronicofrete { get; set; }

        public DbSet<manifestoeletronico> manifestoeletronico { get; set; }

        public DbSet<empresa_parametro> empresa_parametro { get; set; }

        public DbSet<cadastro> cadastro { get; set; }

        public DbSet<bombacombustivel> bombacombustivel { get; set; }

        public DbSet<cadastro_vinculo_parametro> cadastro_vinculo_parametro { get; set; }

        public DbSet<cadastro_vinculo_parametrotipodocumento> cadastro_vinculo_parametrotipodocumento { get; set; }

        public DbSet<notafiscalsimples_item> notafiscalsimples_item { get; set; }

        /// <summary>
        /// Types reached through navigation properties of listed entities also join the model
        /// without a property of their own. A property here is needed only for direct access to
        /// that set by name.
        /// </summary>
        public DbSet<notafiscalsimples> notafiscalsimples { get; set; }

        public DbSet<planoconta_habilitado_centrocusto> planoconta_habilitado_centrocusto { get; set; }

        public DbSet<pre_notafiscalsimples_erro> pre_notafiscalsimples_erro { get; set; }

        public DbSet<pre_notafiscalsimples_item> pre_notafiscalsimples_item { get; set; }

        public DbSet<pre_notafiscalsimples> pre_notafiscalsimples { get; set; }

        public DbSet<produto_agrupamento> produto_agrupamento { get; set; }

        public DbSet<produto_identificacao_estoque> produto_identificacao_estoque { get; set; }

        public DbSet<produto> produto { get; set; }

        public DbSet<veiculo> veiculo { get; set; }

        public DbSet<xmlomnilink_ias> xmlomnilink_ias { get; set; }

        public DbSet<editipo> editipo { get; set; }

        public DbSet<editipo_registro> editipo_registro { get; set; }

        public DbSet<editipo_registro_campo> editipo_registro_campo { get; set; }

        public DbSet<ediprogramacao> ediprogramacao { get; set; }

        public DbSet<tipoveiculo_centrocusto> tipoveiculo_centrocusto { get; set; }

        public DbSet<veiculo_motorista> veiculo_motorista { get; set; }

        public DbSet<averbacaoseguro_listaerro> averbacaoseguro_listaerro { get; set; }

        public DbSet<auditoriadetalhe_controle> auditoriadetalhe_controle { get; set; }

        public DbSet<ediprocessado> ediprocessado { get; set; }

        public DbSet<tipoveiculo> tipoveiculo { get; set; }

        public DbSet<veiculo_anexo> veiculo_anexo { get; set; }

        /// <summary>
        /// The property name differs in letter case from the entity type EdiProgramacao_Log.
        /// Callers reach the set by the property name, while EF6 conventions take the table name
        /// from the entity type, not from this property.
        /// </summary>
        public DbSet<EdiProgramacao_Log> ediprogramacao_log { get; set; }

        public DbSet<ediascii> ediascii { get; set; }

        public DbSet<produto_clifor_fornecedor> produto_clifor_fornecedor { get; set; }

        public DbSet<moeda_cambio> moeda_cambio { get; set; }

        public DbSet<aboutjetclass> aboutjetclass { get; set; }

        public DbSet<logemailenviado> logemailenviado { get; set; }

        public DbSet<logemailenviado_anexo> logemailenviado_anexo { get; set; }

        public DbSet<documentoeletronicolote_documento> documentoeletronicolote_documento { get; set; }

        public DbSet<estado_parametrodocumentoeletronico> estado_parametrodocumentoeletronico { get; set; }

        /// <summary>
        /// EF6 enables lazy loading and proxy creation by default, and these apply to entity types
        /// whose navigation properties are virtual. Reading such a property after this context is
        /// disposed throws ObjectDisposedException, so related data needed later should be loaded
        /// with Include first.
        /// </summary>
        public DbSet<produto_clifor> produto_clifor { get; set; }

        public DbSet<administradorapef_configuracao> administradorapef_configuracao { get; set; }
        
        public DbSet<pagamentoeletronicofrete_composicao> pagamentoeletronicofrete_composicao { get; set; }
        
        public DbSet<cartacorrecao> cartacorrecao { get; set; }

        public DbSet<pdf> pdf { get; set; }

        public DbSet<crt> crt { get; set; }

        public DbSet<manifestoeletronico_composicao> manifestoeletronico_composicao { get; set; }

        public DbSet<ediautomatico> ediautomatico { get; set; }

        public DbSet<ediautomatico_log> ediautomatico_log { get; set; }

        public DbSet<ediautomatico_programacao> ediautomatico_programacao { get; set; }

        public DbSet<cadastro_vinculo_wms_programacaoinventariorotativo_agendamento> cadastro_vinculo_wms_programacaoinventariorotativo_agendamento { get; set; }

        public DbSet<arquivodigital> arquivodigital { get; set; }

        public DbSet<ediautomatico_programacao_parametro> ediautomatico_programacao_parametro { get; set; }

        public DbSet<loteexportacaoedi> loteexportacaoedi { get; set; }

        public DbSet<notafiscalservico> notafiscalservico { get; set; }

        public DbSet<gerardocumentoautomatico_notafiscalservico> gerardocumentoautomatico_notafiscalservico { get; set; }

        public DbSet<filial_parametro> filial_parametro { get; set; }
        
        public DbSet<arquivobinario> arquivobinario { get; set; }

        public DbSet<notafiscalsaida> notafiscalsaida { get; set; }

        public DbSet<embarque_tabela> embarque_tabela { get; set; }

        public DbSet<xmldownload> xmldownload { get; set; }

        public DbSet<gerenciamentorisco> gerenciamentorisco { get; set; }

        public DbSet<filacancelamento> filacancelamento { get; set; }

        public DbSet<contaapagar> contaapagar { get; set; }

        public DbSet<rastreadora_configuracao> rastreadora_configuracao { get; set; }

        public DbSet<veiculo_posicao> veiculo_posicao { get; set; }

        public DbSet<rastreadora_urlwebservice> rastreadora_urlwebservice { get; set; }

        public DbSet<rastreadora_retorno> rastreadora_retorno { get; set; }

        public DbSet<ocorrenciarastreamento> ocorrenciarastreamento { get; set; }

        public DbSet<xmlintegracaovblog> xmlintegracaovblog { get; set; }

        /// <summary>
        /// A query is translated to SQL only when it is enumerated. A method EF cannot translate
        /// inside the query expression throws NotSupportedException at that point, not where the
        /// query is written.
        /// </summary>
        public DbSet<ocorrencia_rastreadora> ocorrencia_rastreadora { get; set; }

        public DbSet<gerardocumentoautomatico_coleta> gerardocumentoautomatico_coleta { get; set; }

        public DbSet<coleta> coleta { get; set; }

        public DbSet<jornada_fila_correcao> jornada_fila_correcao { get; set; }

        public DbSet<integracaovblog_retorno> integracaovblog_retorno { get; set; }

        public DbSet<buscarcoordenada> buscarcoordenada { get; set; }

        public DbSet<xmlemissaonotafiscalentrada> xmlemissaonotafiscalentrada { get; set; }

        public DbSet<violacao> violacao { get; set; }

        public DbSet<exportacaoarquivo> exportacaoarquivo { get; set; }

        public DbSet<exportacaoarquivo_arquivobinario> exportacaoarquivo_arquivobinario { get; set; }

        public DbSet<gerardocumentoautomatico_transporte> gerardocumentoautomatico_transporte { get; set; }

        public DbSet<integracaomotoristamedsegsenior> integracaomotoristamedsegsenior { get; set; }

        public DbSet<transporte> transporte { get; set; }

        public DbSet<pagamentoeletronicofrete_arquivo> pagamentoeletronicofrete_arquivo { get; set; }

        public DbSet<gerardocumentoautomatico_pef> gerardocumentoautomatico_pef { get; set; }

        public DbSet<integracaoxmlemitidoterceiro_xml> integracaoxmlemitidoterceiro_xml { get; set; }

        public DbSet<integracaoxmlemitidoterceiro_documento> integracaoxmlemitidoterceiro_documento { get; set; }

        public DbSet<serietable> serietable { get; set; }

        /// <summary>
        /// The mixed-case type and property names are used as written. Code that names this set
        /// must match the case exactly, since C# identifiers are case-sensitive.
        /// </summary>
        public DbSet<GerenciadoraRisco_Configuracao> GerenciadoraRisco_Configuracao { get; set; }

        public DbSet<manifestacaodestinatario_parametro> manifestacaodestinatario_parametro { get; set; }

        public DbSet<despesaoperacional> despesaoperacional { get; set; }

        public DbSet<filadespesaoperacional> filadespesaoperacional { get; set; }

        public DbSet<gerardocumentoautomatico_pregerenciamentorisco> gerardocumentoautomatico_pregerenciamentorisco { get; set; }

        public DbSet<manifestoeletronico_parametro> manifestoeletronico_parametro { get; set; }

        public DbSet<ixlanor_empresa_configuracao> ixlanor_empresa_configuracao { get; set; }

        public DbSet<redespachocontratado> redespachocontratado { get; set; }

        public DbSet<redespachocontratado_parametro> redespachocontratado_parametro { get; set; }

        public DbSet<preexportacaoarquivo> preexportacaoarquivo { get; set; }

        public DbSet<preexportacaoarquivo_composicao> preexportacaoarquivo_composicao { get; set; }

        public DbSet<integracaocyvelor> integracaocyvelor { get; set; }

        public DbSet<integracaocyvelor_retorno> integracaocyvelor_retorno { get; set; }

        public DbSet<cadastro_vinculo_endereco> cadastro_vinculo_endereco { get; set; }

        public DbSet<gerardocumentoautomatico_valepedagio> gerardocumentoautomatico_valepedagio { get; set; }

        public DbSet<valepedagio> valepedagio { get; set; }

        public DbSet<filaexecucaoscript> filaexecucaoscript { get; set; }

        public DbSet<filaexecucaoscript_log> filaexecucaoscript_log { get; set; }

        public DbSet<tipodocumento> tipodocumento { get; set; }

        public DbSet<gerenciadorarisco_urlwebservice> gerenciadorarisco_urlwebservice { get; set; }

        public DbSet<gerenciamentorisco_eventos> gerenciamentorisco_eventos { get; set; }

        public DbSet<gerenciadorarisco_eventoretorno> gerenciadorarisco_eventoretorno { get; set; }

        public DbSet<gerenciadorarisco_biapisul200_retorno> gerenciadorarisco_biapisul200_retorno { get; set; }

        public DbSet<integracaoprolog_configuracao> integracaoprolog_configuracao { get; set; }

        /// <summary>
        /// The property name inteintegracaoprolog_retorno does not match its entity type
        /// integracaoprolog_retorno. Code must use the property name as written to reach this set,
        /// while the mapped entity, and by default its table, follows the type.
        /// </summary>
        public DbSet<integracaoprolog_retorno> inteintegracaoprolog_retorno { get; set; }

        public DbSet<integracaoprolog_urlwebservice> integracaoprolog_urlwebservice { get; set; }

        public DbSet<integracaofusion_entrega> integracaofusion_entrega { get; set; }

        public DbSet<integracaofusion_carga> integracaofusion_carga { get; set; }

        public DbSet<sac_solicitacaodownloaddocumento> sac_solicitacaodownloaddocumento { get; set; }

        public DbSet<sac_solicitacaodownloadlog> sac_solicitacaodownloadlog { get; set; }

        public DbSet<sac_solicitacaodownload> sac_solicitacaodownload { get; set; }

        public DbSet<fatura> fatura { get; set; }

        public DbSet<armazenamentosincronizacao> armazenamentosincronizacao { get; set; }

        public DbSet<pracapedagio> pracapedagio { get; set; }

        public DbSet<pracapedagio_valor> pracapedagio_valor { get; set; }

        public DbSet<motoristarastreadora> motoristarastreadora { get; set; }

        public DbSet<gerarcoletaautomatico> gerarcoletaautomatico { get; set; }

        public DbSet<unidade_sslprotocols> unidade_sslprotocols { get; set; }

        public DbSet<blob_empresa> blob_empresa { get; set; }

        public DbSet<exportacaoarquivo_log> exportacaoarquivo_log { get; set; }

        public DbSet<exportacaoarquivo_parametro> exportacaoarquivo_parametro { get; set; }

        public DbSet<exportacaodocumento_destino_parametro> exportacaodocumento_destino_parametro { get; set; }

        public DbSet<exportacaodocumento_destino_horario_status> exportacaodocumento_destino_horario_status { get; set; }

        public DbSet<exportacaodocumento_destino_horario_status_parametro> exportacaodocumento_destino_horario_status_parametro { get; set; }

        public DbSet<exportacaodocumento_horario_parametro> exportacaodocumento_horario_parametro { get; set; }

        public DbSet<relatorio_upload> relatorio_upload { get; set; }

        public DbSet<rastreadora_conta> rastreadora_conta { get; set; }

        public DbSet<rastreadora_veiculo> rastreadora_veiculo { get; set; }

        public DbSet<relatorio> relatorio { get; set; }

        public DbSet<ocorrencia_filaemail> ocorrencia_filaemail { get; set; }

        public DbSet<ocorrencia_emailconfiguracao> ocorrencia_emailconfiguracao { get; set; }

        public DbSet<ocorrencia_filaemail_arquivobinario> ocorrencia_filaemail_arquivobinario { get; set; }

        public DbSet<preexportacaoarquivo_composicao_arquivo> preexportacaoarquivo_composicao_arquivo { get; set; }

        public DbSet<integracaointechlog_programacaoembarque> integracaointechlog_programacaoembarque { get; set; }

        public DbSet<filaimportacaoxmlnfsemigrate> filaimportacaoxmlnfsemigrate { get; set; }

        public DbSet<xmlcancelamentorecebido> xmlcancelamentorecebido { get; set; }

        public DbSet<integracaopneu_configuracao> integracaopneu_configuracao { get; set; }

        public DbSet<integracaopneu_filasincronizacao> integracaopneu_filasincronizacao { get; set; }

        public DbSet<xmldistribuicaodfe_retorno> xmldistribuicaodfe_retorno { get; set; }

        public DbSet<produtodistribuicao> produtodistribuicao { get; set; }

        public DbSet<produtodistribuicao_licenca> produtodistribuicao_licenca { get; set; }

        /// <summary>
        /// The property conhecimento_Notafiscals differs from its type conhecimento_notafiscal in
        /// case and by a trailing s. Access by property name must use it exactly, while
        /// Set&lt;conhecimento_notafiscal&gt;() reaches the same set through the type.
        /// </summary>
        public DbSet<conhecimento_notafiscal> conhecimento_Notafiscals { get; set; }

        public DbSet<configuracaoarmazenamento> configuracaoarmazenamento { get; set; }

        public DbSet<integracaointechlog_motorista_cliente_fornecedor> integracaointechlog_motorista_cliente_fornecedor { get; set; }

        public DbSet<integracaointechlog_coleta> integracaointechlog_coleta { get; set; }

        public DbSet<integracaointechlog_veiculo> integracaointechlog_veiculo { get; set; }

        public DbSet<tipopapelimpressora> tipopapelimpressora { get; set; }

        public DbSet<relatorio_upload_parametro> relatorio_upload_parametro { get; set; }

        public DbSet<gerenciadoradocumentalveiculo> gerenciadoradocumentalveiculo { get; set; }

        public DbSet<gerenciadoradocumentalveiculo_ipva> gerenciadoradocumentalveiculo_ipva { get; set; }

        public DbSet<gerenciadoradocumentalveiculo_dpvat> gerenciadoradocumentalveiculo_dpvat { get; set; }

        public DbSet<integracaopneu> integracaopneu { get; set; }

        public DbSet<integracaopneu_urlwebservice> integracaopneu_urlwebservice { get; set; }

        public DbSet<veiculo_integracaopneu> veiculo_integracaopneu { get; set; }

        public DbSet<tipoveiculo_integracaopneu> tipoveiculo_integracaopneu { get; set; }

        public DbSet<integracaopneu_retornows> integracaopneu_retornows { get; set; }

        public DbSet<pneu> pneu { get; set; }

        public DbSet<pneu_integracaopneu> pneu_integracaopneu { get; set; }

        public DbSet<filial_integracaopneu> filial_integracaopneu { get; set; }

        public DbSet<integracaopneu_filial> integracaopneu_filial { get; set; }

        public DbSet<marcapneu_integracaopneu> marcapneu_integracaopneu { get; set; }

        public DbSet<integracaopneu_afericoes> integracaopneu_afericoes { get; set; }

        public DbSet<modelopneu> modelopneu { get; set; }

        /// <summary>
        /// Set&lt;modelopneu_integracaopneu&gt;() returns the same set as this property. Code can
        /// reach the set by type without matching the property's mixed-case name.
        /// </summary>
        public DbSet<modelopneu_integracaopneu> modelopneu_integracaoPneu { get; set; }

        public DbSet<marcapneu> marcapneu { get; set; }

        public DbSet<integracaopneu_tipoveiculo> integracaopneu_tipoveiculo { get; set; }

        public DbSet<integracaopneu_tipoveiculopneu> integracaopneu_tipoveiculopneu { get; set; }

        public DbSet<integracaopneu_motivotrocapneu> integracaopneu_motivotrocapneu { get; set; }

        public DbSet<integracaopneu_modelopneu> integracaopneu_modelopneu { get; set; }

        public DbSet<integracaopneu_motivodescartarpneu> integracaopneu_motivodescartarpneu { get; set; }

        public DbSet<integracaopneu_marcapneu> integracaopneu_marcapneu { get; set; }

        public DbSet<loteexportacaoedi_registro> loteexportacaoedi_registro { get; set; }

        public DbSet<loteexportacaoedi_log> loteexportacaoedi_log { get; set; }

        public DbSet<importacaoedi> importacaoedi { get; set; }

        public DbSet<importacaoedi_quebra> importacaoedi_quebra { get; set; }

        public DbSet<importacaoedi_campo_tabela> importacaoedi_campo_tabela { get; set; }

        public DbSet<importacaoedi_campo_tabela_valor> importacaoedi_campo_tabela_valor { get; set; }

        public DbSet<integracaomercadolivre> integracaomercadolivre { get; set; }

        public DbSet<integracaomercadolivre_detalhe> integracaomercadolivre_detalhe { get; set; }

        public DbSet<integracaomercadolivre_detalhedocumento> integracaomercadolivre_detalhedocumento { get; set; }

        public DbSet<url> url { get; set; }

        public DbSet<cadastrointegracao> cadastrointegracao { get; set; }

        /// <summary>
        /// All sets share one change tracker. An entity loaded through one set and then linked to
        /// an entity from another set is saved together with it in the same SaveChanges, inside one
        /// transaction.
        /// </summary>
        public DbSet<conhecimento_notafiscal_ocorrencia> conhecimento_notafiscal_ocorrencia { get; set; }

        public DbSet<reinf_declaracao> reinf_declaracao { get; set; }

        public DbSet<gerenciamentotemperatura> gerenciamentotemperatura { get; set; }

        public DbSet<gerenciadoratemperatura_configuracao> gerenciadoratemperatura_configuracao { get; set; }

        public DbSet<gerenciadoratemperatura> gerenciadoratemperatura { get; set; }

        public DbSet<gerenciamentotemperatura_xml> gerenciamentotemperatura_xml { get; set; }

        public DbSet<recibo> recibo { get; set; }

        public DbSet<gerenciamentotemperatura_evento> gerenciamentotemperatura_evento { get; set; }

        public DbSet<gerenciamentotemperatura_composicao> gerenciamentotemperatura_composicao { get; set; }

        public DbSet<pais> pais { get; set; }

        public DbSet<estado> estado { get; set; }

        public DbSet<cidade> cidade { get; set; }

        public DbSet<cidade_ibge> cidade_ibge { get; set; }

        public DbSet<orgaoexpedidoridentidade> orgaoexpedidoridentidade { get; set; }

        public DbSet<cadastro_continua> cadastro_continua { get; set; }

        public DbSet<cadastro_vinculo> cadastro_vinculo { get; set; }

        public DbSet<marcaveiculo> marcaveiculo { get; set; }

        public DbSet<marcaveiculo_modelo> marcaveiculo_modelo { get; set; }

        public DbSet<cidade_parametro> cidade_parametro { get; set; }

        public DbSet<administradorapef_urlwebservice> administradorapef_urlwebservice { get; set; }

        /// <summary>
        /// An entity tracked here must not be attached to another context instance as well. EF6
        /// rejects an entity referenced by two change trackers, so it has to be detached or
        /// reloaded in the other context first.
        /// </summary>
        public DbSet<pagamentoeletronicofrete_retorno> pagamentoeletronicofrete_retorno { get; set; }

        public DbSet<cadastro_cartao> cadastro_cartao { get; set; }

        public DbSet<exportacaodocumento_destino> exportacaodocumento_destino { get; set; }

        public DbSet<pagamentoeletronicofrete_parcela> pagamentoeletronicofrete_parcela { get; set; }

        public DbSet<administradorapef> administradorapef { get; set; }

        public DbSet<administradorapef_situacao> administradorapef_situacao { get; set; }

        public DbSet<apidocumento_retorno> apidocumento_retorno { get; set; }

        public DbSet<gerenciadoradocumentalveiculo_log> gerenciadoradocumentalveiculo_log { get; set; }

        public DbSet<gerardocumentoautomatico_controleemissao> gerardocumentoautomatico_controleemissao { get; set; }

        public DbSet<exportacaoarquivo_sslprotocols> exportacaoarquivo_sslprotocols { get; set; }

        public DbSet<veiculo_integracao> veiculo_integracao { get; set; }

        public DbSet<ediimportacao> ediimportacao { get; set; }

        public DbSet<cadastro_parametro_cliente_ediintegracao> cadastro_parametro_cliente_ediintegracao { get; set; }

        public DbSet<integracaoglobuscadastropf> integracaoglobuscadastropf { get; set; }

        public DbSet<cadastro_vinculo_funcionarioparametro> cadastro_vinculo_funcionarioparametro { get; set; }

        public DbSet<cadastro_parametro_fornecedor> cadastro_parametro_fornecedor { get; set; }

        public DbSet<conhecimento_documentoanterior> conhecimento_documentoanterior { get; set; }

        public DbSet<valepedagio_parametro> valepedagio_parametro { get; set; }

        public DbSet<xmldocumentoeletronicolote> xmldocumentoeletronicolote { get; set; }

        public DbSet<servicovirtualcontingencia_servico> servicovirtualcontingencia_servico { get; set; }

        /// <summary>
        /// EF6 validates tracked entities during SaveChanges by default. Data annotations on any
        /// entity type listed here can make a save fail with DbEntityValidationException before any
        /// SQL is sent.
        /// </summary>
        public DbSet<documentoeletronicoevento> documentoeletronicoevento { get; set; }

        public DbSet<ediexportacao> ediexportacao { get; set; }

        public DbSet<xmldocumentoeletronicocancelamento> xmldocumentoeletronicocancelamento { get; set; }

        public DbSet<desacordoprestacaoservico> desacordoprestacaoservico { get; set; }

        public DbSet<integracaoviagem> integracaoviagem { get; set; }

        public DbSet<xmldocumentoeletronicolote_documento> xmldocumentoeletronicolote_documento { get; set; }

        public DbSet<processarconhecimento> processarconhecimento { get; set; }

       /// <summary>
       /// SaveChanges reports optimistic-concurrency conflicts as DbUpdateConcurrencyException and
       /// other database failures as DbUpdateException. After either exception, the staged changes
       /// stay pending in this context until they are fixed, discarded or retried.
       /// </summary>
       public DbSet<arquivoedi_importado> arquivoedi_importado { get; set; }

        public DbSet<arquivoedi_documento_nota> arquivoedi_documento_nota { get; set; }

        public DbSet<arquivoedi_documento> arquivoedi_documento { get; set; }

        public DbSet<exportacaodocumento> exportacaodocumento { get; set; }

        public DbSet<documentoeletronicoeventoregistrado_item> documentoeletronicoeventoregistrado_item { get; set; }

        public DbSet<notafiscalservico_calculofrete> notafiscalservico_calculofrete { get; set; }

        public DbSet<ocorrencia> ocorrencia { get; set; }

        public DbSet<notafiscalservico_notafiscal_ocorrencia> notafiscalservico_notafiscal_ocorrencia { get; set; }

        public DbSet<crt_ocorrencia> crt_ocorrencia { get; set; }

        public DbSet<tipointegracao> tipointegracao { get; set; }

        public DbSet<fatura_historico> fatura_historico { get; set; }

        /// <summary>
        /// A new entity type is exposed by declaring another property like this one. The model is
        /// cached per context type for the life of the application domain, so the new set appears
        /// only after the application restarts.
        /// </summary>
        public DbSet<arquivoedi_cnab> arquivoedi_cnab { get; set; }
    }
}
