/*
 * Base for mail senders built on MimeKit. Subclasses supply connect, login, disconnect and the
 * sending of a finished MimeMessage, while envia(EmailSend) turns the request object into that
 * message. It validates and splits the semicolon-separated address fields, picks Reply-To and
 * From, and builds a multipart/mixed body with an optional inline logo, priority, copies and
 * attachments. It then calls the abstract envia. Problems come back in an EmailResponse with erro
 * set rather than as thrown exceptions. The protected properties hold connection settings for
 * subclasses; this class never reads them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using MimeKit;
using MailKit;
using MailKit.Net.Smtp;
using MimeKit.Cryptography;
using MimeKit.Text;
using Repositorio.Util.Helpers;

namespace Repositorio.Util.Mail
{
    public abstract class EmailOut
    {
        #region Variaveis
        protected String servidor { get; set; }
        protected int porta { get; set; }
        protected String usuario { get; set; }
        protected String senha { get; set; }
        protected bool isSSL { get; set; }
        protected bool utilizaAutenticacaoSmtp { get; set; }
        #endregion
        #region "Métodos"
        public abstract bool connect(String servidor);
        public abstract bool connect(String servidor, int? porta);
        public abstract bool connect(String servidor, int? porta, bool isSSL);
        public abstract bool connect(String servidor, int? porta,bool isSSL, bool isConectar);
        public abstract bool connect(String servidor, int? porta, bool isSSL, bool isConectar, CancellationTokenSource cancel);

        public abstract bool login(String usuario, String senha);
        public abstract bool login(String usuario, String senha, bool utilizaAutenticacaoSmtp);
        public abstract bool login(String usuario, String senha, bool utilizaAutenticacaoSmtp, bool isConectar);
        public abstract bool login(String usuario, String senha, bool utilizaAutenticacaoSmtp, bool isConectar, CancellationTokenSource cancel);
        public abstract EmailResponse envia(MimeKit.MimeMessage email);
        public abstract bool disconnect();


        /// <summary>
        /// On success returns the subclass's response. Any exception, including one for an invalid
        /// recipient, is caught and reported as erro with the message, inner exception and stack
        /// trace.
        /// </summary>
        public EmailResponse envia(EmailSend pEmailSend)
        {
            EmailResponse emailResponse = new EmailResponse();
            try
            {
                var email = new MimeMessage();
                email.Subject = pEmailSend.titulo;
                bool existeDestinatario = false;
                // Each recipient is trimmed and empty entries are skipped. A single invalid entry
                // aborts the whole send through the catch block.
                foreach (String emailTo in getAllMail(pEmailSend.destinatario))
                {
                    if (!string.IsNullOrEmpty(emailTo.Trim()))
                    {
                        if (!emailValido(emailTo.Trim()))
                        {
                            throw new Exception(String.Format("O email do Destinatário '{0}' é inválido!",emailTo.Trim()));
                        }
                        email.To.Add(new MailboxAddress("", emailTo.Trim()));
                        existeDestinatario = true;
                    }
                }
                // At least one recipient is required; ' ; ' yields only empty entries and ends
                // here.
                if(!existeDestinatario)
                {
                    emailResponse.erro = true;
                    emailResponse.mensagem = "Processo Abortado! Não foi informado nenhum email para Destinatário!";
                    return emailResponse;
                }

                // Reply-To prefers retornarPara, then remetente. The check runs on the whole text,
                // and only the first semicolon-separated address is used.
                if (emailValido(pEmailSend.retornarPara?.Trim()))
                {
                    email.ReplyTo.Add(new MailboxAddress("", pEmailSend.retornarPara.Trim().Split(';').FirstOrDefault()));
                    if (pEmailSend.permitirEmailRetornoComoRemetente)
                    {
                        // This changes the caller's EmailSend. The From address below therefore
                        // uses the reply address, and the change remains visible after the call.
                        pEmailSend.remetente = pEmailSend.retornarPara.Trim().Split(';').FirstOrDefault();
                    }
                }
                else if (emailValido(pEmailSend.remetente?.Trim()))
                {
                    email.ReplyTo.Add(new MailboxAddress("", pEmailSend.remetente.Trim()));
                }

                if (!String.IsNullOrEmpty(pEmailSend.remetente))
                {
                    // With verificarEmailRemetente false, any non-empty remetente is accepted.
                    // From uses only its first semicolon-separated entry.
                    if (emailValido(pEmailSend.remetente.Trim()) || !pEmailSend.verificarEmailRemetente)
                    {
                        String emailFrom = getAllMail(pEmailSend.remetente).FirstOrDefault();
                        email.From.Add(new MailboxAddress("", emailFrom.Trim()));
                    }
                    else
                    {
                        emailResponse.erro = true;
                        emailResponse.mensagem = String.Format("Processo Abortado! O email do remetente '{0}' é inválido!", pEmailSend.remetente.Trim());
                        return emailResponse;
                    }
                }
                else
                {
                    emailResponse.erro = true;
                    emailResponse.mensagem = "Processo Abortado! Email do remetente não definido.";
                    return emailResponse;
                }

                var body = new Multipart("mixed");

                MimePart mailPart = null;
                if (pEmailSend.IsCorpoEmailHtml)
                {
                    // The logo is attached only for HTML bodies that reference cid:companylogo and
                    // only when a logo stream is given. Its ContentId matches that reference, and
                    // the part is added before the HTML text.
                    if (pEmailSend.corpoEmail.Contains("cid:companylogo") && (pEmailSend.logoEmpresa != null))
                    {
                        mailPart                = new MimePart("image", "gif"){ Content = new MimeContent(pEmailSend.logoEmpresa, ContentEncoding.Default) };
                        mailPart.ContentDisposition = new ContentDisposition(ContentDisposition.Inline);
                        mailPart.ContentId      = "companylogo";
                        mailPart.ContentTransferEncoding = ContentEncoding.Base64;
                        mailPart.FileName       = "companylogo";

                        Parameter parameter;
                        // The filename parameter is switched to RFC 2047 encoding for non-ASCII
                        // names.
                        if (mailPart.ContentDisposition.Parameters.TryGetValue("filename", out parameter))
                            parameter.EncodingMethod = ParameterEncodingMethod.Rfc2047;
                    }
                    if (mailPart != null)
                        body.Add(mailPart);

                    body.Add(new TextPart(TextFormat.Html)
                    {
                        Text = pEmailSend.corpoEmail
                    });
                }
                else
                {
                    body.Add(new TextPart(TextFormat.Plain)
                    {
                        Text = pEmailSend.corpoEmail
                    });
                }

                // prioridade 1, 2 and 3 map to Urgent, Normal and NonUrgent. Any other value
                // leaves the message's default priority.
                switch(pEmailSend.prioridade)
                {
                    case 1:
                        email.Priority = MessagePriority.Urgent;
                        break;
                    case 2:
                        email.Priority = MessagePriority.Normal;
                        break;
                    case 3:
                        email.Priority = MessagePriority.NonUrgent;
                        break;
                }

                
                // Unlike recipients, invalid Bcc and Cc entries are dropped silently instead of
                // aborting the send.
                foreach (String emailTo in getAllMail(pEmailSend.copiaOculta?.Trim()))
                {
                    if (emailValido(emailTo))
                    {
                        email.Bcc.Add(new MailboxAddress("", emailTo.Trim()));
                    }
                }

                foreach (String emailTo in getAllMail(pEmailSend.copia?.Trim()))
                {
                    if (emailValido(emailTo))
                    {
                        email.Cc.Add(new MailboxAddress("", emailTo.Trim()));
                    }
                }


                if ( pEmailSend.anexos != null)
                {
                    foreach ( var anexo in pEmailSend.anexos)
                    {
                        // Attachments with empty content are skipped. A null byte array throws and
                        // is reported through the catch block.
                        if (anexo.Value.Length > 0)
                        {
                            MimePart attachment;

                            // Only the last extension is compared, case-insensitively. .csv, .xls
                            // and .xlsx get application/txt, and other files keep MimePart's
                            // default content type.
                            if ((Path.GetExtension(anexo.Key).ToLower() == ".csv") || (Path.GetExtension(anexo.Key).ToLower() == ".xls") || (Path.GetExtension(anexo.Key).ToLower() == ".xlsx"))
                            {
                                attachment               = new MimePart("application", "txt"){ Content = new MimeContent(new MemoryStream(anexo.Value), ContentEncoding.Default)};
                            }
                            else
                            {
                                attachment               = new MimePart(){ Content = new MimeContent(Arquivo.generateStreamFromByte(anexo.Value), ContentEncoding.Default) };
                            }

                            attachment.ContentDisposition = new ContentDisposition(ContentDisposition.Attachment);//Attachment
                            attachment.ContentTransferEncoding = ContentEncoding.Base64;
                            attachment.FileName      = anexo.Key;

                            Parameter parameter;
                            if (attachment.ContentDisposition.Parameters.TryGetValue("filename", out parameter))
                                parameter.EncodingMethod = ParameterEncodingMethod.Rfc2047;

                            body.Add(attachment);
                        }
                    }
                }


                email.Body = body;

                return envia(email);
            }
            catch (Exception e)
            {
                // Same layout as ExcesaoTrataMensagem.trataException, except that the labels are
                // always present.
                string           messageErro = e.Message == null ? "" : e.Message.ToString();
                string innerExceptionErro    = e.InnerException == null ? "" : e.InnerException.ToString();
                string        stackTraceErro = e.StackTrace == null ? "" : e.StackTrace.ToString();
                emailResponse.erro           = true;
                emailResponse.mensagem       = String.Format("Message: {0};\r\n InnerException: {1};\r\n StackTrace: {2}", messageErro, innerExceptionErro, stackTraceErro);
                return emailResponse;
            }
        }

        protected static List<string> getAllMail(string emailList)
        {
            if (String.IsNullOrEmpty(emailList))
                return new List<string>();
            else
                return emailList.Split(';').ToList();
        }

        public bool emailValido(string email)
        {
            if (string.IsNullOrEmpty(email) || string.IsNullOrWhiteSpace(email))
            {
                return false;
            }
            Regex regexEmail = new Regex(@"(([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?))");
            return regexEmail.IsMatch(email);
        }

        #endregion
    }
}
