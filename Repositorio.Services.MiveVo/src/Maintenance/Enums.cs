namespace Repositorio.Services.Maintenance.Enums
{
    /// <summary>
    /// Kind of a logservico row, stored as its number. Names that stand for one kind under other
    /// spellings share its value.
    /// </summary>
    public enum enuTipoLog
    {
        Erro = 1,
        ERRO = Erro,
        ERROR = Erro,
        Atencao = 2,
        ALERTA = Atencao,
        Info = 3,
        INFORMACAO = Info,
        Debug = 4,
        Critico = 5,
        COMUNICACAO = 6,
        CATCH = 7,
        TIPO_EXCEPTION = 8,
        TIPO_Apisul200 = 9,
        webservice_envio = 10
    }

    /// <summary>
    /// Service that writes a log row; SATELITE_MIVEVO is also the key of this service's
    /// parameters in gerenciamentoservico_parametro.
    /// </summary>
    public enum enuCodigoServico
    {
        ProcessarEventoVeiculo = 1,
        AvaRastreadora = 2,
        ArquivosOperadoras = 3,
        MiveVo_EnviarEventos_Reprise = 4,
        Obtem_Macros_SemParar_App_Zaldetra_Console = 5,
        SATELITE_MIVEVO = 30,
        MiveVo = SATELITE_MIVEVO
    }

    /// <summary>
    /// Trackers the service drives, by rastreadora.id (rastreadora_configuracao.idrastreadora).
    /// </summary>
    public enum enuRastreadora
    {
        AUTOTRAC = 1,
        RASTER = 2
    }
}
