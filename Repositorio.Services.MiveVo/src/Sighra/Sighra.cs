/*
 * Connects to a tracker's MySQL database using per-tracker configuration. It queues outgoing
 * commands as log_comando rows and reads command statuses, new macros after a last-seen id, and
 * the latest vehicle position into RetornoSighraMySQL records. ConectarBancoMySQL must run first.
 * Every read and write then goes through ExecutarQueryMySQL or ExecuteNonQuery on the single
 * ConnectionMySQL field; readers close that connection when they are closed, so both execute
 * methods reopen it when its state is Closed. Values are concatenated into SQL after passing
 * through ValidarMensagem, EscaparTextoMySQL or ManterSomenteNumeros. Failures are logged and
 * returned as false, 0 or null.
 */
using Repositorio.Entidades.MiveVo.Sighra;
using Repositorio.Util;
using Repositorio.Entidades.Repositorios;
using Repositorio.Services.Maintenance;
using Repositorio.Services.Maintenance.Enums;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace Repositorio.Services.MiveVo.Sighra
{
    /// <summary>
    /// Contém os métodos necessários para comunicar com a rastreadora Sighra.
    /// </summary>
    public class Sighra
    {
        /// <summary>
        /// Provider factory resolved once in the constructor; ConectarBancoMySQL asks it for each
        /// new connection, so the class never names a concrete MySQL connection type.
        /// </summary>
        DbProviderFactory factory;
        /// <summary>
        /// The one connection shared by every query method of this instance. It is null until
        /// ConectarBancoMySQL runs, and it is closed behind the scenes whenever a reader from
        /// ExecutarQueryMySQL is closed, which is why both execute methods check for Closed and
        /// reopen it.
        /// </summary>
        System.Data.IDbConnection ConnectionMySQL;

        /// <summary>
        /// Provider invariant name handed to DbProviderFactories.GetFactory; the constructor
        /// substitutes a fixed default when the caller passes null or empty.
        /// </summary>
        string versionProvider;
        /// <summary>
        /// Windows event log name and source used by every catch block through
        /// EventoWindows.GravarEvento; the same pair is also given to the LogIncluir instance
        /// below.
        /// </summary>
        private static string EventoWindowsLog = "MiveVo";
        private static string EventoWindowsFonte = "ServicoProcessarEventoVeiculo";
        /// <summary>
        /// Per-instance application logger bound to a service code. Each GravarLog call in this
        /// class passes the literal 202 together with the configuration's grupo, empresa, id and
        /// idrastreadora and the tracker code string.
        /// </summary>
        LogIncluir log = new LogIncluir(Repositorio.Services.Maintenance.Enums.enuCodigoServico.MiveVo_EnviarEventos_Reprise, EventoWindowsLog, EventoWindowsFonte);
        #region Construtor
        /// <summary>
        /// Construtor da classe Sighra
        /// </summary>
        /// <param name="pVersionProvider">Versão que vai ser utilizada pelo DbProviderFactory Ex:.Net</param>
        public Sighra(string pVersionProvider)
        {
            // Null or empty selects the default invariant name; any other value, whitespace
            // included, reaches GetFactory unchanged.
            if (string.IsNullOrEmpty(pVersionProvider))
            {
                this.versionProvider = "MySQL_8.0.16.0";
            }
            else
            {
                this.versionProvider = pVersionProvider;
            }

            // GetFactory runs outside any try block, so an unregistered invariant name throws out
            // of the constructor instead of being logged like the failures in the other methods.
            factory = DbProviderFactories.GetFactory(this.versionProvider);
        }
        #endregion

        #region MySQL

        /// <summary>
        /// abre a conexão com o banco de dados
        /// </summary>
        /// <param name="rastCfg"></param>
        /// <param name="pCnpjCpfCodigoRastreadora"></param>
        /// <returns></returns>
        public bool ConectarBancoMySQL(Repositorio.Entidades.Repositorios.rastreadora_configuracao rastCfg, string pCnpjCpfCodigoRastreadora)
        {
            // The full connection string holds the password; the log copy below is identical
            // except that the password is masked.
            string connectionString = "";
            string connectionStringLog = "";
            // Starts true and only the catch block clears it, so any failure while formatting,
            // logging or opening is reported to the caller only as a false return.
            bool Retorno = true;

            try
            {

                // Only the masked copy, for example Server=h;Database=d;Uid=u;Pwd=***, is ever
                // written to either log; the real string is assigned to the connection and nowhere
                // else.
                connectionString = string.Format("Server={0};Database={1};Uid={2};Pwd={3}", rastCfg.hostbancodados, rastCfg.nomebancodados, rastCfg.usuario, rastCfg.senha);
                connectionStringLog = string.Format("Server={0};Database={1};Uid={2};Pwd=***", rastCfg.hostbancodados, rastCfg.nomebancodados, rastCfg.usuario);

                string Texto = String.Format("Tentativa de conectar no banco mySQL, ConnectionString: {0}."
                   , connectionStringLog);
                // The attempt is logged at Info level before the connection is created, so an
                // entry exists even when Open fails a moment later.
                log.GravarLog(Repositorio.Services.Maintenance.Enums.enuTipoLog.Info, this.ToString() + ".ConectarBancoMySQL"
                , Texto,
                null,
                202,
                rastCfg.grupo,
                rastCfg.empresa,
                null,
                null,
                null,
                rastCfg.id,
                rastCfg.idrastreadora,
                pCnpjCpfCodigoRastreadora
                );

                // A new connection object replaces the field on every call; an earlier connection
                // is closed only if DesonectarBancoMySQL ran before this.
                this.ConnectionMySQL = factory.CreateConnection();
                this.ConnectionMySQL.ConnectionString = connectionString;
                // Open is the step that contacts the server, so a wrong host, database or
                // credentials surface here and become a false return through the catch below.
                this.ConnectionMySQL.Open();
            }
            catch (Exception err)
            {
                Retorno = false;
                // Each part of the exception is null-guarded so the format calls never receive
                // null; the inner exception uses ToString, which includes its message and stack
                // trace.
                string msg = err.Message == null ? "" : err.Message.ToString();
                string msgInner = err.InnerException == null ? "" : err.InnerException.ToString();
                string msgStackTrace = err.StackTrace == null ? "" : err.StackTrace.ToString();
                // The ConnDB connection string from the application configuration is read here
                // only to add it to the Windows event entry.
                string strConexao = ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString;

                // The Windows event entry carries both the configured ConnDB string and the masked
                // MySQL string; the application log entry below includes only the masked one.
                EventoWindows.GravarEvento(EventoWindowsLog, EventoWindowsFonte, String.Format("Message: {0};{1} InnerException: {2};{3} StackTrace: {4};{5} Conexao: {6};{7} Conexao MySQL: {8}"
                    , msg, Environment.NewLine
                    , msgInner, Environment.NewLine
                    , msgStackTrace, Environment.NewLine
                    , strConexao, Environment.NewLine
                    , connectionStringLog
                ), EventLogEntryType.Error);


                String strMsg =
                    String.Format(
                      @"Message: {0},{3} InnerException: {1},{3} StackTrace: {2},{3} Conexao MySQL: {4}."
                    , msg
                    , msgInner
                    , msgStackTrace
                    , Environment.NewLine
                    , connectionStringLog
                    );

                // The same failure is written to the application log at Erro level, with the
                // masked connection string appended to the message.
                log.GravarLog(Repositorio.Services.Maintenance.Enums.enuTipoLog.Erro, this.ToString() + ".ConectarBancoMySQL"
                    , strMsg
                    , null
                    , 202
                    , rastCfg.grupo
                    , rastCfg.empresa
                    , null
                    , null
                    , null
                    , rastCfg.id
                    , rastCfg.idrastreadora
                    , pCnpjCpfCodigoRastreadora
                );

            }
            return Retorno;
        }

        /// <summary>
        /// fecha a conexão com o banco de dados
        /// </summary>
        /// <param name="rastCfg"></param>
        /// <param name="pCnpjCpfCodigoRastreadora"></param>
        public void DesonectarBancoMySQL(Repositorio.Entidades.Repositorios.rastreadora_configuracao rastCfg, string pCnpjCpfCodigoRastreadora)
        {
            // Close is followed by Dispose. A null field is skipped, and the field is not reset
            // afterwards; a later ConectarBancoMySQL assigns a fresh connection.
            try
            {

                if (this.ConnectionMySQL != null)
                {
                    this.ConnectionMySQL.Close();
                    this.ConnectionMySQL.Dispose();
                }
            }
            catch (Exception err)
            {
                // Errors while closing are logged through both channels and not rethrown, so the
                // void return gives the caller no signal of failure.
                string msg = err.Message == null ? "" : err.Message.ToString();
                string msgInner = err.InnerException == null ? "" : err.InnerException.ToString();
                string msgStackTrace = err.StackTrace == null ? "" : err.StackTrace.ToString();
                string strConexao = ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString;

                EventoWindows.GravarEvento(EventoWindowsLog, EventoWindowsFonte, String.Format("Message: {0};{1} InnerException: {2};{3} StackTrace: {4};{5} Conexao: {6}"
                    , msg, Environment.NewLine
                    , msgInner, Environment.NewLine
                    , msgStackTrace, Environment.NewLine
                    , strConexao
                ), EventLogEntryType.Error);

                String strMsg =
                    String.Format(
                      @"Message: {0},{3} InnerException: {1},{3} StackTrace: {2}."
                    , msg
                    , msgInner
                    , msgStackTrace
                    , Environment.NewLine
                    );

                // Unlike the connect path, this entry carries no connection string, only the
                // exception text.
                log.GravarLog(Repositorio.Services.Maintenance.Enums.enuTipoLog.Erro, this.ToString() + ".DesonectarBancoMySQL"
                    , strMsg
                    , null
                    , 202
                    , rastCfg.grupo
                    , rastCfg.empresa
                    , null
                    , null
                    , null
                    , rastCfg.id
                    , rastCfg.idrastreadora
                    , pCnpjCpfCodigoRastreadora
                );

            }
        }

        /// <summary>
        /// executa Sql que retorna DataReader
        /// </summary>
        /// <param name="cQUERY"></param>
        /// <returns></returns>
        public IDataReader ExecutarQueryMySQL(Repositorio.Entidades.Repositorios.rastreadora_configuracao pRastCfg, string pCnpjCpfCodigoRastreadora, string cQUERY)
        {

            // Stays null if anything in the try fails. The Buscar methods then throw on dr.Read(),
            // their outer catch logs that exception, and they return null.
            IDataReader dr = null;
            try
            {
                String strMsg =
                    String.Format(
                      @"Executar query no banco mySQL, QUERY: {0}."
                    , cQUERY
                    );

                // Each query is logged at Debug level before it runs, with the literal values that
                // were concatenated into it.
                log.GravarLog(Repositorio.Services.Maintenance.Enums.enuTipoLog.Debug, this.ToString() + ".ExecutarQueryMySQL"
                    , strMsg
                    , null
                    , 202
                    , pRastCfg.grupo
                    , pRastCfg.empresa
                    , null
                    , null
                    , null
                    , pRastCfg.id
                    , pRastCfg.idrastreadora
                    , pCnpjCpfCodigoRastreadora
                );

                // Reopening is needed because a previous reader, created with CloseConnection,
                // closes this shared connection when it is closed. If ConectarBancoMySQL never
                // ran, the field is null and the exception thrown here is logged by the catch.
                if (this.ConnectionMySQL.State == ConnectionState.Closed)
                    this.ConnectionMySQL.Open();

                // CreateCommand already binds the command to this connection; the assignment that
                // follows sets the same connection again.
                IDbCommand dc = this.ConnectionMySQL.CreateCommand();
                dc.Connection = this.ConnectionMySQL;
                dc.CommandText = cQUERY;
                // CloseConnection ties the connection to the returned reader: when the caller
                // closes or disposes the reader, ConnectionMySQL closes too, and the next execute
                // call reopens it. The caller is responsible for closing the reader.
                dr = dc.ExecuteReader(CommandBehavior.CloseConnection);

            }
            catch (Exception err)
            {
                string msg = err.Message == null ? "" : err.Message.ToString();
                string msgInner = err.InnerException == null ? "" : err.InnerException.ToString();
                string msgStackTrace = err.StackTrace == null ? "" : err.StackTrace.ToString();
                string strConexao = ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString;

                EventoWindows.GravarEvento(EventoWindowsLog, EventoWindowsFonte, String.Format("Message: {0};{1} InnerException: {2};{3} StackTrace: {4};{5} Conexao: {6}"
                    , msg, Environment.NewLine
                    , msgInner, Environment.NewLine
                    , msgStackTrace, Environment.NewLine
                    , strConexao
                ), EventLogEntryType.Error);

                String strMsg =
                    String.Format(
                      @"Message: {0},{3} InnerException: {1},{3} StackTrace: {2}."
                    , msg
                    , msgInner
                    , msgStackTrace
                    , Environment.NewLine
                    );

                // On failure the query text goes in the third argument of the error entry, whereas
                // the Debug entry above embedded it in the message.
                log.GravarLog(Repositorio.Services.Maintenance.Enums.enuTipoLog.Erro, this.ToString() + ".ExecutarQueryMySQL"
                    , strMsg
                    , cQUERY
                    , 202
                    , pRastCfg.grupo
                    , pRastCfg.empresa
                    , null
                    , null
                    , null
                    , pRastCfg.id
                    , pRastCfg.idrastreadora
                    , pCnpjCpfCodigoRastreadora
                );
            }

            // Null signals failure. A query that matches nothing still returns a non-null reader
            // that simply has no rows.
            return dr;

        }

        /// <summary>
        /// Runs a non-query statement on the shared connection and returns the affected-row count
        /// reported by the provider, or 0 when anything fails. A 0 therefore does not distinguish
        /// "nothing matched" from an error without checking the logs. The connection is left open
        /// afterwards.
        /// </summary>
        public int ExecuteNonQuery(Repositorio.Entidades.Repositorios.rastreadora_configuracao pRastCfg, string pCnpjCpfCodigoRastreadora, string cQUERY)
        {

            int iRetorno = 0;
            try
            {
                String strMsg =
                    String.Format(
                      @"Executar query no banco mySQL, QUERY: {0}."
                    , cQUERY
                    );

                log.GravarLog(Repositorio.Services.Maintenance.Enums.enuTipoLog.Debug, this.ToString() + ".ExecuteNonQuery"
                    , strMsg
                    , null
                    , 202
                    , pRastCfg.grupo
                    , pRastCfg.empresa
                    , null
                    , null
                    , null
                    , pRastCfg.id
                    , pRastCfg.idrastreadora
                    , pCnpjCpfCodigoRastreadora
                );

                // Same reopen rule as ExecutarQueryMySQL. Nothing in this method closes the
                // connection again, so the session stays open for a following query.
                if (this.ConnectionMySQL.State == ConnectionState.Closed)
                    this.ConnectionMySQL.Open();

                IDbCommand dc = this.ConnectionMySQL.CreateCommand();
                dc.Connection = this.ConnectionMySQL;
                dc.CommandText = cQUERY;
                // For EnviarMacroMySQL's INSERT ... SELECT, the count is one per cad_veiculo row
                // whose plate matched.
                iRetorno = dc.ExecuteNonQuery();

            }
            catch (Exception err)
            {
                string msg = err.Message == null ? "" : err.Message.ToString();
                string msgInner = err.InnerException == null ? "" : err.InnerException.ToString();
                string msgStackTrace = err.StackTrace == null ? "" : err.StackTrace.ToString();
                string strConexao = ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString;

                EventoWindows.GravarEvento(EventoWindowsLog, EventoWindowsFonte, String.Format("Message: {0};{1} InnerException: {2};{3} StackTrace: {4};{5} Conexao: {6}"
                    , msg, Environment.NewLine
                    , msgInner, Environment.NewLine
                    , msgStackTrace, Environment.NewLine
                    , strConexao
                ), EventLogEntryType.Error);

                String strMsg =
                    String.Format(
                      @"Message: {0},{3} InnerException: {1},{3} StackTrace: {2}."
                    , msg
                    , msgInner
                    , msgStackTrace
                    , Environment.NewLine
                    );

                // Logged with the failing query as the third argument, as on the reader path.
                log.GravarLog(Repositorio.Services.Maintenance.Enums.enuTipoLog.Erro, this.ToString() + ".ExecuteNonQuery"
                    , strMsg
                    , cQUERY
                    , 202
                    , pRastCfg.grupo
                    , pRastCfg.empresa
                    , null
                    , null
                    , null
                    , pRastCfg.id
                    , pRastCfg.idrastreadora
                    , pCnpjCpfCodigoRastreadora
                );
            }

            return iRetorno;

        }

        #endregion

        #region MySQL Integração

        /// <summary>
        /// Queues a command by inserting a log_comando row for each cad_veiculo row whose plate
        /// matches. pParametrosEnvio is cleaned and stored as lcom_dados. Returns the inserted-row
        /// count, or 0 when no plate matches or any step fails.
        /// </summary>
        public int EnviarMacroMySQL(rastreadora_configuracao pRastCfg
            , string pCnpjCpfCodigoRastreadora
            , string pNumeroAntena
            , string pPlaca
            , string pParametrosEnvio)
        {

            try
            {

                // INSERT ... SELECT takes the vehicle id straight from cad_veiculo, so an
                // unregistered plate inserts nothing and no separate id lookup is needed.
                StringBuilder strSQL = new StringBuilder();
                strSQL.Append("INSERT INTO log_comando( ");
                strSQL.Append("lcom_cvei_id,");
                strSQL.Append("lcom_sequencia,");
                strSQL.Append("lcom_tapl_id,");
                strSQL.Append("lcom_ccom_id,");
                strSQL.Append("lcom_tsta_id,");
                strSQL.Append("lcom_data_ins,");
                strSQL.Append("lcom_data_status,");
                strSQL.Append("lcom_cusu_id,");
                strSQL.Append("lcom_dados,");
                strSQL.Append("lcom_timer,");
                strSQL.Append("lcom_timeout,");
                strSQL.Append("lcom_mclient_id,");
                strSQL.Append("lcom_mclient_nome,");
                strSQL.Append("lcom_mclient_lcom_id,");
                strSQL.Append("lcom_tmco_id) ");
                // Apart from the vehicle id, the two current_timestamp columns and lcom_dados,
                // every inserted value is a fixed literal. The status column is set to 0, which
                // BuscarRetornoEnvioMacroMySQL filters out until it changes.
                strSQL.Append("SELECT cad_veiculo.cvei_id,");
                strSQL.Append("0,");
                strSQL.Append("0,");
                strSQL.Append("11024,");
                strSQL.Append("0,");
                strSQL.Append("current_timestamp,");
                strSQL.Append("current_timestamp,");
                strSQL.Append("1,");
                // The text is normalised by ValidarMensagem and then escaped for the quoted
                // literal; ValidarMensagem already turns apostrophes into spaces. For empty input,
                // ValidarMensagem returns null, escaping keeps it null, and the concatenation
                // stores an empty string.
                strSQL.Append("'" + EscaparTextoMySQL(this.ValidarMensagem(pParametrosEnvio)) + "',");
                strSQL.Append("0,");
                strSQL.Append("0,");
                strSQL.Append("0,");
                strSQL.Append("'',");
                strSQL.Append("0,");
                strSQL.Append("1 ");
                strSQL.Append("FROM cad_veiculo ");
                // Stored plates carry a hyphen after the third character, so one is inserted:
                // ABC1234 becomes ABC-1234. A null plate or one shorter than three characters
                // throws in Insert, and the catch below turns that into a 0 return.
                strSQL.Append("WHERE cad_veiculo.cvei_placa = '" + EscaparTextoMySQL(pPlaca.Insert(3, "-")) + "' ");

                // Success returns from here; the final return 0 is reached only through the catch.
                return this.ExecuteNonQuery(pRastCfg, pCnpjCpfCodigoRastreadora, strSQL.ToString());
            }
            catch (Exception err)
            {
                string msg = err.Message == null ? "" : err.Message.ToString();
                string msgInner = err.InnerException == null ? "" : err.InnerException.ToString();
                string msgStackTrace = err.StackTrace == null ? "" : err.StackTrace.ToString();
                string strConexao = ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString;

                EventoWindows.GravarEvento(EventoWindowsLog, EventoWindowsFonte, String.Format("Message: {0};{1} InnerException: {2};{3} StackTrace: {4};{5} Conexao: {6}"
                    , msg, Environment.NewLine
                    , msgInner, Environment.NewLine
                    , msgStackTrace, Environment.NewLine
                    , strConexao
                ), EventLogEntryType.Error);

                String strMsg =
                    String.Format(
                      @"Message: {0},{3} InnerException: {1},{3} StackTrace: {2}."
                    , msg
                    , msgInner
                    , msgStackTrace
                    , Environment.NewLine
                    );

                log.GravarLog(Repositorio.Services.Maintenance.Enums.enuTipoLog.Erro, this.ToString() + ".EnviarMacroMySQL"
                    , strMsg
                    , null
                    , 202
                    , pRastCfg.grupo
                    , pRastCfg.empresa
                    , null
                    , null
                    , null
                    , pRastCfg.id
                    , pRastCfg.idrastreadora
                    , pCnpjCpfCodigoRastreadora
                );
            }

            return 0;
        }

        /// <summary>
        /// Busca o Último idregistro para ser usado como controle de macros a buscar.
        /// </summary>
        /// <returns></returns>
        public RetornoSighraMySQL BuscarLastInsertID(rastreadora_configuracao pRastCfg
            , string pCnpjCpfCodigoRastreadora)
        {

            // Stays null unless at least one row is read, so null covers both an error and an
            // empty result.
            RetornoSighraMySQL retorno = null;
            CultureInfo culture = new CultureInfo("pt-BR");

            try
            {

                StringBuilder strSQL = new StringBuilder();
                // In MySQL, LAST_INSERT_ID() is per connection: it reports the first
                // auto-increment id generated by the latest INSERT in the same session, and 0 if
                // there was none. It reflects EnviarMacroMySQL's insert because ExecuteNonQuery
                // leaves the connection open and ExecutarQueryMySQL reuses it while it is not
                // Closed.
                strSQL.Append("SELECT LAST_INSERT_ID() AS idregistro");

                IDataReader dr = this.ExecutarQueryMySQL(pRastCfg, pCnpjCpfCodigoRastreadora, strSQL.ToString());
                // Each row is mapped inside its own try, so a row that fails to convert is logged
                // and skipped while the loop continues.
                while (dr.Read())
                {
                    try
                    {
                        // The result object is created lazily on the first row; this is what makes
                        // an empty result come back as null rather than as an empty list.
                        if (retorno == null)
                        {
                            retorno = new RetornoSighraMySQL();
                            retorno.Registros = new List<registroMySQL>();
                        }

                        registroMySQL Declaracao = new registroMySQL();
                        // The id is kept as text; for example, 4711 becomes "4711".
                        Declaracao.IdRegistroRastreamento = Convert.ToString(dr["idregistro"]);

                        retorno.Registros.Add(Declaracao);

                    }
                    catch (Exception err)
                    {

                        string msg = err.Message == null ? "" : err.Message.ToString();
                        string msgInner = err.InnerException == null ? "" : err.InnerException.ToString();
                        string msgStackTrace = err.StackTrace == null ? "" : err.StackTrace.ToString();
                        string strConexao = ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString;

                        EventoWindows.GravarEvento(EventoWindowsLog, EventoWindowsFonte, String.Format("Message: {0};{1} InnerException: {2};{3} StackTrace: {4};{5} Conexao: {6}"
                            , msg, Environment.NewLine
                            , msgInner, Environment.NewLine
                            , msgStackTrace, Environment.NewLine
                            , strConexao
                        ), EventLogEntryType.Error);

                        String strMsg =
                            String.Format(
                              @"Message: {0},{3} InnerException: {1},{3} StackTrace: {2}."
                            , msg
                            , msgInner
                            , msgStackTrace
                            , Environment.NewLine
                            );

                        log.GravarLog(Repositorio.Services.Maintenance.Enums.enuTipoLog.Erro, this.ToString() + ".BuscarLastInsertID"
                            , strMsg
                            , null
                            , 202
                            , pRastCfg.grupo
                            , pRastCfg.empresa
                            , null
                            , null
                            , null
                            , pRastCfg.id
                            , pRastCfg.idrastreadora
                            , pCnpjCpfCodigoRastreadora
                        );
                    }
                }

                // Closing the reader also closes the shared connection through CloseConnection;
                // the next execute call reopens it.
                if (!dr.IsClosed) { dr.Close(); }
                dr.Dispose();

            }
            catch (Exception err)
            {
                string msg = err.Message == null ? "" : err.Message.ToString();
                string msgInner = err.InnerException == null ? "" : err.InnerException.ToString();
                string msgStackTrace = err.StackTrace == null ? "" : err.StackTrace.ToString();
                string strConexao = ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString;

                EventoWindows.GravarEvento(EventoWindowsLog, EventoWindowsFonte, String.Format("Message: {0};{1} InnerException: {2};{3} StackTrace: {4};{5} Conexao: {6}"
                   , msg, Environment.NewLine
                   , msgInner, Environment.NewLine
                   , msgStackTrace, Environment.NewLine
                   , strConexao
               ), EventLogEntryType.Error);

                String strMsg =
                    String.Format(
                      @"Message: {0},{3} InnerException: {1},{3} StackTrace: {2}."
                    , msg
                    , msgInner
                    , msgStackTrace
                    , Environment.NewLine
                    );

                log.GravarLog(Repositorio.Services.Maintenance.Enums.enuTipoLog.Erro, this.ToString() + ".BuscarLastInsertID"
                    , strMsg
                    , null
                    , 202
                    , pRastCfg.grupo
                    , pRastCfg.empresa
                    , null
                    , null
                    , null
                    , pRastCfg.id
                    , pRastCfg.idrastreadora
                    , pCnpjCpfCodigoRastreadora
                );
            }

            return retorno;
        }

        /// <summary>
        /// Reads the status of one queued command by its log_comando id and joins tab_status for a
        /// description. Rows with status id 0 are excluded, so a command still at the status
        /// EnviarMacroMySQL inserted yields null. The position columns are selected as empty text
        /// and zero, so the mapped records carry no location.
        /// </summary>
        public RetornoSighraMySQL BuscarRetornoEnvioMacroMySQL(rastreadora_configuracao pRastCfg
            , string pCnpjCpfCodigoRastreadora
            , string pIdRastreamento)
        {

            RetornoSighraMySQL retorno = null;
            CultureInfo culture = new CultureInfo("pt-BR");

            try
            {
                StringBuilder strSQL = new StringBuilder();
                strSQL.Append("SELECT ");
                strSQL.Append("lcom_tsta_id as situacao,");       //--	Situação
                strSQL.Append("'' as situacao_erro, ");
                strSQL.Append("lcom_id idregistrorastreamento, ");
                strSQL.Append("'' as paisposicao,");
                strSQL.Append("'' as ufposicao,");
                strSQL.Append("'' as cidadeposicao, ");
                strSQL.Append("0 as latitudeposicao,");
                strSQL.Append("0 as longitudeposicao,");
                strSQL.Append("0 as complementoposicao,");
                strSQL.Append("lcom_data_status as datahorarecebimento, ");
                strSQL.Append("lcom_id as idregistro, ");
                strSQL.Append("tab_status.tsta_descricao as descricaostatus ");
                strSQL.Append("FROM log_comando ");
                // The LEFT JOIN keeps the command row even without a matching tab_status entry.
                // descricaostatus is then NULL, and Convert.ToString turns it into an empty
                // Observacao.
                strSQL.Append("LEFT JOIN tab_status ON ");
                strSQL.Append("tab_status.tsta_id = log_comando.lcom_tsta_id ");//--	Situação                
                strSQL.Append("WHERE lcom_tsta_id > 0  ");
                // The id is reduced to digits, commas and whitespace before concatenation. A null
                // id throws at ToString, and the outer catch logs it and returns null.
                strSQL.Append("AND lcom_id = " + ManterSomenteNumeros(pIdRastreamento.ToString()) + " ");
                strSQL.Append("ORDER BY lcom_data_status ");

                IDataReader dr = this.ExecutarQueryMySQL(pRastCfg, pCnpjCpfCodigoRastreadora, strSQL.ToString());
                while (dr.Read())
                {
                    try
                    {
                        // Same lazy creation as in the other readers: when no row qualifies, the
                        // method returns null.
                        if (retorno == null)
                        {
                            retorno = new RetornoSighraMySQL();
                            retorno.Registros = new List<registroMySQL>();
                        }

                        registroMySQL Declaracao = new registroMySQL();
                        // situacao is lcom_tsta_id, which the WHERE clause guarantees is above 0.
                        Declaracao.Situacao = Convert.ToInt32(dr["situacao"]);
                        Declaracao.PaisPosicao = Convert.ToString(dr["paisposicao"]);
                        Declaracao.Ufposicao = Convert.ToString(dr["ufposicao"]);
                        Declaracao.CidadePosicao = Convert.ToString(dr["cidadeposicao"]);
                        // Coordinates use the parse shared by all readers: commas become dots and
                        // the text is parsed with the invariant culture, so "-23,55" gives -23.55.
                        // Here both columns are the literal 0, so both end up 0.
                        Declaracao.Latitude = Convert.IsDBNull(dr["latitudeposicao"]) ? 0m : decimal.Parse(dr["latitudeposicao"].ToString().Replace(",", "."), CultureInfo.InvariantCulture);
                        Declaracao.Longitude = Convert.IsDBNull(dr["longitudeposicao"]) ? 0m : decimal.Parse(dr["longitudeposicao"].ToString().Replace(",", "."), CultureInfo.InvariantCulture);
                        // Out-of-range values are zeroed: anything above 999, or at or below -999,
                        // becomes 0. For example, 1000 becomes 0, -999 becomes 0 and -998.5 is
                        // kept.
                        if (Declaracao.Latitude > 999 || Declaracao.Latitude <= -999) { Declaracao.Latitude = 0; }
                        if (Declaracao.Longitude > 999 || Declaracao.Longitude <= -999) { Declaracao.Longitude = 0; }
                        Declaracao.PaisPosicao = Convert.ToString(dr["complementoposicao"]);

                        // A NULL timestamp leaves DtServidorRastreadora at its default. The pt-BR
                        // culture matters only if the value arrives as text, in which case
                        // day-before-month order is used.
                        if (!Convert.IsDBNull(dr["datahorarecebimento"]))
                            Declaracao.DtServidorRastreadora = Convert.ToDateTime(dr["datahorarecebimento"], culture);

                        // idregistro is lcom_id again, the same id the caller passed in.
                        Declaracao.IdRegistroRastreamento = Convert.ToString(dr["idregistro"]);
                        Declaracao.Observacao = Convert.ToString(dr["descricaostatus"]);
                        retorno.Registros.Add(Declaracao);

                    }
                    catch (Exception err)
                    {

                        string msg = err.Message == null ? "" : err.Message.ToString();
                        string msgInner = err.InnerException == null ? "" : err.InnerException.ToString();
                        string msgStackTrace = err.StackTrace == null ? "" : err.StackTrace.ToString();
                        string strConexao = ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString;

                        EventoWindows.GravarEvento(EventoWindowsLog, EventoWindowsFonte, String.Format("Message: {0};{1} InnerException: {2};{3} StackTrace: {4};{5} Conexao: {6}"
                            , msg, Environment.NewLine
                            , msgInner, Environment.NewLine
                            , msgStackTrace, Environment.NewLine
                            , strConexao
                        ), EventLogEntryType.Error);

                        String strMsg =
                            String.Format(
                              @"Message: {0},{3} InnerException: {1},{3} StackTrace: {2}."
                            , msg
                            , msgInner
                            , msgStackTrace
                            , Environment.NewLine
                            );

                        log.GravarLog(Repositorio.Services.Maintenance.Enums.enuTipoLog.Erro, this.ToString() + ".BuscarMacroMySQL"
                            , strMsg
                            , null
                            , 202
                            , pRastCfg.grupo
                            , pRastCfg.empresa
                            , null
                            , null
                            , null
                            , pRastCfg.id
                            , pRastCfg.idrastreadora
                            , pCnpjCpfCodigoRastreadora
                        );
                    }
                }

                // Closing this reader closes the shared connection as well.
                if (!dr.IsClosed) { dr.Close(); }
                dr.Dispose();

            }
            catch (Exception err)
            {
                string msg = err.Message == null ? "" : err.Message.ToString();
                string msgInner = err.InnerException == null ? "" : err.InnerException.ToString();
                string msgStackTrace = err.StackTrace == null ? "" : err.StackTrace.ToString();
                string strConexao = ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString;

                EventoWindows.GravarEvento(EventoWindowsLog, EventoWindowsFonte, String.Format("Message: {0};{1} InnerException: {2};{3} StackTrace: {4};{5} Conexao: {6}"
                   , msg, Environment.NewLine
                   , msgInner, Environment.NewLine
                   , msgStackTrace, Environment.NewLine
                   , strConexao
               ), EventLogEntryType.Error);

                String strMsg =
                    String.Format(
                      @"Message: {0},{3} InnerException: {1},{3} StackTrace: {2}."
                    , msg
                    , msgInner
                    , msgStackTrace
                    , Environment.NewLine
                    );

                log.GravarLog(Repositorio.Services.Maintenance.Enums.enuTipoLog.Erro, this.ToString() + ".EnviarMacroMySQL"
                    , strMsg
                    , null
                    , 202
                    , pRastCfg.grupo
                    , pRastCfg.empresa
                    , null
                    , null
                    , null
                    , pRastCfg.id
                    , pRastCfg.idrastreadora
                    , pCnpjCpfCodigoRastreadora
                );
            }

            return retorno;
        }

        /// <summary>
        /// Busca as macros no banco de dados
        /// </summary>
        /// <param name="rastCfg"></param>
        /// <param name="pCnpjCpfCodigoRastreadora"></param>
        /// <param name="pNumeroAntena"></param>
        /// <param name="pIDUltimaMacroRecebida"></param>
        /// <returns></returns>
        public RetornoSighraMySQL BuscarMacroMySQL(Repositorio.Entidades.Repositorios.rastreadora_configuracao rastCfg
            , string pCnpjCpfCodigoRastreadora
            , string pNumeroAntena
            , long pIDUltimaMacroRecebida)
        {

            // Returns null when there are no new macros or when the query fails.
            RetornoSighraMySQL retorno = null;
            CultureInfo culture = new CultureInfo("pt-BR");

            try
            {
                StringBuilder strSQL = new StringBuilder();
                strSQL.Append("SELECT ");
                // Several output columns are constants: an empty account code, NULL city, state
                // and country, and a NULL IIRTN_ID. The corresponding registroMySQL fields end up
                // empty for every macro.
                strSQL.Append("'' AS codigocontarastreadora, ");
                strSQL.Append("lmac_cvei_id AS numeroantena, ");
                strSQL.Append("cad_veiculo.cvei_placa AS veiculo, ");
                strSQL.Append("log_macro.lmac_id AS idregistrorastreadora, ");
                strSQL.Append("log_macro.lmac_numero AS codigocomandomacro, ");
                strSQL.Append("log_macro.lmac_latitude AS latitude, ");
                strSQL.Append("log_macro.lmac_longitude AS longitude, ");
                strSQL.Append("null AS cidade, ");
                strSQL.Append("null AS uf, ");
                strSQL.Append("null AS pais, ");
                strSQL.Append("log_macro.lmac_data_gps AS datahoraposicao, ");
                strSQL.Append("log_macro.lmac_data_ins AS datahorarecebimento, ");
                strSQL.Append("'' AS complementoposicao,");
                strSQL.Append("CAST(NULL AS CHAR) AS IIRTN_ID, ");
                // mensagem is built in SQL. The non-empty lmca_valor fields of each macro are
                // ordered by lmca_numero, joined with the configured separator (or '_' when none
                // is set) and trimmed. Fields A, '' and B give A_B.
                strSQL.Append($"TRIM((SELECT ");
                // The separator is escaped before it is embedded in the quoted SEPARATOR literal,
                // so an apostrophe in the configuration is doubled instead of ending the string.
                strSQL.Append($"        GROUP_CONCAT(log_macro_campo.lmca_valor ORDER BY lmca_numero SEPARATOR '{ EscaparTextoMySQL(string.IsNullOrEmpty(rastCfg.separadorretornomensagemrastreadora) ? "_" : rastCfg.separadorretornomensagemrastreadora)}' ) ");
                strSQL.Append("      FROM log_macro_campo ");
                strSQL.Append("      WHERE log_macro_campo.lmca_lmac_id = log_macro.lmac_id ");
                strSQL.Append("      AND log_macro_campo.lmca_valor <> '' ) ");
                strSQL.Append(") AS mensagem ");

                strSQL.Append("FROM log_macro ");
                // The LEFT JOIN keeps macros whose vehicle id has no cad_veiculo row; veiculo is
                // then NULL and Placa becomes an empty string.
                strSQL.Append("LEFT JOIN cad_veiculo ON cad_veiculo.cvei_id  = log_macro.lmac_cvei_id ");
                strSQL.Append("WHERE log_macro.lmac_numero IS NOT NULL ");

                // Incremental read: only macros with an id above the last one received, in
                // ascending id order and at most 1000 per call. For example, passing 500 returns
                // up to 1000 macros with ids above 500, smallest first; passing the largest
                // IdRegistroRastreamento of a batch fetches the next batch.
                strSQL.AppendFormat("AND log_macro.lmac_id > {0} ", pIDUltimaMacroRecebida.ToString());

                // pNumeroAntena holds one or more vehicle ids. Everything except digits, commas
                // and whitespace is stripped, so "12, 34" gives IN (12, 34), while "12;34" gives
                // IN (1234).
                strSQL.AppendFormat("AND lmac_cvei_id IN ({0}) ", ManterSomenteNumeros(pNumeroAntena));
                strSQL.Append("ORDER BY log_macro.lmac_id ASC ");
                strSQL.Append("LIMIT 1000 ");

                IDataReader dr = this.ExecutarQueryMySQL(rastCfg, pCnpjCpfCodigoRastreadora, strSQL.ToString());
                while (dr.Read())
                {
                    try
                    {
                        if (retorno == null)
                        {
                            retorno = new RetornoSighraMySQL();
                            retorno.Registros = new List<registroMySQL>();
                        }
                        registroMySQL Declaracao = new registroMySQL();

                        // Removing the hyphen reverses the Insert in EnviarMacroMySQL: ABC-1234
                        // becomes ABC1234.
                        Declaracao.Placa = Convert.ToString(dr["veiculo"]).Replace("-", "");
                        // numeroantena is lmac_cvei_id, the vehicle id used in the IN filter,
                        // returned as text.
                        Declaracao.NumeroAntena = Convert.ToString(dr["numeroantena"]);
                        Declaracao.CodigoContaRastreadora = Convert.ToString(dr["codigocontarastreadora"]);
                        Declaracao.IdRegistroRastreamento = Convert.ToString(dr["idregistrorastreadora"]);
                        Declaracao.CodigoComandoMacro = Convert.ToString(dr["codigocomandomacro"]);
                        // ValidarMensagem normalises the SQL-built text again. Underscores and
                        // lower-case letters are not in its allowed set, so the default '_'
                        // separator and any lower-case text become spaces: A_b becomes A followed
                        // by two spaces.
                        Declaracao.MensagemMacro = ValidarMensagem(Convert.ToString(dr["mensagem"]));
                        // Real coordinates are parsed here; "-47,06" and "-47.06" both give
                        // -47.06, and a NULL column gives 0.
                        Declaracao.Latitude = Convert.IsDBNull(dr["latitude"]) ? 0m : decimal.Parse(dr["latitude"].ToString().Replace(",", "."), CultureInfo.InvariantCulture);
                        Declaracao.Longitude = Convert.IsDBNull(dr["longitude"]) ? 0m : decimal.Parse(dr["longitude"].ToString().Replace(",", "."), CultureInfo.InvariantCulture);
                        // Same ±999 guard as in the other readers; a value such as 1234.5 is
                        // zeroed.
                        if (Declaracao.Latitude > 999 || Declaracao.Latitude <= -999) { Declaracao.Latitude = 0; }
                        if (Declaracao.Longitude > 999 || Declaracao.Longitude <= -999) { Declaracao.Longitude = 0; }
                        Declaracao.CidadePosicao = Convert.ToString(dr["cidade"]);
                        Declaracao.Ufposicao = Convert.ToString(dr["uf"]);
                        Declaracao.PaisPosicao = Convert.ToString(dr["pais"]);
                        // datahoraposicao has no null check, so a NULL there throws; the inner
                        // catch logs the error and skips only that macro.
                        Declaracao.DtEvento = Convert.ToDateTime(dr["datahoraposicao"], culture);

                        if (!Convert.IsDBNull(dr["datahorarecebimento"]))
                            Declaracao.DtServidorRastreadora = Convert.ToDateTime(dr["datahorarecebimento"], culture);

                        Declaracao.PaisPosicao = Convert.ToString(dr["complementoposicao"]);


                        retorno.Registros.Add(Declaracao);

                    }
                    catch (Exception err)
                    {

                        string msg = err.Message == null ? "" : err.Message.ToString();
                        string msgInner = err.InnerException == null ? "" : err.InnerException.ToString();
                        string msgStackTrace = err.StackTrace == null ? "" : err.StackTrace.ToString();
                        string strConexao = ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString;

                        EventoWindows.GravarEvento(EventoWindowsLog, EventoWindowsFonte, String.Format("Message: {0};{1} InnerException: {2};{3} StackTrace: {4};{5} Conexao: {6}"
                            , msg, Environment.NewLine
                            , msgInner, Environment.NewLine
                            , msgStackTrace, Environment.NewLine
                            , strConexao
                        ), EventLogEntryType.Error);

                        String strMsg =
                            String.Format(
                              @"Message: {0},{3} InnerException: {1},{3} StackTrace: {2}."
                            , msg
                            , msgInner
                            , msgStackTrace
                            , Environment.NewLine
                            );

                        log.GravarLog(Repositorio.Services.Maintenance.Enums.enuTipoLog.Erro, this.ToString() + ".BuscarMacroMySQL"
                            , strMsg
                            , null
                            , 202
                            , rastCfg.grupo
                            , rastCfg.empresa
                            , null
                            , null
                            , null
                            , rastCfg.id
                            , rastCfg.idrastreadora
                            , pCnpjCpfCodigoRastreadora
                        );
                    }
                }

                // Closing this reader closes the shared connection; the next call reopens it.
                if (!dr.IsClosed) { dr.Close(); }
                dr.Dispose();

            }
            catch (Exception err)
            {
                string msg = err.Message == null ? "" : err.Message.ToString();
                string msgInner = err.InnerException == null ? "" : err.InnerException.ToString();
                string msgStackTrace = err.StackTrace == null ? "" : err.StackTrace.ToString();
                string strConexao = ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString;

                EventoWindows.GravarEvento(EventoWindowsLog, EventoWindowsFonte, String.Format("Message: {0};{1} InnerException: {2};{3} StackTrace: {4};{5} Conexao: {6}"
                   , msg, Environment.NewLine
                   , msgInner, Environment.NewLine
                   , msgStackTrace, Environment.NewLine
                   , strConexao
               ), EventLogEntryType.Error);

                String strMsg =
                    String.Format(
                      @"Message: {0},{3} InnerException: {1},{3} StackTrace: {2}."
                    , msg
                    , msgInner
                    , msgStackTrace
                    , Environment.NewLine
                    );
                log.GravarLog(Repositorio.Services.Maintenance.Enums.enuTipoLog.Erro, this.ToString() + ".BuscarMacroMySQL"
                    , strMsg
                    , null
                    , 202
                    , rastCfg.grupo
                    , rastCfg.empresa
                    , null
                    , null
                    , null
                    , rastCfg.id
                    , rastCfg.idrastreadora
                    , pCnpjCpfCodigoRastreadora
                );
            }

            return retorno;
        }

        /// <summary>
        /// Busca as posições  no banco de dados
        /// </summary>
        /// <param name="rastCfg"></param>
        /// <param name="pCnpjCpfCodigoRastreadora"></param>
        /// <param name="pNumeroAntena"></param>
        /// <returns></returns>
        public RetornoSighraMySQL BuscarPosicaoMySQL(Repositorio.Entidades.Repositorios.rastreadora_configuracao rastCfg
            , string pCnpjCpfCodigoRastreadora
            , string pNumeroAntena)
        {

            // Returns null if the vehicle has no log_ultima_posicao row or the query fails.
            RetornoSighraMySQL retorno = null;
            CultureInfo culture = new CultureInfo("pt-BR");

            try
            {

                StringBuilder strSQL = new StringBuilder();
                strSQL.Append("SELECT ");
                // COALESCE supplies defaults when the latest-position columns are NULL: the
                // current server time for the date and 0.0 for the coordinates, so the conversions
                // below always receive a value.
                strSQL.Append("COALESCE(log_ultima_posicao.lupo_data_gps,CURRENT_TIMESTAMP) AS dt ");
                strSQL.Append(",COALESCE(log_ultima_posicao.lupo_latitude,0.0) AS latitude ");
                strSQL.Append(",COALESCE(log_ultima_posicao.lupo_longitude,0.0) AS longitude ");
                // The description is assembled from the joined point: address plus comma, then
                // city, '/', state, '-', description, with each NULL part becoming empty. Rua X,
                // Campinas, SP and Posto give Rua X,Campinas/SP-Posto; with no active point the
                // result is just /-.
                strSQL.Append(",concat(COALESCE(concat(cad_ponto.cpnt_endereco,','),''),'',COALESCE(cad_ponto.cpnt_cidade,''),'/',COALESCE(cad_ponto.cpnt_uf,'') ,'-',COALESCE(cad_ponto.cpnt_descricao,'')) AS descricaoposicao ");
                strSQL.Append(",0 AS situacao ");
                // The odometer column is read only when importarodometro equals 1; any other value
                // selects a literal 0. A NULL odometer also becomes 0.
                if (rastCfg.importarodometro == 1)
                    strSQL.Append(",COALESCE(log_ultima_posicao.lupo_hodometro,0) AS odometro ");
                else
                    strSQL.Append(",0 AS odometro ");

                strSQL.Append("FROM log_ultima_posicao ");
                strSQL.Append("LEFT JOIN cad_veiculo ON cad_veiculo.cvei_id = log_ultima_posicao.lupo_cvei_id ");
                strSQL.Append("LEFT JOIN cad_ponto ON cad_ponto.cpnt_id = log_ultima_posicao.lupo_cpnt_id ");
                // The active-point condition sits in the join rather than in WHERE, so an inactive
                // point does not drop the position row; it only blanks the point columns.
                strSQL.Append("AND cad_ponto.cpnt_ativo = 'S' ");
                // Here pNumeroAntena is a single vehicle id compared with equality, stripped to
                // digits, commas and whitespace before concatenation.
                strSQL.AppendFormat("WHERE log_ultima_posicao.lupo_cvei_id = {0} ", ManterSomenteNumeros(pNumeroAntena));
                // Newest first; each row returned for the vehicle becomes its own record.
                strSQL.Append("ORDER BY lupo_data_gps desc ");

                IDataReader dr = this.ExecutarQueryMySQL(rastCfg, pCnpjCpfCodigoRastreadora, strSQL.ToString());
                while (dr.Read())
                {
                    try
                    {
                        if (retorno == null)
                        {
                            retorno = new RetornoSighraMySQL();
                            retorno.Registros = new List<registroMySQL>();
                        }

                        registroMySQL Declaracao = new registroMySQL();
                        // NumeroAntena echoes the argument exactly as passed, not the stripped
                        // value used in the query.
                        Declaracao.NumeroAntena = pNumeroAntena;
                        Declaracao.DtEvento = Convert.ToDateTime(dr["dt"], culture);
                        // situacao is the literal 0 from the SELECT, so this method always sets
                        // SituacaoIgnicao to 0.
                        Declaracao.SituacaoIgnicao = Convert.ToInt32(dr["situacao"]);
                        Declaracao.DescricaoPosicao = Convert.ToString(dr["descricaoposicao"]);
                        Declaracao.Latitude = Convert.IsDBNull(dr["latitude"]) ? 0m : decimal.Parse(dr["latitude"].ToString().Replace(",", "."), CultureInfo.InvariantCulture);
                        Declaracao.Longitude = Convert.IsDBNull(dr["longitude"]) ? 0m : decimal.Parse(dr["longitude"].ToString().Replace(",", "."), CultureInfo.InvariantCulture);
                        // Convert.ToInt32 rounds a fractional odometer to the nearest integer,
                        // with halves going to the even neighbour. A value beyond the Int32 range
                        // throws, and the row is skipped.
                        Declaracao.Odometro = Convert.ToInt32(dr["odometro"]);
                        if (Declaracao.Latitude > 999 || Declaracao.Latitude <= -999) { Declaracao.Latitude = 0; }
                        if (Declaracao.Longitude > 999 || Declaracao.Longitude <= -999) { Declaracao.Longitude = 0; }
                        // Speed defaults to 0 and is replaced only when the description text
                        // contains a speed pattern.
                        Declaracao.Velocidade = 0;
                        // The pattern captures the number that sits just before any single
                        // character followed by 00Km/h, because the dot in the lookahead is
                        // unescaped. In "-80.00Km/h" it captures 80, and text without Km/h leaves
                        // speed at 0. A new Regex is built for each row.
                        Regex velocidade = new Regex(@"(?<velocidade>(?:\b)(?:\d*\.)?\d+(?=.00Km\/h))");
                        Match resultadoVelocidade = velocidade.Match(Declaracao.DescricaoPosicao);
                        if (resultadoVelocidade.Success){
                            // The captured text is parsed as an integer; for example, "80" gives
                            // 80.
                            Declaracao.Velocidade = Convert.ToInt32(resultadoVelocidade.Groups["velocidade"].Value);
                        }

                        retorno.Registros.Add(Declaracao);

                    }
                    catch (Exception err)
                    {

                        string msg = err.Message == null ? "" : err.Message.ToString();
                        string msgInner = err.InnerException == null ? "" : err.InnerException.ToString();
                        string msgStackTrace = err.StackTrace == null ? "" : err.StackTrace.ToString();
                        string strConexao = ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString;

                        EventoWindows.GravarEvento(EventoWindowsLog, EventoWindowsFonte, String.Format("Message: {0};{1} InnerException: {2};{3} StackTrace: {4};{5} Conexao: {6}"
                            , msg, Environment.NewLine
                            , msgInner, Environment.NewLine
                            , msgStackTrace, Environment.NewLine
                            , strConexao
                        ), EventLogEntryType.Error);

                        String strMsg =
                            String.Format(
                              @"Message: {0},{3} InnerException: {1},{3} StackTrace: {2}."
                            , msg
                            , msgInner
                            , msgStackTrace
                            , Environment.NewLine
                            );

                        log.GravarLog(Repositorio.Services.Maintenance.Enums.enuTipoLog.Erro, this.ToString() + ".BuscarPosicaoMySQL"
                            , strMsg
                            , null
                            , 202
                            , rastCfg.grupo
                            , rastCfg.empresa
                            , null
                            , null
                            , null
                            , rastCfg.id
                            , rastCfg.idrastreadora
                            , pCnpjCpfCodigoRastreadora
                        );
                    }
                }

                // Closing this reader also closes the shared connection.
                if (!dr.IsClosed) { dr.Close(); }
                dr.Dispose();

            }
            catch (Exception err)
            {
                string msg = err.Message == null ? "" : err.Message.ToString();
                string msgInner = err.InnerException == null ? "" : err.InnerException.ToString();
                string msgStackTrace = err.StackTrace == null ? "" : err.StackTrace.ToString();
                string strConexao = ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString;

                EventoWindows.GravarEvento(EventoWindowsLog, EventoWindowsFonte, String.Format("Message: {0};{1} InnerException: {2};{3} StackTrace: {4};{5} Conexao: {6}"
                   , msg, Environment.NewLine
                   , msgInner, Environment.NewLine
                   , msgStackTrace, Environment.NewLine
                   , strConexao
               ), EventLogEntryType.Error);

                String strMsg =
                    String.Format(
                      @"Message: {0},{3} InnerException: {1},{3} StackTrace: {2}."
                    , msg
                    , msgInner
                    , msgStackTrace
                    , Environment.NewLine
                    );

                log.GravarLog(Repositorio.Services.Maintenance.Enums.enuTipoLog.Erro, this.ToString() + ".BuscarPosicaoMySQL"
                    , strMsg
                    , null
                    , 202
                    , rastCfg.grupo
                    , rastCfg.empresa
                    , null
                    , null
                    , null
                    , rastCfg.id
                    , rastCfg.idrastreadora
                    , pCnpjCpfCodigoRastreadora
                );
            }

            return retorno;
        }
        #endregion

        /// <summary>
        /// Escapa barras e apóstrofos de um texto usado entre aspas simples no SQL
        /// </summary>
        private static string EscaparTextoMySQL(string pTexto)
        {
            // Null and empty pass through unchanged, so embedding the result between quotes gives
            // ''. Backslashes are doubled, then apostrophes: d'agua\x becomes d''agua\\x.
            if (string.IsNullOrEmpty(pTexto)) return pTexto;
            return pTexto.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Mantém somente dígitos, vírgulas e espaços de uma lista numérica usada no SQL
        /// </summary>
        private static string ManterSomenteNumeros(string pValor)
        {
            // Keeps only digits, commas and whitespace: "12, 34x" becomes "12, 34", "-5" becomes
            // "5", and a string with none of these becomes empty. Null and empty are returned
            // unchanged.
            if (string.IsNullOrEmpty(pValor)) return pValor;
            return Regex.Replace(pValor, @"[^0-9,\s]", "");
        }

        /// <summary>
        /// Normalises free text to upper-case letters, digits and a fixed punctuation set. Accented
        /// vowels and Ç map to plain letters, &amp; maps to E and an apostrophe to a space, then
        /// every character outside the allowed list becomes a space. Each change swaps one
        /// character for one, so the length never changes.
        /// </summary>
        private string ValidarMensagem(string pMensagem)
        {
            // Null or empty input returns null rather than an empty string.
            if (string.IsNullOrEmpty(pMensagem)) return null;

            string mensagem = pMensagem;

            // Allowed symbols are one-character strings checked with Contains, so lower-case
            // letters, accented letters and any symbol not listed fail the check. A space is
            // replaced by a space, so spaces stay as they are.
            var simbolosPermitidos = new List<string>();
            simbolosPermitidos.Add("A");
            simbolosPermitidos.Add("B");
            simbolosPermitidos.Add("C");
            simbolosPermitidos.Add("D");
            simbolosPermitidos.Add("E");
            simbolosPermitidos.Add("F");
            simbolosPermitidos.Add("G");
            simbolosPermitidos.Add("H");
            simbolosPermitidos.Add("I");
            simbolosPermitidos.Add("J");
            simbolosPermitidos.Add("K");
            simbolosPermitidos.Add("L");
            simbolosPermitidos.Add("M");
            simbolosPermitidos.Add("N");
            simbolosPermitidos.Add("O");
            simbolosPermitidos.Add("P");
            simbolosPermitidos.Add("Q");
            simbolosPermitidos.Add("R");
            simbolosPermitidos.Add("S");
            simbolosPermitidos.Add("T");
            simbolosPermitidos.Add("U");
            simbolosPermitidos.Add("V");
            simbolosPermitidos.Add("X");
            simbolosPermitidos.Add("W");
            simbolosPermitidos.Add("Y");
            simbolosPermitidos.Add("Z");
            simbolosPermitidos.Add("0");
            simbolosPermitidos.Add("1");
            simbolosPermitidos.Add("2");
            simbolosPermitidos.Add("3");
            simbolosPermitidos.Add("4");
            simbolosPermitidos.Add("5");
            simbolosPermitidos.Add("6");
            simbolosPermitidos.Add("7");
            simbolosPermitidos.Add("8");
            simbolosPermitidos.Add("9");
            simbolosPermitidos.Add("%");      // % O sinal de percentual compreende o caractere 37.
            simbolosPermitidos.Add("=");      // = O sinal de igualdade compreende o caractere 61.
            simbolosPermitidos.Add(":");      // : Os dois pontos compreendem o caractere 58.
            simbolosPermitidos.Add(";");      // ; Ponto e vírgula compreendem o caractere 59.
            simbolosPermitidos.Add("(");      // ( Os parênteses iniciais compreendem o caractere 40.
            simbolosPermitidos.Add(")");      // ) Os parênteses finais compreendem o caractere 41.
            simbolosPermitidos.Add(",");      // , A vírgula compreende o caractere 44.
            simbolosPermitidos.Add(".");      // . O ponto compreendem o caractere 46.
            simbolosPermitidos.Add("!");      // ! O sinal de exclamação compreende o caractere 33.
            simbolosPermitidos.Add("/");      // / A barra compreende o caractere 47.
            simbolosPermitidos.Add("\"");     // " As aspas compreendem o caractere 34.
            simbolosPermitidos.Add("?");      // ? A interrogação compreende o caractere 63.
            simbolosPermitidos.Add("+");      // + O sinal de adição compreende o caractere 43.
            simbolosPermitidos.Add("$");      // $ O cifrão compreende o caractere 36.
            simbolosPermitidos.Add("-");      // - O hífen compreendem o caractere 45.
            simbolosPermitidos.Add("*");      // * O asterísco compreendem o caractere 42.
            simbolosPermitidos.Add("#");      // # O símbolo de hash compreendem o caractere 35.
            simbolosPermitidos.Add("@");      // @ O símbolo de arroba compreende o caractere 64.
            simbolosPermitidos.Add("");

            #region Caracteres que devem ser Substituídos
            //Essa substituição deve acontecer antes da remoção de caracteres especiais.
            //variável relacionamento é composta pelos caracteres que são considerados especiais e 
            //o seu caracter substituto na mesma posição da variável caractereparasubstituir
            //Ex:
            //Ä = A
            //Å = A
            //o caracter especial Ä será substituído por A, Å será substituído por A
            //Á será substituído por A e etc..
            string relacionamento = "ÄÅÁÂÀÃäáâàãÉÊËÈéêëèÍÎÏÌíîïìÖÓÔÒÕöóôòõÜÚÛüúûùÇç&'";
            // Each character of relacionamento is replaced by the character at the same index
            // here. Both strings have 48 characters, so the indexes line up: Ã becomes A, ç
            // becomes c, & becomes E, and ' becomes a space.
            string caractereparasubstituir = "AAAAAAaaaaaEEEEeeeeIIIIiiiiOOOOOoooooUUUuuuuCcE ";
            #endregion

            //Percorre todos os carcteres que estão na variavel relacionamento
            for (int x = 0; x < relacionamento.Length; x++)
            {
                //Substitui os caracteres especiais
                mensagem = mensagem.Replace(relacionamento[x].ToString(), caractereparasubstituir[x].ToString());
            }

            #region Remove os caracteres que são inválidos no padrão ASCII
            //Percorre todos os carcteres que estão na variavel mensagem
            for (int i = 0; i < mensagem.Length; i++)
            {
                // Replace swaps every occurrence of the disallowed character at once, and because
                // the length never changes the index walk stays aligned. For example, Olá, João!
                // first becomes Ola, Joao!, then O  , J   ! because lower-case letters are not
                // allowed.
                if (!simbolosPermitidos.Contains(mensagem[i].ToString()))
                {
                    mensagem = mensagem.Replace(mensagem[i].ToString(), " ");
                }
            }
            #endregion

            return mensagem;
        }
    }
}
