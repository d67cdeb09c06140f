using System;
using System.Text;
using System.Security.Cryptography.Xml;
using System.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using AvaCorp.Virtual.OpenAccess;

namespace Repositorio.Util
{
    /// <summary>
    /// Classe com funções de assinatura de digital de XML
    /// </summary>
    public class AssinaturaDigital : BaseObject
    {
        /// <summary>
        /// Assina a Tag passada na URI com o certificado informado resultando no XmlDocument assinado.
        /// </summary>
        /// <param name="certificadoDigital">Classe de certificado</param>
        /// <param name="Uri">Tag a ser assinada</param>
        /// <param name="xmlDocument">Documento XML</param>
        /// <returns>XmlDocument</returns>
        public XmlDocument AssinaDocumento(X509Certificate2 certificadoDigital, string Uri,
            XmlDocument xmlDocument, TipoAssinatura tipoAssinatura, bool idNoFilho = true, string nomeAtributoId = "Id", TipoAlgoritmoAssinatura tipoAlgoritmo = TipoAlgoritmoAssinatura.SHA1,
            bool bAdicionarSubjectName = false)
        {
            // Any exception inside is rewrapped; cryptographic and null-reference failures get a
            // message listing likely causes, and the original is kept as the inner exception.
            try
            {
                //Verifica se a URI a ser assinada existe
                if (xmlDocument.GetElementsByTagName(Uri).Count == 0)
                {
                    // Checked before the loop so an absent tag fails at once instead of silently
                    // returning the document unsigned.
                    throw new Exception(string.Format("URI {0} não encontrada no XML", Uri));
                }
                //Ajusta a forma do XML
                xmlDocument.PreserveWhitespace = false;
                //Pega a URI que deseja ser assinada
                foreach (XmlNode node in xmlDocument.GetElementsByTagName(Uri))
                {
                    // Every element with the tag name gets its own signature appended to it, so a
                    // document with several matches comes back with several signatures.
                    SignedXml signedXml = null;

                    //Seta o documento a ser assinado que varia de acordo com o tipo de assinatura
                    if (tipoAssinatura == TipoAssinatura.Envelopada)
                    {
                        // For an enveloped signature, the SignedXml context is a separate document
                        // built from the node's children, so a reference is resolved against that
                        // copy, not against the full document.
                        XmlDocument doc = new XmlDocument();
                        doc.LoadXml(node.InnerXml);
                        signedXml = new SignedXml(doc);
                    }
                    else
                    {
                        signedXml = new SignedXml(xmlDocument);
                    }
                    //Chave Key Info
                    KeyInfo KeyInfo = new KeyInfo();
                    KeyInfoX509Data x509 = new KeyInfoX509Data(certificadoDigital);

                    //Adiciona o nome do titular do certificado no campo SubjectName, quando solicitado
                    if (bAdicionarSubjectName)
                    {
                        // The clause was built from a single certificate, so index 0 is that
                        // certificate.
                        X509Certificate _certificado = (X509Certificate)x509.Certificates[0];
                        x509.AddSubjectName(_certificado.Subject);
                    }

                    KeyInfo.AddClause(x509);

                    //pega o elemento a ser assinado pela URI
                    XmlAttributeCollection _Uri;
                    // With idNoFilho the Id attribute is read from the node's first child; that
                    // child must be an element with attributes, or a NullReferenceException is
                    // raised and rewrapped below.
                    if (idNoFilho)
                    {
                        _Uri = node.FirstChild.Attributes;
                    }
                    else
                    {
                        _Uri = node.Attributes;
                    }

                    //Istancia o objeto de transformação
                    XmlDsigEnvelopedSignatureTransform env = new XmlDsigEnvelopedSignatureTransform();
                    XmlDsigC14NTransform c14N = new XmlDsigC14NTransform();

                    //Assina o elemento e insere a tag de assinatura
                    string uriId = "";
                    // With an empty attribute name the reference URI stays "", which in XML-DSig
                    // refers to the whole document instead of one element.
                    if (!string.IsNullOrEmpty(nomeAtributoId))
                    {
                        uriId = string.Format("#{0}", _Uri[nomeAtributoId].InnerText);
                    }


                    Reference reference = new Reference()
                    {
                        Uri = uriId
                    };


                    signedXml.KeyInfo = KeyInfo;

                    //Define o padrão SHA1
                    if (tipoAlgoritmo == TipoAlgoritmoAssinatura.SHA1)
                    {

                        // The SHA1 path keeps the SignedXml defaults for the signature and digest
                        // methods and only adds the transforms.
                        reference.AddTransform(env);
                        reference.AddTransform(c14N);
                        signedXml.SigningKey = certificadoDigital.PrivateKey;
                    }
                    else
                    if (tipoAlgoritmo == TipoAlgoritmoAssinatura.SHA_256)
                    {
                        // XML-DSig identifiers for RSA-SHA256, SHA-256 digest and inclusive C14N;
                        // SignedXml needs them set explicitly because its defaults are SHA1.
                        string xmlDSigSigningAlgorithmUrlRsaSha256 = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";
                        string xmlDSigHashingAlgorithmUrlSha256 = "http://www.w3.org/2001/04/xmlenc#sha256";
                        string xmlDSigC14nTransformUrl = @"http://www.w3.org/TR/2001/REC-xml-c14n-20010315";

                        signedXml.SignedInfo.SignatureMethod = xmlDSigSigningAlgorithmUrlRsaSha256;
                        reference.DigestMethod = xmlDSigHashingAlgorithmUrlSha256;

                        // The true argument asks the enveloped transform to also keep comments
                        // during processing.
                        var env2 = new XmlDsigEnvelopedSignatureTransform(true);
                        reference.AddTransform(env2);
                        c14N.Algorithm = xmlDSigC14nTransformUrl;
                        reference.AddTransform(c14N);

                        // Provider type 24 is the RSA provider with SHA-256 support; the key is
                        // re-imported into it because a key held by another provider type may
                        // refuse SHA-256 signing. Each call uses its own temporary, non-persisted
                        // key container.
                        var privateKey = new RSACryptoServiceProvider(new CspParameters(24));

                        // This export needs a certificate whose private key is marked exportable;
                        // otherwise a CryptographicException is raised here.
                        privateKey.FromXmlString(certificadoDigital.PrivateKey.ToXmlString(true));

                        signedXml.SigningKey = privateKey;
                    }

                    //Anexa a TAG de Reference na assinatura
                    signedXml.AddReference(reference);

                    //Calcula a assinatura
                    signedXml.ComputeSignature();

                    //Resgata o XML da assinatura calculada
                    XmlElement xmlDigitalSignature = signedXml.GetXml();

                    //Adiciona a tag de assinatura ao nó do documento XML
                    XmlNode assSignature = xmlDocument.ImportNode(xmlDigitalSignature, true);
                    // The signature is imported into the main document and appended as the last
                    // child of the matched node.
                    node.AppendChild(assSignature);
                    //Ajustando o XML
                    xmlDocument.PreserveWhitespace = true;
                }
                //Retorna o XML Assinado
                return xmlDocument;
            }
            catch (System.Security.Cryptography.CryptographicException ex)
            {
                StringBuilder erro = new StringBuilder();

                erro.AppendLine(string.Format("[System.Security.Cryptography.CryptographicException] {0}\t{1}", ex.Message, ex.InnerException));
                erro.AppendLine("Possíveis Causas:");
                erro.AppendLine("- O usuário do IIS não possui permissão suficiente para assinar o documento (Utilize a ferramenta WinHttpCertCfg da microsoft.)");
                throw new Exception(erro.ToString(), ex);

            }
            catch (System.NullReferenceException ex)
            {
                StringBuilder erro = new StringBuilder();

                erro.AppendLine(string.Format("[System.NullReferenceException] {0}\t{1}", ex.Message, ex.InnerException));
                erro.AppendLine("Possíveis Causas:");
                erro.AppendLine(string.Format("- O elemento [{0}] não está presente no XML.", Uri));
                erro.AppendLine("- O documento não foi econtrado para geração de XML.");
                throw new Exception(erro.ToString(), ex);
            }
            catch (Exception ex)
            {
                // Only the type, message and inner exception text are kept; the original exception
                // and its stack trace are dropped.
                throw new Exception(string.Format("[{0}] {1}\t{2}", ex.GetType().FullName, ex.Message, ex.InnerException));
            }

        }

        /// <summary>
        /// Assina a Tag passada na URI com o certificado informado resultando no XmlDocument assinado.
        /// Previsto para assinar os seguintes eventos: Cancelamento CTE e Cancelamento MDFE
        /// </summary>
        /// <param name="certificadoDigital">Classe de certificado</param>
        /// <param name="Uri">Tag a ser assinada</param>
        /// <param name="xmlDocument">Documento XML</param>
        /// <returns>XmlDocument</returns>
        public XmlDocument AssinaDocumentoCancelamento(X509Certificate2 certificadoDigital, string Uri,
            XmlDocument xmlDocument)
        {
            //Verifica se a URI a ser assinada existe
            if (xmlDocument.GetElementsByTagName(Uri).Count == 0)
            {
                // Unlike AssinaDocumento, nothing is caught here, so exceptions reach the caller
                // unwrapped.
                throw new Exception(string.Format("URI {0} não encontrada no XML", Uri));
            }
            //Ajusta a forma do XML
            xmlDocument.PreserveWhitespace = false;
            //Pega a URI que deseja ser assinada
            foreach (XmlNode node in xmlDocument.GetElementsByTagName(Uri))
            {
                //Seta o documento a ser assinado
                XmlDocument doc = new XmlDocument();
                // This copy is loaded but never used for signing; it still fails early if the
                // node's content is not well-formed XML.
                doc.LoadXml(node.InnerXml);
                // The whole document is the context here, so the Id reference is resolved against
                // the full document whatever the structure.
                SignedXml signedXml = new SignedXml(xmlDocument);
                //Atribui o certificado
                signedXml.SigningKey = certificadoDigital.PrivateKey;

                Reference reference = new Reference();

                XmlAttributeCollection _Uri = node.FirstChild.Attributes;


                // The Id is always taken from the first child of the matched node; a missing
                // attribute throws NullReferenceException.
                reference.Uri = string.Format("#{0}", _Uri["Id"].InnerText);

                //Istancia o objeto de transformação
                var env = new XmlDsigEnvelopedSignatureTransform();
                XmlDsigC14NTransform c14N = new XmlDsigC14NTransform();

                //Chave Key Info
                KeyInfo KeyInfo = new KeyInfo();


                //Adiciona as Transformações
                reference.AddTransform(env);
                // Enveloped then C14N: the signature element is excluded from the digest before
                // canonicalization.
                reference.AddTransform(c14N);

                //Anexa a TAG de Reference na assinatura
                signedXml.AddReference(reference);

                //Adiciona trecho com as informações do certificado
                KeyInfo.AddClause(new KeyInfoX509Data(certificadoDigital));

                //Anexa o KeyInfo a assinatura
                signedXml.KeyInfo = KeyInfo;

                //Calcula a assinatura
                signedXml.ComputeSignature();

                //Resgata o XML da assinatura calculada
                XmlElement xmlDigitalSignature = signedXml.GetXml();

                //Adiciona a tag de assinatura ao nó do documento XML
                XmlNode assSignature = xmlDocument.ImportNode(xmlDigitalSignature, true);
                node.AppendChild(assSignature);
                //Ajustando o XML
                xmlDocument.PreserveWhitespace = true;
            }
            //Retorna o XML Assinado
            return xmlDocument;
        }

        /// <summary>
        /// Wraps the text in a root element, signs the whole document, and returns only the
        /// concatenated text of the signature element.
        /// </summary>
        public string AssinaString(string texto, X509Certificate2 certificadoDigital)
        {
            try
            {
                // The text goes into the markup unescaped, so characters such as < or & in it make
                // LoadXml fail.
                string xml = string.Format("<chcte>" + texto + "</chcte>");

                //Seta o documento a ser assinado
                XmlDocument doc = new XmlDocument();

                doc.LoadXml(xml);
                doc.PreserveWhitespace = false;
                SignedXml signedXml = new SignedXml(doc);

                //Atribui o certificado
                signedXml.SigningKey = certificadoDigital.PrivateKey;

                //Recupera o nó de assinatura
                Signature XMLSignature = signedXml.Signature;

                //Cria a referência para assinatura do documento completo
                //Faz a atribuição do ID nulo para que ele se torne uma assinatura enveloped de todo o documento
                Reference reference = new Reference("");

                //Adiciona transformação para canonalização do XML
                XmlDsigEnvelopedSignatureTransform env = new XmlDsigEnvelopedSignatureTransform();
                // Only the enveloped transform is added; SignedXml still canonicalizes SignedInfo
                // with its default method.
                reference.AddTransform(env);

                // Adding through Signature.SignedInfo reaches the same SignedInfo that
                // SignedXml.AddReference uses.
                XMLSignature.SignedInfo.AddReference(reference);

                //Calcula a assinatura
                signedXml.ComputeSignature();

                //Resgata o XML da assinatura calculada
                var retorno = signedXml.GetXml().InnerText;

                // InnerText joins the digest, signature value and certificate text with no
                // separators.
                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("[{0}] {1}\t{2}", ex.GetType().FullName, ex.Message, ex.InnerException));
            }
        }

        #region Métodos estáticos

        /// <summary>
        /// Calcula a hash SHA1 do conteúdo e a retorna no formato Base64
        /// </summary>
        /// <param name="pConteudo">String a ser convertida</param>
        /// <returns>String convertida</returns>
        public static string Base64SHA1Hash(string pConteudo)
        {
            using (SHA1Managed sha1 = new SHA1Managed())
            {
                // ASCII turns every non-ASCII character into '?', so texts differing only in
                // accented letters hash the same.
                var textBytes = System.Text.Encoding.ASCII.GetBytes(pConteudo);
                return Convert.ToBase64String(sha1.ComputeHash(textBytes));
            }
        }

        #endregion

    }
}
