/*
 * Verifies an XML digital signature embedded in a document. The stream overload loads the XML and
 * passes it to the XmlDocument overload. That overload reads the first Signature element in the
 * XML-DSig namespace and tries each X509 certificate in its KeyInfo until one verifies.
 */
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace Ixridex.DCP.Validator
{
    public class SignatureValidator
    {
        private const string _DigitalSignatureNamespaceUri = "http://www.w3.org/2000/09/xmldsig#";

        public bool CheckSignature(Stream stream)
        {
            XmlDocument doc = new XmlDocument();
            // Whitespace is kept exactly as loaded because the signed content is digested from the
            // text as it stands; normalizing it would change the digest and fail a valid
            // signature.
            doc.PreserveWhitespace = true;
            doc.Load(stream);

            X509Certificate x509Certificate;

            // The signer certificate is discarded, so this overload reports only the verdict.
            return CheckSignature(doc, out x509Certificate);
        }

        /// <summary>
        /// Checks the document's signature with the key of each X509 certificate in its KeyInfo;
        /// signerCert is the certificate whose key verified it. Only the signature is checked, not
        /// the certificate chain.
        /// </summary>
        public bool CheckSignature(XmlDocument doc, out X509Certificate signerCert)
        {
            signerCert = null; 
            XmlNodeList signatures = doc.GetElementsByTagName("Signature", _DigitalSignatureNamespaceUri);
            // An unsigned document raises an exception rather than returning false, so false means
            // a signature was present but no embedded certificate verified it.
            if (signatures.Count == 0)
                throw new SignatureNotFoundException();

            SignedXml signedXml = new SignedXml(doc);
            signedXml.LoadXml((XmlElement)signatures[0]);
            foreach (KeyInfoClause clause in signedXml.KeyInfo)
            {
                KeyInfoX509Data x509Data = clause as KeyInfoX509Data;
                // Clauses other than X509 data are skipped, so a KeyInfo carrying no certificates
                // yields false.
                if (x509Data == null)
                    continue;
                foreach (X509Certificate2 certificate in x509Data.Certificates)
                {
                    if (signedXml.CheckSignature(certificate, true))
                    {
                        signerCert = certificate;
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
