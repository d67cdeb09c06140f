// BI Apisul 200: importação e alertas pelo ExecutarProcedimento, servidos pelo
// substituto de stubs/Servicos; os ramos que abortam (schema, URL), o erro do serviço e a retomada.
using System;
using Xunit;
using static MiveVo.Tests.Apoio;
using Servico = Repositorio.Services.MiveVo.MiveVo;

namespace MiveVo.Tests
{
    /// <summary>
    /// The Banco collection makes xUnit run these tests one at a time alongside the other classes
    /// in the same collection, because every test truncates and refills the same shared tables.
    /// </summary>
    [Collection("Banco")]
    public class ApisulTests
    {
        /// <summary>
        /// Starts the substitute service once for the class, serving the apisul section of Dados;
        /// the Url it returns is stored as the homologation URL parameter in Preparar.
        /// </summary>
        static readonly string Url = IniciarSubstituto(Dados, "apisul");

        // Registros de 2024-05-01 a 05-20; a retomada em 2024-05-01 00:00 corta a janela da
        // importação em 05-15 (fica de fora a SMP 40002) e a dos alertas em 05-05 (o de 05-06).
        const string Dados = @"{ 'apisul': { 'tokens': [ 't' ], 'metodos': {
            'smpDinamico': { 'campoData': 'dataAtualizacao', 'registros': [ { 'numeroSMP': 40001, 'status': 'EM VIAGEM', 'dataAtualizacao': '2024-05-01T08:00:00' },
                                                                            { 'numeroSMP': 40002, 'status': 'FINALIZADA', 'dataAtualizacao': '2024-05-20T08:00:00' } ] },
            'ocorrencias': { 'campoData': null, 'registros': [ { 'codigo': 1, 'descricao': 'PARADA' }, { 'codigo': 2, 'descricao': 'DESVIO' } ] },
            'smpPonto': { 'campoData': 'dataPrevista', 'registros': [ { 'numeroSMP': 40001, 'sequencia': 1, 'dataPrevista': '2024-05-01T07:00:00' },
                                                                     { 'numeroSMP': 40001, 'sequencia': 2, 'dataPrevista': '2024-05-02T18:00:00' } ] },
            'alerta': { 'campoData': 'dataAlerta', 'registros': [ { 'numeroSMP': 40001, 'codigoOcorrencia': 1, 'dataAlerta': '2024-05-01T11:15:00' },
                                                                 { 'numeroSMP': 40002, 'codigoOcorrencia': 2, 'dataAlerta': '2024-05-06T09:00:00' } ] } } } }";

        // Uma conta em homologação (ambienteemissao 2) com o token aceito; retomadas em 2024-05-01.
        static void Preparar(string token = "t", string retomada = "2024-05-01 00:00:00")
        {
            // Empties every table the service reads or writes, so each test starts from the same
            // state; the second run in the first test depends on nothing else being left over.
            Sql(@"TRUNCATE rastreamento.rastreadora_configuracao, public.gerenciadorarisco_configuracao, public.gerenciadorarisco_biapisul200_retorno,
                  manutencao.logservico, manutencao.gerenciamentoservico_parametro,
                  biapisul200.smpdinamico, biapisul200.ocorrencias, biapisul200.smpponto, biapisul200.alerta");
            // All parameters belong to service 30; @p1 sets both resume dates, so import and
            // alerts start from the same moment.
            Sql(@"INSERT INTO manutencao.gerenciamentoservico_parametro (idgerenciamentoservico, nomeparametro, valorparametro) VALUES
                  (30, 'schemaBIApisul200', 'biapisul200'), (30, 'urlBIApisul200_Homologacao', @p0),
                  (30, 'DiferencaDtInicialMetodoApisul200', '24'), (30, 'DiferencaDtFinalMetodoApisul200', '0'),
                  (30, 'DiferencaDtInicialAlertaApisul200', '24'), (30, 'DiferencaDtFinalAlertaApisul200', '0'),
                  (30, 'dataUltimaImportacaoBIApisul200', @p1), (30, 'dataUltimaImportacaoAlertaBIApisul200', @p1),
                  (30, 'gravarRetornoGerenciadoraRiscoBIApisul200', 'True')", Url, retomada);
            // Account id 7 is the one the smpdinamico rows are checked against;
            // usuariogerenciadorarisco carries the token, and only 't' is in the substitute's
            // token list.
            Sql(@"INSERT INTO public.gerenciadorarisco_configuracao (id, grupo, empresa, idgerenciadorarisco, ambienteemissao, usuariogerenciadorarisco, importardadosauxiliares)
                  VALUES (7, 1, 1, 3, 2, @p0, 1)", token);
        }

        /// <summary>
        /// Returns DBNull.Value when the parameter row exists with a NULL value, which the error
        /// test checks for.
        /// </summary>
        static object Parametro(string nome) => Sql("SELECT valorparametro FROM manutencao.gerenciamentoservico_parametro WHERE nomeparametro = @p0", nome);

        [Fact]
        public void Importacao_e_alertas_gravam_registros_e_retornos_e_retomam_onde_pararam()
        {
            Preparar();
            // First run: the import window runs from 05-01 to 05-15, and the alert window runs
            // from 05-01 to 05-05.
            new Servico().ExecutarProcedimento();

            // Only 40001 falls inside the window; 40002, dated 05-20, is outside it.
            Assert.Equal("40001 EM VIAGEM", Sql("SELECT string_agg(numerosmp || ' ' || (registro->>'status'), ',') FROM biapisul200.smpdinamico WHERE idcontagerenciadorarisco = 7"));
            // Ocorrencias has no date field, so all its records come back regardless of the
            // window.
            Assert.Equal("1 PARADA,2 DESVIO", Sql("SELECT string_agg(codigo || ' ' || (registro->>'descricao'), ',' ORDER BY codigo) FROM biapisul200.ocorrencias"));
            Assert.Equal("40001:1,40001:2", Sql("SELECT string_agg(numerosmp || ':' || sequencia, ',' ORDER BY sequencia) FROM biapisul200.smpponto"));
            // The 05-06 alert is past 05-05, so only the 05-01 11:15 alert is stored.
            Assert.Equal("40001:1:2024-05-01T11:15:00", Sql("SELECT string_agg(concat_ws(':', numerosmp, codigoocorrencia, dataalerta), ',') FROM biapisul200.alerta"));
            // One return row per method is expected, because
            // gravarRetornoGerenciadoraRiscoBIApisul200 is 'True'.
            Assert.Equal("ALERTA,OCORRENCIAS,SMPDINAMICO,SMPPONTO", Sql("SELECT string_agg(metodo, ',' ORDER BY metodo) FROM public.gerenciadorarisco_biapisul200_retorno"));
            // The stored message shows the window dates in day/month/year form.
            Assert.Equal("Consumindo SMPDinamico, data inicial: 01/05/2024 00:00:00, data final: 15/05/2024 00:00:00.", Sql("SELECT jsonenvio FROM public.gerenciadorarisco_biapisul200_retorno WHERE metodo = 'SMPDINAMICO'"));
            // The import resume date moves 14 days per run: from 05-01 to 05-15 here, then to
            // 05-29 on the next run.
            Assert.Equal("2024-05-15 00:00:00", Parametro("dataUltimaImportacaoBIApisul200"));
            Assert.Equal("2024-05-05 00:00:00", Parametro("dataUltimaImportacaoAlertaBIApisul200"));

            // A segunda execução parte das datas gravadas; ocorrências repetidas não se duplicam.
            new Servico().ExecutarProcedimento();

            // The window from 05-15 to 05-29 now contains 40002's 05-20 record, and 40001 is kept.
            Assert.Equal("40001,40002", Sql("SELECT string_agg(numerosmp, ',' ORDER BY numerosmp) FROM biapisul200.smpdinamico"));
            // Ocorrencias came back in full again but still has only two rows.
            Assert.Equal(2L, Sql("SELECT count(*) FROM biapisul200.ocorrencias"));
            // The alert window starting at 05-05 picks up the 05-06 alert, so there are two rows
            // in total.
            Assert.Equal(2L, Sql("SELECT count(*) FROM biapisul200.alerta"));
            Assert.Equal("2024-05-29 00:00:00", Parametro("dataUltimaImportacaoBIApisul200"));
        }

        [Fact]
        public void Erro_do_servico_vai_ao_log_e_mantem_a_retomada_e_a_que_alcanca_hoje_e_limpa()
        {
            // 'outro' is not among the substitute's tokens, so every method call is answered as
            // Unauthorized.
            Preparar(token: "outro");
            new Servico().ExecutarProcedimento();

            // Each of the four methods logs its own error under ProcessarRetornoBIApisul200.
            Assert.Equal("ALERTA,OCORRENCIAS,SMPDINAMICO,SMPPONTO", Sql("SELECT string_agg(metodo, ',' ORDER BY metodo) FROM manutencao.logservico WHERE origem LIKE '%ProcessarRetornoBIApisul200' AND mensagem LIKE '%Unauthorized%'"));
            // Nothing from a failed call reaches the data tables.
            Assert.Equal(0L, Sql("SELECT (SELECT count(*) FROM biapisul200.smpdinamico) + (SELECT count(*) FROM biapisul200.alerta)"));
            // A janela que falhou é pedida de novo na próxima execução.
            Assert.Equal("2024-05-01 00:00:00", Parametro("dataUltimaImportacaoBIApisul200"));
            Assert.Equal("2024-05-01 00:00:00", Parametro("dataUltimaImportacaoAlertaBIApisul200"));

            Sql("UPDATE public.gerenciadorarisco_configuracao SET usuariogerenciadorarisco = 't'");
            // Both resume dates are moved to yesterday, so this run's windows reach the current
            // day.
            Sql("UPDATE manutencao.gerenciamentoservico_parametro SET valorparametro = @p0 WHERE nomeparametro LIKE 'dataUltima%'", DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss"));
            new Servico().ExecutarProcedimento();

            // When the window reaches today, the stored resume date is cleared to NULL.
            Assert.Equal(DBNull.Value, Parametro("dataUltimaImportacaoBIApisul200"));
            Assert.Equal(DBNull.Value, Parametro("dataUltimaImportacaoAlertaBIApisul200"));
        }

        /// <summary>
        /// Case one points the schema parameter at a schema that does not exist; case two switches
        /// the account to ambienteemissao 1, for which no URL parameter was inserted.
        /// </summary>
        [Theory]
        [InlineData("UPDATE manutencao.gerenciamentoservico_parametro SET valorparametro = 'biausente' WHERE nomeparametro = 'schemaBIApisul200'", "Processo Abortado! O schema biausente do BI Apisul200 não existe na base de dados.")]
        [InlineData("UPDATE public.gerenciadorarisco_configuracao SET ambienteemissao = 1", "Processo Abortado! Não foi possível definir a URL do webservice.")]
        public void Validacao_aborta_importacao_e_alertas_com_seu_log(string alteracao, string mensagem)
        {
            Preparar();
            Sql(alteracao);
            new Servico().ExecutarProcedimento();

            // Two log rows are expected: one from the import and one from the alerts, both
            // aborting with the same message.
            Assert.Equal(2L, Sql("SELECT count(*) FROM manutencao.logservico WHERE mensagem = @p0", mensagem));
            // No method is called after the abort, so no return rows are written.
            Assert.Equal(0L, Sql("SELECT count(*) FROM public.gerenciadorarisco_biapisul200_retorno"));
            Assert.Equal("2024-05-01 00:00:00", Parametro("dataUltimaImportacaoBIApisul200"));
        }
    }
}
