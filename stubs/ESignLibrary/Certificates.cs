// Replacement, written for this repository, of the certificate classes of the e-signature
// library that no registry here serves; not the real library. The framework's X509Certificate2
// and BouncyCastle read the certificate.
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Asn1.X509.Qualified;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Extension;

namespace tr.gov.tubitak.uekae.esya.api.asn.x509
{
    public class ECertificate
    {
        internal readonly X509Certificate2 certificate;
        internal readonly Org.BouncyCastle.X509.X509Certificate bcCertificate;

        /// <summary>A certificate from its DER or PEM encoding.</summary>
        public ECertificate(byte[] encoded)
        {
            bcCertificate = new X509CertificateParser().ReadCertificate(encoded);
            certificate = new X509Certificate2(bcCertificate.GetEncoded());
        }

        public EName getSubject()
        {
            return new EName(bcCertificate.SubjectDN);
        }

        /// <summary>Qualified: the certificate states its compliance (ETSI QcCompliance) in its QCStatements.</summary>
        public bool isQualifiedCertificate()
        {
            Asn1OctetString statements = bcCertificate.GetExtensionValue(X509Extensions.QCStatements);
            return statements != null && Asn1Sequence.GetInstance(X509ExtensionUtilities.FromExtensionValue(statements)).Cast<Asn1Encodable>()
                .Any(statement => QCStatement.GetInstance(statement).StatementId.Equals(EtsiQCObjectIdentifiers.IdEtsiQcsQcCompliance));
        }
    }

    public class EName
    {
        readonly X509Name name;

        internal EName(X509Name name)
        {
            this.name = name;
        }

        string attribute(DerObjectIdentifier oid)
        {
            return name.GetValueList(oid).Cast<string>().FirstOrDefault();
        }

        public string getCommonNameAttribute() { return attribute(X509Name.CN); }

        public string getSerialNumberAttribute() { return attribute(X509Name.SerialNumber); }

        public string getEmailAttribute() { return attribute(X509Name.EmailAddress); }

        public string getCountryNameAttribute() { return attribute(X509Name.C); }

        public string getOrganizationalUnitNameAttribute() { return attribute(X509Name.OU); }
    }
}
