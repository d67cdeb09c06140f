/*
 * Reads macro messages and the latest position of an antenna from a tracker's SQL Server database
 * and maps the rows into lists of XML-serializable records. ConectarBancoSqlServer opens the
 * connection that the instance keeps. BuscarMacroSqlServer and BuscarPosicaoSqlServer each build a
 * SELECT, run it through ExecutarQuerySqlServer and map the rows. They then close the reader,
 * which also closes the connection, so the executor reopens it on the next call.
 * DesonectarBancoSqlServer releases it at the end. The connect, query and fetch methods catch
 * their errors, write them to the Windows event log and to the LogIncluir log, and report failure
 * by returning false or null.
 */
using Repositorio.Entidades.Repositorios;
using Repositorio.Services.Maintenance;
using Repositorio.Services.Maintenance.Enums;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using Repositorio.Util;


namespace Repositorio.Services.MiveVo.AutoTrac
{
    /// <summary>
    /// Each instance holds one connection in ConnectionSqlServer, so every query made through the
    /// same instance runs on that connection, one reader at a time.
    /// </summary>
    public class AutoTrac
    {
        #region Variáveis
        /// <summary>
        /// Shared connection state. ConectarBancoSqlServer creates and opens it,
        /// ExecutarQuerySqlServer reopens it when a previous reader has closed it, and
        /// DesonectarBancoSqlServer closes and disposes it.
        /// </summary>
        IDbConnection ConnectionSqlServer;
        /// <summary>
        /// This instance initializer can use the two static names declared below because static
        /// fields are initialized before any instance is built.
        /// </summary>
        private LogIncluir log = new LogIncluir(enuCodigoServico.ProcessarEventoVeiculo, EventoWindowsLog, EventoWindowsFonte);
        private static string EventoWindowsLog = "MiveVo";
        private static string EventoWindowsFonte = "ServicoProcessarEventoVeiculo";
        #endregion

        #region Conexão Banco de Dados Sql Server da AutoTrac
        /// <summary>
        /// Returns true when the connection opened and false when anything in the try block threw.
        /// The failure is only logged, so callers must check the result before querying.
        /// </summary>
        public bool ConectarBancoSqlServer(rastreadora_configuracao rastCfg, string pCnpjCpfCodigoRastreadora)
        {

            string sConnectionString = "";
            string sConnectionStringLog = "";
            bool rConexao = true;

            try
            {
                // The connection string is composed directly from the stored configuration fields.
                sConnectionString = string.Format(
                    @"Server={0};Database={1};Uid={2};Pwd={3}",
                    rastCfg.hostbancodados,
                    rastCfg.nomebancodados,
                    rastCfg.usuario,
                    rastCfg.senha);

                // Same string with the password replaced by asterisks, so that it can be written
                // to the logs.
                sConnectionStringLog = string.Format(
                    @"Server={0};Database={1};Uid={2};Pwd=****",
                    rastCfg.hostbancodados,
                    rastCfg.nomebancodados,
                    rastCfg.usuario);

                // The attempt is logged before Open, so a record exists even when opening fails.
                var mensagem = string.Format(@"Tentativa de conectar no banco sqlServer, ConnectionString: {0}.", sConnectionStringLog);
                log.GravarLog(
                enuTipoLog.COMUNICACAO,
                this.ToString() + ".ConectarBancoSqlServer",
                mensagem,
                null, (int)enuCodigoServico.AvaRastreadora, rastCfg.grupo,
                rastCfg.empresa, null, null, null,
                rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora);

                //Conectar no banco de dados da autotrac
                this.ConnectionSqlServer = new SqlConnection(sConnectionString);
                // Open throws on an unreachable server or bad credentials. The catch below turns
                // that into a false return.
                this.ConnectionSqlServer.Open();


            }
            catch (Exception ex)
            {
                // Clearing the flag first means the method reports failure even if the logging
                // below throws.
                rConexao = false;
                string Message = ex.Message == null ? "" : ex.Message.ToString();
                string InnerException = ex.InnerException == null ? "" : ex.InnerException.ToString();
                string StackTrace = ex.StackTrace == null ? "" : ex.StackTrace.ToString();
                // Masks the value of any password or pwd key, case-insensitive, while keeping the
                // key as written. For example "Server=x;Password=abc;Database=y" becomes
                // "Server=x;Password=****;Database=y".
                string Conexao = Regex.Replace(ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString, @"(?i)\b(password|pwd)\s*=\s*[^;]*", "$1=****");
                EventoWindows.GravarEvento(EventoWindowsLog, EventoWindowsFonte, string.Format("Message: {0};\r\n InnerException: {1};\r\n StackTrace: {2};\r\n Conexao: {3};\r\n Conexao MySQL: {4}", Message, InnerException, StackTrace, Conexao, sConnectionStringLog), EventLogEntryType.Error);

                string mensagem = string.Format("Message: {0},{4} InnerException: {1},{4} StackTrace: {2},{4} Conexao MySQL: {3}.", Message, InnerException, StackTrace, sConnectionStringLog, Environment.NewLine);
                log.GravarLog(
                    enuTipoLog.ERRO,
                    this.ToString() + ".ConectarBancoSqlServer",
                    mensagem,
                    null, (int)enuCodigoServico.AvaRastreadora, rastCfg.grupo,
                    rastCfg.empresa, null, null, null,
                    rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora);

            }

            return rConexao;
        }

        /// <summary>
        /// Safe to call when no connection was ever created, because of the null check. Errors
        /// while closing are logged and not rethrown.
        /// </summary>
        public void DesonectarBancoSqlServer(rastreadora_configuracao rastCfg, string pCnpjCpfCodigoRastreadora)
        {
            try
            {
                if (ConnectionSqlServer != null)
                {
                    // Close before Dispose releases the connection. The field still points at the
                    // disposed object afterwards.
                    this.ConnectionSqlServer.Close();
                    this.ConnectionSqlServer.Dispose();
                }
            }
            catch (Exception ex)
            {
                string Message = ex.Message == null ? "" : ex.Message.ToString();
                string InnerException = ex.InnerException == null ? "" : ex.InnerException.ToString();
                string StackTrace = ex.StackTrace == null ? "" : ex.StackTrace.ToString();
                string Conexao = ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString;
                EventoWindows.GravarEvento(EventoWindowsLog, EventoWindowsFonte, string.Format("Message: {0};\r\n InnerException: {1};\r\n StackTrace: {2};\r\n Conexao: {3}", Message, InnerException, StackTrace, Conexao), EventLogEntryType.Error);

                string mensagem = string.Format("Message: {0},{3} InnerException: {1},{3} StackTrace: {2}.", Message, InnerException, StackTrace, Environment.NewLine);
                log.GravarLog(enuTipoLog.ERRO,
                        this.ToString() + ".DesonectarBancoSqlServer",
                        mensagem,
                        null, (int)enuCodigoServico.AvaRastreadora, rastCfg.grupo,
                        rastCfg.empresa, null, null, null,
                        rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora);
            }
        }
        #endregion

        #region Buscar Macro da Autotrac
        /// <summary>
        /// Runs a query on the shared connection and hands back an open reader, or null if anything
        /// failed. The caller owns the reader and must close it. Closing it also closes the
        /// connection.
        /// </summary>
        public IDataReader ExecutarQuerySqlServer(rastreadora_configuracao rastCfg, string pCnpjCpfCodigoRastreadora, string cQUERY)
        {
            IDataReader ReadAtualizarPosicao = null;

            try
            {
                var mensagem = string.Format(@"Executar query no banco sqlServer, QUERY: {0}.", cQUERY);
                log.GravarLog(
                    enuTipoLog.INFORMACAO,
                    this.ToString() + ".ExecutarQuerySqlServer",
                    mensagem,
                    null, (int)enuCodigoServico.AvaRastreadora, rastCfg.grupo,
                    rastCfg.empresa, null, null, null,
                    rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora);

                // A reader opened earlier with CloseConnection leaves the connection Closed once
                // it is closed, so the connection is reopened here instead of failing. If
                // ConnectionSqlServer was never created, this line throws, and the method returns
                // null.
                if (this.ConnectionSqlServer.State == ConnectionState.Closed)
                {
                    this.ConnectionSqlServer.Open();
                }

                IDbCommand cmdAtualizarPosicao = this.ConnectionSqlServer.CreateCommand();
                cmdAtualizarPosicao.Connection = this.ConnectionSqlServer;
                cmdAtualizarPosicao.CommandText = cQUERY;

                // CloseConnection ties the connection's lifetime to the reader. That is why each
                // fetch method closes its reader and why the check above reopens the connection.
                ReadAtualizarPosicao = cmdAtualizarPosicao.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                string Message = ex.Message == null ? "" : ex.Message.ToString();
                string InnerException = ex.InnerException == null ? "" : ex.InnerException.ToString();
                string StackTrace = ex.StackTrace == null ? "" : ex.StackTrace.ToString();
                string Conexao = ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString;
                EventoWindows.GravarEvento(EventoWindowsLog, EventoWindowsFonte, string.Format("Message: {0};\r\n InnerException: {1};\r\n StackTrace: {2};\r\n Conexao: {3}", Message, InnerException, StackTrace, Conexao), EventLogEntryType.Error);

                string mensagem = string.Format("Message: {0},{3} InnerException: {1},{3} StackTrace: {2}.", Message, InnerException, StackTrace, Environment.NewLine);
                log.GravarLog(enuTipoLog.ERRO,
                        this.ToString() + ".ExecutarQuerySqlServer",
                        mensagem, cQUERY,
                        (int)enuCodigoServico.AvaRastreadora, rastCfg.grupo,
                        rastCfg.empresa, null, null, null,
                        rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora);
            }

            // Null here means the query failed and was logged. Callers test for null instead of
            // catching.
            return ReadAtualizarPosicao;
        }


        /// <summary>
        /// Fetches up to 1000 macro rows whose id is greater than pIDUltimaMacroRecebida. Returns
        /// null when the query fails or returns no rows. Passing the largest idControleImportacao
        /// from one call as the argument of the next walks the table in batches without repeats.
        /// </summary>
        public RetornoAutoTracSqlServer BuscarMacroSqlServer(rastreadora_configuracao rastCfg, string pCnpjCpfCodigoRastreadora, long pIDUltimaMacroRecebida)
        {
            RetornoAutoTracSqlServer rBuscarMacros = null;

            // The pt-BR provider matters only if a date column arrives as text, for example
            // "31/12/2020 10:00". A value that is already a DateTime is returned unchanged.
            CultureInfo provider = new CultureInfo("pt-BR");

            try
            {
                StringBuilder sbQuery = new StringBuilder();
                sbQuery.Append("SELECT ");
                // TOP 1000 together with the ascending order below returns the oldest 1000 rows
                // after the given id. The last record therefore carries the highest id in the
                // batch.
                sbQuery.Append("TOP 1000 ");
                sbQuery.Append("IIRTN_AccountNumber AS codigocontarastreadora, ");
                sbQuery.Append("IIRTN_MctAddres AS numeroantena, ");
                sbQuery.Append("'' AS veiculo, ");
                // Composite tracking id made from account, antenna address and the IIRTN_GRMN
                // column. For example, account 10, address 2005 and 7 give "10.2005.7".
                sbQuery.Append("CAST(IIRTN_AccountNumber AS VARCHAR)+'.'+CAST(IIRTN_MctAddres AS VARCHAR)+'.'+CAST(IIRTN_GRMN AS VARCHAR) AS idregistrorastreadora, ");
                // Macro number and version joined with a dot. For example, number 3, version 1
                // gives "3.1".
                sbQuery.Append("CAST(IIRTN_MacroNumber AS VARCHAR) + '.' + CAST(IIRTN_MacroVersion AS VARCHAR) AS codigocomandomacro, ");
                sbQuery.Append("IIRTN_Latitude AS latitude, ");
                sbQuery.Append("IIRTN_Longitude AS longitude, ");
                sbQuery.Append("NULL AS cidade, ");
                sbQuery.Append("NULL AS uf, ");
                sbQuery.Append("NULL AS pais, ");
                sbQuery.Append("IIRTN_PositionTime AS datahoraposicao, ");
                sbQuery.Append("IIRTN_MessageTime AS datahorarecebimento, ");
                sbQuery.Append("IIRTN_Landmark AS complementoposicao, ");
                sbQuery.Append("IIRTN_TemperatureI AS temperatura1, ");
                sbQuery.Append("IIRTN_TemperatureII AS temperatura2, ");
                sbQuery.Append("IIRTN_Text AS mensagem, ");
                sbQuery.Append("IIRTN_ID AS idcontrole ");
                sbQuery.Append("FROM  ReturnMessage_IIRTN ");
                // The id is a long, so only digits and a minus sign can enter the query text.
                sbQuery.AppendFormat("WHERE IIRTN_ID > {0} ", pIDUltimaMacroRecebida.ToString());
                sbQuery.Append("ORDER BY IIRTN_ID ASC ");

                IDataReader ReadBuscarMacros = this.ExecutarQuerySqlServer(rastCfg, pCnpjCpfCodigoRastreadora, sbQuery.ToString());

                // A null reader means ExecutarQuerySqlServer already logged a failure. The method
                // then returns null.
                if (ReadBuscarMacros != null)
                {
                    while (ReadBuscarMacros.Read())
                    {
                        try
                        {
                            // The result is created only when the first row arrives, so an empty
                            // result set yields null rather than an empty list.
                            if (rBuscarMacros == null)
                            {
                                rBuscarMacros = new RetornoAutoTracSqlServer();
                                rBuscarMacros.Registros = new List<registroSqlServer>();
                            }

                            registroSqlServer RegistroAva = new registroSqlServer();

                            RegistroAva.idControleImportacao = Convert.ToInt64(ReadBuscarMacros["idcontrole"]);
                            RegistroAva.NumeroAntena = Convert.ToString(ReadBuscarMacros["numeroantena"]);
                            RegistroAva.CodigoContaRastreadora = Convert.ToString(ReadBuscarMacros["codigocontarastreadora"]);
                            RegistroAva.IdRegistroRastreamento = Convert.ToString(ReadBuscarMacros["idregistrorastreadora"]);
                            RegistroAva.CodigoComandoMacro = Convert.ToString(ReadBuscarMacros["codigocomandomacro"]);
                            // The message text goes through ValidarMensagem, which turns an empty
                            // or null message into null.
                            RegistroAva.MensagemMacro = ValidarMensagem(Convert.ToString(ReadBuscarMacros["mensagem"]));
                            // The value is turned into text, any comma is changed to a dot, and
                            // the text is parsed invariantly. For example "-23,5505" becomes
                            // -23.5505. A DB null becomes 0.
                            RegistroAva.Latitude = Convert.IsDBNull(ReadBuscarMacros["latitude"]) ? 0 : decimal.Parse(ReadBuscarMacros["latitude"].ToString().Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
                            RegistroAva.Longitude = Convert.IsDBNull(ReadBuscarMacros["longitude"]) ? 0 : decimal.Parse(ReadBuscarMacros["longitude"].ToString().Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
                            // Values outside the range (-999, 999] are replaced by 0. For example
                            // 1000 and -999 both become 0, while 998.5 is kept.
                            if (RegistroAva.Latitude > 999 || RegistroAva.Latitude <= -999)
                            { RegistroAva.Latitude = 0; }
                            if (RegistroAva.Longitude > 999 || RegistroAva.Longitude <= -999)
                            { RegistroAva.Longitude = 0; }
                            // These three columns are selected as NULL, and Convert.ToString of a
                            // DB null gives an empty string.
                            RegistroAva.CidadePosicao = Convert.ToString(ReadBuscarMacros["cidade"]);
                            RegistroAva.Ufposicao = Convert.ToString(ReadBuscarMacros["uf"]);
                            RegistroAva.PaisPosicao = Convert.ToString(ReadBuscarMacros["pais"]);
                            // A null position time makes Convert.ToDateTime throw. The catch below
                            // then skips the whole row.
                            RegistroAva.DtEvento = Convert.ToDateTime(ReadBuscarMacros["datahoraposicao"], provider);
                            if (!Convert.IsDBNull(ReadBuscarMacros["datahorarecebimento"]))
                            {
                                // DtServidorRastreadora stays null when the receipt time is
                                // missing.
                                RegistroAva.DtServidorRastreadora = Convert.ToDateTime(ReadBuscarMacros["datahorarecebimento"], provider);
                            }
                            RegistroAva.ComplementoPosicao = Convert.ToString(ReadBuscarMacros["complementoposicao"]);
                            // A missing temperature is stored as 0, the same value a real reading
                            // of 0 gets.
                            if (!Convert.IsDBNull(ReadBuscarMacros["temperatura1"]))
                            {
                                RegistroAva.temperatura1 = Convert.ToInt32(ReadBuscarMacros["temperatura1"]);
                            } else {
                                RegistroAva.temperatura1 = 0;
                            }

                            if (!Convert.IsDBNull(ReadBuscarMacros["temperatura2"]))
                            {
                                RegistroAva.temperatura2 = Convert.ToInt32(ReadBuscarMacros["temperatura2"]);
                            } else {
                                RegistroAva.temperatura2 = 0;
                            }
                            // The record is added only after every field converted, so a row that
                            // fails part way never appears half-filled.
                            rBuscarMacros.Registros.Add(RegistroAva);
                        }
                        catch (Exception ex)
                        {
                            string Message = ex.Message == null ? "" : ex.Message.ToString();
                            string InnerException = ex.InnerException == null ? "" : ex.InnerException.ToString();
                            string StackTrace = ex.StackTrace == null ? "" : ex.StackTrace.ToString();
                            string Conexao = ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString;
                            EventoWindows.GravarEvento(EventoWindowsLog, EventoWindowsFonte, string.Format("Message: {0};\r\n InnerException: {1};\r\n StackTrace: {2};\r\n Conexao: {3}", Message, InnerException, StackTrace, Conexao), EventLogEntryType.Error);

                            string mensagem = string.Format("Message: {0},{3} InnerException: {1},{3} StackTrace: {2}.", Message, InnerException, StackTrace, Environment.NewLine);
                            log.GravarLog(enuTipoLog.ERRO,
                                this.ToString() + ".BuscarMacroSqlServer",
                                mensagem, null,
                                (int)enuCodigoServico.AvaRastreadora, rastCfg.grupo,
                                rastCfg.empresa, null, null, null,
                                rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora);
                        }
                    }
                }
                

                // Closing the reader here also closes the shared connection, because of
                // CloseConnection.
                if (ReadBuscarMacros != null && !ReadBuscarMacros.IsClosed)
                    ReadBuscarMacros.Close();
            }
            catch (Exception ex)
            {
                string Message = ex.Message == null ? "" : ex.Message.ToString();
                string InnerException = ex.InnerException == null ? "" : ex.InnerException.ToString();
                string StackTrace = ex.StackTrace == null ? "" : ex.StackTrace.ToString();
                string Conexao = ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString;
                EventoWindows.GravarEvento(EventoWindowsLog, EventoWindowsFonte, string.Format("Message: {0};\r\n InnerException: {1};\r\n StackTrace: {2};\r\n Conexao: {3}", Message, InnerException, StackTrace, Conexao), EventLogEntryType.Error);

                string mensagem = string.Format("Message: {0},{3} InnerException: {1},{3} StackTrace: {2}.", Message, InnerException, StackTrace, Environment.NewLine);
                log.GravarLog(enuTipoLog.ERRO,
                    this.ToString() + ".BuscarMacroSqlServer",
                    mensagem,
                    null, (int)enuCodigoServico.AvaRastreadora, rastCfg.grupo,
                    rastCfg.empresa, null, null, null,
                    rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora);
            }

            return rBuscarMacros;
        }
        #endregion

        #region Buscar Posição
        /// <summary>
        /// Returns the most recent position row for one antenna address, wrapped in a list of at
        /// most one record. Returns null if the query fails, the address is not numeric or no row
        /// exists.
        /// </summary>
        public RetornoAutoTracSqlServer BuscarPosicaoSqlServer
            (rastreadora_configuracao rastCfg,
             string pCnpjCpfCodigoRastreadora,
             string pNumeroAntena)
        {
            RetornoAutoTracSqlServer BuscarPosicao = null;

            CultureInfo provider = new CultureInfo("pt-BR");

            try
            {
                StringBuilder sbQuery = new StringBuilder();
                sbQuery.Append("SELECT ");
                // TOP 1 with descending id order keeps only the latest row for the address.
                sbQuery.Append("TOP 1 ");
                sbQuery.Append("IIPOS_TimePosition AS dt, ");
                sbQuery.Append("IIPOS_Latitude AS latitude, ");
                sbQuery.Append("IIPOS_Longitude AS longitude, ");
                sbQuery.Append("IIPOS_LandMark AS descricaoposicao, ");
                sbQuery.Append("IIPOS_VehicleIgnition as situacao ");
                sbQuery.Append("FROM PositionHistory_IIPOS ");
                // long.Parse throws for a non-numeric address. The outer catch logs it and the
                // method returns null without querying. Only digits and a sign reach the query
                // text.
                sbQuery.AppendFormat("WHERE IIPOS_MctAddress = {0} ", long.Parse(pNumeroAntena));
                sbQuery.Append("ORDER BY IIPOS_ID DESC ");


                IDataReader ReadBuscarPosicoes = this.ExecutarQuerySqlServer(rastCfg, pCnpjCpfCodigoRastreadora, sbQuery.ToString());

                if (ReadBuscarPosicoes != null)
                {

                    // With TOP 1, this loop runs at most once.
                    while (ReadBuscarPosicoes.Read())
                    {
                        try
                        {
                            if (BuscarPosicao == null)
                            {
                                BuscarPosicao = new RetornoAutoTracSqlServer();
                                BuscarPosicao.Registros = new List<registroSqlServer>();
                            }

                            registroSqlServer RegistroSqlServer = new registroSqlServer();
                            // The antenna number is copied from the argument, since the query does
                            // not select it.
                            RegistroSqlServer.NumeroAntena = pNumeroAntena;
                            RegistroSqlServer.DtEvento = Convert.ToDateTime(ReadBuscarPosicoes["dt"], provider);
                            // A null ignition value makes Convert.ToInt32 throw. The row is then
                            // skipped, and the result holds an empty list.
                            RegistroSqlServer.SituacaoIgnicao = Convert.ToInt32(ReadBuscarPosicoes["situacao"]);
                            // A null landmark becomes an empty string, which the speed regex below
                            // does not match, so the speed stays 0.
                            RegistroSqlServer.DescricaoPosicao = Convert.ToString(ReadBuscarPosicoes["descricaoposicao"]);
                            RegistroSqlServer.Latitude = Convert.IsDBNull(ReadBuscarPosicoes["latitude"]) ? 0 : decimal.Parse(ReadBuscarPosicoes["latitude"].ToString().Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
                            RegistroSqlServer.Longitude = Convert.IsDBNull(ReadBuscarPosicoes["longitude"]) ? 0 : decimal.Parse(ReadBuscarPosicoes["longitude"].ToString().Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
                            // Same range rule as for macros: values outside (-999, 999] become 0.
                            if (RegistroSqlServer.Latitude > 999 || RegistroSqlServer.Latitude <= -999)
                            { RegistroSqlServer.Latitude = 0; }
                            if (RegistroSqlServer.Longitude > 999 || RegistroSqlServer.Longitude <= -999)
                            { RegistroSqlServer.Longitude = 0; }


                            // The speed defaults to 0 and is set only when the landmark text
                            // contains a speed.
                            RegistroSqlServer.Velocidade = 0;
                            // Captures the number just before "00Km/h" preceded by any one
                            // character. The "." in the lookahead is unescaped, so it matches any
                            // character. For example, "Rod BR116 80.00Km/h" yields "80".
                            Regex r = new Regex(@"(?<velocidade>(?:\b)(?:\d*\.)?\d+(?=.00Km\/h))", RegexOptions.None);
                            Match m = r.Match(RegistroSqlServer.DescricaoPosicao);
                            // If the captured text has a decimal point, for example "1.5" from
                            // "1.5.00Km/h", Convert.ToInt32 throws, and the row is logged and
                            // skipped.
                            if (m.Success) { RegistroSqlServer.Velocidade = Convert.ToInt32(m.Groups["velocidade"].Value); }

                            BuscarPosicao.Registros.Add(RegistroSqlServer);
                        }
                        catch (Exception ex)
                        {
                            string Message = ex.Message == null ? "" : ex.Message.ToString();
                            string InnerException = ex.InnerException == null ? "" : ex.InnerException.ToString();
                            string StackTrace = ex.StackTrace == null ? "" : ex.StackTrace.ToString();
                            string Conexao = ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString;
                            EventoWindows.GravarEvento(EventoWindowsLog, EventoWindowsFonte, string.Format("Message: {0};\r\n InnerException: {1};\r\n StackTrace: {2};\r\n Conexao: {3}", Message, InnerException, StackTrace, Conexao), EventLogEntryType.Error);

                            string mensagem = string.Format("Message: {0},{3} InnerException: {1},{3} StackTrace: {2}.", Message, InnerException, StackTrace, Environment.NewLine);
                            log.GravarLog(enuTipoLog.ERRO,
                                this.ToString() + ".BuscarPosicaoSqlServer",
                                mensagem,
                                null, 
                                (int)enuCodigoServico.AvaRastreadora, rastCfg.grupo,
                                rastCfg.empresa, null, null, null,
                                rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora);
                        }
                    }
                }

                // Close and Dispose release the reader and, through CloseConnection, close the
                // shared connection.
                if (ReadBuscarPosicoes != null)
                {
                    if (!ReadBuscarPosicoes.IsClosed)
                        ReadBuscarPosicoes.Close();
                    ReadBuscarPosicoes.Dispose();
                }
            }
            catch (Exception ex)
            {
                string Message = ex.Message == null ? "" : ex.Message.ToString();
                string InnerException = ex.InnerException == null ? "" : ex.InnerException.ToString();
                string StackTrace = ex.StackTrace == null ? "" : ex.StackTrace.ToString();
                string Conexao = ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString;
                EventoWindows.GravarEvento(EventoWindowsLog, EventoWindowsFonte,
                                           string.Format("Message: {0};\r\n InnerException: {1};\r\n StackTrace: {2};\r\n Conexao: {3}", 
                                           Message, InnerException, StackTrace, Conexao), EventLogEntryType.Error);

                string mensagem = string.Format("Message: {0}," + Environment.NewLine + " InnerException: {1}," + Environment.NewLine + " StackTrace: {2}.",
                                                Message, InnerException, StackTrace);
                log.GravarLog(enuTipoLog.ERRO,
                    this.ToString() + ".BuscarPosicaoSqlServer",
                    mensagem,
                    null, (int)enuCodigoServico.AvaRastreadora, rastCfg.grupo,
                    rastCfg.empresa, null, null, null,
                    rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora);
            }

            return BuscarPosicao;
        }
        #endregion

        #region Métodos Auxiliares
        /// <summary>
        /// Returns null for a null or empty message. Otherwise accented letters are replaced one
        /// for one by position, and then every character not in the list becomes a space, e.g.
        /// "AÇÃO Nº 2" becomes "ACAO N  2".
        /// </summary>
        private string ValidarMensagem(string pMensagem)
        {
            // An empty message is returned as null, not as an empty string, so callers see no
            // message at all.
            if (String.IsNullOrEmpty(pMensagem))
            {
                return null;
            }
            var s = pMensagem;
            // Only uppercase letters, digits and the listed symbols are kept. Lowercase letters
            // and the space character are not in the list.
            var textoCorrigido = new List<string>
                                    {
                                        "A",
                                        "B",
                                        "C",
                                        "D",
                                        "E",
                                        "F",
                                        "G",
                                        "H",
                                        "I",
                                        "J",
                                        "K",
                                        "L",
                                        "M",
                                        "N",
                                        "O",
                                        "P",
                                        "Q",
                                        "R",
                                        "S",
                                        "T",
                                        "U",
                                        "V",
                                        "X",
                                        "W",
                                        "Y",
                                        "Z",
                                        "0",
                                        "1",
                                        "2",
                                        "3",
                                        "4",
                                        "5",
                                        "6",
                                        "7",
                                        "8",
                                        "9",
                                        "%",
                                        "=",
                                        ":",
                                        ";",
                                        "(",
                                        ")",
                                        ",",
                                        ".",
                                        "!",
                                        "/",
                                        "\"",
                                        "?",
                                        "+",
                                        "$",
                                        "-",
                                        "*",
                                        "#",
                                        "@"
                                    };
            textoCorrigido.Add("");
            // The two strings have the same length and are paired by position. For example, the
            // character at position i of textoFormatar is replaced by the one at position i of
            // textoPara, so "&" becomes "E" and the apostrophe becomes a space.
            var textoFormatar = "ÄÅÁÂÀÃäáâàãÉÊËÈéêëèÍÎÏÌíîïìÖÓÔÒÕöóôòõÜÚÛüúûùÇç&'";
            var textoPara = "AAAAAAaaaaaEEEEeeeeIIIIiiiiOOOOOoooooUUUuuuuCcE ";



            for (int i = 0; i < textoFormatar.Length; i++)
            {
                // Replace changes every occurrence of that accented character at once. Lowercase
                // accented letters become plain lowercase here, and the next loop turns them into
                // spaces. For example, "ação" ends as four spaces.
                s = s.Replace(textoFormatar[i].ToString(), textoPara[i].ToString());
            }
            // Each replacement swaps one character for one character, so the length and indexes do
            // not shift while the loop walks the string.
            for (int i = 0; i < s.Length; i++)
            {
                if (!textoCorrigido.Contains(s[i].ToString()))
                {
                    // All occurrences of the rejected character become spaces in one step, so
                    // later positions holding the same character are already spaces when the loop
                    // reaches them.
                    s = s.Replace(s[i].ToString(), " ");
                }
            }
            return s;
        }

        #endregion

        /// <summary>
        /// Wrapper returned by both fetch methods. It carries the record list and converts itself
        /// to and from XML through Serializacao.
        /// </summary>
        [Serializable()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
        public class RetornoAutoTracSqlServer
        {
            /// <summary>
            /// Stays null on a freshly built instance until a fetch method or the setter assigns a
            /// list.
            /// </summary>
            private List<registroSqlServer> _registroSqlServer;
            /// <summary>
            /// With XmlElement on a list, XmlSerializer writes each record as its own repeated
            /// Registros element, with no enclosing collection element.
            /// </summary>
            [XmlElement("Registros")]
            public List<registroSqlServer> Registros
            {
                get { return this._registroSqlServer; }
                set { this._registroSqlServer = value; }
            }

            /// <summary>
            /// Rebuilds a wrapper and its record list from XML text produced in the same shape.
            /// </summary>
            public static RetornoAutoTracSqlServer Deserialize(string conteudoXml)
            {
                return Serializacao.DeSerialize<RetornoAutoTracSqlServer>(conteudoXml);
            }

            /// <summary>
            /// Produces the XML form of this wrapper, with the records as repeated Registros
            /// elements.
            /// </summary>
            public XmlDocument Serialize()
            {
                return Serializacao.Serialize(this);
            }
        }

        /// <summary>
        /// One row from either fetch method. Macro rows fill the macro, account, city and
        /// temperature fields. Position rows fill the ignition, landmark and speed fields. Fields
        /// not filled by a query keep their defaults.
        /// </summary>
        [Serializable()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public class registroSqlServer
        {
            public string Placa { get; set; }
            public string NumeroAntena { get; set; }
            /// <summary>
            /// Position time from either query. A row whose time is null is never produced.
            /// </summary>
            public DateTime DtEvento { get; set; }
            /// <summary>
            /// Receipt time, set only by the macro query and only when the column is not null.
            /// </summary>
            public DateTime? DtServidorRastreadora { get; set; }
            /// <summary>
            /// Text of the form account.address.IIRTN_GRMN built in the macro query.
            /// </summary>
            public string IdRegistroRastreamento { get; set; }
            public string CodigoContaRastreadora {get; set;}
            public string CodigoComandoMacro {get; set;}
            public string MensagemMacro {get; set;}
            public string PaisPosicao {get; set;}
            public string CidadePosicao {get; set;}
            public string Ufposicao {get; set;}
            public string DescricaoPosicao { get; set; }
            /// <summary>
            /// Zero when the column was null or outside the accepted range, so 0 can also mean "no
            /// usable value".
            /// </summary>
            public decimal Latitude { get; set; }
            public decimal Longitude { get; set; }
            public string ComplementoPosicao { get; set; }
            /// <summary>
            /// Parsed from the landmark text by the position query. It is 0 when no speed text is
            /// found.
            /// </summary>
            public int Velocidade { get; set; }
            /// <summary>
            /// Nullable so that macro records, which never set it, stay null, while position
            /// records carry the ignition column as an int.
            /// </summary>
            public int? SituacaoIgnicao { get; set; }
            public string Observacao { get; set; }
            /// <summary>
            /// Zero when the temperature column was null.
            /// </summary>
            public int temperatura1 { get; set; }
            public int temperatura2 { get; set; }
            /// <summary>
            /// IIRTN_ID of a macro row. The highest value in a batch is the id to pass back into
            /// BuscarMacroSqlServer to get the next batch.
            /// </summary>
            public long idControleImportacao { get; set; }
        }
    }
}
