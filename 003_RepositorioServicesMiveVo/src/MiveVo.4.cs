using Ionic.Zip;
using Repositorio.DAL;
using Repositorio.Entidades;
using Repositorio.Entidades.Agregador.Serasa;
using Repositorio.Entidades.MiveVo;
using Repositorio.Entidades.Cobranca.Boleto.Santander._1._15;
using Repositorio.Entidades.Funcoes;
using Repositorio.Entidades.Repositorios;
using Repositorio.Entidades.rastsolutions;
using Repositorio.Entidades.STV;
using Repositorio.Services.MiveVo.WS;
using Repositorio.Util;
using Repositorio.Util.Extensions;
using RestSharp;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace Repositorio.Services.MiveVo
{
    public partial class MiveVo
    {
        /// <summary>
        /// Kinds of tracking data that can be requested from a tracker; members carry implicit
        /// values from zero in declaration order, so inserting or reordering changes stored values.
        /// </summary>
        public enum ObterRastreadora
        {
            Posicao,
            Macros,
            Telemetria,
            StatusEntrega,
            TelemetriaRelatorio
        }
    }
}
