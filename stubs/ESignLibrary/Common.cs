// Replacement, written for this repository, of parts of the e-signature library that no registry
// here serves; not the real library. Only what 002 and 005 call: its exception, the signer that
// a smart card gives for a PIN, and the licence loader, which refuses every licence.
using System;
using System.IO;
using Org.BouncyCastle.Crypto;
using tr.gov.tubitak.uekae.esya.api.common;

namespace tr.gov.tubitak.uekae.esya.api.common
{
    public class ESYAException : Exception
    {
        public ESYAException()
        {
        }

        public ESYAException(string message) : base(message)
        {
        }
    }
}

namespace tr.gov.tubitak.uekae.esya.api.common.crypto
{
    /// <summary>
    /// The private key that a card opened for a PIN; XML and CMS signatures are made with it
    /// until the card's session is closed.
    /// </summary>
    public class BaseSigner
    {
        AsymmetricKeyParameter privateKey;

        internal BaseSigner(AsymmetricKeyParameter privateKey)
        {
            this.privateKey = privateKey;
        }

        internal AsymmetricKeyParameter key
        {
            get
            {
                if (privateKey == null)
                    throw new ESYAException("Kart oturumu kapatıldı: imza için PIN yeniden girilmeli");
                return privateKey;
            }
        }

        internal void close()
        {
            privateKey = null;
        }
    }
}

namespace tr.gov.tubitak.uekae.esya.api.common.util
{
    public static class LicenseUtil
    {
        /// <summary>No licence can be checked here: every licence is refused.</summary>
        public static void setLicenseXml(Stream licenseXml)
        {
            licenseXml.Dispose();
            throw new ESYAException("Lisans doğrulanamadı: bu kütüphane yerine geçen kod hiçbir lisansı kabul etmez.");
        }
    }
}
