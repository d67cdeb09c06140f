using System;
using System.Collections.Generic;

namespace Repositorio.Entidades.MiveVo.Sighra
{
    /// <summary>
    /// Rows read from the tracker's MySQL database. Registros stays null until the first row.
    /// </summary>
    public class RetornoSighraMySQL
    {
        public List<registroMySQL> Registros { get; set; }
    }

    /// <summary>
    /// One row; macro reads fill the macro and account fields, position reads the ignition,
    /// speed, odometer and position description.
    /// </summary>
    public class registroMySQL
    {
        public string Placa { get; set; }
        public string NumeroAntena { get; set; }
        public DateTime DtEvento { get; set; }
        public DateTime? DtServidorRastreadora { get; set; }
        public string IdRegistroRastreamento { get; set; }
        public string CodigoContaRastreadora { get; set; }
        public string CodigoComandoMacro { get; set; }
        public string MensagemMacro { get; set; }
        public string PaisPosicao { get; set; }
        public string CidadePosicao { get; set; }
        public string Ufposicao { get; set; }
        public string DescricaoPosicao { get; set; }
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }
        public int Velocidade { get; set; }
        public int? SituacaoIgnicao { get; set; }
        public int Situacao { get; set; }
        public int Odometro { get; set; }
        public string Observacao { get; set; }
    }
}
