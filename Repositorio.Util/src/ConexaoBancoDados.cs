/*
 * Reads and writes ODBC data source definitions in the Windows registry. A data source is looked
 * up under the ODBC.INI key, first in LocalMachine and then in CurrentUser. findDSN copies the
 * values of the key it finds into a Connection. That Connection's constructor defaults
 * (LocalMachine, Found true, port 5432) stay in place wherever the registry supplies nothing. The
 * private CreateDSN and RemoveDSN keep two places in step: the per-DSN key and its entry in the
 * "ODBC Data Sources" list. GetInstalledDrivers lists the driver names registered in one chosen
 * hive.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace Repositorio.Util
{
    /// <summary>
    /// Connection holds the settings of a data source as filled in by findDSN. When Found is false,
    /// neither hive had the key and the remaining properties hold only constructor defaults.
    /// </summary>
    public class Connection
    {
        public Connection()
        {
            this.source = Source.LocalMachine;
            this.Found = true;
            // The port stays 5432 unless the registry holds a Port value that parses as an
            // integer.
            this.Port = 5432;
        }

        public Source source { get; set; }
        public string Database { get; set; }
        public bool Found { get; set; }
        public string Host { get; set; }
        public string Password { get; set; }
        public int Port { get; set; }
        public string Username { get; set; }
    }
    public class ODBC
    {
        private const string ODBC_INI_REG_PATH = @"SOFTWARE\ODBC\ODBC.INI\";
        private const string ODBCINST_INI_REG_PATH = @"SOFTWARE\ODBC\ODBCINST.INI\";
        /// <summary>
        /// Writes the driver name into the data source list, then creates the DSN's own key with
        /// database, description, driver path, current user name, server and trust flag. Every
        /// write goes to LocalMachine, so the process needs write access to that hive.
        /// </summary>
        private static void CreateDSN(string dsnName, string description, string server, string driverName, bool trustedConnection, string database)
        {
            // Lookup driver path from driver registry key
            RegistryKey driverKey = Registry.LocalMachine.CreateSubKey(ODBCINST_INI_REG_PATH + driverName);
            if (driverKey == null)
            {
                throw new Exception(string.Format("ODBC Registry key for driver '{0}' does not exist", driverName));
            }
            // A driver key with no Driver value makes this line throw, and it does so before
            // anything has been written under ODBC.INI.
            string driverPath = driverKey.GetValue("Driver").ToString();

            // Add the Data Source Name to the ODBC.INI\ODBC Data Sources key
            RegistryKey dsnKey = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\ODBC\ODBC.INI\ODBC Data Sources");
            if (dsnKey == null)
            {
                throw new Exception("ODBC Registry key for datasources does not exist");
            }
            // In this list, the value name is the DSN and its data is the driver name.
            dsnKey.SetValue(dsnName, driverName);

            // Add the Data Source Name key itself
            RegistryKey dsnNamekey = Registry.LocalMachine.CreateSubKey(ODBC_INI_REG_PATH + dsnName);
            if (dsnNamekey == null)
            {
                throw new Exception("ODBC Registry key for DSN was not created");
            }

            dsnNamekey.SetValue("Database", database);
            dsnNamekey.SetValue("Description", description);
            dsnNamekey.SetValue("Driver", driverPath);
            dsnNamekey.SetValue("LastUser", Environment.UserName);
            dsnNamekey.SetValue("Server", server);
            dsnNamekey.SetValue("Database", database);
            // The trust flag is stored as the text "Yes" or "No", not as a number.
            dsnNamekey.SetValue("Trusted_Connection", trustedConnection ? "Yes" : "No");
        }

        /// <summary>
        /// Looks in LocalMachine first and then CurrentUser. source is set to CurrentUser as soon
        /// as LocalMachine misses, so a DSN found in neither hive still comes back with source
        /// CurrentUser and Found false.
        /// </summary>
        public static Connection findDSN(String dsnName)
        {
            int port;
            Connection conn = new Connection();
            RegistryKey key = Registry.LocalMachine.OpenSubKey(ODBC_INI_REG_PATH + dsnName);
            if (key == null)
            {
                key = Registry.CurrentUser.OpenSubKey(ODBC_INI_REG_PATH + dsnName);
                conn.source = Source.CurrentUser;
            }
            if (key == null)
            {
                conn.Found = false;
                return conn;
            }
            // A missing value is read as an empty string.
            conn.Database = Convert.ToString(key.GetValue("Database"));
            // The host is read from the value named Servername.
            conn.Host = Convert.ToString(key.GetValue("Servername"));
            conn.Password = Convert.ToString(key.GetValue("Password"));
            // A missing Port becomes "", which fails the parse. For example, "5433" sets Port to
            // 5433, while "" or "abc" leaves it at 5432.
            if (Int32.TryParse(Convert.ToString(key.GetValue("Port")), out port))
                conn.Port = port;
            conn.Username = Convert.ToString(key.GetValue("Username"));
            return conn;
        }

        /// <summary>
        /// Deletes the DSN key tree and then its entry in the data source list. DeleteSubKeyTree
        /// and DeleteValue both throw when the key or value is absent.
        /// </summary>
        private static void RemoveDSN(string dsnName)
        {
            Registry.LocalMachine.DeleteSubKeyTree(ODBC_INI_REG_PATH + dsnName);
            // Delete the DSN from the ODBC datasources
            RegistryKey dsnKey = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\ODBC\ODBC.INI\ODBC Data Sources");
            if (dsnKey == null)
            {
                throw new Exception("ODBC Registry key for datasources does not exist");
            }
            dsnKey.DeleteValue(dsnName);
        }

        /// <summary>
        /// Uses the same two-hive lookup as findDSN but only reports whether the key exists,
        /// without reading any values.
        /// </summary>
        public static bool DSNExists(string dsnName)
        {
            RegistryKey key = Registry.LocalMachine.OpenSubKey(ODBC_INI_REG_PATH + dsnName);
            if (key == null)
                key = Registry.CurrentUser.OpenSubKey(ODBC_INI_REG_PATH + dsnName);
            if (key == null)
                return false;

            // The DSN key itself was found.
            return true;
        }

        /// <summary>
        /// Reads the driver list from the hive chosen by source. If that key is missing, it returns
        /// an empty array rather than null.
        /// </summary>
        public static string[] GetInstalledDrivers(Source source)
        {
            RegistryKey regkey = null;
            List<string> drivers = new List<string>();
            if (source == Source.CurrentUser)
                regkey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\ODBC\ODBCINST.INI\ODBC Drivers");
            else
                regkey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\ODBC\ODBCINST.INI\ODBC Drivers");
            if (regkey == null)
                return drivers.ToArray();
            string[] valueNames = regkey.GetValueNames();
            foreach (string valueName in valueNames)
            {
                // Every value name except the literal "(Default)" is taken as a driver name.
                if (valueName != "(Default)")
                    drivers.Add(valueName);
            }
            return drivers.ToArray();
        }
    }
}
