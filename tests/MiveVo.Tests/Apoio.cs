// Apoio dos testes de banco: SQL direto no mivevo_teste, os substitutos de stubs/ em portas
// livres e uma execução do serviço até o fim das suas threads.
using Npgsql;
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Servico = Repositorio.Services.MiveVo.MiveVo;

namespace MiveVo.Tests
{
    static class Apoio
    {
        public static string IniciarSubstituto(string dados, string servico)
        {
            string arquivo = Path.GetTempFileName();
            File.WriteAllText(arquivo, dados.Replace('\'', '"'));
            int porta = IniciarPrograma(p => ServicosSubstitutos.Program.Main(new[] { arquivo, p.ToString() }));
            return $"http://127.0.0.1:{porta}/{servico}";
        }

        // Roda o Main de um substituto numa thread, numa porta livre de 127.0.0.1, até ele aceitar conexões.
        public static int IniciarPrograma(Action<int> programa)
        {
            var livre = new TcpListener(IPAddress.Loopback, 0);
            livre.Start();
            int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
            livre.Stop();
            new Thread(() => programa(porta)) { IsBackground = true }.Start();
            for (int i = 0; i < 100; i++)
            {
                try { new TcpClient("127.0.0.1", porta).Close(); break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            return porta;
        }

        public static object Sql(string sql, params object[] valores)
        {
            using (var conexao = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString))
            {
                conexao.Open();
                var cmd = new NpgsqlCommand(sql, conexao);
                for (int i = 0; i < valores.Length; i++)
                    cmd.Parameters.AddWithValue("p" + i, valores[i]);
                return cmd.ExecuteScalar();
            }
        }

        // Uma execução como a do serviço, seguida da parada, que espera as threads das rastreadoras.
        public static Servico Executar()
        {
            var servico = new Servico();
            servico.ExecutarProcedimento();
            servico.bNonStop = false;
            servico.RemoveThreadLista(null);
            return servico;
        }
    }
}
