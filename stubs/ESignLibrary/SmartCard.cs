// Plain stand-in for a smart card in its reader (a device), written for this repository. The
// reader is the folder that the appSettings key "SmartCardReaderFolder" names; the card in it is
// the one PKCS#12 file there (.p12 or .pfx). The file's password is the card's PIN; its
// certificates, kept unencrypted as a card shows them without the PIN (openssl pkcs12 -export
// -certpbe NONE), are the card's certificates; its private key is opened for the PIN.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Pkcs;
using tr.gov.tubitak.uekae.esya.api.asn.x509;
using tr.gov.tubitak.uekae.esya.api.common;
using tr.gov.tubitak.uekae.esya.api.common.crypto;

namespace tr.gov.tubitak.uekae.esya.api.smartcard
{
    public class SmartCard
    {
        readonly byte[] data;
        readonly List<BaseSigner> session = new List<BaseSigner>();

        SmartCard(byte[] data)
        {
            this.data = data;
        }

        /// <summary>The card in the reader, or null when there is none.</summary>
        public static SmartCard inReader()
        {
            string reader = ConfigurationManager.AppSettings["SmartCardReaderFolder"];
            string file = reader == null || !Directory.Exists(reader) ? null : Directory.GetFiles(reader)
                .Where(f => f.EndsWith(".p12", StringComparison.OrdinalIgnoreCase) || f.EndsWith(".pfx", StringComparison.OrdinalIgnoreCase))
                .OrderBy(f => f, StringComparer.Ordinal).FirstOrDefault();
            return file == null ? null : new SmartCard(File.ReadAllBytes(file));
        }

        /// <summary>Tells one card from another.</summary>
        public string getSerialNumber()
        {
            using (SHA256 sha = SHA256.Create())
                return BitConverter.ToString(sha.ComputeHash(data));
        }

        public ECertificate[] getCertificates()
        {
            Pfx pfx = Pfx.GetInstance(Asn1Object.FromByteArray(data));
            AuthenticatedSafe safe = AuthenticatedSafe.GetInstance(Asn1Object.FromByteArray(((Asn1OctetString)pfx.AuthSafe.Content).GetOctets()));
            return safe.GetContentInfo().Where(info => info.ContentType.Equals(PkcsObjectIdentifiers.Data))
                .SelectMany(info => Asn1Sequence.GetInstance(Asn1Object.FromByteArray(((Asn1OctetString)info.Content).GetOctets())).Cast<Asn1Encodable>())
                .Select(SafeBag.GetInstance)
                .Where(bag => bag.BagID.Equals(PkcsObjectIdentifiers.CertBag))
                .Select(bag => new ECertificate(((Asn1OctetString)CertBag.GetInstance(bag.BagValue).CertValue).GetOctets()))
                .ToArray();
        }

        /// <summary>The signer of the certificate's private key; a wrong PIN raises ESYAException.</summary>
        public BaseSigner login(string pin, ECertificate certificate)
        {
            Pkcs12Store store = new Pkcs12StoreBuilder().Build();
            try { store.Load(new MemoryStream(data), pin.ToCharArray()); }
            catch (IOException) { throw new ESYAException("PIN hatalı"); }
            string alias = store.Aliases.Cast<string>().FirstOrDefault(a => store.IsKeyEntry(a)
                && store.GetCertificate(a).Certificate.Equals(certificate.bcCertificate));
            if (alias == null)
                throw new ESYAException("Kartta bu sertifikanın anahtarı yok");
            BaseSigner signer = new BaseSigner(store.GetKey(alias).Key);
            session.Add(signer);
            return signer;
        }

        /// <summary>Closes the session: the signers it gave sign no more.</summary>
        public void logout()
        {
            session.ForEach(signer => signer.close());
            session.Clear();
        }
    }
}
