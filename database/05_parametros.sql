-- Parâmetros do serviço MiveVo (gerenciamentoservico_parametro do serviço 30) lidos por
-- ParametroSistema, com nomeparametro igual ao nome do membro. Os do BI Apisul 200 estão em
-- 04_biapisul200.sql.
INSERT INTO manutencao.gerenciamentoservico_parametro (idgerenciamentoservico, nomeparametro, valorparametro) VALUES
    (30, 'TempoPadraoProcessamento', '1'),
    (30, 'gravarRetornoRastreadora', 'True'),
    (30, 'qtdRegistroAutoTracMacros', '100');
