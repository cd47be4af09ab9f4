using System.Linq;
using tr.gov.tubitak.uekae.esya.api.asn.x509;
using tr.gov.tubitak.uekae.esya.api.common.crypto;
using tr.gov.tubitak.uekae.esya.api.smartcard;

namespace ESignHelper.Utils
{
    /// <summary>
    /// Kart okuyucudaki akıllı kartı yönetir: imza sertifikasını bulur, PIN ile imzacıyı açar.
    /// </summary>
    public class SmartCardManager
    {
        private static SmartCardManager instance = null;

        private readonly SmartCard smartCard;
        private readonly string serialNumber;

        private SmartCardManager(SmartCard smartCard)
        {
            this.smartCard = smartCard;
            this.serialNumber = smartCard.getSerialNumber();
        }

        /// <summary>
        /// Takılı kartın yöneticisini döner; kart değiştiyse yeni kart için yeni bir yönetici oluşturur.
        /// </summary>
        public static SmartCardManager getInstance()
        {
            SmartCard card = SmartCard.inReader();
            if (card == null)
            {
                ESignHelperException.throwException(ExcCode.TAKILI_KART_OKUYUCU_BULUNAMADI.code, ExcCode.TAKILI_KART_OKUYUCU_BULUNAMADI.message);
            }
            if (instance == null || instance.serialNumber != card.getSerialNumber())
            {
                instance = new SmartCardManager(card);
            }
            return instance;
        }

        /// <summary>
        /// Karttaki imza sertifikasını döner: checkIsQualified ise nitelikli, checkBeingNonQualified ise niteliksiz olanı.
        /// </summary>
        public ECertificate getSignatureCertificate(bool checkIsQualified, bool checkBeingNonQualified)
        {
            if (checkIsQualified && checkBeingNonQualified)
            {
                ESignHelperException.throwException(ExcCode.NITELIKLI_VE_NITELIKSIZ_OLAMAZ.code, ExcCode.NITELIKLI_VE_NITELIKSIZ_OLAMAZ.message);
            }
            ECertificate[] certificates = smartCard.getCertificates();
            if (certificates.Length == 0)
            {
                ESignHelperException.throwException(ExcCode.KARTTA_SERTIFIKA_BULUNAMADI.code, ExcCode.KARTTA_SERTIFIKA_BULUNAMADI.message);
            }
            ECertificate certificate = certificates.FirstOrDefault(c =>
                (!checkIsQualified || c.isQualifiedCertificate()) && (!checkBeingNonQualified || !c.isQualifiedCertificate()));
            if (certificate == null)
            {
                ExcPair exc = checkIsQualified ? ExcCode.KARTTA_NITELIKLI_SERTIFIKA_BULUNAMADI : ExcCode.KARTTA_NITELIKSIZ_SERTIFIKA_BULUNAMADI;
                ESignHelperException.throwException(exc.code, exc.message);
            }
            return certificate;
        }

        /// <summary>
        /// Kartın sertifikaya ait imzacısını PIN ile açar; PIN yanlışsa ESYAException fırlatır.
        /// </summary>
        public BaseSigner getSigner(string pin, ECertificate certificate)
        {
            return smartCard.login(pin, certificate);
        }

        /// <summary>
        /// Kart oturumunu kapatır: açılan imzacılar artık imzalamaz.
        /// </summary>
        public void logout()
        {
            smartCard.logout();
        }
    }
}
