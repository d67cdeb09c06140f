/*
 * Values for the tracker message function; nothing here checks or converts them. The two dates are
 * nullable and may be left null, while latitude, longitude and the numeric ids are plain value
 * types that read zero when unset.
 */
using System;

namespace Repositorio.Entidades.Funcoes
{
    /// <summary>
    /// Parâmetros de rastreamento.fnc_rastreadora_processarmensagem, na ordem da função.
    /// </summary>
    public class fnc_rastreadora_processarmensagemParametros
    {
        public int pnGrupo { get; set; }
        public int pnEmpresa { get; set; }
        public string pcCnpjCpfCodigoRastreadora { get; set; }
        public long pnIdRastreadora { get; set; }
        public long pnIdContaRastreadora { get; set; }
        public string pcVeiculo { get; set; }
        public string pcNumeroAntena { get; set; }
        public string pcIdRegistroRastreadora { get; set; }
        public string pcCodigoComandoMacro { get; set; }
        public DateTime? pdDataHoraMensagem { get; set; }
        public DateTime? pdDataHoraPosicao { get; set; }
        public decimal pnLatitudeRastreadora { get; set; }
        public decimal pnLongitudeRastreadora { get; set; }
        public string pcDescricaoMensagem { get; set; }
    }
}
