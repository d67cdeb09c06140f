using MimeTypes;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

namespace Repositorio.Util
{
    /// <summary>
    /// Wraps a Drive v3 DriveService that is authenticated once, in the constructor. Dispose
    /// releases that service.
    /// </summary>
    public class GoogleDrive : IDisposable
    {
        private bool bUserCredential = false;
        private string cDiretorioAplicacao = "";
        private string cDiretorioCredenciais = "";

        //GoogleApisCredencialServiceAccount
        private string cServiceAccountEmail = "";
        private string cServiceAccountNotaSecret = "";
        private byte[] serviceAccountCertificadoDigitalConta = null;
        private string cEmailContaPrincipal = "";
        private int nContaGoogleWorkspace = 0; //0 Conta G-Suiet | 1 Conta pessoal
        private Google.Apis.Drive.v3.DriveService servico;

        /// <param name="pServiceAccountEmail">"e-mail que será atribuído como proprietário dos arquivos"</param>
        /// <param name="pEmailContaPrincipal">"e-mail principal que criou o projeto e a conta de serviço"</param>
        /// <param name="pContaGoogleWorkspace">"0 Conta G-Suiet | 1 Conta pessoal"</param>
        /// <param name="pServiceAccountNotaSecret">"Senha para o uso do certificado digital da API Google, arquivo Json possui o certificado digital"</param>
        /// <param name="pServiceAccontCertificadoDigitalConta">Certificado digital no formato Bytes[]</param>
        public GoogleDrive(string pServiceAccountEmail, string pEmailContaPrincipal, int pContaGoogleWorkspace, string pServiceAccountNotaSecret
            , byte[] pServiceAccontCertificadoDigitalConta)
        {
            // Authentication happens here, so a missing email, password or certificate throws from
            // the constructor before any Drive call is made.
            this.cServiceAccountEmail = pServiceAccountEmail;
            this.cServiceAccountNotaSecret = pServiceAccountNotaSecret;
            this.serviceAccountCertificadoDigitalConta = pServiceAccontCertificadoDigitalConta;
            this.cEmailContaPrincipal = pEmailContaPrincipal;
            this.nContaGoogleWorkspace = pContaGoogleWorkspace;

            //diretorio base de onde esta o executável
            this.cDiretorioAplicacao = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            /*
            Diretório para armazenar um token de autorização OAuth 2.0.
            Uma vez autorizado, o token é armazenado em cache nesse diretório.
            Se alterar esse diretório, será necessário reautorizar novamente.            
            */
            this.cDiretorioCredenciais = Path.Combine(cDiretorioAplicacao, "CredentialGoogleAPI");

            Google.Apis.Http.IConfigurableHttpClientInitializer credentials;
            if (this.bUserCredential)
            {
                //autenticação por usuario
                credentials = this.AutenticacaoUserCredential();
            }
            else
            {
                //autenticação por conta de serviço
                credentials = this.AutenticacaoServiceAccount();
            }

            //abre o serviço do Google
            this.servico = this.AbrirServicoGoogle(credentials);
        }

        /// <summary>
        /// After Dispose every Drive method on this instance uses a disposed service.
        /// </summary>
        public void Dispose()
        {
            if (this.servico != null)
            {
                this.servico.Dispose();
            }
        }

        private Google.Apis.Auth.OAuth2.UserCredential AutenticacaoUserCredential()
        {
            Google.Apis.Auth.OAuth2.UserCredential creds;

            using (var stream = new FileStream(@"C:\TesteGoogleDrive\client_secret2.json", FileMode.Open, FileAccess.Read))
            {
                //só usado se for troca a pasta padrão de cadastro dos tokens
                string credPath = @"C:\inetpub\wwwroot\TempFiles\GoogleApisTokenResponseJson";

                creds = Google.Apis.Auth.OAuth2.GoogleWebAuthorizationBroker.AuthorizeAsync(
                    Google.Apis.Auth.OAuth2.GoogleClientSecrets.Load(stream).Secrets,
                    new string[]
                    {
                        //metodos para chamar as funções que serão utilizadas
                        Google.Apis.Drive.v3.DriveService.Scope.Drive,
                    },
                    "user",
                    CancellationToken.None,
                    new Google.Apis.Util.Store.FileDataStore(credPath, true)).Result;
            }

            return creds;
        }

        /// <summary>
        /// Each required value is checked before the certificate is loaded, so the first one
        /// missing decides the message.
        /// </summary>
        private Google.Apis.Auth.OAuth2.ServiceAccountCredential AutenticacaoServiceAccount()
        {
            if (string.IsNullOrEmpty(this.cServiceAccountEmail))
            {
                throw new Exception("Processo Abortado! E-mail para conta de serviço não informado.");
            }
            if (string.IsNullOrEmpty(this.cServiceAccountNotaSecret))
            {
                throw new Exception("Processo Abortado! Senha do certificado para conta de serviço não informado.");
            }
            if (this.serviceAccountCertificadoDigitalConta == null)
            {
                throw new Exception("Processo Abortado! Certificado digital para conta de serviço não informado.");
            }

            // A wrong password or an unreadable certificate throws CryptographicException here.
            X509Certificate2 certificado = new X509Certificate2(this.serviceAccountCertificadoDigitalConta, this.cServiceAccountNotaSecret, X509KeyStorageFlags.Exportable);

            string certUser = null;
            // Only value 1 sets User, making the service account act as cEmailContaPrincipal. Any
            // other value leaves User null, so requests run as the service account itself.
            if (this.nContaGoogleWorkspace == 1)
            {
                //Consumir API atráves da conta pessoal
                certUser = this.cEmailContaPrincipal;
            }

            // The Drive scope grants full read and write access to every file the credential can
            // reach.
            var oAuthParams = new Google.Apis.Auth.OAuth2.ServiceAccountCredential.Initializer(this.cServiceAccountEmail);
            oAuthParams.Scopes = new string[]
                    {
                        //metodos para chamar as funções que serão utilizadas
                        Google.Apis.Drive.v3.DriveService.Scope.Drive,
                    };

            oAuthParams.User = certUser;

            var credenciais = oAuthParams.FromCertificate(certificado);

            return new Google.Apis.Auth.OAuth2.ServiceAccountCredential(credenciais);
        }

        /// <summary>
        /// Abre o objeto de acesso as APIs com as credenciais previamente informadas
        /// </summary>
        /// <param name="credenciais">Credenciais que foram geradas na chamada de aglum método de autenticação</param>
        /// <returns>DriveService</returns>
        private Google.Apis.Drive.v3.DriveService AbrirServicoGoogle(Google.Apis.Http.IConfigurableHttpClientInitializer credenciais)
        {
            return new Google.Apis.Drive.v3.DriveService(new Google.Apis.Services.BaseClientService.Initializer()
            {
                HttpClientInitializer = credenciais
            });
        }

        /// <summary>
        /// Método para criar uma pasta no Google Drive
        /// </summary>
        /// <param name="pDiretorio">Nome do diretório</param>
        /// <param name="pDiretorioDestino">Caminho de destino, se não for informado, o arquivo vai para a raiz</param>
        /// <returns>retorna o Id do arquivo</returns>
        public string CriarDiretorio(string pDiretorio, string pDiretorioDestino = null)
        {
            // Drive models a folder as a file with the folder MIME type. No lookup is done first,
            // so calling twice creates two folders with the same name.
            Google.Apis.Drive.v3.Data.File itemCarregado = new Google.Apis.Drive.v3.Data.File();
            itemCarregado.Name = pDiretorio;
            itemCarregado.MimeType = "application/vnd.google-apps.folder";

            // Leaving Parents unset places the item in the root of the account the service acts
            // as.
            if (!string.IsNullOrEmpty(pDiretorioDestino))
            {
                itemCarregado.Parents = new List<string>();
                itemCarregado.Parents.Add(pDiretorioDestino);
            }

            var RequestUp = this.servico.Files.Create(itemCarregado);
            var response = RequestUp.Execute();

            return response.Id;
        }

        /// <summary>
        /// Envia um arquivo para o Google Drive a partir de um caminho
        /// </summary>
        /// <param name="pCaminhoArquivo">Caminho completo do arquivo que será enviado para o Google Drive</param>
        /// <param name="pDiretorioDestino">Enviar um arquivo para um diretório específico, se não for informado, o arquivo vai para a raiz</param>
        /// <returns>Retorna o Id do arquivo que acabou de ser enviado</returns>
        public string UpLoad(string pCaminhoArquivo, string pDiretorioDestino = null)
        {
            Google.Apis.Drive.v3.Data.File itemCarregado = new Google.Apis.Drive.v3.Data.File();
            itemCarregado.Name = Path.GetFileName(pCaminhoArquivo);
            // The MIME type comes from the extension alone, as MimeTypeMap resolves it, not from
            // the content.
            itemCarregado.MimeType = MimeTypeMap.GetMimeType(Path.GetExtension(pCaminhoArquivo));

            if (!string.IsNullOrEmpty(pDiretorioDestino))
            {
                itemCarregado.Parents = new List<string>();
                itemCarregado.Parents.Add(pDiretorioDestino);
            }

            // The lookup runs before the file is opened. When no folder is given,
            // ProcurarArquivoId does not filter by parent, so a same-named file in any folder is
            // replaced. With several matches only the first id is updated.
            string[] procurarArquivos = ProcurarArquivoId(itemCarregado.Name, pDiretorioDestino);

            Google.Apis.Upload.ResumableUpload<Google.Apis.Drive.v3.Data.File, Google.Apis.Drive.v3.Data.File> requestUpload;
            using (var stream = new System.IO.FileStream(pCaminhoArquivo, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                if (procurarArquivos == null || !procurarArquivos.Any())
                {
                    //arquivo não encontrado na pasta nova criação
                    requestUpload = this.servico.Files.Create(itemCarregado, stream, itemCarregado.MimeType);
                    requestUpload.Upload();
                }
                else
                {
                    //arquivo com atualização
                    itemCarregado.Parents = null;
                    requestUpload = this.servico.Files.Update(itemCarregado, procurarArquivos.First(), stream, itemCarregado.MimeType);
                    requestUpload.Upload();
                }
            }

            string cRetorno = null;
            // ResponseBody stays null when the upload did not complete, so null means no file id.
            if (requestUpload.ResponseBody != null)
            {
                cRetorno = requestUpload.ResponseBody.Id;
            }

            return cRetorno;
        }
        /// <summary>
        /// Envia um arquivo para o Google Drive a partir da conversão de Bytes
        /// </summary>
        /// <param name="pNome">Nome do arquivo que será enviado para o Google Drive</param>
        /// <param name="pExtensao">Extensão do arquivo</param>
        /// <param name="pConteudoArquivo">Conteúdo do arquivo</param>
        /// <param name="pDiretorioDestino">Enviar um arquivo para um diretório específico, se não for informado, o arquivo vai para a raiz; Se não será ficar na raiz informar o valor 'root' que representa o local da raiz do drive</param>
        /// <returns>Retorna o Id do arquivo que acabou de ser enviado</returns>
        public string UpLoad(string pNome, string pExtensao, byte[] pConteudoArquivo, string pDiretorioDestino = null)
        {
            Google.Apis.Drive.v3.Data.File itemCarregado = new Google.Apis.Drive.v3.Data.File();
            itemCarregado.Name = pNome;
            itemCarregado.MimeType = MimeTypeMap.GetMimeType(pExtensao);

            if (!string.IsNullOrEmpty(pDiretorioDestino))
            {
                itemCarregado.Parents = new List<string>();
                itemCarregado.Parents.Add(pDiretorioDestino);
            }

            // When no folder is given, the search covers every folder, so a same-named file
            // anywhere is updated rather than a new one created in the root.
            string[] procurarArquivos = ProcurarArquivoId(itemCarregado.Name, pDiretorioDestino);

            Google.Apis.Upload.ResumableUpload<Google.Apis.Drive.v3.Data.File, Google.Apis.Drive.v3.Data.File> requestUpload;
            // The upload runs inside this using because the stream must stay open until Upload()
            // finishes.
            using (var stream = new MemoryStream(pConteudoArquivo))
            {
                if (procurarArquivos == null || !procurarArquivos.Any())
                {
                    //arquivo não encontrado na pasta nova criação
                    requestUpload = this.servico.Files.Create(itemCarregado, stream, itemCarregado.MimeType);
                }
                else
                {
                    //arquivo com atualização
                    itemCarregado.Parents = null;
                    // Parents was cleared just above because a Drive v3 update body may not set
                    // parents. The existing file keeps its folder.
                    requestUpload = this.servico.Files.Update(itemCarregado, procurarArquivos.First(), stream, itemCarregado.MimeType);
                }

                var fileUpl = requestUpload.Upload();
                // Only the message of a failed upload is rethrown.
                if (fileUpl.Status == Google.Apis.Upload.UploadStatus.Failed)
                {
                    throw new Exception(fileUpl.Exception.Message);
                }
            }

            string cRetorno = null;
            if (requestUpload.ResponseBody != null)
            {
                cRetorno = requestUpload.ResponseBody.Id;
            }

            return cRetorno;
        }

        /// <summary>
        /// Faz um download de arquivo do Google Drive informando o Id do arquivo
        /// </summary>
        /// <param name="pID">Id do arquivo no Google Drive</param>
        /// <param name="pCaminhoDestino">Caminho onde ficará o arquivo baixado</param>
        public void Download(string pID, string pCaminhoDestino)
        {
            var request = servico.Files.Get(pID);
            // FileMode.Create truncates an existing file at pCaminhoDestino.
            using (var stream = new FileStream(pCaminhoDestino, FileMode.Create, FileAccess.Write))
            {
                request.Download(stream);
            }
        }

        /// <summary>
        /// Faz um download de arquivo do Google Drive informando o Id do arquivo
        /// </summary>
        /// <param name="pID">Id do arquivo no Google Drive</param>
        /// <returns>Conteúdo do arquivo em Bytes</returns>
        public byte[] Download(string pID)
        {
            byte[] lRetorno = null;

            var request = servico.Files.Get(pID);
            using (var stream = new MemoryStream())
            {
                request.Download(stream);
                // The whole file is held in memory, and ToArray copies it once more.
                lRetorno = stream.ToArray();
            }

            return lRetorno;
        }

        /// <summary>
        /// Remove o arquivo do Google Drive
        /// </summary>
        /// <param name="pIdArquivo">Id do arquivo que será removido</param>
        public void Deletar(string pIdArquivo)
        {
            // Drive v3 delete removes the file permanently without moving it to the trash.
            var request = this.servico.Files.Delete(pIdArquivo);
            request.Execute();
        }

        /// <summary>
        /// Procurar Id do arquivo para poder ser alterado ou removido
        /// </summary>
        /// <param name="pNome">Nome do arquivo</param>
        /// <param name="pDiretorioDestino">Caminho de destino, se não for informado, o arquivo vai para a raiz; Se não será ficar na raiz informar o valor 'root' que representa o local da raiz do drive</param>
        /// <param name="pProcurarNaLixeira">"false" = Não processar na lixeira; "true" = processar na lixeira</param>
        public string[] ProcurarArquivoId(string pNome, string pDiretorioDestino = null, bool pProcurarNaLixeira = false)
        {
            List<string> arquivos = new List<string>();
            var request = this.servico.Files.List();
            // Values are escaped before they go inside quotes, e.g. a'b becomes a\'b. The name
            // must match exactly.
            request.Q = string.Format("name = '{0}'", EscaparValorConsulta(pNome));

            if (!string.IsNullOrEmpty(pDiretorioDestino))
            {
                request.Q += " and parents in '" + EscaparValorConsulta(pDiretorioDestino) + "'";
            }
            if (!pProcurarNaLixeira)
            {
                // Trashed files are skipped by default, so an upload never overwrites a copy that
                // sits in the trash.
                request.Q += " and trashed = false";
            }

            // Only ids are requested, and only the first page of results is read.
            request.Fields = "files(id)";
            var result = request.Execute().Files;
            if (result != null && result.Any())
            {
                foreach (var item in result)
                {
                    arquivos.Add(item.Id);
                }
            }

            // Never null; an empty array means no match.
            return arquivos.ToArray();
        }

        /// <summary>
        /// Escapa barras e apóstrofos de um valor usado na consulta do Google Drive
        /// </summary>
        private static string EscaparValorConsulta(string pValor)
        {
            if (pValor == null)
            {
                return null;
            }

            // Backslashes must be doubled first, or the backslash added before each apostrophe
            // would be doubled as well. Example: a\b'c becomes a\\b\'c.
            return pValor.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        /// <summary>
        /// Verifica existencia do arquivo no Google Drive
        /// </summary>
        /// <param name="pID">Id do arquivo no Google Drive</param>
        /// <returns>false = Não encontrado</returns>
        public bool ArquivoExiste(string pID)
        {
            // Any exception, including network or authentication errors, gives false, not only a
            // missing file. Files in the trash still count as existing.
            bool lRetorno = false;
            try
            {
                var request = this.servico.Files.Get(pID);
                var result = request.Execute();
                if (result != null)
                {
                    lRetorno = true;
                }
            }
            catch
            {
                //não encontrado, e-mail ou arquivo
            }

            return lRetorno;
        }

        /// <summary>
        /// Definir proprietario dos arquivos no Google Drive
        /// </summary>
        /// <param name="pID">ID do arquivo para definir a permissão</param>
        /// <param name="pEmailProprietario">Sempre será o mesmo email que gerou o token de aplicativo</param>
        public void PermissaoProprietario(string pID, string pEmailProprietario)
        { 
            try
            {
                Google.Apis.Drive.v3.Data.Permission permission = new Google.Apis.Drive.v3.Data.Permission();
                permission.Type = "user";
                permission.Role = "owner";
                permission.EmailAddress = pEmailProprietario;

                var request = this.servico.Permissions.Create(permission, pID);
                // Drive rejects an owner permission on create unless TransferOwnership is set.
                request.TransferOwnership = true;
                var result = request.Execute();
            }
            catch (Exception err)
            {
                string cMessage = null;
                if (err.Message != null)
                { 
                    cMessage =err.Message.ToString();
                }
                string cInnerException = null;
                if (err.InnerException != null)
                {                    
                    cInnerException = err.InnerException.ToString();
                }
                string cStackTrace = null;
                if (err.StackTrace != null)
                {                    
                    cStackTrace = err.StackTrace.ToString();
                }
                throw;
            }                                 
        }
    }
}
