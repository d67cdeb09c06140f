/*
 * Values that fnc_veiculoposicao_incluirFuncao.Executar copies, property by property, into
 * placeholders {0} to {13}. Because C# defaults them so, unset numbers go out as zero and unset
 * strings as null. Only pdDataPosicao is a nullable value type.
 */
using System;

namespace Repositorio.Entidades.Funcoes
{
    /// <summary>
    /// Parâmetros de rastreamento.fnc_veiculoposicao_incluir, na ordem da função.
    /// </summary>
    public class fnc_veiculoposicao_incluirParametros
    {
        public int pnGrupo { get; set; }
        public int pnEmpresa { get; set; }
        public string pcCnpjCpfCodigoRastreadora { get; set; }
        public long pnIdRastreadora { get; set; }
        public long pnIdContaRastreadora { get; set; }
        public string pcVeiculo { get; set; }
        public string pcNumeroAntena { get; set; }
        public DateTime? pdDataPosicao { get; set; }
        public int pnSituacaoIgnicao { get; set; }
        public string pcDescricaoPosicao { get; set; }
        public decimal pnLatitudeRastreadora { get; set; }
        public decimal pnLongitudeRastreadora { get; set; }
        public int pnVelocidade { get; set; }
        public decimal pnDistanciaPercorridaPorPosicao { get; set; }
    }
}
