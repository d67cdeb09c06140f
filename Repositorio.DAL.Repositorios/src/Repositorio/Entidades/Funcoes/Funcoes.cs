/*
 * Empty result types for database function calls. Having no properties, a SqlQuery<T> typed with
 * one of them maps no column and yields one blank object per returned row, so only the row count
 * or the call's side effects can be observed. Adding a property named after a returned column
 * makes that column readable.
 */
namespace Repositorio.Entidades.Funcoes
{
    // Retornos de funções do banco de que nenhum chamador lê campo algum.
    public class fnc_agendamentodelecaoregistro_montarcondicao { }

    public class fnc_altera_notfis_xml { }

    public class fnc_bloqueiokm_maior { }

    public class fnc_busca_bancos_dasfaturas_dosdocumentos_na_impressao { }

    public class fnc_busca_cavalo { }

    public class fnc_cnab_processar_importacao_arquivoediFuncao { }

    public class fnc_intechlog_coletapassar_processar { }

    public class fnc_intechlog_coletarealizar_processar { }

    public class fnc_integracaoglobuscadastropf_processar { }

    public class fnc_notafiscalsaida_importarxml_gerarnfs { }

    public class fnc_rotograma_processar_atualizacao { }

    public class fnc_rotograma_processar_jsoncercaeletronica { }

    public class fnc_rotograma_processar_otimizacaoentregas { }

    public class fnc_usercontrol { }

    public class fnc_usuario_processar_login { }

    public class fnc_usuario_processar_sessao { }

    public class fnc_veiculo_retornar_rotograma { }

    public class fnc_verifica_dados_imprimir { }

    public class fnc_verificamarcacaobomba { }

    public class fnc_xmlemissaonotafiscalentrada_processar_vinculoedi { }
}
