using System.ServiceProcess;

namespace MiveVo
{
    static class Program
    {
        /// <summary>
        /// O ponto de entrada principal para o aplicativo.
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[]
            {
                new MiveVo()
            };
            // Hands the service to the Service Control Manager and blocks until it stops.
            ServiceBase.Run(ServicesToRun);
        }
    }
}
