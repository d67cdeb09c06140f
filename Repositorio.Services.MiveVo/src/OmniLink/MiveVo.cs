using System.Net.Sockets;
using Repositorio.Entidades.Repositorios;
using Repositorio.Services.Maintenance;
using Repositorio.Util;
using Repositorio.Services.MiveVo.ControlLoc;
using Repositorio.Services.Maintenance.Enums;

namespace Repositorio.Services.MiveVo.OmniLink
{
    /// <summary>
    /// Holds only a logger under the MIVEVO service code. It has no behaviour of its own.
    /// </summary>
    public class MiveVo
    {
        private static string EventoWindowsLog = $"MiveVo";
        private static string EventoWindowsFonte = $"ServicoProcessarEventoVeiculo";
        /// <summary>
        /// Created per instance, so every new MiveVo builds its own LogIncluir.
        /// </summary>
        private LogIncluir log = new LogIncluir(enuCodigoServico.SATELITE_MIVEVO, EventoWindowsLog, EventoWindowsFonte);

        public MiveVo()
        {

        }
    }
}
