// A instalação grava no .exe.config do serviço o ConnDB que o serviço lê.
using Npgsql;
using System;
using System.Collections;
using System.Configuration;
using System.Configuration.Install;
using System.IO;
using System.Linq;
using Xunit;

namespace MiveVo.Tests
{
    public class InstaladorTests
    {
        [Fact]
        public void InstalarGravaConnDBQueOServicoLeESubstituiNaReinstalacao()
        {
            string pasta = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(pasta);
            string exe = Path.Combine(pasta, "MiveVo.exe");
            // A copy of the service assembly in a temp folder, so the installer writes its
            // MiveVo.exe.config there.
            File.Copy(typeof(global::MiveVo.ProjectInstaller).Assembly.Location, exe);

            // Installing twice checks that reinstalling replaces ConnDB instead of adding a second
            // entry.
            foreach (string banco in new[] { "primeiro", "segundo" })
            {
                var instalador = new global::MiveVo.ProjectInstaller();
                instalador.Context = new InstallContext(null, new string[0]);
                instalador.Context.Parameters["DbHost"] = "127.0.0.1";
                instalador.Context.Parameters["DbPort"] = "5432";
                instalador.Context.Parameters["DbName"] = banco;
                instalador.Context.Parameters["DbUsuario"] = "mivevo";
                instalador.Context.Parameters["assemblypath"] = exe;
                instalador.Install(new Hashtable());
            }

            var config = ConfigurationManager.OpenExeConfiguration(exe);
            var conexoes = config.ConnectionStrings.ConnectionStrings.Cast<ConnectionStringSettings>().Where(c => c.Name == "ConnDB").ToList();
            Assert.Single(conexoes);
            Assert.Equal("Npgsql", conexoes[0].ProviderName);
            var conexao = new NpgsqlConnectionStringBuilder(conexoes[0].ConnectionString);
            Assert.Equal("segundo", conexao.Database);
            Assert.Equal("127.0.0.1", conexao.Host);
            // Building the connection parses the string, so an unparsable ConnDB fails here
            // without reaching a server.
            new NpgsqlConnection(conexoes[0].ConnectionString).Dispose();
        }

        // Como no serviço: o config gravado e o lido são o do MiveVo.exe (num domínio com esse config).
        [Fact]
        public void GravarConfiguracaoDepoisLerConfiguracaoDevolveOValor()
        {
            string pasta = AppDomain.CurrentDomain.BaseDirectory;
            // ConfigurationManager in the new domain reads MiveVo.exe.config, as the service
            // process would.
            var dominio = AppDomain.CreateDomain("servico", null, new AppDomainSetup { ApplicationBase = pasta, ConfigurationFile = Path.Combine(pasta, "MiveVo.exe.config") });
            try
            {
                var configuracao = (Configuracao)dominio.CreateInstanceAndUnwrap(typeof(Configuracao).Assembly.FullName, typeof(Configuracao).FullName);
                Assert.Equal("valor1", configuracao.GravarELer("chaveTeste", "valor1"));
            }
            finally
            {
                // Unloaded in finally so a failed assertion does not leave the domain alive.
                AppDomain.Unload(dominio);
            }
        }

        /// <summary>
        /// Deriving from MarshalByRefObject makes the call run inside the other domain; only the
        /// returned string comes back.
        /// </summary>
        public class Configuracao : MarshalByRefObject
        {
            public string GravarELer(string chave, string valor)
            {
                global::MiveVo.ProjectInstaller.GravarConfiguracao(chave, valor, global::MiveVo.ProjectInstaller.enuSecao.AppSettings);
                return global::MiveVo.ProjectInstaller.LerConfiguracao(chave, global::MiveVo.ProjectInstaller.enuSecao.AppSettings);
            }
        }
    }
}
