-- Dados de exemplo para rodar o serviço contra os substitutos de stubs/Servicos
-- (dados-exemplo.json, porta 18085) e stubs/AutoTracSqlServer (porta 11433): uma configuração AutoTrac
-- pela ATIC API, uma AutoTrac pelo banco SQL Server, uma Raster e uma gerenciadora de risco Apisul.
-- Carregado por iniciar.sh depois de database/setup.sh.
INSERT INTO rastreamento.rastreadora (id, cnpjcpfcodigo) VALUES (1, 'AUTOTRAC'), (2, 'RASTER');

INSERT INTO rastreamento.rastreadora_urlwebservice (idrastreadora, urlproducao) VALUES
    (1, 'http://127.0.0.1:18085/autotrac'),
    (2, 'http://127.0.0.1:18085/raster');

INSERT INTO rastreamento.rastreadora_configuracao (grupo, empresa, idrastreadora, tiposervidorintegracao,
    usuario, senha, filapositronposicao, importardadosauxiliares, integrarposicaoveiculo,
    idultimoregistromensagem, ambienteemissao) VALUES
    (1, 1, 1, 5, 'usuario.exemplo', 'senha.exemplo', 'chave-assinatura-exemplo', 1, 1, '2024-05-01 08:00:00', 1),
    (1, 1, 2, 5, 'login.exemplo', 'senha.exemplo', NULL, 0, 1, NULL, 1);

INSERT INTO rastreamento.rastreadora_configuracao (grupo, empresa, idrastreadora, tiposervidorintegracao,
    hostbancodados, nomebancodados, usuario, senha, integrarposicaoveiculo, ambienteemissao) VALUES
    (1, 1, 1, 1, '127.0.0.1,11433', 'autotrac', 'autotrac', 'autotrac', 1, 1);

INSERT INTO public.veiculo (placa, cnpjcpfcodigorastreador, ativoinativo, numeroantena, codigocontarastreadora,
    integrarposicionamentorastreadora) VALUES
    ('ABC1D23', 'AUTOTRAC', 1, '1000001', '101', 1),
    ('XYZ9K87', 'AUTOTRAC', 1, '1000002', '101', 1),
    ('RST1A11', 'RASTER', 1, '300100', NULL, 1),
    ('RST2B22', 'RASTER', 1, '300200', NULL, 1);

INSERT INTO public.gerenciadorarisco_configuracao (grupo, empresa, idgerenciadorarisco, ambienteemissao,
    usuariogerenciadorarisco, importardadosauxiliares) VALUES
    (1, 1, 1, 1, 'token-exemplo', 1);

UPDATE manutencao.gerenciamentoservico_parametro SET valorparametro = 'http://127.0.0.1:18085/apisul'
 WHERE idgerenciamentoservico = 30 AND nomeparametro = 'urlBIApisul200_Producao';
UPDATE manutencao.gerenciamentoservico_parametro SET valorparametro = '2024-05-01 00:00:00'
 WHERE idgerenciamentoservico = 30 AND nomeparametro IN ('dataUltimaImportacaoBIApisul200', 'dataUltimaImportacaoAlertaBIApisul200');
