/*
 * Installs the service under the LocalSystem account and, during install, writes the database
 * connection string into the installed executable's configuration file. Install takes host, port,
 * database and user from the installer context parameters and stores them as the Npgsql connection
 * string ConnDB, which the service reads at runtime. Two static helpers rewrite or read a single
 * key in either the connection strings or the app settings of the running process's configuration.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration.Install;

namespace MiveVo
{
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Configuration.Install;
    using System.ServiceProcess;
    using System.IO;

    [RunInstaller(true)]
    public partial class ProjectInstaller : Installer
    {
        public ProjectInstaller()
        {
            InitializeComponent();
        }

        public override void Install(IDictionary stateSaver)
        {
            base.Install(stateSaver);

            string DbHost = Context.Parameters["DbHost"];
            string DbPort = Context.Parameters["DbPort"];
            string DbName = Context.Parameters["DbName"];
            string DbUsuario = Context.Parameters["DbUsuario"];

            // A parameter missing from the context is inserted as empty text; the database name
            // fills both Database and EntityAdminDatabase.
            ConnectionStringSettings ConexaoBD = new ConnectionStringSettings("ConnDB", $"Application Name=MiveVo;EntityAdminDatabase={DbName};Database={DbName};Host={DbHost};Port={DbPort};Username={DbUsuario};CommandTimeout=240;ConnectionIdleLifetime=5;ConnectionPruningInterval=5;", "Npgsql");

            String caminho = Path.Combine(Path.GetDirectoryName(Context.Parameters["assemblypath"]), "..");
            Configuration Config = ConfigurationManager.OpenExeConfiguration(Context.Parameters["assemblypath"]);
            // Removing first lets a reinstall replace an existing ConnDB entry instead of adding a
            // duplicate key.
            Config.ConnectionStrings.ConnectionStrings.Remove("ConnDB");
            Config.ConnectionStrings.ConnectionStrings.Add(ConexaoBD);
            Config.Save();
        }

        public enum enuSecao
        {
            ConnectionString = 0,
            AppSettings = 1
        }

        /// <summary>
        /// metodo que atualiza a configuração no arquivo config
        /// </summary>
        /// <param name="pChave">Chave da configuração</param>
        /// <param name="pValor">Valor da configuração</param>
        /// <param name="pSecao">Seção que se encontra a chave</param>
        public static void GravarConfiguracao(String pChave, String pValor, enuSecao pSecao)
        {
            // Opens the configuration of the executable currently running, not the installed
            // service's file that Install edits.
            Configuration Config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            if (pSecao == enuSecao.ConnectionString)
            {
                Config.ConnectionStrings.ConnectionStrings.Remove(pChave);
            }
            else
            {
                Config.AppSettings.Settings.Remove(pChave);
            }
            // The key is removed and saved before the new value is added and saved again, so an
            // existing key is replaced rather than duplicated.
            Config.Save();

            if (pSecao == enuSecao.ConnectionString)
            {
                Config.ConnectionStrings.ConnectionStrings.Add(new ConnectionStringSettings(pChave, pValor));
            }
            else
            {
                Config.AppSettings.Settings.Add(pChave, pValor);
            }
            Config.Save();
        }

        /// <summary>
        /// metodo que obtem uma configuração do arquivo config
        /// </summary>
        /// <param name="pChave">chave da configuração</param>
        /// <param name="pSecao">Seção que a chave se encontra</param>
        /// <returns></returns>
        public static String LerConfiguracao(String pChave, enuSecao pSecao)
        {
            if (pSecao == enuSecao.ConnectionString)
            {
                // A missing key makes the indexer return null, so the ToString call throws
                // NullReferenceException.
                return ConfigurationManager.ConnectionStrings[pChave].ToString();
            }
            else
            {
                return ConfigurationManager.AppSettings[pChave].ToString();
            }
        }
    }
}
