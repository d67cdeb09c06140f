// Raster: posições e mensagens pelo ExecutarProcedimento, servidas pelo substituto de
// stubs/Servicos; marcadores "POS"/"MAC"; a recusa do login.
using Repositorio.Services.Maintenance.Enums;
using Xunit;
using static MiveVo.Tests.Apoio;

namespace MiveVo.Tests
{
    /// <summary>
    /// Sharing the "Banco" collection keeps these tests from running in parallel with the other
    /// database tests, which truncate the same tables.
    /// </summary>
    [Collection("Banco")]
    public class RasterTests
    {
        /// <summary>
        /// IniciarSubstituto swaps the single quotes for double quotes. Terminal 300100 has
        /// positions 501 and 503 and message 801. Terminal 300200 has position 502 and message 802.
        /// The only accepted login is l with password s.
        /// </summary>
        const string Dados = @"{ 'raster': { 'logins': [ { 'Login': 'l', 'Senha': 's' } ], 'terminais': [
            { 'CodTerminal': '300100', 'posicoes': [ { 'CodPosicao': 501, 'DataHoraPos': '2024-05-01T08:00:00', 'Ignicao': 'L', 'UF': 'MG', 'PosReferencia': 'BH', 'Velocidade': 10 },
                                                     { 'CodPosicao': 503, 'DataHoraPos': '2024-05-01T08:20:00', 'Ignicao': 'D', 'UF': 'MG', 'PosReferencia': 'CONTAGEM', 'Velocidade': 55 } ],
              'mensagens': [ { 'CodMensagem': 801, 'DataHoraMsg': '2024-05-01T08:01:00', 'NrMacro': 1, 'Texto': 'INICIO' } ] },
            { 'CodTerminal': '300200', 'posicoes': [ { 'CodPosicao': 502, 'DataHoraPos': '2024-05-01T08:10:00', 'UF': 'RJ', 'PosReferencia': 'RJ', 'Velocidade': 30 } ],
              'mensagens': [ { 'CodMensagem': 802, 'DataHoraMsg': '2024-05-01T08:12:00', 'NrMacro': 3, 'Texto': 'PARADA' } ] } ] } }";

        /// <summary>
        /// The static field starts the substitute once for this class, on a free port. Its URL ends
        /// in /raster, the prefix that Raster.Atender answers.
        /// </summary>
        static readonly string Url = IniciarSubstituto(Dados, "raster");

        static void Preparar(string senha)
        {
            Sql(@"TRUNCATE rastreamento.rastreadora_configuracao, rastreamento.rastreadora_urlwebservice, rastreamento.rastreadora,
                  rastreamento.rastreadora_ultimoid, rastreamento.rastreadora_retorno, public.veiculo, public.veiculo_posicao,
                  public.ocorrenciarastreamento, public.gerenciadorarisco_configuracao, manutencao.logservico, manutencao.gerenciamentoservico_parametro");
            // 'RASTER-TESTE' is the code the two vehicles carry in cnpjcpfcodigorastreador, which
            // links them to this rastreadora.
            Sql("INSERT INTO rastreamento.rastreadora (id, cnpjcpfcodigo) VALUES (@p0, 'RASTER-TESTE')", (long)enuRastreadora.RASTER);
            Sql("INSERT INTO rastreamento.rastreadora_urlwebservice (idrastreadora, urlproducao) VALUES (@p0, @p1)", (long)enuRastreadora.RASTER, Url);
            // The configuration sends login l and the given password. "s" is accepted by the
            // substitute, and any other password gets CodErro 1 with no list.
            Sql(@"INSERT INTO rastreamento.rastreadora_configuracao (id, grupo, empresa, idrastreadora, tiposervidorintegracao, usuario, senha)
                  VALUES (1, 1, 1, @p0, 5, 'l', @p1)", (long)enuRastreadora.RASTER, senha);
            // The antenna numbers match the CodTerminal values of the two terminals in Dados.
            Sql(@"INSERT INTO public.veiculo (placa, cnpjcpfcodigorastreador, ativoinativo, numeroantena)
                  VALUES ('RST1A11', 'RASTER-TESTE', 1, '300100'), ('RST2B22', 'RASTER-TESTE', 1, '300200')");
        }

        [Fact]
        public void PosicoesEMensagensGravadasMarcadoresAvancamESegundaExecucaoNaoTrazNada()
        {
            Preparar("s");
            Executar();

            // Só a posição mais nova de cada terminal; o marcador "POS" fica no maior código gravado.
            Assert.Equal("300100 MG / CONTAGEM 0,300200 RJ 2", Sql("SELECT string_agg(concat_ws(' ', numeroantena, descricaoposicao, situacaoignicao), ',' ORDER BY numeroantena) FROM public.veiculo_posicao"));
            // Both messages are stored, each with its NrMacro as codigocomandomacro (1 and 3).
            Assert.Equal("801 1,802 3", Sql("SELECT string_agg(idregistrorastreadora || ' ' || codigocomandomacro, ',' ORDER BY idregistrorastreadora) FROM public.ocorrenciarastreamento"));
            // The markers hold the largest codes served: 802 for messages and 503 for positions.
            Assert.Equal("MAC 802,POS 503", Sql("SELECT string_agg(tipo || ' ' || ultimoid, ',' ORDER BY tipo) FROM rastreamento.rastreadora_ultimoid"));

            // With the markers at 503 and 802, the substitute has no higher codes left to serve,
            // so the counts stay at 2.
            Executar();
            Assert.Equal(2L, Sql("SELECT count(*) FROM public.veiculo_posicao"));
            Assert.Equal(2L, Sql("SELECT count(*) FROM public.ocorrenciarastreamento"));
        }

        [Fact]
        public void LoginRecusadoGravaOErroDoServicoENenhumDado()
        {
            Preparar("errada");
            Executar();

            // Two log rows are expected, since both getPosicoes and getMensagens answer with
            // CodErro 1 for the wrong password.
            Assert.Equal(2L, Sql("SELECT count(*) FROM manutencao.logservico WHERE origem LIKE '%Raster' AND mensagem LIKE 'CodErro: 1%'"));
            // The sum of the three counts must be 0: a refused login stores no positions, no
            // occurrences and no markers.
            Assert.Equal(0L, Sql("SELECT (SELECT count(*) FROM public.veiculo_posicao) + (SELECT count(*) FROM public.ocorrenciarastreamento) + (SELECT count(*) FROM rastreamento.rastreadora_ultimoid)"));
        }
    }
}
