/*
 * Transfers files over FTP with TLS through FluentFTP: it uploads a byte array, downloads to a
 * local path, deletes a file and lists remote entries. The constructor only stores the host, port,
 * credentials, remote folder and encryption mode. Each public method builds its own FtpClient from
 * those values, connects, does its work and disconnects, so no connection outlives a call and the
 * calls can be made in any order. Every method except the listing first changes into the stored
 * remote folder, so file names are relative to it. Failures are rethrown as a plain Exception
 * whose message carries the file name and the inner error.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using FluentFTP;

namespace Repositorio.Util
{
    public class FTPSHelper
    {
        private string Host { get; set; }
        private int Port { get; set; }
        private string User { get; set; }
        private string Password { get; set; }
        /// <summary>
        /// Remote folder that Upload, Download, download and Delete change into before acting; the
        /// listing methods do not use it.
        /// </summary>
        private string Path { get; set; }
        private FtpEncryptionMode EncryptionMode { get; set; }
        private FtpWebRequest request { get; set; }

        public FTPSHelper(string host, int port, string user, string password, string path, int? encryptionMode)
        {
            this.Host = host;
            this.Port = port;
            this.User = user;
            this.Password = password;
            this.Path = path;

            // encryptionMode must hold a value, because reading Value on a null int? throws
            // InvalidOperationException. The number is compared with the FtpEncryptionMode enum
            // values, and anything that is neither Implicit nor Explicit falls back to Implicit.
            switch (encryptionMode.Value)
            {
                case (int)FtpEncryptionMode.Implicit:
                    this.EncryptionMode = FtpEncryptionMode.Implicit;
                    break;
                case (int)FtpEncryptionMode.Explicit:
                    this.EncryptionMode = FtpEncryptionMode.Explicit;
                    break;
                default:
                    this.EncryptionMode = FtpEncryptionMode.Implicit;
                    break;
            }
        }

        public int Upload(byte[] bytea, string fileName)
        {
            FtpStatus status;

            try
            {
                FtpClient ftpClient = new FtpClient();
                ftpClient.Host = this.Host;
                ftpClient.Port = this.Port;
                ftpClient.Credentials = new NetworkCredential(this.User, this.Password);
                ftpClient.EncryptionMode = this.EncryptionMode;
                // ConnectTimeout is 600000 ms (ten minutes) and ReadTimeout is 60000 ms (one
                // minute); Download and Delete set neither and keep the library defaults.
                ftpClient.ConnectTimeout = 600000;
                ftpClient.ReadTimeout = 60000;
                // Passive mode: the client opens the data connection to a port that the server
                // announces.
                ftpClient.DataConnectionType = FtpDataConnectionType.PASV;
                ftpClient.EncryptionMode = this.EncryptionMode;
                ftpClient.Connect();

                ftpClient.SetWorkingDirectory(this.Path);
                // FtpRemoteExists.Skip leaves an existing remote file untouched and reports a
                // skipped status instead of overwriting it. The false argument means no missing
                // remote folders are created, and the null callback means no progress reports.
                status = ftpClient.Upload(bytea, fileName, FtpRemoteExists.Skip, false, null);

                ftpClient.Disconnect();
            }
            catch (Exception ex)
            {
                // The message joins the file name, the inner message and the inner exception text
                // with tabs after a line break. The caught exception is not attached as
                // InnerException, so only its text survives.
                throw new Exception(string.Format("Ocorreu um erro ao tentar fazer o Upload do arquivo(Conexão FTPS):\r\n{0}\t{1}\t{2}", fileName, ex.Message, ex.InnerException));
            }

            // The FtpStatus is returned as its int value, so callers compare it against the enum's
            // numbers.
            return (int)status;
        }

        public FtpStatus Download(string fileName)
        {
            FtpStatus status;
            try
            {
                FtpClient ftpClient = new FtpClient();
                ftpClient.Host = this.Host;
                ftpClient.Port = this.Port;
                ftpClient.Credentials = new NetworkCredential(this.User, this.Password);
                ftpClient.EncryptionMode = this.EncryptionMode;
                ftpClient.Connect();
                ftpClient.SetWorkingDirectory(this.Path);

                // DownloadFile takes the local path first. Passing fileName twice writes the
                // remote file to the same relative name under the process's current directory,
                // overwrites any local copy and skips verification after the transfer.
                status = ftpClient.DownloadFile(fileName, fileName, FtpLocalExists.Overwrite, FtpVerify.None, null);

                ftpClient.Disconnect();
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Ocorreu um erro ao tentar fazer o Download do arquivo(Conexão FTPS):\r\n{0}\t{1}\t{2}", fileName, ex.Message, ex.InnerException));
            }
            // Unlike download below, this returns the FtpStatus itself rather than its int value.
            return status;
        }

        public void Delete(string fileName)
        {
            try
            {
                FtpClient ftpClient = new FtpClient();
                ftpClient.Host = this.Host;
                ftpClient.Port = this.Port;
                ftpClient.Credentials = new NetworkCredential(this.User, this.Password);
                ftpClient.EncryptionMode = this.EncryptionMode;
                ftpClient.Connect();
                ftpClient.SetWorkingDirectory(this.Path);

                // The file name is resolved against the stored remote folder entered just above.
                ftpClient.DeleteFile(fileName);

                ftpClient.Disconnect();
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Ocorreu um erro ao tentar fazer a remoção do arquivo(Conexão FTPS):\r\n{0}\t{1}\t{2}", fileName, ex.Message, ex.InnerException));
            }
        }

        /// <summary>
        /// Faz um download de um arquivo do FTPS
        /// </summary>
        /// <param name="remoteFilePath">Caminho do arquivo no FTPS</param>
        /// <param name="localFilePath">Pasta local onde o arquivo do FTPS será feito o download</param>
        public int download(string remoteFilePath, string localFilePath)
        {
            FtpStatus status;
            try
            {
                FtpClient ftpClient = new FtpClient();
                ftpClient.Host = this.Host;
                ftpClient.Port = this.Port;
                ftpClient.Credentials = new NetworkCredential(this.User, this.Password);
                ftpClient.EncryptionMode = this.EncryptionMode;
                ftpClient.ConnectTimeout = 600000;
                ftpClient.ReadTimeout = 60000;
                ftpClient.DataConnectionType = FtpDataConnectionType.PASV;
                ftpClient.EncryptionMode = this.EncryptionMode;
                ftpClient.Connect();

                ftpClient.SetWorkingDirectory(this.Path);
                // The local path comes first and the remote path second, matching the parameter
                // meanings; a relative remote path is resolved against the stored folder.
                status = ftpClient.DownloadFile(localFilePath, remoteFilePath, FtpLocalExists.Overwrite, FtpVerify.None, null);

                ftpClient.Disconnect();
            }
            catch (Exception ex)
            {
                // The error message names the local path, not the remote one.
                throw new Exception(string.Format("Ocorreu um erro ao tentar fazer o Download do arquivo(Conexão FTPS):\r\n{0}\t{1}\t{2}", localFilePath, ex.Message, ex.InnerException));
            }
            return (int)status;
        }

        public List<string> ListarArquivos()
        {
            // Passes an empty path, so the stored Path plays no part in this listing.
            return FTPSObterListaArquivo("");
        }

        /// <summary>
        /// Lista todos os arquivos existentes no FTPS a partir de uma pasta
        /// </summary>
        /// <param name="remoteFilePath">Caminho para a pasta que será listada, se não quiser listar por pasta, passar o valor vazio, por exemplo (&quot;&quot;)</param>
        /// <returns>Retorna uma lista com todos os caminhos dos arquivos existentes no FTPS</returns>
        public List<String> FTPSObterListaArquivo(string remoteFilePath)
        {
            List<String> directories = new List<String>();
            try
            {
                FtpClient ftpClient = new FtpClient();
                ftpClient.Host = this.Host;
                ftpClient.Port = this.Port;
                ftpClient.Credentials = new NetworkCredential(this.User, this.Password);
                ftpClient.EncryptionMode = this.EncryptionMode;
                ftpClient.ConnectTimeout = 600000;
                ftpClient.ReadTimeout = 60000;
                ftpClient.DataConnectionType = FtpDataConnectionType.PASV;
                ftpClient.EncryptionMode = this.EncryptionMode;
                ftpClient.Connect();

                // The same argument is used both to enter the folder and to list it; the stored
                // Path is not used here.
                ftpClient.SetWorkingDirectory(remoteFilePath);

                foreach (FtpListItem item in ftpClient.GetListing(remoteFilePath))
                {
                    // FullName is recorded for every listing entry, so subfolders appear alongside
                    // files and nothing is filtered by type.
                    directories.Add(item.FullName);
                }

                ftpClient.Disconnect();
            }
            catch (WebException ex)
            {
                // A WebException adds the status description of its FtpWebResponse as the third
                // line of the message.
                throw new Exception(string.Format("Ocorreu um erro ao tentar listar os arquivos:\r\n{0}\t{1}\r\n{2}", ex.Message, ex.InnerException, ((FtpWebResponse)ex.Response).StatusDescription));
            }
            catch (Exception ex)
            {
                // Any other exception leaves the third line empty.
                throw new Exception(string.Format("Ocorreu um erro ao tentar listar os arquivos:\r\n{0}\t{1}\r\n{2}", ex.Message, ex.InnerException, ""));
            }

            return directories;
        }
    }
}
