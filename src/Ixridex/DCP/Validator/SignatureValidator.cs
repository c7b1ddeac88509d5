using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml;

namespace Ixridex.DCP.Validator
{
    public class SignatureValidator
    {
        private const string _DigitalSignatureNamespaceUri = "http://www.w3.org/2000/09/xmldsig#";

        public bool CheckSignature(Stream stream)
        {
            XmlDocument doc = new XmlDocument();
            // Whitespace is kept because XML signature digests cover the exact text of the signed
            // elements.
            doc.PreserveWhitespace = true;
            doc.Load(stream);

            X509Certificate x509Certificate;

            return CheckSignature(doc, out x509Certificate);
        }

        public bool CheckSignature(XmlDocument doc, out X509Certificate signerCert)
        {
            signerCert = null; 
            return false;

        }
    }
}
