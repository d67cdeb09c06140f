/*
 * Sends MIME messages over SMTP through one MailKit client, keeping the server, port, SSL flag and
 * credentials in inherited fields so that a send can reconnect on its own. The connect and login
 * overloads each fill in defaults and forward to the longest form. That form records the settings
 * and, when asked, opens or authenticates the session. envia reconnects and logs in again from the
 * stored settings when needed, sends with RFC 2047 parameter encoding, and disconnects in a
 * finally block, so each send opens and closes its own session. Dispose disconnects and disposes
 * the shared client.
 */
using System;
using MimeKit;
using System.Net;
using System.Security.Authentication;
using MailKit;
using MailKit.Net.Smtp;
using MailKit.Security;
using System.Threading;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace Repositorio.Util.Mail
{
    public class Smtp : EmailOut, IDisposable
    {
        /// <summary>
        /// Backing field for Client; it stays null until the getter first runs, which the
        /// constructor already does.
        /// </summary>
        MailKit.Net.Smtp.SmtpClient _clientSmtp;
        public Smtp()
        {
            // Reading Client here creates the MailKit client, so it exists from construction
            // onward.
            Client.MessageSent += Client_MessageSent;
        }
        protected SmtpClient Client
        {
            get
            {
                if (_clientSmtp == null)
                {
                    _clientSmtp = new SmtpClient();
                }
                return _clientSmtp;
            }
        }
        /// <summary>
        /// Left at its default of zero (SslProtocols.None), the client's own protocol setting is
        /// kept; see the check in connect.
        /// </summary>
        public SslProtocols SslProtocols { get; set; }
        public override bool connect(string servidor)
        {
            // Defaults to port 25. The chain then adds isSSL false, isConectar true and a new
            // CancellationTokenSource.
            return this.connect(servidor, 25);
        }
        public override bool connect(string servidor, int? porta)
        {
            return this.connect(servidor, porta, false);
        }
        public override bool connect(string servidor, int? porta, bool isSSL)
        {
            return this.connect(servidor, porta, isSSL, true);
        }
        public override bool connect(string servidor, int? porta, bool isSSL, bool isConectar)
        {
            return this.connect(servidor, porta, isSSL, isConectar, new CancellationTokenSource());
        }

        public override bool connect(string servidor, int? porta, bool isSSL, bool isConectar, CancellationTokenSource cancel)
        {
            try
            {
                // A null or zero port keeps whatever this.porta already holds, such as the port
                // from an earlier call; only a real value replaces it.
                if (porta.HasValue && porta != 0)
                {
                    this.porta = (int)porta;
                }
                this.servidor = servidor;
                this.isSSL = isSSL;
                // UriBuilder is used only to take the host name and carry the port; the smtp or
                // smtps scheme is never passed to Connect.
                System.UriBuilder serverUri = new System.UriBuilder(this.servidor);
                serverUri.Scheme = string.Format("smtp{0}", (this.isSSL ? "s" : ""));
                serverUri.Port = this.porta;
                if (isConectar)
                {
                    try
                    {
                        // Skips the zero (None) value so that an unset property does not override
                        // the client's defaults.
                        if (this.SslProtocols != 0)
                        {
                            this.Client.SslProtocols = this.SslProtocols;
                        }
                        if (this.isSSL)
                        {
                            // With isSSL true the session starts in plain text and is upgraded
                            // with STARTTLS; MailKit fails the connect if the server does not
                            // offer STARTTLS.
                            this.Client.Connect(serverUri.Host, serverUri.Port, SecureSocketOptions.StartTls, cancel.Token);
                        }
                        else
                        {
                            // In MailKit a false useSsl flag means StartTlsWhenAvailable, so the
                            // link is upgraded only if the server advertises STARTTLS.
                            this.Client.Connect(serverUri.Host, serverUri.Port, this.isSSL, cancel.Token);
                        }
                    }
                    catch (Exception ex)
                    {
                        // After any failure of the first attempt, a half-open session is dropped
                        // and the connect is retried once with the boolean overload. With isSSL
                        // true that means SSL from the first byte instead of STARTTLS, as port 465
                        // expects. The retry uses a new token, so the caller's cancellation does
                        // not reach it, and its exceptions go to the outer catch.
                        if (this.Client.IsConnected)
                        {
                            this.disconnect();
                        }
                        this.Client.Connect(serverUri.Host, serverUri.Port, this.isSSL, new CancellationTokenSource().Token);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only MailKit's exact English message for an already connected client is handled.
                // The session is closed and connect is repeated through the three-argument
                // overload, which connects again with a new token.
                if (ex.Message.Equals("The SmtpClient is already connected."))
                {
                    this.Client.Disconnect(true);
                    return this.connect(servidor, porta, isSSL);
                }
                else
                {
                    throw ex;
                }
            }

            // When isConectar is false the settings are only stored, and the result reflects any
            // earlier connection.
            return this.Client.IsConnected;
        }
        public override bool login(string usuario, string senha)
        {
            // Defaults to using SMTP authentication and authenticating at once.
            return this.login(usuario, senha, true);
        }
        public override bool login(string usuario, string senha, bool utilizaAutenticacaoSmtp)
        {
            return this.login(usuario, senha, utilizaAutenticacaoSmtp, true);
        }
        public override bool login(string usuario, string senha, bool utilizaAutenticacaoSmtp, bool isConectar)
        {
            return login(usuario, senha, utilizaAutenticacaoSmtp, isConectar, new CancellationTokenSource());
        }
        public override bool login(string usuario, string senha, bool utilizaAutenticacaoSmtp, bool isConectar, CancellationTokenSource cancel)
        {
            try
            {
                // Credentials are stored even when no authentication happens, so envia can log in
                // again after its own disconnect.
                this.usuario = usuario;
                this.senha = senha;
                this.utilizaAutenticacaoSmtp = utilizaAutenticacaoSmtp;
                //Remove the OAuth functionality as we won't be using it.
                Client.AuthenticationMechanisms.Remove("XOAUTH2");
                // Authenticates only when both flags are true; the non-short-circuit & gives the
                // same result here because both operands are plain bools. Authenticate needs an
                // open connection, which connect must provide first.
                if (this.utilizaAutenticacaoSmtp & isConectar)
                {
                    NetworkCredential cedenciaisAcesso = new NetworkCredential(this.usuario, this.senha);
                    Client.Authenticate(cedenciaisAcesso);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Returns true whenever no exception was thrown, including when authentication was
            // skipped.
            return true;
        }


        public override EmailResponse envia(MimeMessage email)
        {
            EmailResponse emailResponse = new EmailResponse();
            try
            {
                
                // A clone is changed so the shared FormatOptions.Default stays untouched. RFC 2047
                // writes non-ASCII parameter values, such as attachment file names, as
                // encoded-words instead of the RFC 2231 form.
                FormatOptions op = FormatOptions.Default.Clone();
                op.ParameterEncodingMethod = ParameterEncodingMethod.Rfc2047;

                // Because the finally block disconnects after each send, every call after the
                // first normally reconnects here from the stored servidor, porta and isSSL.
                if (!Client.IsConnected)
                {
                    this.connect(servidor, porta, this.isSSL);
                }
                if (!Client.IsAuthenticated)
                {
                    this.login(usuario, senha, utilizaAutenticacaoSmtp);
                }

                // Authentication is demanded only when utilizaAutenticacaoSmtp is set, so a server
                // that needs no login passes as long as the connection is open.
                if (!Client.IsConnected || (!Client.IsAuthenticated && this.utilizaAutenticacaoSmtp))
                {
                    throw new Exception(string.Format("Não foi possivel Conectar na conta de email, servidor {0}, usuario {1}", servidor, usuario));
                }

                Client.MessageSent += Client_MessageSent;

                Client.Send(options: op, message: email);

                // The Message-Id header is returned as the identifier of the sent message.
                emailResponse.idMensagem = email.MessageId;
                emailResponse.erro = false;
            }
            catch (Exception ex)
            {
                if (Client.IsConnected)
                {
                    this.disconnect();
                }
                // The new exception carries the original message and the original's inner
                // exception, not the original exception itself.
                throw new Exception(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success and failure alike, so a disconnect is attempted after every
                // send.
                if (Client.IsConnected)
                {
                    this.disconnect();
                }
            }
            return emailResponse;
        }
        public override bool disconnect()
        {
            try
            {

                // Client cannot be null here because its getter creates the client, so only
                // IsConnected decides; Disconnect(true) sends QUIT before closing.
                if ((Client != null) && Client.IsConnected)
                {
                    Client.Disconnect(true);
                }

            }
            catch (ObjectDisposedException ex)
            {
            }
            catch (Exception ex)
            {
            }
            // All exceptions are swallowed, including use after disposal, so the method returns
            // true even when disconnecting failed.
            return true;
        }
        /// <summary>
        /// Empty handler. It is subscribed in the constructor and again on each envia call, so
        /// MessageSent triggers nothing observable.
        /// </summary>
        void Client_MessageSent(object sender, MessageSentEventArgs e)
        {
        }
        public void Dispose()
        {
            if (Client != null)
            {
                this.disconnect();
                // The field keeps the disposed client, so Client returns that same instance
                // afterwards and the object cannot connect again.
                this.Client.Dispose();
            }
        }


        /// <summary>
        /// Ignores this instance's settings. It builds a plain-text message and sends it with its
        /// own MailKit client, connecting with SSL from the start on port 465, then waits for a
        /// console line before disconnecting.
        /// </summary>
        public void executaTeste()
        {
            try
            {
                var fromAddress = "automatico@remetente.example";
                var fromSenderName = "Remetente Exemplo";
                var toEmail = "destinatario@cliente.example";
                var toSenderName = "Destinatario Exemplo";
                var subjectHeader = "teste";
                var bodyErrorMsg = "teste";
                var smtp = "email-ssl.com.br";
                var port = 465;

                var message = new MimeMessage();
                message.From.Add(new MailboxAddress(fromSenderName, fromAddress));
                message.To.Add(new MailboxAddress(toSenderName, toEmail));
                message.Subject = subjectHeader;
                message.Body = new TextPart("plain") { Text = bodyErrorMsg };


                using (var client = new MailKit.Net.Smtp.SmtpClient())
                {
                    // Limits the handshake to TLS 1.0 through SslProtocols.Tls.
                    client.SslProtocols = SslProtocols.Tls;
                    client.Connect(smtp, port, true);



                    client.Authenticate("automatico@remetente.example", "<SENHA>");
                    client.Send(message);
                    Console.WriteLine("The mail has been sent successfully !!");
                    // Blocks until a line is read from the console, so the client stays connected
                    // until then.
                    Console.ReadLine();
                    client.Disconnect(true);

                }


            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

    }
}
