// AutoTrac: a API ATIC de ponta a ponta pelo ExecutarProcedimento, servida pelo
// substituto de stubs/Servicos; os ramos de validação do driver; o SQL Server da AutoTrac pelo
// substituto de stubs/AutoTracSqlServer (banco de autotrac.sql).
using Repositorio.Services.Maintenance.Enums;
using Xunit;
using static MiveVo.Tests.Apoio;

namespace MiveVo.Tests
{
    /// <summary>
    /// Shares the Banco collection with the other database tests, so xUnit never runs them in
    /// parallel against the same tables.
    /// </summary>
    [Collection("Banco")]
    public class AutoTracTests
    {
        /// <summary>
        /// The same code links the rastreadora row, the vehicles' cnpjcpfcodigorastreador and the
        /// fnc_rastreadora_ultimoidretornar call.
        /// </summary>
        const string Codigo = "AUTOTRAC-TESTE";
        /// <summary>
        /// The rastreadora id comes from enuRastreadora.AUTOTRAC, so the row inserted in Preparar
        /// matches that enum value.
        /// </summary>
        static readonly long IdAutoTrac = (long)enuRastreadora.AUTOTRAC;
        static readonly string Url = IniciarSubstituto(Dados, "autotrac");
        /// <summary>
        /// The comma form "host,port" is SQL Server's notation for an address with a port; the
        /// value after the comma comes from IniciarPrograma.
        /// </summary>
        static readonly string HostSqlServer = "127.0.0.1," + IniciarPrograma(p => AutoTracSqlServer.Program.Main(new[] { p.ToString() }));

        // Uma conta (Number 77, Code 101) com dois veículos; o marcador 2024-05-01 08:00:00 abre a
        // janela de mensagens até 11:00, deixando a 7002 de fora.
        const string Dados = @"{ 'autotrac': { 'chave': 'k', 'usuario': 'u', 'senha': 's', 'contas': [ { 'Code': '101', 'Number': '77', 'veiculos': [
            { 'Code': '5001', 'Address': '1000001',
              'posicoes': [ { 'PositionTime': '2024-05-01T09:45:00', 'Ignition': 1, 'Speed': 72, 'Latitude': -23.18, 'Longitude': -46.89, 'Landmark': 'JUNDIAI' } ],
              'mensagens': [ { 'ID': 7001, 'MessageTime': '2024-05-01T08:10:00', 'MacroNumber': 1, 'MessageText': 'INICIO' },
                             { 'ID': 7002, 'MessageTime': '2024-05-01T12:40:00', 'MacroNumber': 9, 'MessageText': 'FIM' } ] },
            { 'Code': '5002', 'Address': '1000002',
              'posicoes': [ { 'PositionTime': '2024-05-01T09:00:00', 'Ignition': 0, 'Speed': 40, 'Latitude': -25.42, 'Longitude': -49.26, 'Landmark': 'CURITIBA' } ],
              'mensagens': [ { 'ID': 7101, 'MessageTime': '2024-05-01T09:05:00', 'MacroNumber': 1, 'MessageText': 'INICIO' } ] } ] } ] } }";

        // Uma configuração AutoTrac válida pela API (tipo 5) e dois veículos da conta 77.
        static void Preparar()
        {
            Sql(@"TRUNCATE rastreamento.rastreadora_configuracao, rastreamento.rastreadora_conta, rastreamento.rastreadora_veiculo,
                  rastreamento.rastreadora_retorno, rastreamento.rastreadora_urlwebservice, rastreamento.rastreadora, rastreamento.rastreadora_ultimoid,
                  public.veiculo, public.veiculo_posicao, public.ocorrenciarastreamento, public.gerenciadorarisco_configuracao,
                  manutencao.logservico, manutencao.gerenciamentoservico_parametro");
            // The rastreadora row and the URL row both use IdAutoTrac; deleting the URL row is one
            // of the validation cases.
            Sql("INSERT INTO rastreamento.rastreadora (id, cnpjcpfcodigo) VALUES (@p0, @p1)", IdAutoTrac, Codigo);
            Sql("INSERT INTO rastreamento.rastreadora_urlwebservice (id, idrastreadora, urlproducao) VALUES (1, @p0, @p1)", IdAutoTrac, Url);
            // Type 5 selects the API path; filapositronposicao holds the key 'k', matching the
            // substitute's chave; idultimoregistromensagem holds the 08:00 date marker for
            // messages.
            Sql(@"INSERT INTO rastreamento.rastreadora_configuracao (id, grupo, empresa, idrastreadora, tiposervidorintegracao, usuario, senha,
                  filapositronposicao, importardadosauxiliares, integrarposicaoveiculo, idultimoregistromensagem)
                  VALUES (1, 1, 1, @p0, 5, 'u', 's', 'k', 1, 1, '2024-05-01 08:00:00')", IdAutoTrac);
            // numeroantena matches each vehicle's Address, and codigocontarastreadora matches
            // account Number 77 in Dados.
            Sql(@"INSERT INTO public.veiculo (id, placa, cnpjcpfcodigorastreador, ativoinativo, numeroantena, codigocontarastreadora, integrarposicionamentorastreadora)
                  VALUES (1, 'ABC1D23', @p0, 1, '1000001', '77', 1), (2, 'XYZ9K87', @p0, 1, '1000002', '77', 1)", Codigo);
            Sql(@"INSERT INTO manutencao.gerenciamentoservico_parametro (idgerenciamentoservico, nomeparametro, valorparametro)
                  VALUES (30, 'gravarRetornoRastreadora', 'true'), (30, 'qtdRegistroAutoTracMacros', '100')");
        }

        [Fact]
        public void ApiAtic_importa_contas_e_veiculos_grava_posicoes_mensagens_retornos_e_avanca_o_marcador()
        {
            Preparar();
            Executar();

            // The account is stored as Number:Code, that is, 77:101.
            Assert.Equal("77:101", Sql("SELECT string_agg(codigoconta || ':' || codigointegracao, ',') FROM rastreamento.rastreadora_conta"));
            // Vehicles are keyed by antenna, with the vehicle Code stored as the integration code.
            Assert.Equal("1000001:5001,1000002:5002", Sql("SELECT string_agg(numeroantena || ':' || codigointegracao, ',' ORDER BY numeroantena) FROM rastreamento.rastreadora_veiculo"));
            Assert.Equal("1000001 1 72 JUNDIAI,1000002 0 40 CURITIBA", Sql("SELECT string_agg(concat_ws(' ', numeroantena, situacaoignicao, velocidade, descricaoposicao), ',' ORDER BY numeroantena) FROM public.veiculo_posicao"));
            // 7101, at 09:05, is inside the 08:00 to 11:00 window; 7002, at 12:40, is outside it
            // and is skipped.
            Assert.Equal("7001 1 1000001,7101 1 1000002", Sql("SELECT string_agg(concat_ws(' ', idregistrorastreadora, codigocomandomacro, numeroantena), ',' ORDER BY idregistrorastreadora) FROM public.ocorrenciarastreamento"));
            // Contas e veículos (sem tipo), duas posições (1), duas listas de mensagens (2).
            Assert.Equal("0,0,1,1,2,2", Sql("SELECT string_agg(tiporetorno::text, ',' ORDER BY tiporetorno) FROM rastreamento.rastreadora_retorno"));
            // The marker moves three hours, from 08:00 to 11:00, which is the end of the window
            // just read.
            Assert.Equal("2024-05-01 11:00:00", Sql("SELECT idultimoregistromensagem FROM rastreamento.rastreadora_configuracao"));

            // A próxima execução traz de novo a última posição de cada veículo: não é incluída outra vez.
            Executar();
            // The position that is returned again is recognised as already stored, so the count
            // stays at two.
            Assert.Equal(2L, Sql("SELECT count(*) FROM public.veiculo_posicao"));
        }

        /// <summary>
        /// Each case breaks one setting and expects its log text, matched as a substring; the last
        /// three switch to type 1, SQL Server, with the host, name or password wrong or missing.
        /// </summary>
        [Theory]
        [InlineData("UPDATE rastreamento.rastreadora_configuracao SET filapositronposicao = NULL", "Chave do ATIC API não definida")]
        [InlineData("DELETE FROM rastreamento.rastreadora_urlwebservice", "Url webservice autotrac não definida")]
        [InlineData("UPDATE rastreamento.rastreadora_configuracao SET senha = ''", "Usuário ou senha não definida")]
        [InlineData("UPDATE rastreamento.rastreadora_configuracao SET importardadosauxiliares = 0; DELETE FROM public.veiculo WHERE id = 2", "identificar o código integração da conta")]
        [InlineData("UPDATE rastreamento.rastreadora_configuracao SET tiposervidorintegracao = 1, nomebancodados = 'b'", "Host para acesso ao banco de dados sqlServer")]
        [InlineData("UPDATE rastreamento.rastreadora_configuracao SET tiposervidorintegracao = 1, hostbancodados = 'h'", "nome para acesso ao banco de dados sqlServer")]
        [InlineData("UPDATE rastreamento.rastreadora_configuracao SET tiposervidorintegracao = 1, hostbancodados = '{host}', nomebancodados = 'autotrac', usuario = 'autotrac', senha = 'errada'", "Não foi possível conectar no banco sqlServer")]
        public void Validacao_grava_seu_log_e_nenhum_dado(string alteracao, string mensagem)
        {
            Preparar();
            // Only the last case contains {host}; it gets the real substitute address, so the
            // failure comes from the password.
            Sql(alteracao.Replace("{host}", HostSqlServer));
            Executar();

            // Exactly one log row is expected from ExecutarProcedimentoAutoTrac, so validation
            // stops the run after its first error.
            Assert.Equal(1L, Sql("SELECT count(*) FROM manutencao.logservico WHERE origem LIKE '%ExecutarProcedimentoAutoTrac%' AND mensagem LIKE @p0", "%" + mensagem + "%"));
            // Positions, messages and return rows must all stay empty after a validation failure.
            Assert.Equal(0L, Sql(@"SELECT (SELECT count(*) FROM public.veiculo_posicao) + (SELECT count(*) FROM public.ocorrenciarastreamento)
                                 + (SELECT count(*) FROM rastreamento.rastreadora_retorno)"));
        }

        [Fact]
        public void SqlServer_pelo_substituto_grava_a_ultima_posicao_por_IIPOS_ID_e_as_macros_e_avanca_o_marcador_MAC()
        {
            Preparar();
            // The credentials autotrac/autotrac are accepted by the SQL Server substitute;
            // 'errada' is rejected in the validation case.
            Sql(@"UPDATE rastreamento.rastreadora_configuracao SET tiposervidorintegracao = 1, hostbancodados = @p0,
                  nomebancodados = 'autotrac', usuario = 'autotrac', senha = 'autotrac'", HostSqlServer);
            Executar();

            // Dados de stubs/AutoTracSqlServer/autotrac.sql: IIPOS_ID 5 (antena 1000001) e 4 (1000002), IIRTN_ID 501 a 504.
            Assert.Equal("1000001 1 70,1000002 1 62", Sql("SELECT string_agg(concat_ws(' ', numeroantena, situacaoignicao, velocidade), ',' ORDER BY numeroantena) FROM public.veiculo_posicao"));
            // The expected ids are built from the account code 101, the antenna and a third
            // number, and are compared in text order.
            Assert.Equal("101.1000001.11 1.1,101.1000001.13 5.2,101.1000002.12 1.1,101.1000002.14 9.1",
                Sql("SELECT string_agg(idregistrorastreadora || ' ' || codigocomandomacro, ',' ORDER BY idregistrorastreadora) FROM public.ocorrenciarastreamento"));
            // O caractere fora da lista (º) vira espaço.
            Assert.Equal("PARADA N  2 PARA ABASTECIMENTO", Sql("SELECT descricaomensagem FROM public.ocorrenciarastreamento WHERE idregistrorastreadora = '101.1000001.13'"));
            // 504, the last IIRTN_ID read, is stored as the MAC marker for account 1 of this
            // rastreadora.
            Assert.Equal("504", Sql("SELECT ultimoid FROM rastreamento.fnc_rastreadora_ultimoidretornar(1, 1, @p0, @p1::integer, 1::bigint, 'MAC', 'RET', NULL)", Codigo, IdAutoTrac));

            // Depois do marcador não há macro: a segunda execução não traz mensagem alguma.
            Executar();
            // Across both runs there is only one message-list return, so the empty second run
            // writes none.
            Assert.Equal(1L, Sql("SELECT count(*) FROM rastreamento.rastreadora_retorno WHERE tiporetorno = 2"));
            // The four macros from the first run remain, and none are added on the second.
            Assert.Equal(4L, Sql("SELECT count(*) FROM public.ocorrenciarastreamento"));
        }
    }
}
