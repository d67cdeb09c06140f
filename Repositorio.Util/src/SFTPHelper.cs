using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Renci.SshNet;
using Renci.SshNet.Common;

namespace Repositorio.Util
{
    public class SFTPHelper
    {

        private String usuarioSFtp { get; set; }
        private String senhaSFtp { get; set; }
        private String enderecoSFtp { get; set; }
        private String portaSFtp { get; set; }
        private String caminhoPastaSFtp { get; set; }
        private String enderecoCompletoSFtp { get; set; }
        private Boolean isPassivo { get; set; }

        private SftpClient client { get; set; }

        /// <summary>
        /// Configura o acesso ao servidor de destino
        /// </summary>
        /// <param name="enderecoSFtp">Endereço do servidor destino</param>
        /// <param name="usuarioSFtp">usuario de acesso ao endereçoSFtp</param>
        /// <param name="senhaSFtp">senha de acesso ao endereçoSFtp</param>
        public SFTPHelper(String enderecoSFtp, String usuarioSFtp, String senhaSFtp, String portaSFtp, String caminhoPastaSFtp)
        : this(enderecoSFtp, usuarioSFtp, senhaSFtp, portaSFtp, caminhoPastaSFtp, true)
        {
        }

        /// <summary>
        /// Configura o acesso ao servidor de destino
        /// </summary>
        /// <param name="enderecoSFtp">Endereço do servidor destino</param>
        /// <param name="usuarioSFtp">usuario de acesso ao endereçoSFtp</param>
        /// <param name="senhaSFtp">senha de acesso ao endereçoSFtp</param>
        public SFTPHelper(String enderecoSFtp, String usuarioSFtp, String senhaSFtp, String portaSFtp, String caminhoPastaSFtp, Boolean isPassivo)
        {
            // A null address throws NullReferenceException here, before anything is stored.
            enderecoSFtp = enderecoSFtp.Trim();
            if (!enderecoSFtp.ToLower().StartsWith("sftp://"))
            {
                enderecoSFtp = "sftp://" + enderecoSFtp;
            }

            var uri = new Uri(sftpPathCombine(enderecoSFtp, caminhoPastaSFtp));
            this.enderecoSFtp = uri.Host;
            this.caminhoPastaSFtp = caminhoPastaSFtp;
            // A port argument wins over one written in the address; sftp is not a scheme Uri
            // knows, so an address without a port gives -1 and falls back to "22".
            this.portaSFtp = portaSFtp ?? (uri.Port == -1 ? "22" : uri.Port.ToString());

            this.usuarioSFtp = usuarioSFtp;
            this.senhaSFtp = senhaSFtp;
            this.isPassivo = isPassivo;

            // Built as host, colon, port and folder, e.g. "host:22/pasta".
            enderecoCompletoSFtp = sftpPathCombine(this.enderecoSFtp + ":" + this.portaSFtp, this.caminhoPastaSFtp);
        }

        /// <summary>
        /// Abre conexão se fechada
        /// </summary>
        public void conecta()
        {
            try
            {
                // The client is built once and reused until desconecta disposes it and sets it
                // back to null, so the next call builds a new one.
                if (client == null)
                {
                    //conexão
                    client = new SftpClient(enderecoSFtp, Convert.ToInt32(portaSFtp), usuarioSFtp, senhaSFtp);
                }
                // Also reopens a client whose connection has dropped.
                if (!client.IsConnected)
                {
                    client.Connect();
                }
            }
            catch (SftpPermissionDeniedException erropasta)
            {
                new Exception("Acesso negado a pasta " + caminhoPastaSFtp, erropasta);
                return;
            }
        }

        /// <summary>
        /// Fecha conexão se aberta
        /// </summary>
        public void desconecta()
        {
            try
            {
                // Only a connected client is torn down; any exception from Disconnect or Dispose
                // is swallowed, so closing never makes download or listarArquivos fail.
                if ((client != null) && (client.IsConnected))
                {
                    client.Disconnect();
                    client.Dispose();
                    client = null;
                }
            }
            catch (Exception)
            {
            }
        }

        public void upload(String remoteFilePath, String localFilePath)
        {
            // File.OpenRead returns a FileStream, so this binds to the FileStream overload, which
            // closes the file once the upload is done.
            upload(remoteFilePath, File.OpenRead(localFilePath));
        }

        public void upload(String remoteFilePath, FileStream fileStream)
        {
            // The connection is left open after the upload so that later calls can reuse it.
            conecta();
            if (fileStream != null)
            {
                client.UploadFile(fileStream, Path.Combine(caminhoPastaSFtp, remoteFilePath));
            }
            fileStream.Close();
        }

        /// <summary>
        /// A FileStream argument binds to the overload above, so this one takes other streams such
        /// as a MemoryStream; when no folder is configured the remote path is used as given.
        /// </summary>
        public void upload(String remoteFilePath, Stream fileStream)
        {
            try
            {
                conecta();
                if (fileStream != null)
                {
                    var caminhoArquivo = "";
                    if (caminhoPastaSFtp != null)
                    {
                        caminhoArquivo = Path.Combine(caminhoPastaSFtp, remoteFilePath);
                    }
                    else
                    {
                        caminhoArquivo = remoteFilePath;
                    }
                    client.UploadFile(fileStream, caminhoArquivo);
                }
                fileStream.Close();
            }
            catch (SftpPermissionDeniedException erropasta)
            {
                // The stream is closed before the permission error is rethrown with the folder
                // name, so it is released on both paths.
                fileStream.Close();
                throw new Exception("Acesso negado a pasta " + caminhoPastaSFtp, erropasta);
            }
        }

        public void download(string remoteFileName, string localDirectory)
        {
            conecta();
            // Folder "pasta" and name "a.txt" become "/pasta/a.txt".
            var filePathComb = sftpPathCombineFileName(caminhoPastaSFtp, remoteFileName);
            // The size is found by name in the configured folder over a separate connection; -1
            // means no match.
            var fileSize = buscaTamanhoArquivo(filePathComb);
            // A missing file (-1) or an empty one (0) is skipped, so no local file is created for
            // it.
            if (fileSize != -1 && fileSize != 0)
            {
                // The local file takes the remote name, and File.Create truncates any file already
                // there.
                using (Stream fileStream = File.Create(Path.Combine(localDirectory, remoteFileName)))
                {
                    client.DownloadFile(filePathComb, fileStream);
                }
            }
            desconecta();
        }

        public List<string> listarArquivos()
        {
            // Passes "", so the configured folder is listed.
            return listarArquivos("");
        }
        public List<string> listarArquivos(string remoteFilePath)
        {
            List<string> list = new List<string>();
            conecta();

            if (client.IsConnected)
            {
                IEnumerable<Renci.SshNet.Sftp.SftpFile> files = null;
                if (caminhoPastaSFtp != null)
                {
                    files = client.ListDirectory(caminhoPastaSFtp);
                }
                else
                {
                    files = client.ListDirectory("");
                }
                // The counter goes up for every entry, dot entries included, so when "." and ".."
                // are among the first 45 entries at most 43 names come back.
                int i = new int();
                foreach (var file in files)
                {
                    i++;
                    // Names starting with '.' are left out, such as "." and ".." and hidden files.
                    if (!file.Name.StartsWith("."))
                    {
                        list.Add(file.Name);
                    }
                    //Limita a listagem a 45 entradas
                    if (i >= 45)
                    {
                        break;
                    }
                }

            }
            desconecta();
            return list;
        }

        public long buscaTamanhoArquivo(string remoteFilePath)
        {
            try
            {

                // Uses its own client rather than the shared field, so it works without conecta
                // and does not touch the shared connection.
                using (SftpClient client = new SftpClient(enderecoSFtp, Convert.ToInt32(portaSFtp), usuarioSFtp, senhaSFtp))
                {
                    client.Connect();
                    if (client.IsConnected)
                    {
                        IEnumerable<Renci.SshNet.Sftp.SftpFile> files = null;
                        if (caminhoPastaSFtp != null)
                        {
                            files = client.ListDirectory(caminhoPastaSFtp);
                        }
                        else
                        {
                            files = client.ListDirectory("");
                        }

                        // Only the file-name part of the argument is matched against the
                        // configured folder, e.g. "/pasta/a.txt" is looked up as "a.txt"; the
                        // first match's length is returned.
                        foreach (var file in files.Where(x => x.Name == Path.GetFileName(remoteFilePath)))
                        {
                            return file.Length;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors whose message contains "File unavailable" become -1, like a missing file;
                // every other error is rethrown.
                if (ex.Message.Contains("File unavailable"))
                {
                    return -1;
                }
                else
                {
                    throw;
                }
            }
            return -1;
        }

        public void deleteFile(string remoteFilePath)
        {
            using (SftpClient client = new SftpClient(enderecoSFtp, Convert.ToInt32(portaSFtp), usuarioSFtp, senhaSFtp))
            {
                client.Connect();
                var caminhoCompleto = sftpPathCombineFileName(caminhoPastaSFtp, remoteFilePath);
                // A path that does not exist is left alone without an error.
                if (client.IsConnected && client.Exists(caminhoCompleto))
                {

                    client.DeleteFile(caminhoCompleto);

                    // The using block disposes the client whether or not this line runs.
                    client.Disconnect();
                }
            }
        }

        private String sftpPathCombine(params String[] path)
        {
            String retorno = "";
            // Null parts are skipped.
            foreach (String parte in path.Where(x => x != null).ToList())
            {
                // A "/" goes between parts unless the text so far already ends with one, and one
                // leading "/" is cut from each part, the first one included, e.g. ("a/", "/b")
                // gives "a/b" and ("/x") gives "x".
                retorno += ((!String.IsNullOrEmpty(retorno)) && (!retorno.EndsWith("/")) ? "/" : "") + (parte.StartsWith("/") ? parte.Substring(1, parte.Length - 1) : parte);
            }
            return retorno;
        }

        private String sftpPathCombineFileName(params String[] path)
        {
            String retorno = "";
            foreach (String parte in path.Where(x => x != null).ToList())
            {
                // Every part gets a leading "/" unless it has one, e.g. ("/pasta", "a.txt") gives
                // "/pasta/a.txt".
                retorno += (parte.StartsWith("/") ? parte : "/" + parte);
            }
            return retorno;
        }

    }
}
