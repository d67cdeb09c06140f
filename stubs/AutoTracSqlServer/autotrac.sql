-- Dados do substituto do banco SQL Server da AutoTrac (stubs/AutoTracSqlServer): o usuário e o banco
-- que ele atende e as duas tabelas que 003 src/AutoTrac/AutoTrac.cs lê, com as colunas que as
-- consultas pedem, e linhas de exemplo para as antenas dos veículos AutoTrac de stubs/exemplo.
-- Carregado como superusuário no banco postgres (iniciar.sh e o comando de teste do README):
--   PGPASSWORD=mivevo psql -q -h 127.0.0.1 -U mivevo -d postgres -f stubs/AutoTracSqlServer/autotrac.sql
SET client_min_messages = warning;
DROP DATABASE IF EXISTS autotrac WITH (FORCE);
DROP ROLE IF EXISTS autotrac;
CREATE ROLE autotrac LOGIN PASSWORD 'autotrac';
CREATE DATABASE autotrac OWNER autotrac;
\c autotrac
SET ROLE autotrac;

-- Mensagens (macros) recebidas dos terminais.
CREATE TABLE ReturnMessage_IIRTN (
    IIRTN_ID bigint PRIMARY KEY,
    IIRTN_AccountNumber bigint,
    IIRTN_MctAddres bigint,
    IIRTN_GRMN bigint,
    IIRTN_MacroNumber integer,
    IIRTN_MacroVersion integer,
    IIRTN_Latitude numeric,
    IIRTN_Longitude numeric,
    IIRTN_PositionTime timestamp,
    IIRTN_MessageTime timestamp,
    IIRTN_Landmark varchar(4000),
    IIRTN_TemperatureI integer,
    IIRTN_TemperatureII integer,
    IIRTN_Text varchar(4000)
);

-- Histórico de posições dos terminais.
CREATE TABLE PositionHistory_IIPOS (
    IIPOS_ID bigint PRIMARY KEY,
    IIPOS_MctAddress bigint,
    IIPOS_TimePosition timestamp,
    IIPOS_Latitude numeric,
    IIPOS_Longitude numeric,
    IIPOS_LandMark varchar(4000),
    IIPOS_VehicleIgnition integer
);

INSERT INTO PositionHistory_IIPOS VALUES
    (1, 1000001, '2024-05-01 07:30:00', -23.5505, -46.6333, 'SAO PAULO - SP 0.00Km/h', 0),
    (2, 1000002, '2024-05-01 07:40:00', -25.4284, -49.2733, 'CURITIBA - PR 0.00Km/h', 0),
    (3, 1000001, '2024-05-01 08:15:00', -23.3045, -46.7612, 'ROD ANHANGUERA KM 40 85.00Km/h', 1),
    (4, 1000002, '2024-05-01 08:20:00', -25.3900, -49.1500, 'BR 116 KM 90 62.00Km/h', 1),
    (5, 1000001, '2024-05-01 08:05:00', -23.4000, -46.7000, 'ROD ANHANGUERA KM 25 70.00Km/h', 1);

INSERT INTO ReturnMessage_IIRTN VALUES
    (501, 101, 1000001, 11, 1, 1, -23.5505, -46.6333, '2024-05-01 07:30:00', '2024-05-01 07:31:00', 'SAO PAULO - SP', 4, 5, 'INICIO DE VIAGEM'),
    (502, 101, 1000002, 12, 1, 1, -25.4284, -49.2733, '2024-05-01 07:40:00', '2024-05-01 07:41:00', 'CURITIBA - PR', NULL, NULL, 'INICIO DE VIAGEM'),
    (503, 101, 1000001, 13, 5, 2, -23.3045, -46.7612, '2024-05-01 08:15:00', '2024-05-01 08:16:00', 'ROD ANHANGUERA KM 40', 4, 6, 'PARADA Nº 2 PARA ABASTECIMENTO'),
    (504, 101, 1000002, 14, 9, 1, -25.3900, -49.1500, '2024-05-01 08:20:00', NULL, 'BR 116 KM 90', NULL, NULL, 'FIM DE VIAGEM');
