// Replacement, written for this repository, of the CMS signature classes of the e-signature
// library that no registry here serves; not the real library. BouncyCastle makes a plain CMS
// SignedData (BES: signing certificate and signed attributes) through the card's signer; no
// signature profile beyond that.
using System;
using System.Collections.Generic;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.X509.Store;
using tr.gov.tubitak.uekae.esya.api.asn.x509;
using tr.gov.tubitak.uekae.esya.api.certificate.validation;
using tr.gov.tubitak.uekae.esya.api.certificate.validation.check.certificate;
using tr.gov.tubitak.uekae.esya.api.cmssignature.attribute;
using tr.gov.tubitak.uekae.esya.api.cmssignature.validation;
using tr.gov.tubitak.uekae.esya.api.common.crypto;

namespace tr.gov.tubitak.uekae.esya.api.cmssignature
{
    public interface ISignable
    {
        byte[] getContentData();
    }

    public class SignableByteArray : ISignable
    {
        readonly byte[] content;

        public SignableByteArray(byte[] content)
        {
            this.content = content;
        }

        public byte[] getContentData()
        {
            return content;
        }
    }
}

namespace tr.gov.tubitak.uekae.esya.api.cmssignature.attribute
{
    public static class EParameters
    {
        /// <summary>A bool; unless it is false, the signing certificate must be within its validity period at signing.</summary>
        public const string P_VALIDATE_CERTIFICATE_BEFORE_SIGNING = "P_VALIDATE_CERTIFICATE_BEFORE_SIGNING";
    }
}

namespace tr.gov.tubitak.uekae.esya.api.cmssignature.validation
{
    public class CertificateValidationException : Exception
    {
        readonly CertificateStatusInfo statusInfo;

        internal CertificateValidationException(CertificateStatusInfo statusInfo) : base(statusInfo.getDetailedMessage())
        {
            this.statusInfo = statusInfo;
        }

        public CertificateStatusInfo getCertStatusInfo()
        {
            return statusInfo;
        }
    }
}

namespace tr.gov.tubitak.uekae.esya.api.cmssignature.signature
{
    public enum ESignatureType
    {
        TYPE_BES
    }

    public class BaseSignedData
    {
        readonly CmsSignedDataGenerator generator = new CmsSignedDataGenerator();
        ISignable content;
        bool detached;

        public void addContent(ISignable content)
        {
            this.content = content;
        }

        public void addSigner(ESignatureType type, ECertificate certificate, BaseSigner signer, object optionalAttributes, Dictionary<string, object> parameters)
        {
            object validate;
            if (!(parameters != null && parameters.TryGetValue(EParameters.P_VALIDATE_CERTIFICATE_BEFORE_SIGNING, out validate) && false.Equals(validate))
                && !certificate.bcCertificate.IsValid(DateTime.UtcNow))
                throw new CertificateValidationException(new CertificateStatusInfo(CertificateStatus.EXPIRED, "",
                    CertificateStatus.EXPIRED.textAl() + Environment.NewLine + certificate.certificate.Subject));
            generator.AddSigner(signer.key, certificate.bcCertificate, CmsSignedGenerator.DigestSha256);
            generator.AddCertificates(X509StoreFactory.Create("Certificate/Collection",
                new X509CollectionStoreParameters(new[] { certificate.bcCertificate })));
        }

        /// <summary>The encoded signature will not hold the content.</summary>
        public void detachContent()
        {
            detached = true;
        }

        public byte[] getEncoded()
        {
            return generator.Generate(new CmsProcessableByteArray(content.getContentData()), !detached).GetEncoded();
        }
    }
}
