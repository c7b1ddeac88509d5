/*
 * Signs a generated packing list with an enveloped RSA-SHA256 XML signature built directly with
 * SignedXml, then checks that SignatureValidator accepts it from a stream and from an XmlDocument.
 * It also checks that the validator returns the signer's certificate, rejects the document once
 * its Issuer text changes, and throws on the unsigned original.
 */
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using Ixridex;
using Ixridex.DCP.Validator;
using Xunit;

namespace VerifyDCPTests
{
    public class SignatureValidatorTests
    {
        static Stream _Stream(string xml)
        {
            return new MemoryStream(Encoding.UTF8.GetBytes(xml));
        }

        [Fact]
        public void ASignedPackingListChecksTrueUntilItsContentChanges()
        {
            var certificate = new X509Certificate2("signer.p12", "test", X509KeyStorageFlags.Exportable);
            string unsigned = File.ReadAllText(Path.Combine(PackageWriter.Write(true), "pkl.xml"));
            // Whitespace is preserved so the signed text re-parses to the same canonical form that
            // was digested.
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml(unsigned);
            var signedXml = new SignedXml(doc) { SigningKey = certificate.GetRSAPrivateKey() };
            signedXml.SignedInfo.SignatureMethod = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";
            // The empty URI covers the whole document, and the enveloped transform drops the
            // Signature element before digesting, so appending it afterwards keeps the digest
            // valid.
            var reference = new Reference("") { DigestMethod = "http://www.w3.org/2001/04/xmlenc#sha256" };
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            signedXml.AddReference(reference);
            // Embedding the certificate lets the validator hand back the signer that is compared
            // by thumbprint.
            signedXml.KeyInfo.AddClause(new KeyInfoX509Data(certificate));
            signedXml.ComputeSignature();
            doc.DocumentElement.AppendChild(doc.ImportNode(signedXml.GetXml(), true));
            string signed = doc.OuterXml;

            var validator = new SignatureValidator();
            Assert.True(validator.CheckSignature(_Stream(signed)));
            X509Certificate signer;
            Assert.True(validator.CheckSignature(doc, out signer));
            Assert.Equal(certificate.Thumbprint, new X509Certificate2(signer).Thumbprint);

            // Tampered content is expected to return false rather than throw.
            Assert.False(validator.CheckSignature(_Stream(signed.Replace("<Issuer>test</Issuer>", "<Issuer>tost</Issuer>"))));
            Assert.Throws<SignatureNotFoundException>(() => validator.CheckSignature(_Stream(unsigned)));
        }
    }
}
