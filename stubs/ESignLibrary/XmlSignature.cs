// Replacement, written for this repository, of the XML signature classes of the e-signature
// library that no registry here serves; not the real library. The framework's SignedXml makes a
// plain enveloping XML-DSig signature (the document as its ds:Object) and verifies one; no
// signature profile beyond that. The algorithms come from the Config file.
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using tr.gov.tubitak.uekae.esya.api.asn.x509;
using tr.gov.tubitak.uekae.esya.api.common.crypto;
using tr.gov.tubitak.uekae.esya.api.xmlsignature.config;
using tr.gov.tubitak.uekae.esya.api.xmlsignature.document;

namespace tr.gov.tubitak.uekae.esya.api.xmlsignature.config
{
    public class Config
    {
        internal readonly string digestMethod;
        internal readonly string signatureMethod;

        /// <summary>Reads &lt;xml-signature-config&gt; with its &lt;digest-method&gt; and &lt;signature-method&gt; URIs.</summary>
        public Config(string configFile)
        {
            XElement config = XDocument.Load(configFile).Root;
            digestMethod = (string)config.Element("digest-method");
            signatureMethod = (string)config.Element("signature-method");
        }
    }
}

namespace tr.gov.tubitak.uekae.esya.api.xmlsignature.document
{
    public abstract class Document
    {
        internal readonly byte[] data;

        protected Document(byte[] data)
        {
            this.data = data;
        }
    }

    public class InMemoryDocument : Document
    {
        public InMemoryDocument(byte[] data, string uri, string mimeType, string encoding) : base(data)
        {
        }
    }

    public class FileDocument : Document
    {
        public FileDocument(FileInfo file) : base(File.ReadAllBytes(file.FullName))
        {
        }
    }
}

namespace tr.gov.tubitak.uekae.esya.api.xmlsignature
{
    public class XMLSignatureException : Exception
    {
        public XMLSignatureException(string message) : base(message)
        {
        }
    }

    public class Context
    {
        /// <summary>The signatures here reference only their own content, so the base directory resolves nothing.</summary>
        public Context(string baseDirectory)
        {
        }

        public Config Config { get; set; }
    }

    public class ValidationResult
    {
        readonly bool valid;
        readonly string signer;

        internal ValidationResult(bool valid, string signer)
        {
            this.valid = valid;
            this.signer = signer;
        }

        public string toXml()
        {
            return new XElement("validation-result", new XAttribute("valid", valid), new XElement("signer", signer)).ToString();
        }
    }

    public class XMLSignature
    {
        const string ObjectId = "signed-document";
        readonly Context context;
        XmlDocument document;
        X509Certificate2 keyCertificate;
        XmlElement signature;
        bool parsed;

        public XMLSignature(Context context)
        {
            this.context = context;
        }

        /// <summary>
        /// SigningTime is stored but never written into the signature here, unlike the library,
        /// which puts a set signing time into the signature's signed properties.
        /// </summary>
        public DateTime SigningTime { get; set; }

        /// <summary>The document to sign, or the signed document to verify.</summary>
        public void addDocument(Document document)
        {
            XmlDocument xml = new XmlDocument { PreserveWhitespace = true };
            try { xml.Load(new MemoryStream(document.data)); }
            catch (XmlException e) { throw new XMLSignatureException("Belge XML değil: " + e.Message); }
            this.document = xml;
        }

        public void addKeyInfo(ECertificate certificate)
        {
            keyCertificate = certificate.certificate;
        }

        public void sign(BaseSigner signer)
        {
            if (document == null)
                throw new XMLSignatureException("İmzalanacak belge eklenmedi");
            SignedXml signedXml = new SignedXml(new XmlDocument { PreserveWhitespace = true });
            // Only an RSA private key in CRT form can sign here, whereas the library also signs
            // with elliptic-curve keys. Any other key fails this cast with InvalidCastException,
            // which is not turned into XMLSignatureException.
            signedXml.SigningKey = DotNetUtilities.ToRSA((RsaPrivateCrtKeyParameters)signer.key);
            signedXml.SignedInfo.SignatureMethod = context.Config.signatureMethod;
            signedXml.AddObject(new DataObject(ObjectId, null, null, document.DocumentElement));
            signedXml.AddReference(new Reference("#" + ObjectId) { DigestMethod = context.Config.digestMethod });
            if (keyCertificate != null)
            {
                signedXml.KeyInfo = new KeyInfo();
                signedXml.KeyInfo.AddClause(new KeyInfoX509Data(keyCertificate));
            }
            try { signedXml.ComputeSignature(); }
            catch (CryptographicException e) { throw new XMLSignatureException(e.Message); }
            signature = signedXml.GetXml();
        }

        public byte[] write()
        {
            if (signature == null)
                throw new XMLSignatureException("İmza henüz oluşturulmadı");
            return Encoding.UTF8.GetBytes(signature.OuterXml);
        }

        public static XMLSignature parse(Document document, Context context)
        {
            XMLSignature signature = new XMLSignature(context);
            signature.addDocument(document);
            signature.parsed = true;
            return signature;
        }

        /// <summary>
        /// Checks the first XML signature in the parsed document with the certificate of its KeyInfo.
        /// A signature made with the constructor holds no signature read from a document.
        /// </summary>
        public ValidationResult verify()
        {
            if (!parsed)
                throw new XMLSignatureException("Doğrulanacak imza okunmadı");
            XmlElement element = document.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl).OfType<XmlElement>().FirstOrDefault();
            if (element == null)
                throw new XMLSignatureException("Belgede XML imzası yok");
            SignedXml signedXml = new SignedXml(document);
            signedXml.LoadXml(element);
            X509Certificate2 signer = signedXml.KeyInfo.OfType<KeyInfoX509Data>()
                .SelectMany(data => data.Certificates.Cast<X509Certificate2>()).FirstOrDefault();
            // Only the signature value and its references are checked against the KeyInfo
            // certificate; the certificate itself is not validated here, whereas the library's
            // verify also validates the signer's certificate.
            return new ValidationResult(signer != null && signedXml.CheckSignature(signer, true), signer?.Subject);
        }
    }
}
