/*
 * Converts database connection strings to and from separate fields (server, port, user, password,
 * database, DSN, schema) for each member of the Provider enum. ProviderExtension maps a provider
 * name to an enum member by swapping '.' for '_', and accepts one alias for PostgreSQL. A
 * ConnectionString built from a raw string is split by a provider-specific Desmonta method. Each
 * of those methods calls ExtractAndRemove key by key and leaves the pairs it did not recognize in
 * ParametrosAdicionais. ToString rebuilds a provider-specific string from the fields and appends
 * ParametrosAdicionais. Because of this, keys the parser ignores survive a parse-and-rebuild round
 * trip, while recognized keys may come back under another spelling, such as "host" being written
 * as "Server" for Npgsql.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Repositorio.Util
{
    public static class ProviderExtension
    {
        public static Provider SetProvider(this Provider pProvider, string pProviderName)
        {
            try
            {
                // The incoming pProvider value is ignored and serves only as the extension
                // receiver. The name is passed through GetCorrectName, dots become underscores,
                // and Enum.Parse matches it case-insensitively, so "system.data.sqlclient" gives
                // System_Data_SqlClient. Any failure, including a null name, is replaced by a
                // generic Exception that carries no inner exception.
                pProvider = (Provider)Enum.Parse(typeof(Provider), pProvider.GetCorrectName(pProviderName).Replace(".", "_"), true);
                return pProvider;
            }
            catch (Exception)
            {
                throw new Exception(string.Format("Nome do provider \"{0}\" não encontrado.", pProviderName));
            }
        }
        public static string GetName(this Provider pProvider)
        {
            // This is the reverse of SetProvider's mapping. For example, Devart_Data_PostgreSql
            // becomes "Devart.Data.PostgreSql".
            return pProvider.ToString().Replace("_", ".");
        }
        public static string GetCorrectName(this Provider pProvider, string pProviderName)
        {
            // The one alias is "dotConnect for PostgreSQL", compared case-insensitively. Every
            // other name, null included, is returned unchanged.
            if (pProviderName != null && pProviderName.Equals("dotConnect for PostgreSQL", StringComparison.InvariantCultureIgnoreCase))
            {
                pProviderName = Provider.Devart_Data_PostgreSql.GetName();
            }

            return pProviderName;
        }
    }

    public class ConnectionString
    {
        #region Propriedades

        public Provider Provider { get; set; }
        public string Servidor { get; set; }
        public int Porta { get; set; }
        public string Usuario { get; set; }
        public string Senha { get; set; }
        public string NomeBanco { get; set; }
        public string NomeDSN { get; set; }
        public string Schema { get; set; }


        /// <summary>
        /// A semicolon-separated list of extra key=value pairs. ToString appends it verbatim after
        /// the provider-specific part.
        /// </summary>
        public string ParametrosAdicionais { get; set; }

        /// <summary>
        /// Derived from Provider on each read, so it always follows the current enum value.
        /// </summary>
        public string ProviderName
        {
            get
            {
                return Provider.GetName();
            }
        }
        #endregion

        #region Construtores

        public ConnectionString()
        {

        }

        public ConnectionString(Provider pProvider, string pServidor, int pPorta, string pNomeBanco, string pUsuario, string pSenha)
        {
            Provider = pProvider;
            Servidor = pServidor;
            Porta = pPorta;
            NomeBanco = pNomeBanco;
            Usuario = pUsuario;
            Senha = pSenha;
        }

        /// <summary>
        /// Sets only the provider. SetProvider throws for an unknown name.
        /// </summary>
        public ConnectionString(string pProviderName)
        {
            Provider = Provider.SetProvider(pProviderName);
        }

        /// <summary>
        /// The default case applies only to providers that no case lists. For those,
        /// pConnectionString is discarded and every field except Provider stays unset. This switch
        /// and the one in the Provider overload list the same cases, so a provider added to one
        /// needs adding to the other.
        /// </summary>
        public ConnectionString(string pProviderName, string pConnectionString)
        {
            Provider = Provider.SetProvider(pProviderName);

            switch (Provider)
            {
                default:
                    break;
                case Provider.CoreLab_PostgreSql:
                case Provider.Devart_Data_PostgreSql:
                    DesmontaConnDevartPgSql(pConnectionString);
                    break;
                case Provider.Npgsql:
                    DesmontaConnNpgsql(pConnectionString);
                    break;
                case Provider.System_Data_SqlClient:
                    DesmontaConnSqlServer(pConnectionString);
                    break;
                case Provider.System_Data_OracleClient:
                    DesmontaConnOracleClient(pConnectionString);
                    break;
                case Provider.MySql_Data_MySqlClient:
                    DesmontaConnMySqlClient(pConnectionString);
                    break;
                case Provider.System_Data_Odbc:
                    DesmontaConnODBC(pConnectionString);
                    break;
            }
        }

        /// <summary>
        /// Same dispatch as the name-based constructor, but it takes the enum directly and skips
        /// name parsing.
        /// </summary>
        public ConnectionString(Provider pProvider, string pConnectionString)
        {
            Provider = pProvider;

            switch (Provider)
            {
                default:
                    break;
                case Provider.CoreLab_PostgreSql:
                case Provider.Devart_Data_PostgreSql:
                    DesmontaConnDevartPgSql(pConnectionString);
                    break;
                case Provider.Npgsql:
                    DesmontaConnNpgsql(pConnectionString);
                    break;
                case Provider.System_Data_SqlClient:
                    DesmontaConnSqlServer(pConnectionString);
                    break;
                case Provider.MySql_Data_MySqlClient:
                    DesmontaConnMySqlClient(pConnectionString);
                    break;
                case Provider.System_Data_OracleClient:
                    DesmontaConnOracleClient(pConnectionString);
                    break;
                case Provider.System_Data_Odbc:
                    DesmontaConnODBC(pConnectionString);
                    break;
            }
        }

        #endregion

        /// <summary>
        /// The duplicate check is a case-insensitive substring test on the whole "name=value" text.
        /// With "Timeout=10" stored, adding "Timeout=1" is skipped because "TIMEOUT=1" occurs
        /// inside "TIMEOUT=10". Adding "Timeout=20" appends a second Timeout entry.
        /// </summary>
        public void AddParametroAdicional(string pParametro, string pValor)
        {
            string novoParam = pParametro + "=" + pValor;

            if (ParametrosAdicionais != null && ParametrosAdicionais.Length > 0)
            {
                if (!ParametrosAdicionais.ToUpper().Contains(novoParam.ToUpper()))
                {
                    ParametrosAdicionais = ParametrosAdicionais + ";" + novoParam;
                }
            }
            else
            {
                ParametrosAdicionais = novoParam;
            }
        }

        /// <summary>
        /// Schema is not reset, and Servidor becomes null while the other strings become empty. The
        /// provider falls back to Npgsql.
        /// </summary>
        public void Clear()
        {
            NomeBanco = "";
            Servidor = null;
            Senha = "";
            Usuario = "";
            Porta = 0;
            NomeDSN = "";
            ParametrosAdicionais = "";
            Provider = Provider.Npgsql;
        }

        /// <summary>
        /// A provider without a builder yields an empty base string. With extra parameters present,
        /// the result then starts with ';'.
        /// </summary>
        public override string ToString()
        {
            string connString = "";
            switch (Provider)
            {
                case Provider.CoreLab_PostgreSql:
                case Provider.Devart_Data_PostgreSql:
                    connString = ConnDevartPgSql();
                    break;
                case Provider.Npgsql:
                    connString = ConnNpgsql();
                    break;
                case Provider.System_Data_SqlClient:
                    connString = ConnSqlServer();
                    break;
                case Provider.MySql_Data_MySqlClient:
                    connString = ConnMySqlClient();
                    break;
                case Provider.System_Data_OracleClient:
                    connString = ConnOracleClient();
                    break;
                case Provider.System_Data_Odbc:
                    connString = ConnODBC();
                    break;
                default:
                    connString = "";
                    break;
            }

            if (!string.IsNullOrEmpty(ParametrosAdicionais))
            {
                // This avoids a doubled separator. "Database=d" plus "Pooling=true" becomes
                // "Database=d;Pooling=true". A base already ending in ';' gets the parameters
                // appended directly.
                if (connString.Trim().EndsWith(";"))
                {
                    connString = connString + ParametrosAdicionais;
                }
                else
                {
                    connString = connString + ";" + ParametrosAdicionais;
                }

            }

            return connString;
        }

        #region Montagem Connection String

        /// <summary>
        /// DbConnectionStringBuilder drops a key whose value is null, so a null user or password is
        /// left out. The builder also quotes values that contain separators. Port is written only
        /// when positive, and Schema only when set.
        /// </summary>
        private string ConnDevartPgSql()
        {
            System.Data.Common.DbConnectionStringBuilder connBuilder = new System.Data.Common.DbConnectionStringBuilder();
            connBuilder.Add("User Id", Usuario);
            connBuilder.Add("Password", Senha);
            connBuilder.Add("host", Servidor);
            connBuilder.Add("Database", NomeBanco);
            if (Porta > 0) connBuilder.Add("Port", Porta);
            if (!string.IsNullOrEmpty(Schema)) connBuilder.Add("Schema", Schema);
            return connBuilder.ToString();
        }

        /// <summary>
        /// This differs from the Devart builder only in the key names: "Server" instead of "host",
        /// and "SearchPath" instead of "Schema".
        /// </summary>
        private string ConnNpgsql()
        {
            System.Data.Common.DbConnectionStringBuilder connBuilder = new System.Data.Common.DbConnectionStringBuilder();
            connBuilder.Add("User Id", Usuario);
            connBuilder.Add("Password", Senha);
            connBuilder.Add("Server", Servidor);
            connBuilder.Add("Database", NomeBanco);
            if (Porta > 0) connBuilder.Add("Port", Porta);
            if (!string.IsNullOrEmpty(Schema)) connBuilder.Add("SearchPath", Schema);
            return connBuilder.ToString();
        }

        /// <summary>
        /// Porta and Schema are not written for MySQL, even when set.
        /// </summary>
        private string ConnMySqlClient()
        {
            System.Data.Common.DbConnectionStringBuilder connBuilder = new System.Data.Common.DbConnectionStringBuilder();
            connBuilder.Add("Uid", Usuario);
            connBuilder.Add("Pwd", Senha);
            connBuilder.Add("Server", Servidor);
            connBuilder.Add("Database", NomeBanco);
            return connBuilder.ToString();
        }

        /// <summary>
        /// Null fields are turned into empty strings before they are assigned to the
        /// SqlConnectionStringBuilder properties. The output uses that builder's own key spellings,
        /// such as "Data Source" and "Initial Catalog". Port is not written.
        /// </summary>
        private string ConnSqlServer()
        {
            System.Text.StringBuilder connBuilder = new System.Text.StringBuilder();
            System.Data.SqlClient.SqlConnectionStringBuilder sqlBuilder = new System.Data.SqlClient.SqlConnectionStringBuilder();
            sqlBuilder.UserID = Usuario ?? "";
            sqlBuilder.Password = Senha ?? "";
            sqlBuilder.DataSource = Servidor ?? "";
            sqlBuilder.InitialCatalog = NomeBanco ?? "";
            return sqlBuilder.ToString();
        }

        /// <summary>
        /// Servidor goes into "Data Source". NomeBanco and Porta are not used for Oracle.
        /// </summary>
        private string ConnOracleClient()
        {
            System.Data.Common.DbConnectionStringBuilder connBuilder = new System.Data.Common.DbConnectionStringBuilder();
            connBuilder.Add("User Id", Usuario);
            connBuilder.Add("Password", Senha);
            connBuilder.Add("Data Source", Servidor);
            return connBuilder.ToString();
        }

        /// <summary>
        /// Only the DSN is written. A null NomeDSN gives "DSN=".
        /// </summary>
        private string ConnODBC()
        {
            System.Text.StringBuilder connBuilder = new System.Text.StringBuilder();
            connBuilder.AppendFormat("DSN={0}", NomeDSN);
            return connBuilder.ToString();
        }
        #endregion

        #region Desmontagem ConnectionString

        /// <summary>
        /// The order matters because each call removes its match before the next lookup, and
        /// whatever remains becomes ParametrosAdicionais. Convert.ToInt32 throws FormatException on
        /// a non-numeric port.
        /// </summary>
        private void DesmontaConnDevartPgSql(string pConnString)
        {
            Usuario = ExtractAndRemove(ref pConnString, "user", "user id", "username");
            Senha = ExtractAndRemove(ref pConnString, "password", "pwd");
            Servidor = ExtractAndRemove(ref pConnString, "host");
            NomeBanco = ExtractAndRemove(ref pConnString, "database");
            string cPorta = ExtractAndRemove(ref pConnString, "port");
            if (!string.IsNullOrEmpty(cPorta)) Porta = Convert.ToInt32(cPorta);
            Schema = ExtractAndRemove(ref pConnString, "schema");
            ParametrosAdicionais = pConnString;
        }

        /// <summary>
        /// For example, "Server=h;Port=5432;Database=d;User Id=u;Password=p;Pooling=true" yields
        /// Servidor "h", Porta 5432, NomeBanco "d", Usuario "u", Senha "p" and ParametrosAdicionais
        /// "Pooling=true".
        /// </summary>
        private void DesmontaConnNpgsql(string pConnString)
        {
            Usuario = ExtractAndRemove(ref pConnString, "user", "user id", "Username");
            Senha = ExtractAndRemove(ref pConnString, "password", "pwd");
            Servidor = ExtractAndRemove(ref pConnString, "server", "host");
            NomeBanco = ExtractAndRemove(ref pConnString, "database");
            string cPorta = ExtractAndRemove(ref pConnString, "port");
            if (!string.IsNullOrEmpty(cPorta)) Porta = Convert.ToInt32(cPorta);
            Schema = ExtractAndRemove(ref pConnString, "search_patch", "search_path", "searchpath");
            ParametrosAdicionais = pConnString;
        }

        /// <summary>
        /// Only these exact keys are recognized, ignoring case. Aliases such as "Server" or
        /// "Database" stay in ParametrosAdicionais and are appended unchanged by ToString.
        /// </summary>
        private void DesmontaConnSqlServer(string pConnString)
        {
            Usuario = ExtractAndRemove(ref pConnString, "User Id");
            Senha = ExtractAndRemove(ref pConnString, "Password", "pwd");
            Servidor = ExtractAndRemove(ref pConnString, "Data Source");
            NomeBanco = ExtractAndRemove(ref pConnString, "Initial Catalog");
            ParametrosAdicionais = pConnString;
        }

        /// <summary>
        /// No database key is read for Oracle, so NomeBanco stays as it was.
        /// </summary>
        private void DesmontaConnOracleClient(string pConnString)
        {
            Usuario = ExtractAndRemove(ref pConnString, "User Id");
            Senha = ExtractAndRemove(ref pConnString, "Password", "pwd");
            Servidor = ExtractAndRemove(ref pConnString, "Data Source");
            ParametrosAdicionais = pConnString;
        }

        /// <summary>
        /// This accepts both "User Id" and "Uid", but ConnMySqlClient always writes "Uid" and
        /// "Pwd".
        /// </summary>
        private void DesmontaConnMySqlClient(string pConnString)
        {
            Usuario = ExtractAndRemove(ref pConnString, "User Id", "Uid");
            Senha = ExtractAndRemove(ref pConnString, "Password", "pwd");
            Servidor = ExtractAndRemove(ref pConnString, "Server");
            NomeBanco = ExtractAndRemove(ref pConnString, "Database");
            ParametrosAdicionais = pConnString;
        }

        /// <summary>
        /// Everything except DSN goes to ParametrosAdicionais.
        /// </summary>
        private void DesmontaConnODBC(string pConnString)
        {
            NomeDSN = ExtractAndRemove(ref pConnString, "DSN");
            ParametrosAdicionais = pConnString;
        }

        #endregion

        #region Métodos Auxiliares

        private string ExtractAndRemove(ref string pConnString, params string[] pNomeParam)
        {
            // Values run up to the next ';'. Alternatives run
            // unanchored and left to right, so "user" also matches inside "Username=x". Names go
            // in unescaped, so a space in "User Id" is literal.
            Regex regex = new Regex(string.Format("({0})=(?<valor>[^;]*);?", string.Join("|", pNomeParam)), RegexOptions.IgnoreCase);
            // This returns the value of the first match. When no key is found, the failed match
            // gives an empty string, not null. A null pConnString makes Regex.Match throw.
            string valor = regex.Match(pConnString).Groups["valor"].Value;
            // Replace removes every occurrence of the key, not only the first one, so duplicated
            // keys all disappear.
            pConnString = regex.Replace(pConnString, "").Trim();
            // A match at the end has no ';' of its own to remove, so the separator before it is
            // left dangling. For "Database=d;Host=h" with "host", the string becomes
            // "Database=d;", and this step trims it to "Database=d".
            if (pConnString.EndsWith(";"))
            {
                pConnString = pConnString.Remove(pConnString.Length - 1);
            }
            return valor;
        }

        #endregion
    }
}
