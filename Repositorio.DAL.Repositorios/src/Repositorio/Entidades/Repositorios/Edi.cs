/*
 * Maps a long list of tables to minimal entity classes that each expose only a long id. The data
 * layer can therefore name each table without modelling its columns. Each [Table] attribute fixes
 * both the table name and the schema. Every class here uses schema public except
 * filadespesaoperacional, which uses manutencao. Loading one of these entities reads back only id,
 * and inserting one through these types cannot supply any other column value.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    // Entidades de que o código só usa a tabela: a chave basta.
    [Table("arquivodigital", Schema = "public")]
    public class arquivodigital { public long id { get; set; } }

    /// <summary>
    /// None of these id properties carries [Key]. Each relies on the mapper recognizing a property
    /// named id as the primary key by convention, so renaming id would leave the class without a
    /// key.
    /// </summary>
    [Table("arquivoedi_cnab", Schema = "public")]
    public class arquivoedi_cnab { public long id { get; set; } }

    /// <summary>
    /// Each class with the arquivoedi_ prefix maps its own table. None declares a navigation
    /// property, so no link between these tables is expressed in these types.
    /// </summary>
    [Table("arquivoedi_documento", Schema = "public")]
    public class arquivoedi_documento { public long id { get; set; } }

    [Table("arquivoedi_documento_nota", Schema = "public")]
    public class arquivoedi_documento_nota { public long id { get; set; } }

    [Table("arquivoedi_prefatura", Schema = "public")]
    public class arquivoedi_prefatura { public long id { get; set; } }

    [Table("arquivoedi_prefatura_item", Schema = "public")]
    public class arquivoedi_prefatura_item { public long id { get; set; } }

    /// <summary>
    /// The class name repeats the table name, but the attribute is still what sets the schema. Keep
    /// the attribute if the class is ever renamed.
    /// </summary>
    [Table("ediascii", Schema = "public")]
    public class ediascii { public long id { get; set; } }

    /// <summary>
    /// ediautomatico, ediautomatico_log, ediautomatico_programacao and
    /// ediautomatico_programacao_parametro are four separate entities. No relation is mapped
    /// between them.
    /// </summary>
    [Table("ediautomatico", Schema = "public")]
    public class ediautomatico { public long id { get; set; } }

    [Table("ediautomatico_log", Schema = "public")]
    public class ediautomatico_log { public long id { get; set; } }

    [Table("ediautomatico_programacao", Schema = "public")]
    public class ediautomatico_programacao { public long id { get; set; } }

    [Table("ediautomatico_programacao_parametro", Schema = "public")]
    public class ediautomatico_programacao_parametro { public long id { get; set; } }

    [Table("ediexportacao", Schema = "public")]
    public class ediexportacao { public long id { get; set; } }

    /// <summary>
    /// ediexportacao and ediimportacao are mapped the same way as the rest: just the key.
    /// </summary>
    [Table("ediimportacao", Schema = "public")]
    public class ediimportacao { public long id { get; set; } }

    [Table("ediprocessado", Schema = "public")]
    public class ediprocessado { public long id { get; set; } }

    [Table("editipo", Schema = "public")]
    public class editipo { public long id { get; set; } }

    [Table("editipo_registro", Schema = "public")]
    public class editipo_registro { public long id { get; set; } }

    [Table("editipo_registro_campo", Schema = "public")]
    public class editipo_registro_campo { public long id { get; set; } }

    [Table("exportacaoarquivo_log", Schema = "public")]
    public class exportacaoarquivo_log { public long id { get; set; } }

    /// <summary>
    /// exportacaoarquivo_parametro and exportacaoarquivo_sslprotocols sit in schema public, while
    /// exportacaoarquivo itself is mapped to schema arquivo in its own file. The shared prefix
    /// therefore says nothing about the schema.
    /// </summary>
    [Table("exportacaoarquivo_parametro", Schema = "public")]
    public class exportacaoarquivo_parametro { public long id { get; set; } }

    [Table("exportacaoarquivo_sslprotocols", Schema = "public")]
    public class exportacaoarquivo_sslprotocols { public long id { get; set; } }

    /// <summary>
    /// Five classes share the exportacaodocumento prefix, down to
    /// exportacaodocumento_horario_parametro. Each is mapped on its own with no navigation between
    /// them.
    /// </summary>
    [Table("exportacaodocumento", Schema = "public")]
    public class exportacaodocumento { public long id { get; set; } }

    [Table("exportacaodocumento_destino", Schema = "public")]
    public class exportacaodocumento_destino { public long id { get; set; } }

    [Table("exportacaodocumento_destino_horario_status", Schema = "public")]
    public class exportacaodocumento_destino_horario_status { public long id { get; set; } }

    [Table("exportacaodocumento_destino_horario_status_parametro", Schema = "public")]
    public class exportacaodocumento_destino_horario_status_parametro { public long id { get; set; } }

    [Table("exportacaodocumento_destino_parametro", Schema = "public")]
    public class exportacaodocumento_destino_parametro { public long id { get; set; } }

    [Table("exportacaodocumento_horario_parametro", Schema = "public")]
    public class exportacaodocumento_horario_parametro { public long id { get; set; } }

    /// <summary>
    /// Several classes start with fila; this is the first of them.
    /// </summary>
    [Table("filacancelamento", Schema = "public")]
    public class filacancelamento { public long id { get; set; } }

    /// <summary>
    /// The only class in this file mapped to schema manutencao. Changing the schema to public would
    /// point the mapping at a different table of the same name.
    /// </summary>
    [Table("filadespesaoperacional", Schema = "manutencao")]
    public class filadespesaoperacional { public long id { get; set; } }

    [Table("filaexecucaoscript", Schema = "public")]
    public class filaexecucaoscript { public long id { get; set; } }

    [Table("filaexecucaoscript_log", Schema = "public")]
    public class filaexecucaoscript_log { public long id { get; set; } }

    [Table("filaimportacaoxmlnfsemigrate", Schema = "public")]
    public class filaimportacaoxmlnfsemigrate { public long id { get; set; } }

    [Table("filaxmldistribuicao", Schema = "public")]
    public class filaxmldistribuicao { public long id { get; set; } }

    /// <summary>
    /// importacaoedi and its _campo_tabela, _campo_tabela_valor and _quebra tables are four
    /// independent key-only entities.
    /// </summary>
    [Table("importacaoedi", Schema = "public")]
    public class importacaoedi { public long id { get; set; } }

    [Table("importacaoedi_campo_tabela", Schema = "public")]
    public class importacaoedi_campo_tabela { public long id { get; set; } }

    [Table("importacaoedi_campo_tabela_valor", Schema = "public")]
    public class importacaoedi_campo_tabela_valor { public long id { get; set; } }

    [Table("importacaoedi_quebra", Schema = "public")]
    public class importacaoedi_quebra { public long id { get; set; } }

    /// <summary>
    /// loteexportacaoedi, loteexportacaoedi_log and loteexportacaoedi_registro follow the same
    /// key-only pattern.
    /// </summary>
    [Table("loteexportacaoedi", Schema = "public")]
    public class loteexportacaoedi { public long id { get; set; } }

    [Table("loteexportacaoedi_log", Schema = "public")]
    public class loteexportacaoedi_log { public long id { get; set; } }

    [Table("loteexportacaoedi_registro", Schema = "public")]
    public class loteexportacaoedi_registro { public long id { get; set; } }

    /// <summary>
    /// preexportacaoarquivo and preexportacaoarquivo_composicao sit in public.
    /// preexportacaoarquivo_composicao_arquivo, which carries file bytes, is mapped to schema
    /// arquivo in its own file.
    /// </summary>
    [Table("preexportacaoarquivo", Schema = "public")]
    public class preexportacaoarquivo { public long id { get; set; } }

    [Table("preexportacaoarquivo_composicao", Schema = "public")]
    public class preexportacaoarquivo_composicao { public long id { get; set; } }

    /// <summary>
    /// The three sac_ classes close the list. Like every class here, reading one returns nothing
    /// beyond id.
    /// </summary>
    [Table("sac_solicitacaodownload", Schema = "public")]
    public class sac_solicitacaodownload { public long id { get; set; } }

    [Table("sac_solicitacaodownloaddocumento", Schema = "public")]
    public class sac_solicitacaodownloaddocumento { public long id { get; set; } }

    [Table("sac_solicitacaodownloadlog", Schema = "public")]
    public class sac_solicitacaodownloadlog { public long id { get; set; } }
}
