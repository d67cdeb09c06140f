/*
 * Result of sending one vehicle: error flag, message, plate, and optional page total.
 */
namespace Repositorio.Services.MiveVo
{
    public class retEnviarVeiculo
    {
        public bool erro { get; set; }
        public string mensagem { get; set; }
        public string placa { get; set; }
        public int? TotalPaginas { get; set; }
    }
}
