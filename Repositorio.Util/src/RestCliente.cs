/*
 * Builds one HTTP request from settings kept on the instance and sends it through HttpClient,
 * HttpWebRequest or RestSharp, returning the outcome as a RestRetorno. Callers set the endpoint,
 * verb, content type, route template, body and certificate through a constructor or the
 * properties, may call login and adicionaParametro, and then call a MakeRequest overload, which
 * picks the transport. Each transport first calls MontaParametro, which returns the path and query
 * string and fills the instance's header, cookie, url-encoded and multipart collections that the
 * transport then reads. The client certificate comes from raw bytes, from a lookup in the Windows
 * certificate stores, or from a supplied X509Certificate2, depending on the transport. A static
 * helper signs a URL with HMAC-SHA1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using RestSharp;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography.X509Certificates;
using RestSharp.Authenticators;
using System.Text;
using System.IO;

namespace Repositorio.Util
{
    /// <summary>
    /// Classe para auxilio a realizar requisições HTTP.
    /// </summary>
    public class RestCliente
    {
        /// <summary>
        /// Base URL; every transport trims trailing slashes or backslashes before joining the route
        /// built by MontaParametro.
        /// </summary>
        public string endPoint { get; set; }
        public HttpVerb method { get; set; }
        public string contentType { get; set; }
        /// <summary>
        /// Route template whose {name} placeholders are filled by TEMPLATE parameters, e.g.
        /// "/{user}/{id}".
        /// </summary>
        public string resource { get; set; }
        /// <summary>
        /// Request body for POST; the HttpWebRequest path sends it only when it is non-empty and
        /// the verb is POST.
        /// </summary>
        public string postDados { get; set; }
        /// <summary>
        /// Holds a serial number for the LocalMachine AddressBook lookup and a thumbprint for the
        /// CurrentUser My lookup in buscaCertificadoWindows; in the HttpClient path a non-empty
        /// value takes precedence over certificadoDigital.
        /// </summary>
        public string FindByThumbprintCertificado { get; set; }
        public IList<RestParametro> parametros { get; set; }
        /// <summary>
        /// Raw certificate bytes; when set, BuscaCertificado loads them with senhaCertificado and
        /// skips the store lookup.
        /// </summary>
        public byte[] certificado { get; set; }
        public string senhaCertificado { get; set; }
        /// <summary>
        /// Client certificate read only by the HttpClient path, and only when
        /// FindByThumbprintCertificado is empty.
        /// </summary>
        public X509Certificate2 certificadoDigital { get; set; }

        /// <summary>
        /// Chooses Basic or Bearer handling in the HttpClient and RestSharp paths; the
        /// HttpWebRequest path does not read it.
        /// </summary>
        private TipoAutenticacao tipoAutenticacao { get; set; }
        private string usuario { get; set; }
        /// <summary>
        /// Password for Basic auth, and the token itself when tipoAutenticacao is Bearer_Token.
        /// </summary>
        private string senha { get; set; }
        /// <summary>
        /// Header value built by login; the HttpWebRequest path sends it as given, while the
        /// HttpClient path rebuilds it without the scheme.
        /// </summary>
        private string authorization { get; set; }
        private string Accept { get; set; }
        private bool assinatura { get; set; }
        /// <summary>
        /// When true, a GET in the HttpClient path reads the body as bytes into contentByteArray
        /// instead of text.
        /// </summary>
        private bool responseByArray { get; set; }
        /// <summary>
        /// Filled after each HttpClient response with the cookies the container holds for the
        /// request URL.
        /// </summary>
        public Dictionary<string, string> cookies = new Dictionary<string, string>();
        private Dictionary<string, string> headerParametros { get; set; }
        private Dictionary<string, string> cookieParametros { get; set; }
        /// <summary>
        /// Url-encoded form pairs; MontaParametro only appends, so a second request from the same
        /// instance adds the pairs again.
        /// </summary>
        private List<KeyValuePair<string, string>> keyValues = new List<KeyValuePair<string, string>>();
        /// <summary>
        /// Multipart body parts, appended by MontaParametro in the same way as keyValues.
        /// </summary>
        private MultipartFormDataContent MultiPartkeyValues = new MultipartFormDataContent();
        /// <summary>
        /// Shared by every HttpClient request from this instance, so cookies set by a server
        /// response go out with later requests.
        /// </summary>
        private CookieContainer CookieContainer = new CookieContainer();

        /// <summary>
        /// Construtor sem parametros da classe.
        /// </summary>
        public RestCliente()
        {
            // Defaults used when no other value is given: GET with a text/xml content type and an
            // empty route.
            this.endPoint = "";
            this.method = HttpVerb.GET;
            this.contentType = "text/xml";
            this.resource = "";
            this.parametros = new List<RestParametro>();
            this.headerParametros = new Dictionary<string, string>();
            this.cookieParametros = new Dictionary<string, string>();
        }
        /// <summary>
        /// Construtor com endpoint.
        /// </summary>
        /// <param name="endPoint">url da chamada do serviço</param>
        public RestCliente(string endPoint)
        {
            this.endPoint = endPoint;
            this.method = HttpVerb.GET;
            this.contentType = "text/xml";
            this.resource = "";
            this.parametros = new List<RestParametro>();
            this.headerParametros = new Dictionary<string, string>();
            this.cookieParametros = new Dictionary<string, string>();
        }
        /// <summary>
        /// Construtor com endpoint e método da chada do serviço.
        /// </summary>
        /// <param name="endPoint">url da chamada do serviço</param>
        /// <param name="method">método de requisição da chamada do serviço</param>
        public RestCliente(string endPoint, HttpVerb method)
        {
            this.endPoint = endPoint;
            this.method = method;
            this.contentType = "text/xml";
            this.resource = "";
            this.parametros = new List<RestParametro>();
            this.headerParametros = new Dictionary<string, string>();
            this.cookieParametros = new Dictionary<string, string>();
        }
        public RestCliente(string pEndPoint, HttpVerb pMethod, string pContentType
            , X509Certificate2 pCertificadoDigital = null, bool pResponseByArray = false)
        {
            // Unlike the other constructors, this one takes the certificate and the byte-array
            // response mode.
            this.endPoint = pEndPoint;
            this.method = pMethod;
            this.contentType = pContentType;
            this.responseByArray = pResponseByArray;
            this.certificadoDigital = pCertificadoDigital;
            this.resource = "";
            this.parametros = new List<RestParametro>();
            this.headerParametros = new Dictionary<string, string>();
            this.cookieParametros = new Dictionary<string, string>();
        }
        /// <summary>
        /// Construtor com endpoint, método e resource da chamada ao serviço.
        /// </summary>
        /// <param name="endPoint">url da chamada do serviço</param>
        /// <param name="method">método de requisição da chamada do serviço ex: HttpVerb.GET</param>
        /// <param name="resource">possíveis valores de resource para montar a rota do endpoint ex: "/{user}/{id}"</param>
        public RestCliente(string endPoint, HttpVerb method, string contentType, string resource)
        {
            this.endPoint = endPoint;
            this.method = method;
            this.contentType = contentType;
            this.resource = resource;
            this.parametros = new List<RestParametro>();
            this.headerParametros = new Dictionary<string, string>();
            this.cookieParametros = new Dictionary<string, string>();
        }
        /// <summary>
        /// Construtor com endpoint, método, resource e certificado da chamada ao serviço.
        /// </summary>
        /// <param name="endPoint">url da chamada do serviço</param>
        /// <param name="method">método de requisição da chamada do serviço ex: HttpVerb.GET</param>
        /// <param name="postData">rota do endpoint para chamada do serviço ex: "/{user}/{id}"</param>
        /// <param name="subjectKeyIdentifierCertificado">número de série ou thumbprint do certificado digital</param>
        public RestCliente(string endPoint, HttpVerb method, string contentType, string postData, string subjectKeyIdentifierCertificado)
        {
            this.endPoint = endPoint;
            this.method = method;
            this.contentType = contentType;
            // The postData argument is stored as the route template in resource, not as the body
            // in postDados.
            this.resource = postData;
            this.FindByThumbprintCertificado = subjectKeyIdentifierCertificado;
            this.parametros = new List<RestParametro>();
            this.headerParametros = new Dictionary<string, string>();
            this.cookieParametros = new Dictionary<string, string>();
        }
        /// <summary>
        /// Método para setar dados de login(usuario/senha)
        /// </summary>
        /// <param name="pUsuario">Usuario login de request</param>
        /// <param name="pSenha">Senha login de request</param>
        public void login(TipoAutenticacao pTipoAutenticacao, string pUsuario, string pSenha, bool bSomenteToken = false, bool bAccept = false)
        {
            tipoAutenticacao = pTipoAutenticacao;
            usuario = pUsuario;
            senha = pSenha;

            // Example: user "user" and password "pass" give "user:pass", encoded as
            // "dXNlcjpwYXNz", so authorization becomes "Basic dXNlcjpwYXNz", or just the encoded
            // part when bSomenteToken is true. Non-ASCII characters become '?' under ASCII
            // encoding.
            string userPassword = string.Format("{0}:{1}", usuario, senha);
            string enc = System.Convert.ToBase64String(Encoding.ASCII.GetBytes(userPassword));
            if (bSomenteToken)
            {
                authorization = enc;
            }
            else
            {
                authorization = "Basic " + enc;
            }

            if (bAccept)
            {
                // Copies the content type at the moment of the call, so contentType has to be set
                // before login for this to take effect.
                Accept = contentType;
            }
        }
        /// <summary>
        /// Método para adicionar parametros a request (Header, Get)
        /// </summary>
        /// <param name="parametro">Parâmetro</param>
        public void adicionaParametro(RestParametro parametro)
        {
            // Parameters are appended without checks; duplicate QUERY entries all appear in the
            // query string, and for a duplicate TEMPLATE name the first Replace already fills
            // every matching placeholder.
            this.parametros.Add(parametro);
        }
        /// <summary>
        /// Método para adicionar parametros a request (Header, Get)
        /// </summary>
        /// <param name="nome">Nome do parâmetro</param>
        /// <param name="valor">Valor do parâmetro</param>
        public void adicionaParametro(string nome, string valor, TipoParametro tipo)
        {
            this.parametros.Add(new RestParametro(nome, valor, tipo));
        }
        public void adicionaParametro(string nome, string nomeArquivo, Byte[] arquivo, TipoParametro tipo)
        {
            this.parametros.Add(new RestParametro(nome, nomeArquivo, arquivo, tipo));
        }
        /// <summary>
        /// Método para montar o parametro GET
        /// </summary>
        /// <returns>Retorna um GET ja montado</returns>
        string MontaParametro()
        {
            // With no type, only path, query, header and cookie parameters are processed;
            // url-encoded and multipart parameters need an explicit type.
            return MontaParametro(null);
        }
        string MontaParametro(TipoParametro? tipo)
        {
            string resourceMonta = "";
            if (!string.IsNullOrEmpty(this.resource))
            {
                resourceMonta = this.resource;
            }

            //Itera parametros formato (/idPeca)
            foreach (var param in this.parametros.Where(x => x.tipo == TipoParametro.TEMPLATE))
            {
                // Example: resource "/{user}/{id}" with user=x1 and id=42 becomes "/x1/42"; a
                // placeholder with no matching parameter stays in the text.
                resourceMonta = resourceMonta.Replace("{" + param.nome + "}", param.valor);
            }
            //Itera parametros formato (?param1=value1&param2=value2)
            string queryMonta = "";
            // Example: QUERY parameters a=1 then b=2 append "?a=1&b=2" after the filled route, in
            // insertion order.
            foreach (var param in this.parametros.Where(x => x.tipo == TipoParametro.QUERY))
            {
                if (string.IsNullOrEmpty(queryMonta))
                {
                    queryMonta = "?";
                }
                else
                {
                    queryMonta += "&";
                }
                queryMonta += string.Format("{0}={1}", param.nome, param.valor);
            }
            resourceMonta += queryMonta;

            //Itera parametros do tipo header
            if (tipo == null || tipo == TipoParametro.HEADER)
            {
                foreach (var param in this.parametros.Where(x => x.tipo == TipoParametro.HEADER))
                {
                    // A repeated header name, from duplicate entries or from a repeated call,
                    // keeps the last value given.
                    headerParametros[param.nome] = param.valor;
                }
            }
            //Itera parametros do tipo cookie
            if (tipo == null || tipo == TipoParametro.COOKIE)
            {
                foreach (var param in this.parametros.Where(x => x.tipo == TipoParametro.COOKIE))
                {
                    // A repeated cookie name, whether from duplicate entries or from a repeated
                    // call, keeps the last value given.
                    cookieParametros[param.nome] = param.valor;
                }
            }
            //Parametros para construção de Key, Value Url encoded
            if (tipo == TipoParametro.URLENCODED)
            {
                // Runs only when URLENCODED is asked for explicitly, and each call appends to
                // keyValues again.
                foreach (var param in this.parametros.Where(x => x.tipo == TipoParametro.URLENCODED))
                {
                    keyValues.Add(new KeyValuePair<string, string>(param.nome, param.valor));
                }
            }
            //Parametros multipart
            if (tipo == TipoParametro.MULTIPART || tipo == TipoParametro.MULTIPARTFILE)
            {
                foreach (var param in this.parametros.Where(x => x.tipo == TipoParametro.MULTIPART))
                {
                    // Text parts use the parameter name as both the form field name and the file
                    // name.
                    MultiPartkeyValues.Add(new StringContent(param.valor), param.nome, param.nome);
                }
                foreach (var param in this.parametros.Where(x => x.tipo == TipoParametro.MULTIPARTFILE))
                {
                    // With bytes, the part is sent as application/octet-stream under field nome,
                    // with valor as the file name.
                    if (param.arquivo != null)
                    {
                        var fileContent = new ByteArrayContent(param.arquivo, 0, param.arquivo.Length);
                        fileContent.Headers.ContentType = MediaTypeHeaderValue.Parse("application/octet-stream");
                        fileContent.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data");
                        MultiPartkeyValues.Add(fileContent, param.nome, param.valor);
                    }
                    else
                    {
                        // Without bytes, valor becomes the part's text and nome its file name, and
                        // the part is added with no field name.
                        var fileContent = new StringContent(param.valor);
                        fileContent.Headers.ContentDisposition = new ContentDispositionHeaderValue("attachment")
                        {
                            FileName = param.nome
                        };
                        MultiPartkeyValues.Add(fileContent);
                    }
                }
            }
            // Only the route and query string are returned; headers, cookies and form data reach
            // the transports through the instance fields.
            return resourceMonta;
        }
        /// <summary>
        /// Método para buscar certificado digital no smartcard
        /// </summary>
        /// <returns>Retorna o X509Certificate2</returns>
        X509Certificate2 BuscaCertificado()
        {
            // Raw certificate bytes in certificado take precedence over any store lookup.
            // senhaCertificado is passed as the password for the bytes, and may be null.
            X509Certificate2 x509cert = new X509Certificate2();
            if (certificado != null)
            {
                x509cert = new X509Certificate2(certificado, senhaCertificado);
            }
            else
            {
                x509cert = buscaCertificadoWindows();
            }
            return x509cert;
        }
        X509Certificate2 buscaCertificadoWindows()
        {
            // An empty X509Certificate2 is returned when the identifier is empty or nothing
            // matches, and callers still add it to the request.
            X509Certificate2 x509cert = new X509Certificate2();
            if (!string.IsNullOrEmpty(this.FindByThumbprintCertificado))
            {
                X509Store x509 = new X509Store(StoreName.AddressBook, StoreLocation.LocalMachine);
                x509.Open(OpenFlags.ReadOnly);
                // Only valid certificates land in certs (validOnly true); the loop below compares
                // serial numbers case-insensitively over every certificate in the store.
                X509Certificate2Collection certs = x509.Certificates.Find(X509FindType.FindBySerialNumber, this.FindByThumbprintCertificado.ToUpper(), true);
                for (int i = 0; i < x509.Certificates.Count; i++)
                {
                    if (string.Compare(x509.Certificates[i].SerialNumber, this.FindByThumbprintCertificado.ToUpper(), true) == 0)
                    {
                        x509cert = x509.Certificates[i];
                        return x509cert;
                    }
                }
                if (certs.Count > 0)
                {
                    x509cert = certs[0];
                }
                else
                {
                    // Fallback: the current user's personal store, searched by thumbprint and
                    // including certificates that do not validate.
                    x509 = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                    x509.Open(OpenFlags.ReadOnly);
                    certs = x509.Certificates.Find(X509FindType.FindByThumbprint, this.FindByThumbprintCertificado.ToUpper(), false);
                    if (certs.Count > 0)
                    {
                        x509cert = certs[0];
                    }
                }
            }
            return x509cert;
        }
        /// <summary>
        /// Método para montar a requisição HTTP, endereço, parametros, método, headers, posts.
        /// Nessa classe o método da requisição é HttpClient, possuindo opções de certificado digital, autenticação.
        /// </summary>
        /// <returns>Retorna um objeto da classe RestRetorno, com o resultado da requisição.</returns>
        private RestRetorno MakeRequestHttpClient(bool bSpecifySecurityProtocolType = false, SecurityProtocolType pSecurityProtocolType = SecurityProtocolType.Tls12)
        {
            RestRetorno resultado = new RestRetorno();
            // MontaParametro() with no type fills both headerParametros and cookieParametros.
            // Those dictionaries live on the instance, so a second request from the same object
            // sets the same names again.
            string resources = this.MontaParametro().TrimStart('/').TrimStart('\\');
            string endPointMonta = null;
            if (!string.IsNullOrEmpty(resources))
            {
                endPointMonta = this.endPoint.TrimEnd('/').TrimEnd('\\') + (string.IsNullOrEmpty(resources) ? "" : "/" + resources);
            }
            else
            {
                endPointMonta = this.endPoint.TrimEnd('\\');
            }

            HttpClientHandler handler = new HttpClientHandler();
            handler.CookieContainer = CookieContainer;
            // The raw bytes in certificado are not consulted in this path.
            if (!string.IsNullOrEmpty(this.FindByThumbprintCertificado))
            {
                var cert = this.buscaCertificadoWindows();
                handler.ClientCertificates.Add(cert);
            }
            else if (certificadoDigital != null)
            {
                handler.ClientCertificates.Add(certificadoDigital);
            }
            foreach (var param in this.cookieParametros)
            {
                handler.CookieContainer.Add(
                    new Cookie(param.Key, param.Value)
                    {
                        Domain = new Uri(this.endPoint.TrimEnd('/').TrimEnd('\\')).Host
                    }
                );
            }

            string i = null;
            using (var client = new HttpClient(handler))
            {
                // Exceptions thrown before the try, such as from an invalid URI or header name,
                // reach the caller instead of becoming an ERRO result.
                client.BaseAddress = new Uri(endPointMonta);

                HttpRequestMessage req = new HttpRequestMessage();
                if (tipoAutenticacao == TipoAutenticacao.Basic_Auth && !string.IsNullOrEmpty(usuario) && !string.IsNullOrEmpty(senha))
                {
                    // login is rerun with bSomenteToken true so authorization holds only the
                    // encoded part, because AuthenticationHeaderValue adds the "Basic" scheme
                    // itself.
                    this.login(tipoAutenticacao, usuario, senha, true);
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", authorization);
                }
                else if (tipoAutenticacao == TipoAutenticacao.Bearer_Token && !string.IsNullOrEmpty(senha))
                {
                    // The stored password is sent as the bearer token.
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", senha);
                }
                foreach (var param in this.headerParametros)
                {
                    client.DefaultRequestHeaders.Add(param.Key, param.Value);
                }

                if (method == HttpVerb.POST)
                {
                    req.Method = HttpMethod.Post;
                }
                else if (method == HttpVerb.GET)
                {
                    req.Method = HttpMethod.Get;
                }
                this.MontaParametro(TipoParametro.URLENCODED);//monta parametros do tipo keyvalues
                // The MULTIPART call also builds the MULTIPARTFILE parts.
                this.MontaParametro(TipoParametro.MULTIPART);//monta parametros do tipo multipart/form-data
                try
                {
                    if (bSpecifySecurityProtocolType)
                    {
                        // This changes ServicePointManager for the whole process, not just this
                        // client.
                        ServicePointManager.SecurityProtocol = pSecurityProtocolType;
                    }
                    HttpResponseMessage responseTask = new HttpResponseMessage();
                    if (method == HttpVerb.POST)
                    {
                        // Body choice for POST: multipart parts if any exist, otherwise
                        // url-encoded pairs, otherwise postDados as text.
                        if (this.MultiPartkeyValues.Count() > 0)
                        {
                            responseTask = client.PostAsync(client.BaseAddress, MultiPartkeyValues).Result;
                        }
                        else if (this.keyValues.Count() > 0)
                        {
                            responseTask = client.PostAsync(endPointMonta, new FormUrlEncodedContent(this.keyValues)).Result;
                        }
                        else
                        {
                            // An empty contentType falls back to application/json.
                            StringContent queryString = new StringContent(postDados, Encoding.UTF8, string.IsNullOrEmpty(contentType) ? "application/json" : contentType);
                            responseTask = client.PostAsync(client.BaseAddress, queryString).Result;
                            resultado.requestValue = postDados;
                        }
                    }
                    else if (method == HttpVerb.GET)
                    {
                        if (responseByArray)
                        {
                            // GetByteArrayAsync throws on a non-success status, so reaching the
                            // next step means the request succeeded, and the catch reports
                            // failures.
                            resultado.contentByteArray = client.GetByteArrayAsync(client.BaseAddress).Result;
                        }
                        else
                        {
                            responseTask = client.GetAsync(client.BaseAddress).Result;
                        }
                    }
                    if (method == HttpVerb.GET && responseByArray)
                    {
                        resultado.situacao = SituacaoRetorno.OK;
                    }
                    else
                    {
                        // The body is read before EnsureSuccessStatusCode, so on an error status
                        // the catch can still append the server's response as RetornoWS.
                        i = responseTask.Content.ReadAsStringAsync().Result;
                        resultado.responseValue = i;
                        responseTask.EnsureSuccessStatusCode();

                        foreach (Cookie cookie in CookieContainer.GetCookies(new Uri(endPointMonta)).Cast<Cookie>())
                        {
                            // cookies is a public dictionary kept across calls. A cookie name
                            // already present has its value replaced.
                            cookies[cookie.Name] = cookie.Value;
                        }
                        // Only 200, 201 and 202 count as OK; another success code such as 204
                        // passes EnsureSuccessStatusCode but is reported as ERRO.
                        if (responseTask.StatusCode == HttpStatusCode.OK || responseTask.StatusCode == HttpStatusCode.Accepted || responseTask.StatusCode == HttpStatusCode.Created)
                        {
                            resultado.situacao = SituacaoRetorno.OK;
                        }
                        else
                        {
                            resultado.situacao = SituacaoRetorno.ERRO;
                        }
                        resultado.descricaoRetorno = i;
                    }
                }
                catch (Exception ex)
                {
                    // Because .Result wraps failures in an AggregateException, the underlying
                    // cause usually shows up in InnerException rather than in Message.
                    string message = ex.Message == null ? "" : ex.Message.ToString();
                    string innerException = ex.InnerException == null ? "" : ex.InnerException.ToString();
                    string stackTrace = ex.StackTrace == null ? "" : ex.StackTrace.ToString();
                    resultado.situacao = SituacaoRetorno.ERRO;
                    resultado.descricaoRetorno = string.Format("Message: {0};\r\n InnerException: {1};\r\n StackTrace: {2}", message, innerException, stackTrace);
                    if (!string.IsNullOrEmpty(i))
                    {
                        resultado.descricaoRetorno = string.Format("{0};\r\n RetornoWS: {1}", resultado.descricaoRetorno, i);
                    }
                }
            }
            return resultado;
        }
        /// <summary>
        /// Método para montar a requisição HTTP, endereço, parametros, método, headers, posts.
        /// Nessa classe o método da requisição é HttpWebRequest, possuindo opção de certificado digital.
        /// </summary>
        /// <returns>Retorna um objeto da classe RestRetorno, com o resultado da requisição.</returns>
        private RestRetorno MakeRequesHttpWebRequest(bool pSpecifySecurityProtocolType = false, SecurityProtocolType pSecurityProtocolType = SecurityProtocolType.Tls12)
        {
            RestRetorno resultado = new RestRetorno();
            string resource = MontaParametro().TrimStart('/').TrimStart('\\');
            // Unlike the HttpClient path, trailing slashes are trimmed from endPoint even when
            // there is no route.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(this.endPoint.TrimEnd('/').TrimEnd('\\') + (string.IsNullOrEmpty(resource) ? "" : "/" + resource));
            // The verb enum name becomes the HTTP method, e.g. HttpVerb.POST gives "POST".
            request.Method = this.method.ToString();
            // The length stays zero unless a POST body is written below.
            request.ContentLength = 0;
            request.ContentType = this.contentType;
            foreach (var param in this.headerParametros)
            {
                request.Headers.Add(param.Key, param.Value);
            }
            // Every constructor sets cookieParametros, so a container is created for each request.
            if (cookieParametros != null)
            {
                request.CookieContainer = new CookieContainer();
            }
            foreach (var param in cookieParametros)
            {
                request.CookieContainer.Add(new Cookie(param.Key, param.Value) { Domain = new Uri(this.endPoint.TrimEnd('/').TrimEnd('\\')).Host });
            }
            // A certificate is always attached, which is an empty one when neither bytes nor a
            // matching store entry exist.
            request.ClientCertificates.Add(this.BuscaCertificado());
            if (!string.IsNullOrEmpty(authorization))
            {
                // tipoAutenticacao is not read here, so only a value set through login is sent and
                // Bearer tokens are not applied.
                request.Headers.Add("Authorization", authorization);
            }
            if (pSpecifySecurityProtocolType)
            {
                // The protocol is set before the request stream is opened for POST. This is the
                // same process-wide setting as in the HttpClient path.
                ServicePointManager.SecurityProtocol = pSecurityProtocolType;
            }
            this.MontaParametro(TipoParametro.URLENCODED);//monta parametros do tipo keyvalues
            if (!string.IsNullOrEmpty(this.postDados) && this.method == HttpVerb.POST)
            {
                UTF8Encoding encoding = new UTF8Encoding();
                // StreamWriter writes UTF-8 without a byte order mark by default, so this byte
                // count matches what is written; e.g. "ç" counts as 2 bytes.
                byte[] bytes = encoding.GetBytes(this.postDados);
                request.ContentLength = bytes.Length;
                using (var writeStream = new StreamWriter(request.GetRequestStream()))
                {
                    writeStream.Write(this.postDados);
                    writeStream.Flush();
                    writeStream.Close();
                }
            }
            // GetResponse throws a WebException for error statuses, and this path has no catch, so
            // failures reach the caller instead of an ERRO result.
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            {
                string responseValue = string.Empty;

                // Any 2xx code, such as 201 or 204, is a success; another code becomes an
                // ApplicationException.
                if ((int)response.StatusCode < 200 || (int)response.StatusCode > 299)
                {
                    throw new ApplicationException(string.Format("Falha na requisição. HTTP {0}", response.StatusCode));
                }

                // grab the response
                using (var responseStream = response.GetResponseStream())
                {
                    // A missing stream leaves the body as an empty string.
                    if (responseStream != null)
                    {
                        using (var reader = new StreamReader(responseStream))
                        {
                            responseValue = reader.ReadToEnd();
                        }
                    }
                }
                resultado.situacao = SituacaoRetorno.OK;
                resultado.descricaoRetorno = responseValue;

                return resultado;
            }
        }
        /// <summary>
        /// Método para montar a requisição HTTP, endereço, parametros, método, headers, posts.
        /// Nessa classe o método da requisição é RestSharp.
        /// </summary>
        /// <returns>Retorna um objeto da classe RestRetorno, com o resultado da requisição.</returns>
        private RestRetorno MakeRequestRestSharp()
        {
            RestRetorno resultado = new RestRetorno();
            string resource = MontaParametro().TrimStart('/').TrimStart('\\');
            // The query string built by MontaParametro is part of the client's base URL rather
            // than added as request parameters.
            string url = this.endPoint.TrimEnd('/').TrimEnd('\\') + (string.IsNullOrEmpty(resource) ? "" : "/" + resource);
            try
            {
                RestClient client = new RestClient(url);
                client.ClientCertificates = new X509CertificateCollection();
                // As in the HttpWebRequest path, a certificate is always attached, empty when none
                // is found.
                client.ClientCertificates.Add(this.BuscaCertificado());
                if (tipoAutenticacao == TipoAutenticacao.Basic_Auth && !string.IsNullOrEmpty(usuario) && !string.IsNullOrEmpty(senha))
                {
                    // Basic auth here takes the raw user and password, not the authorization field
                    // built by login.
                    client.Authenticator = new HttpBasicAuthenticator(usuario, senha);
                }

                RestRequest request = null;
                if (method == HttpVerb.GET)
                {
                    request = new RestRequest(Method.GET);
                }
                else if (method == HttpVerb.POST)
                {
                    // Any other verb leaves request null, so the next line throws and the catch
                    // returns ERRO.
                    request = new RestRequest(Method.POST);
                }
                request.Parameters.Clear();
                if (tipoAutenticacao == TipoAutenticacao.Bearer_Token && !string.IsNullOrEmpty(senha))
                {
                    request.AddHeader("Authorization", "Bearer " + senha);
                }
                request.AddHeader("cache-control", "no-cache");
                request.AddHeader("Accept", contentType);
                if (request.JsonSerializer != null)
                {
                    // Example: contentType "application/json" gives the header value
                    // "application/json charset=utf-8".
                    request.JsonSerializer.ContentType = contentType + " charset=utf-8";
                    request.AddHeader("content-type", request.JsonSerializer.ContentType);
                    request.RequestFormat = DataFormat.Json;
                }
                else
                {
                    request.AddHeader("content-type", contentType);
                }
                request.XmlSerializer = null;
                foreach (var param in this.headerParametros)
                {
                    request.AddHeader(param.Key, param.Value);
                }
                foreach (var param in this.cookieParametros)
                {
                    request.AddCookie(param.Key, param.Value);
                }
                foreach (var param in this.parametros.Where(x => x.tipo == TipoParametro.MULTIPART))
                {
                    request.AddParameter(param.nome, param.valor);
                }
                foreach (var param in this.parametros.Where(x => x.tipo == TipoParametro.MULTIPARTFILE))
                {
                    // The file name in valor also chooses the part's content type through
                    // GetContentTypeFile.
                    request.AddFile(param.nome, param.arquivo, param.valor, this.GetContentTypeFile(param.valor));
                }
                if (!string.IsNullOrEmpty(postDados))
                {
                    // For a RequestBody parameter RestSharp uses the name as the body's content
                    // type, so contentType is passed as the name.
                    request.AddParameter(contentType, postDados, ParameterType.RequestBody);
                }

                IRestResponse response = client.Execute(request);
                // Only 200 counts as OK; on another status the body is reported, or RestSharp's
                // error message when the body is empty.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    resultado.situacao = SituacaoRetorno.OK;
                    resultado.descricaoRetorno = response.Content;
                }
                else
                {
                    resultado.situacao = SituacaoRetorno.ERRO;
                    if (!string.IsNullOrEmpty(response.Content))
                        resultado.descricaoRetorno = response.Content;
                    else
                        resultado.descricaoRetorno = response.ErrorMessage;
                }
            }
            catch (Exception ex)
            {
                string message = ex.Message == null ? "" : ex.Message.ToString();
                string innerException = ex.InnerException == null ? "" : ex.InnerException.ToString();
                string stackTrace = ex.StackTrace == null ? "" : ex.StackTrace.ToString();
                resultado.situacao = SituacaoRetorno.ERRO;
                resultado.descricaoRetorno = string.Format("Message: {0};\r\n InnerException: {1};\r\n StackTrace: {2}", message, innerException, stackTrace);
            }
            return resultado;
        }
        /// <summary>
        /// Método para realizar a requisição HTTP.
        /// Usa HttpClient para conteúdo x-www-form-urlencoded e HttpWebRequest nos demais casos.
        /// </summary>
        /// <returns>Retorna um objeto da classe RestRetorno, com o resultado da requisição.</returns>
        public RestRetorno MakeRequest(bool pTLS12 = false)
        {
            // The comparison is exact, so "application/x-www-form-urlencoded" or any other value
            // takes the HttpWebRequest path; pTLS12 true pins the process to TLS 1.2.
            if (this.contentType == "x-www-form-urlencoded")
            {
                return this.MakeRequestHttpClient(pTLS12, SecurityProtocolType.Tls12);
            }
            else
            {
                return this.MakeRequesHttpWebRequest(pTLS12, SecurityProtocolType.Tls12);
            }
        }
        /// <summary>
        /// HTTP selects HttpClient, RESTSHARP selects RestSharp, which ignores both protocol
        /// arguments, and any other value selects HttpWebRequest.
        /// </summary>
        public RestRetorno MakeRequest(TipoClient pTipo, bool pSpecifySecurityProtocolType = false, SecurityProtocolType pSecurityProtocolType = SecurityProtocolType.Tls12)
        {
            if (pTipo == TipoClient.HTTP)
            {
                return this.MakeRequestHttpClient(pSpecifySecurityProtocolType, pSecurityProtocolType);
            }
            else if (pTipo == TipoClient.RESTSHARP)
            {
                return this.MakeRequestRestSharp();
            }
            else
            {
                return this.MakeRequesHttpWebRequest(pSpecifySecurityProtocolType, pSecurityProtocolType);
            }
        }
        public static string sign(string url, string keyString)
        {
            ASCIIEncoding encoding = new ASCIIEncoding();
            // The key arrives in URL-safe Base64, so '-' and '_' are mapped back to '+' and '/'
            // before decoding.
            byte[] key = Convert.FromBase64String(
                keyString.Replace("-", "+")
            .Replace("_", "/"));
            var uri = new Uri(url);
            // Only the path and query are signed; scheme, host and port are left out.
            byte[] uriBytes = encoding.GetBytes(uri.LocalPath + uri.Query);
            var algorithm = new System.Security.Cryptography.HMACSHA1(key);
            // The HMAC-SHA1 digest is returned in URL-safe Base64, with any '=' padding kept.
            var sign = Convert.ToBase64String(
                algorithm.ComputeHash(uriBytes))
                .Replace("+", "-")
                .Replace("/", "_");
            return uri.Scheme + "://" + uri.Host + uri.LocalPath + uri.Query + "&signature=" + sign;
        }

        private string GetContentTypeFile(string pFileName)
        {
            string contentType = null;
            if (!string.IsNullOrEmpty(pFileName))
            {
                // Example: "nota.PDF" gives "PDF", and the uppercase comparisons below map it to
                // application/pdf.
                string extensao = Path.GetExtension(pFileName).Replace(".", string.Empty);
                if (!string.IsNullOrEmpty(extensao))
                {
                    if (extensao.ToUpper() == "PDF")
                    {
                        contentType = "application/pdf";
                    }
                    else if (extensao.ToUpper() == "JPG")
                    {
                        contentType = "image/jpeg";
                    }
                    else if (extensao.ToUpper() == "PNG")
                    {
                        contentType = "image/png";
                    }
                    else if (extensao.ToUpper() == "TXT")
                    {
                        contentType = "text/plain";
                    }
                }
            }
            // Returns null for an empty file name, a name with no extension, or any other
            // extension such as "jpeg".
            return contentType;
        }
    }
}
