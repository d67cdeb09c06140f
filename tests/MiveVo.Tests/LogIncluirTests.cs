/*
 * Each test first deletes the manutencao.logservico rows that have a given origem, then calls
 * LogIncluir.GravarLog and reads back the one row with that origem to check its columns. Gravada
 * does this delete, write and read inside one repository. The positional test also points Mono's
 * event log at a temporary directory and checks that the exception text reaches it. The named test
 * checks that the alternative argument names fill the same columns as the positional ones.
 */
using Repositorio.DAL.Repositorios;
using Repositorio.Entidades.Repositorios;
using Repositorio.Services.Maintenance;
using Repositorio.Services.Maintenance.Enums;
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace MiveVo.Tests
{
    // LogIncluir grava uma linha de manutencao.logservico (banco mivevo_teste) com os valores dados.
    [Collection("Banco")]
    public class LogIncluirTests
    {
        /// <summary>
        /// Single throws unless gravar wrote exactly one row with this origem, so a missing row or
        /// a duplicate row fails the test.
        /// </summary>
        private static logservico Gravada(string origem, Action gravar)
        {
            using (var dal = new logservicoRepositorio((Action<string>)null))
            {
                // Deleting the rows first keeps rows left by earlier runs from breaking Single.
                dal.getContext().Database.ExecuteSqlCommand("DELETE FROM manutencao.logservico WHERE origem = {0}", origem);
                gravar();
                return dal.Get(x => x.origem == origem).ToList().Single();
            }
        }

        [Fact]
        public void GravarLogPosicionalGravaALinhaEOEventoDaExcecao()
        {
            // Mono grava o log de eventos em arquivos sob este diretório (MONO_EVENTLOG_TYPE=local:DIR).
            string dir = Path.Combine(Path.GetTempPath(), "mivevo-eventos-" + Guid.NewGuid().ToString("N"));
            // The previous value is saved so that the finally block can put it back for the tests
            // that run later.
            string antes = Environment.GetEnvironmentVariable("MONO_EVENTLOG_TYPE");
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + dir);
            try
            {
                var log = new LogIncluir(enuCodigoServico.SATELITE_MIVEVO, "MiveVo", "MiveVoTeste");
                // Going by the assertions below, 202, 9801 and 3 land in empresasistema, grupo and
                // empresa, 77 and 5 in idrastreadoraconfiguracao and idrastreadora, and the digits
                // string in cnpjcpfcodigorastreadora.
                var linha = Gravada("Teste.Posicional", () => log.GravarLog(enuTipoLog.Erro, "Teste.Posicional", "falhou", null, 202, 9801, 3, null, null, null, 77, 5, "12345678000199", null, null, null, new InvalidOperationException("sem resposta"), "MiveVo", "MiveVoTeste"));

                // The row is expected to carry service code 30 even though GravarLog is not given
                // that value.
                Assert.Equal(30, linha.codigoservico);
                // GravarLog is called with enuTipoLog.Erro, but the stored value is compared with
                // the int of enuTipoLog.ERRO.
                Assert.Equal((int)enuTipoLog.ERRO, linha.tipolog);
                // The message keeps the given text at its start, and the exception text appears
                // after it, as the next assertion checks.
                Assert.StartsWith("falhou", linha.mensagem);
                Assert.Contains("sem resposta", linha.mensagem);
                Assert.Equal(202, linha.empresasistema);
                Assert.Equal(9801, linha.grupo);
                Assert.Equal(3, linha.empresa);
                Assert.Equal(77, linha.idrastreadoraconfiguracao);
                Assert.Equal(5, linha.idrastreadora);
                Assert.Equal("12345678000199", linha.cnpjcpfcodigorastreadora);
                // All files under the directory are read and joined, because the check does not
                // depend on which file Mono wrote the event to.
                Assert.Contains("sem resposta", string.Concat(Directory.GetFiles(dir, "*", SearchOption.AllDirectories).Select(File.ReadAllText)));
            }
            finally
            {
                Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", antes);
            }
        }

        [Fact]
        public void GravarLogComNomesAlternativosGravaNasMesmasColunas()
        {
            var log = new LogIncluir(enuCodigoServico.SATELITE_MIVEVO, "MiveVo", "MiveVoTeste");
            // The call uses only named arguments: excepGerCar carries the exception, and
            // idgerenciadorarisco, idcontagerenciadorarisco and metodo are checked against their
            // own columns.
            var linha = Gravada("Teste.Nomeado", () => log.GravarLog(enuTipoLog.TIPO_EXCEPTION, "Teste.Nomeado", excepGerCar: new TimeoutException("tempo esgotado"), idgrupo: 9802, idempresa: 4, idgerenciadorarisco: 8, idcontagerenciadorarisco: 9, metodo: "SMPDINAMICO"));

            Assert.Contains("tempo esgotado", linha.mensagem);
            Assert.Equal(9802, linha.grupo);
            Assert.Equal(4, linha.empresa);
            Assert.Equal(8, linha.idgerenciadorarisco);
            Assert.Equal(9, linha.idcontagerenciadorarisco);
            Assert.Equal("SMPDINAMICO", linha.metodo);
        }
    }
}
