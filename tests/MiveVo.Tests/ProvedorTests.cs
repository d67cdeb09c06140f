/*
 * The project's repositories run against the test database. Each test first clears or truncates
 * the rows it uses, so it does not depend on earlier runs. Sql sends raw commands through the
 * context of a veiculoRepositorio. NovaConfiguracao inserts a configuration row and returns its
 * generated id. Reads and writes happen in separate using blocks, so each check goes through a new
 * context and reads what the database really holds, not entities cached in memory.
 */
using Repositorio.DAL.Contexto;
using Repositorio.DAL.Funcoes;
using Repositorio.DAL.Repositorios;
using Repositorio.Entidades.Repositorios;
using System;
using System.Linq;
using Xunit;

namespace MiveVo.Tests
{
    // Repositórios do próprio projeto contra o banco mivevo_teste (database/setup.sh), pelo provedor
    // EF6 de stubs/EF6Npgsql: cada teste cobre uma forma de consulta ou gravação que o serviço usa.
    [Collection("Banco")]
    public class ProvedorTests
    {
        /// <summary>
        /// ExecuteSqlCommand turns the {0} placeholders into command parameters, so callers pass
        /// values instead of building them into the SQL text.
        /// </summary>
        private static void Sql(string comando, params object[] valores)
        {
            using (var dal = new veiculoRepositorio((Action<string>)null))
                dal.getContext().Database.ExecuteSqlCommand(comando, valores);
        }

        /// <summary>
        /// idrastreadora 3, tiposervidorintegracao 5 and tipointervaloexecucaotelemetria 7 are
        /// fixed here. The id is read after SaveAll because only then has the database filled it
        /// in.
        /// </summary>
        private static long NovaConfiguracao(int grupo, int empresa, string marcador, string usuario)
        {
            using (var dal = new rastreadora_configuracaoRepositorio((Action<string>)null))
            {
                var cfg = new rastreadora_configuracao { grupo = grupo, empresa = empresa, idrastreadora = 3, tiposervidorintegracao = 5, usuario = usuario, idultimoregistromensagem = marcador, tipointervaloexecucaotelemetria = 7 };
                dal.Adicionar(cfg);
                dal.SaveAll();
                return cfg.id;
            }
        }

        [Fact]
        public void AdicionarGravaELinhaVoltaPeloFindEmOutroContexto()
        {
            Sql("TRUNCATE rastreamento.rastreadora_configuracao");
            long id = NovaConfiguracao(9901, 2, "2024-01-02 03:04:05", "operador");

            // A new repository is used here, so Find has to query the database rather than return
            // the object that was just added.
            using (var dal = new rastreadora_configuracaoRepositorio((Action<string>)null))
            {
                var lida = dal.Find(id);
                Assert.True(id > 0);
                Assert.Equal(9901, lida.grupo);
                Assert.Equal("operador", lida.usuario);
                Assert.Equal("2024-01-02 03:04:05", lida.idultimoregistromensagem);
                Assert.Equal(7, lida.tipointervaloexecucaotelemetria);
                // A column that NovaConfiguracao never sets is expected to come back as null.
                Assert.Null(lida.macroapigeocodebuscarlocalizacao);
                // A key with no row makes Find return null instead of throwing.
                Assert.Null(dal.Find(id + 100000));
            }
        }

        [Fact]
        public void AtualizarComCampoNomeadoGravaSoEsseCampo()
        {
            Sql("TRUNCATE rastreamento.rastreadora_configuracao");
            long id = NovaConfiguracao(9902, 1, "2024-01-01 00:00:00", "original");

            // cfg is loaded in this context and then changed after the context is disposed, so the
            // next repository receives an entity it is not tracking.
            rastreadora_configuracao cfg;
            using (var dal = new rastreadora_configuracaoRepositorio((Action<string>)null))
                cfg = dal.Find(id);
            cfg.idultimoregistromensagem = "2024-05-06 07:08:09";
            cfg.usuario = "alterado na memoria";

            using (var dal = new rastreadora_configuracaoRepositorio((Action<string>)null))
            {
                // Only the named column is expected to be written: idultimoregistromensagem gets
                // the new value, while the in-memory change to usuario is dropped, as checked at
                // 526.
                dal.Atualizar(cfg, "idultimoregistromensagem");
                dal.SaveAll();
            }

            using (var dal = new rastreadora_configuracaoRepositorio((Action<string>)null))
            {
                var lida = dal.Find(id);
                Assert.Equal("2024-05-06 07:08:09", lida.idultimoregistromensagem);
                Assert.Equal("original", lida.usuario);
            }
        }

        [Fact]
        public void GetComValorCapturadoNuloEStringNaoVaziaAchaSoALinhaCerta()
        {
            // The delete also removes every row whose cnpjcpfcodigorastreador is null, so the only
            // such rows left are the ones inserted below.
            Sql("DELETE FROM public.veiculo WHERE placa LIKE 'TPV%' OR cnpjcpfcodigorastreador IS NULL");
            // Only TPV0001 meets every condition. TPV0002 has rastreador 'X', TPV0003 has an empty
            // antenna, TPV0004 has a null account and TPV0005 is inactive.
            Sql("INSERT INTO public.veiculo (placa, cnpjcpfcodigorastreador, ativoinativo, numeroantena, codigocontarastreadora, integrarposicionamentorastreadora) VALUES " +
                "('TPV0001', NULL, 1, '100', 'C1', 1), ('TPV0002', 'X', 1, '200', 'C1', 1), ('TPV0003', NULL, 1, '', 'C1', 1), " +
                "('TPV0004', NULL, 1, '400', NULL, 1), ('TPV0005', NULL, 0, '500', 'C1', 1)");
            // The captured null must match the NULL column, so comparing == with this variable has
            // to behave like IS NULL.
            string pCnpjCpfCodigoRastreadora = null;

            using (var dalVeiculo = new veiculoRepositorio((Action<string>)null))
            {
                // O mesmo predicado de MiveVo.AutoTrac.cs (veículos da rastreadora com antena e conta).
                var veiculos = dalVeiculo.Get(x => x.cnpjcpfcodigorastreador == pCnpjCpfCodigoRastreadora && x.ativoinativo == 1 && !string.IsNullOrEmpty(x.numeroantena) && !string.IsNullOrEmpty(x.codigocontarastreadora)).ToList();
                Assert.Equal("TPV0001", Assert.Single(veiculos).placa);

                string antena = "200", conta = "C1";
                // Antenna 200 with account C1 is TPV0002, whose rastreador is 'X'. The null
                // comparison must not match that row, so the expected result is no vehicle.
                var porAntena = dalVeiculo.Get(x => x.numeroantena == antena && x.codigocontarastreadora == conta && x.cnpjcpfcodigorastreador == pCnpjCpfCodigoRastreadora).FirstOrDefault();
                Assert.Null(porAntena);
            }
        }

        [Fact]
        public void ExcluirPorPredicadoRemoveSoAsLinhasQueBatem()
        {
            Sql("TRUNCATE rastreamento.rastreadora_configuracao");
            // Three rows share group 9904. The two with empresa 1 should be removed and the one
            // with empresa 2 kept.
            NovaConfiguracao(9904, 1, null, "a");
            NovaConfiguracao(9904, 1, null, "b");
            long fica = NovaConfiguracao(9904, 2, null, "c");

            using (var dal = new rastreadora_configuracaoRepositorio((Action<string>)null))
            {
                // Excluir takes a predicate, and the rows are removed only when SaveAll runs.
                dal.Excluir(x => x.grupo == 9904 && x.empresa == 1);
                dal.SaveAll();
            }

            using (var dal = new rastreadora_configuracaoRepositorio((Action<string>)null))
                Assert.Equal(fica, Assert.Single(dal.Get(x => x.grupo == 9904).ToList()).id);
        }

        [Fact]
        public void FuncaoUltimoIdGravaEDevolveOMarcador()
        {
            // The marker for account 9905 is cleared first, so the "RET" calls see only what this
            // test stores.
            Sql("DELETE FROM rastreamento.rastreadora_ultimoid WHERE idcontarastreadora = {0}", 9905L);
            // Transacao supplies the context for the function repository, and it is disposed in
            // finally even when an assertion fails.
            var transacao = new Transacao();
            try
            {
                using (var dalFunc = new fnc_rastreadora_ultimoidretornarFuncao(transacao.getContext()))
                {
                    // The calls differ only in type ("MAC" or "POS") and operation. "ENV" stores
                    // 123456 for "MAC", "RET" reads it back, and "POS" has nothing stored, so it
                    // returns null.
                    Assert.False(dalFunc.Executar(1, 2, "COD", 3, 9905, "MAC", "ENV", "123456").erro);
                    var ret = dalFunc.Executar(1, 2, "COD", 3, 9905, "MAC", "RET", null);
                    Assert.False(ret.erro);
                    Assert.Equal("123456", ret.ultimoid);
                    Assert.Null(dalFunc.Executar(1, 2, "COD", 3, 9905, "POS", "RET", null).ultimoid);
                }
            }
            finally { transacao.Dispose(); }
        }

        [Fact]
        public void FindComChaveCompostaAchaOParametroDoServico()
        {
            Sql("DELETE FROM manutencao.gerenciamentoservico_parametro WHERE nomeparametro LIKE 'tstProvedor%'");
            // Each of the two extra rows differs from the target in only one part of the composite
            // key, so Find(30, "tstProvedorA") must match both parts to return "certo".
            Sql("INSERT INTO manutencao.gerenciamentoservico_parametro (idgerenciamentoservico, nomeparametro, valorparametro) VALUES " +
                "(30, 'tstProvedorA', 'certo'), (30, 'tstProvedorB', 'outro nome'), (31, 'tstProvedorA', 'outro servico')");

            using (var gpRepository = new gerenciamentoservico_parametroRepositorio((Action<string>)null))
            {
                Assert.Equal("certo", gpRepository.Find(30, "tstProvedorA").valorparametro);
                // A composite key with no matching row makes Find return null.
                Assert.Null(gpRepository.Find(30, "tstProvedorC"));
            }
        }
    }
}
