/*
 * Holds descriptive data about an X.509 certificate and fills it from one of three sources: a
 * certificate in the local machine's TrustedPeople store found by serial number, Base64-encoded
 * certificate bytes, or an X509Certificate2 passed in directly. Both string-based loaders hand the
 * certificate to Carregar(X509Certificate2). That method copies the dates, version, issuer,
 * subject, thumbprint, serial number and signature algorithm, then pulls subject parts out of the
 * Subject text with regexes. The Carregar methods never fill the instance they are called on. They
 * always return a new CertificadoDigital.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;

namespace Repositorio.Util
{
    /// <summary>
    /// Classe de dados sobre o certificado
    /// </summary>
    public class CertificadoDigital
    {
        #region Atributos

        private int version;
        private string serialNumber;
        private string signatureAlgorithm;
        private string signatureHashAlgorithm;
        private string issuer;
        private DateTime validFrom;
        private DateTime validTo;
        private string subject;
        private string subjectCommonName;
        private string subjectState;
        private string subjectLocal;
        /// <summary>
        /// A list because a subject can carry several OU entries. It stays null when Carregar finds
        /// none.
        /// </summary>
        private List<string> subjectOrganizationalUnit;
        private string subjectOrganization;
        private string subjectCountry;
        private string publicKey;
        private string authorityKeyIdentifier;
        private string certificatePolicies;
        private string subjectAlternativeName;
        private string certificateRevocationListDistributionPoints;
        private string authorityInformationAccess;
        private string basicConstraints;
        private string keyUsage;
        private string enhancedkeyUsage;
        private string thumbprintAlgorithm;
        private string thumbprint;
        private string extendedErrorInformation;

        #endregion

        #region Propriedades

        public int Version
        {
            get { return version; }
            set { version = value; }
        }
        public string SerialNumber
        {
            get { return serialNumber; }
            // This setter and the other string setters that call Trim run it on every assignment.
            // A null value therefore throws NullReferenceException instead of being stored.
            set { serialNumber = value.Trim(); }
        }
        public string SignatureAlgorithm
        {
            get { return signatureAlgorithm; }
            set { signatureAlgorithm = value.Trim(); }
        }
        public string SignatureHashAlgorithm
        {
            get { return signatureHashAlgorithm; }
            set { signatureHashAlgorithm = value.Trim(); }
        }
        public string Issuer
        {
            get { return issuer; }
            set { issuer = value.Trim(); }
        }
        public DateTime ValidFrom
        {
            get { return validFrom; }
            set { validFrom = value; }
        }
        public DateTime ValidTo
        {
            get { return validTo; }
            set { validTo = value; }
        }
        public string Subject
        {
            get { return subject; }
            set { subject = value.Trim(); }
        }
        public string SubjectCommonName
        {
            get { return subjectCommonName; }
            set { subjectCommonName = value.Trim(); }
        }
        public string SubjectState
        {
            get { return subjectState; }
            set { subjectState = value.Trim(); }
        }
        public string SubjectLocal
        {
            get { return subjectLocal; }
            set { subjectLocal = value.Trim(); }
        }
        public List<string> SubjectOrganizationalUnit
        {
            get { return subjectOrganizationalUnit; }
            // Unlike the string setters, this stores the list reference as given. Its entries are
            // not trimmed, and null is accepted.
            set { subjectOrganizationalUnit = value; ; }
        }
        public string SubjectOrganization
        {
            get { return subjectOrganization; }
            set { subjectOrganization = value.Trim(); }
        }
        public string SubjectCountry
        {
            get { return subjectCountry; }
            set { subjectCountry = value.Trim(); }
        }
        public string PublicKey
        {
            get { return publicKey; }
            set { publicKey = value.Trim(); ; }
        }
        public string AuthorityKeyIdentifier
        {
            get { return authorityKeyIdentifier; }
            set { authorityKeyIdentifier = value.Trim(); ; }
        }
        public string CertificatePolicies
        {
            get { return certificatePolicies; }
            set { certificatePolicies = value.Trim(); ; }
        }
        public string SubjectAlternativeName
        {
            get { return subjectAlternativeName; }
            set { subjectAlternativeName = value.Trim(); ; }
        }
        public string CertificateRevocationListDistributionPoints
        {
            get { return certificateRevocationListDistributionPoints; }
            set { certificateRevocationListDistributionPoints = value.Trim(); ; }
        }
        public string AuthorityInformationAccess
        {
            get { return authorityInformationAccess; }
            set { authorityInformationAccess = value.Trim(); ; }
        }
        public string BasicConstraints
        {
            get { return basicConstraints; }
            set { basicConstraints = value.Trim(); ; }
        }
        public string KeyUsage
        {
            get { return keyUsage; }
            set { keyUsage = value.Trim(); ; }
        }
        public string EnhancedkeyUsage
        {
            get { return enhancedkeyUsage; }
            set { enhancedkeyUsage = value.Trim(); ; }
        }
        public string ThumbprintAlgorithm
        {
            get { return thumbprintAlgorithm; }
            set { thumbprintAlgorithm = value.Trim(); ; }
        }
        public string Thumbprint
        {
            get { return thumbprint; }
            set { thumbprint = value.Trim(); ; }
        }
        public string ExtendedErrorInformation
        {
            get { return extendedErrorInformation; }
            set { extendedErrorInformation = value.Trim(); ; }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Obtém o objeto X509Certificate2 representado no repositório de certificados da máquina que corresponda a chave serial informado
        /// </summary>
        /// <param name="serialNumber">Chave Serial do Certificado</param>
        /// <returns>X509Certificate2 representado pela chave passada</returns>
        public static X509Certificate2 GetCertificado(string serialNumber)
        {
            // A null or empty serial is rejected before any certificate store is opened.
            if (string.IsNullOrEmpty(serialNumber))
            {
                throw new ArgumentNullException("A Chave serial do certificado não foi informada.");
            }

            #region Busca Certificado - Pessoa Confiável x Usuário Local

            // OpenExistingOnly makes the open fail instead of creating the TrustedPeople store
            // when the machine does not have one.
            X509Store store = new X509Store(StoreName.TrustedPeople, StoreLocation.LocalMachine);
            store.Open(OpenFlags.OpenExistingOnly);
            // Passing false for validOnly keeps expired or untrusted certificates in the result.
            // Only the serial number decides the match.
            X509Certificate2Collection collection = store.Certificates.Find(X509FindType.FindBySerialNumber, serialNumber, false);

            // Se nenhum certificado foi encontrado.
            if (collection.Count == 0)
            {
                throw new Exception("Nenhum certificado digital foi encontrado ou certificado vencido ");
            }

            // Se mais de um certificado encontrado, irá filtrar pelo número da serial.
            if (collection.Count > 1)
            {
                // Normalizes the serial to compare it with GetSerialNumberString, which returns
                // hex digits without separators. For example, "0a 1b:2c" becomes "0A1B2C". The
                // first certificate whose serial equals this string is returned.
                string numeroSerial = Regex.Replace(serialNumber, "[^a-zA-Z0-9]+", "").ToUpper();
                X509Certificate2Enumerator enumerator = collection.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    X509Certificate2 certificado = enumerator.Current;
                    if (certificado.GetSerialNumberString() == numeroSerial)
                    {
                        return certificado;
                    }
                }
            }

            // Reached with exactly one match, or with several matches where none equals the
            // normalized serial. In both cases the first element of the collection is returned.
            return collection[0];

            #endregion
        }
        /// <summary>
        /// Carrega os dados do certificado passado como parâmetro
        /// </summary>
        /// <param name="serialNumber">Número Serial do Certificado Digital</param>
        /// <returns>Classe de certificado</returns>
        public CertificadoDigital Carregar(string serialNumber)
        {
            // Store lookup errors from GetCertificado, such as an empty serial or no match, reach
            // the caller before any data is read.
            X509Certificate2 dC = GetCertificado(serialNumber);
            return Carregar(dC);
        }
        /// <summary>
        /// Carrega os dados do certificado passado como parâmetro
        /// </summary>
        /// <param name="base64Certificate">Certificado Digital em Base64</param>
        /// <returns>Classe de certificado</returns>
        public CertificadoDigital CarregarBase64(string base64Certificate)
        {
            // Convert.FromBase64String throws FormatException on text that is not valid Base64.
            // The X509Certificate2 constructor throws if the decoded bytes are not a certificate.
            X509Certificate2 dC = new X509Certificate2(Convert.FromBase64String(base64Certificate));
            return Carregar(dC);
        }

        /// <summary>
        /// Carrega os dados do certificado passado como parâmetro
        /// </summary>
        /// <param name="digitalCertificate">Certificado digital</param>
        /// <returns>Classe de certificado</returns>
        public CertificadoDigital Carregar(X509Certificate2 digitalCertificate)
        {
            // Builds a fresh object, so the fields of the instance Carregar was called on are left
            // untouched. SignatureAlgorithm gets the dotted OID string, not a friendly algorithm
            // name.
            CertificadoDigital pCert = new CertificadoDigital()
            {
                ValidTo = digitalCertificate.NotAfter,
                ValidFrom = digitalCertificate.NotBefore,
                Version = digitalCertificate.Version,
                Issuer = digitalCertificate.Issuer,
                Subject = digitalCertificate.Subject,
                Thumbprint = digitalCertificate.Thumbprint,
                SerialNumber = digitalCertificate.SerialNumber,
                SignatureAlgorithm = Convert.ToString(digitalCertificate.SignatureAlgorithm.Value)
            };

            // The match is unanchored and case-sensitive. Its value runs over letters, digits,
            // space, colon, hyphen and period, and stops at the first other character, such as the
            // comma between subject parts. For "CN=Loja Teste:123, OU=A" it yields "CN=Loja
            // Teste:123". Remove(0, 3) then drops "CN=", leaving "Loja Teste:123". Accented
            // letters also end the match early.
            Regex r = new Regex("CN=[a-zA-Z0-9 :\\-\\.]*");
            if (!string.IsNullOrEmpty(r.Match(digitalCertificate.Subject).Value))
            {
                pCert.SubjectCommonName = r.Match(digitalCertificate.Subject).Value.Remove(0, 3);
            }

            // Only the first "S=" occurrence is used. Remove(0, 2) strips the two-character
            // prefix, so "S=SP" gives "SP".
            r = new Regex("S=[a-zA-Z0-9 :\\-\\.]*");
            if (!string.IsNullOrEmpty(r.Match(digitalCertificate.Subject).Value))
            {
                pCert.SubjectState = r.Match(digitalCertificate.Subject).Value.Remove(0, 2);
            }

            // Same rule as the state: the first "L=" match wins and its two-character prefix is
            // removed.
            r = new Regex("L=[a-zA-Z0-9 :\\-\\.]*");
            if (!string.IsNullOrEmpty(r.Match(digitalCertificate.Subject).Value))
            {
                pCert.SubjectLocal = r.Match(digitalCertificate.Subject).Value.Remove(0, 2);
            }

            // Only a directly following '=' counts as a match, so "OU=" is never taken by the
            // later "O=" search, and "C=" never hits "CN=".
            r = new Regex("OU=[a-zA-Z0-9 :\\-\\.]*");
            if (!string.IsNullOrEmpty(r.Match(digitalCertificate.Subject).Value))
            {
                List<string> lstOU = new List<string>();
                // Every OU occurrence is collected in subject order. For example, "OU=A, OU=B"
                // gives ["A", "B"].
                MatchCollection matchs = r.Matches(digitalCertificate.Subject);
                for (int i = 0; i != matchs.Count; i++)
                {
                    string OUMatch = matchs[i].Value.Remove(0, 3);
                    lstOU.Add(OUMatch);
                }
                pCert.SubjectOrganizationalUnit = lstOU;
            }

            // "O=" does not match inside "OU=", because the character after O there is U.
            r = new Regex("O=[a-zA-Z0-9 :\\-\\.]*");
            if (!string.IsNullOrEmpty(r.Match(digitalCertificate.Subject).Value))
            {
                pCert.SubjectOrganization = r.Match(digitalCertificate.Subject).Value.Remove(0, 2);
            }

            // If the subject has no "C=" part, SubjectCountry stays null.
            r = new Regex("C=[a-zA-Z0-9 :\\-\\.]*");
            if (!string.IsNullOrEmpty(r.Match(digitalCertificate.Subject).Value))
            {
                pCert.SubjectCountry = r.Match(digitalCertificate.Subject).Value.Remove(0, 2);
            }

            return pCert;
        }
        #endregion
    }
}
