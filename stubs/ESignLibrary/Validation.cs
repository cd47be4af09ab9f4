// Replacement, written for this repository, of the certificate validation of the e-signature
// library that no registry here serves; not the real library. The policy names the trusted root
// certificates; the framework's X509Chain builds the chain to one of them at the validation
// time. Revocation is not checked: no CRL or OCSP service can be had here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Linq;
using tr.gov.tubitak.uekae.esya.api.asn.x509;
using tr.gov.tubitak.uekae.esya.api.certificate.validation.check.certificate;
using tr.gov.tubitak.uekae.esya.api.certificate.validation.policy;

namespace tr.gov.tubitak.uekae.esya.api.certificate.validation.policy
{
    public class ValidationPolicy
    {
        internal readonly List<X509Certificate2> trustedRoots = new List<X509Certificate2>();
    }

    public static class PolicyReader
    {
        /// <summary>
        /// Reads &lt;certificate-validation-policy&gt; with a &lt;trusted-root&gt; element, the
        /// base64 DER of the certificate, for each trusted root.
        /// </summary>
        public static ValidationPolicy readValidationPolicy(Stream policyXml)
        {
            // Only the trusted-root elements are read here and anything else in the policy file is
            // ignored, whereas the library's policy also sets which certificate and revocation
            // checks run.
            ValidationPolicy policy = new ValidationPolicy();
            using (policyXml)
                foreach (XElement root in XDocument.Load(policyXml).Root.Elements("trusted-root"))
                    policy.trustedRoots.Add(new X509Certificate2(Convert.FromBase64String(root.Value.Trim())));
            return policy;
        }
    }
}

namespace tr.gov.tubitak.uekae.esya.api.certificate.validation
{
    public class CertificateStatus
    {
        /// <summary>
        /// Only four statuses exist here and none of them is for revocation, while the library also
        /// reports revocation and other check failures.
        /// </summary>
        public static readonly CertificateStatus VALID = new CertificateStatus("Sertifika geçerli");
        public static readonly CertificateStatus EXPIRED = new CertificateStatus("Sertifikanın geçerlilik süresi dışında");
        public static readonly CertificateStatus NOT_TRUSTED = new CertificateStatus("Sertifika güvenilir bir köke bağlanamadı");
        public static readonly CertificateStatus INVALID = new CertificateStatus("Sertifika zinciri geçersiz");

        readonly string text;

        CertificateStatus(string text)
        {
            this.text = text;
        }

        public string textAl()
        {
            return text;
        }
    }

    public class ValidationSystem
    {
        internal readonly ValidationPolicy policy;
        internal DateTime baseValidationTime = DateTime.UtcNow;

        internal ValidationSystem(ValidationPolicy policy)
        {
            this.policy = policy;
        }

        public void setBaseValidationTime(DateTime time)
        {
            baseValidationTime = time;
        }
    }

    public static class CertificateValidation
    {
        public static ValidationSystem createValidationSystem(ValidationPolicy policy)
        {
            return new ValidationSystem(policy);
        }

        public static CertificateStatusInfo validateCertificate(ValidationSystem system, ECertificate certificate)
        {
            X509Chain chain = new X509Chain();
            chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
            // The trusted roots are the policy's, not the machine's: an unknown root is allowed
            // here and checked against the policy below.
            chain.ChainPolicy.VerificationFlags = X509VerificationFlags.AllowUnknownCertificateAuthority;
            chain.ChainPolicy.VerificationTime = system.baseValidationTime.ToLocalTime();
            chain.ChainPolicy.ExtraStore.AddRange(system.policy.trustedRoots.ToArray());
            chain.Build(certificate.certificate);

            X509Certificate2 root = chain.ChainElements[chain.ChainElements.Count - 1].Certificate;
            List<X509ChainStatus> problems = chain.ChainStatus.Where(s => s.Status != X509ChainStatusFlags.UntrustedRoot).ToList();
            CertificateStatus status = problems.Any(s => s.Status == X509ChainStatusFlags.NotTimeValid) ? CertificateStatus.EXPIRED
                : !system.policy.trustedRoots.Any(r => r.Thumbprint == root.Thumbprint) ? CertificateStatus.NOT_TRUSTED
                : problems.Count > 0 ? CertificateStatus.INVALID
                : CertificateStatus.VALID;
            string checks = string.Join(Environment.NewLine, chain.ChainElements.Cast<X509ChainElement>().Select(e =>
                e.Certificate.Subject + ": " + (e.ChainElementStatus.Length == 0 ? "OK" : string.Join(", ", e.ChainElementStatus.Select(s => s.Status)))));
            string details = status.textAl() + Environment.NewLine + certificate.certificate.Subject
                + string.Concat(problems.Select(s => Environment.NewLine + s.StatusInformation.Trim()));
            return new CertificateStatusInfo(status, checks, details);
        }
    }
}

namespace tr.gov.tubitak.uekae.esya.api.certificate.validation.check.certificate
{
    public class CertificateStatusInfo
    {
        readonly CertificateStatus status;
        readonly string checkResults;
        readonly string detailedMessage;

        internal CertificateStatusInfo(CertificateStatus status, string checkResults, string detailedMessage)
        {
            this.status = status;
            this.checkResults = checkResults;
            this.detailedMessage = detailedMessage;
        }

        public CertificateStatus getCertificateStatus() { return status; }

        public string checkResultsToString() { return checkResults; }

        public string getDetailedMessage() { return detailedMessage; }
    }
}
