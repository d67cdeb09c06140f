/*
 * Uploads a byte array over FTP with TLS through the WinSCP .NET session API. The constructor maps
 * the integer options onto WinSCP's passive or active mode and its implicit or explicit TLS.
 * Upload opens a fresh session for each call from those stored values and closes it before
 * returning.
 */
using System;
using System.IO;
using FluentFTP;
using WinSCP;

namespace Repositorio.Util
{
    public class FTPSHelperWinSCP
    {
        private string Host { get; set; }
        private int Port { get; set; }
        private string User { get; set; }
        private string Password { get; set; }
        private string Path { get; set; }
        private FtpSecure EncryptionMode { get; set; }
        private FtpMode ModeFTP { get; set; }

        public FTPSHelperWinSCP(string host, int port, string user, string password, string path, int? encryptionMode, int ftpMode)
        {
            this.Host = host;
            this.Port = port;
            this.User = user;
            this.Password = password;
            this.Path = path;

            // Only 1 selects passive mode; 0 or any other value selects active mode.
            if (ftpMode == 1)
            {
                ModeFTP = FtpMode.Passive;
            }
            else
            {
                ModeFTP = FtpMode.Active;
            }

            // The integer is matched against FluentFTP's FtpEncryptionMode values and translated
            // to WinSCP's FtpSecure, and any other value becomes Implicit. A null encryptionMode
            // throws when Value is read.
            switch (encryptionMode.Value)
            {
                case (int)FtpEncryptionMode.Implicit:
                    this.EncryptionMode = FtpSecure.Implicit;
                    break;
                case (int)FtpEncryptionMode.Explicit:
                    this.EncryptionMode = FtpSecure.Explicit;
                    break;
                default:
                    this.EncryptionMode = FtpSecure.Implicit;
                    break;
            }
        }

        public int Upload(byte[] bytea, string fileName)
        {
            try
            {
                Stream memoryStream = new MemoryStream(bytea);

                SessionOptions sessionOptions = new SessionOptions
                {
                    Protocol = Protocol.Ftp,
                    HostName = Host,
                    UserName = User,
                    Password = Password
                };
                sessionOptions.FtpMode = ModeFTP;
                sessionOptions.FtpSecure = EncryptionMode;
                sessionOptions.PortNumber = Port;
                // 60000 ms is the time WinSCP waits for the server before failing.
                sessionOptions.TimeoutInMilliseconds = 60000;

                using (Session session = new Session())
                {
                    // Connect
                    session.Open(sessionOptions);

                    TransferOptions transferOptions = new TransferOptions();
                    transferOptions.TransferMode = TransferMode.Binary;

                    // Path is joined to the name with no separator, so it must end in a slash:
                    // "/in/" + "a.txt" gives "/in/a.txt", but "/in" gives "/ina.txt".
                    if (!string.IsNullOrEmpty(Path))
                    {
                        session.PutFile(memoryStream, Path + fileName, transferOptions);
                    }
                    else
                    {
                        session.PutFile(memoryStream, fileName, transferOptions);
                    }

                    // Disconnect
                    session.Close();

                    // Returns 1 on success; every failure is thrown instead, so no other value is
                    // ever returned.
                    return 1;
                }
            }
            catch (Exception ex)
            {
                // The message carries the file name, the inner message and the inner exception
                // text.
                throw new Exception(string.Format("Ocorreu um erro ao tentar fazer o Upload do arquivo(Conexão FTPS):\r\n{0}\t{1}\t{2}", fileName, ex.Message, ex.InnerException));
            }
        }
    }
}
