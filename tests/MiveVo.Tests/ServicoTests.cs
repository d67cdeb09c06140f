// Serviço: uma execução do procedimento do serviço com parâmetros e sem configuração alguma, e a
// parada do serviço durante a pausa entre as execuções.
using System;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xunit;
using static MiveVo.Tests.Apoio;

namespace MiveVo.Tests
{
    /// <summary>
    /// Sharing the Banco collection keeps these tests, which truncate and refill shared tables,
    /// from running in parallel with the other tests in it.
    /// </summary>
    [Collection("Banco")]
    public class ServicoTests
    {
        [Fact]
        public void SemConfiguracaoCarregaOsParametrosDoServico30ENaoGravaErro()
        {
            // Emptying the configuration, log and parameter tables means only the rows inserted
            // below can shape the loaded parameters.
            Sql(@"TRUNCATE rastreamento.rastreadora_configuracao, public.gerenciadorarisco_configuracao, manutencao.logservico,
                  manutencao.gerenciamentoservico_parametro");
            // The row with id 31 belongs to another service and checks that parameters are
            // filtered by service id.
            Sql(@"INSERT INTO manutencao.gerenciamentoservico_parametro (idgerenciamentoservico, nomeparametro, valorparametro) VALUES
                  (30, 'TempoPadraoProcessamento', '7'), (30, 'gravarRetornoRastreadora', 'True'),
                  (30, 'urlBIApisul200_Producao', 'http://127.0.0.1:1/apisul'), (31, 'qtdRegistroAutoTracMacros', '9')");

            var servico = Executar();

            Assert.Equal(7, servico.ParametroSistema.TempoPadraoProcessamento);
            Assert.True(servico.ParametroSistema.gravarRetornoRastreadora);
            Assert.Equal("http://127.0.0.1:1/apisul", servico.ParametroSistema.urlBIApisul200_Producao);
            // Parâmetro de outro serviço não é lido.
            Assert.Equal(0, servico.ParametroSistema.qtdRegistroAutoTracMacros);
            // An empty logservico shows that a run with no configuration records no error.
            Assert.Equal(0L, Sql("SELECT count(*) FROM manutencao.logservico"));
        }

        [Fact]
        public async Task PararNaPausaNaoEsperaOTempoPadrao()
        {
            Sql("TRUNCATE rastreamento.rastreadora_configuracao, public.gerenciadorarisco_configuracao, manutencao.gerenciamentoservico_parametro");
            Sql("INSERT INTO manutencao.gerenciamentoservico_parametro (idgerenciamentoservico, nomeparametro, valorparametro) VALUES (30, 'TempoPadraoProcessamento', '30')");
            var servico = new ServicoWindows();
            servico.Iniciar();
            // Reads the base class's private threadServico field by reflection, so the test can
            // watch the worker thread's state.
            var thread = (Thread)typeof(global::MiveVo.MiveVo).GetField("threadServico", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(servico);
            // Espera a primeira execução terminar e a thread entrar na pausa de 30 minutos.
            for (int i = 0; i < 600 && (thread.ThreadState & ThreadState.WaitSleepJoin) == 0; i++)
                Thread.Sleep(100);

            // Running Parar on another task lets the wait below time out, so a stop that waits out
            // the pause cannot block the test.
            var parada = Task.Run(() => servico.Parar());

            // With a 30-minute pause configured, finishing within five minutes shows that stopping
            // cuts the pause short; otherwise WhenAny returns the delay task.
            Assert.Same(parada, await Task.WhenAny(parada, Task.Delay(TimeSpan.FromMinutes(5))));
            // The thread must have ended, not merely been left waiting.
            Assert.False(thread.IsAlive);
        }

        /// <summary>
        /// Exposes the protected OnStart and OnStop so the test can drive the service directly,
        /// without a service host.
        /// </summary>
        class ServicoWindows : global::MiveVo.MiveVo
        {
            /// <summary>
            /// Null stands for no start arguments.
            /// </summary>
            public void Iniciar() => OnStart(null);
            public void Parar() => OnStop();
        }
    }
}
