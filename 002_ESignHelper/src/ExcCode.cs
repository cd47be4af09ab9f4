/*
 * Defines a code and message pair and a fixed set of such pairs for smart card and signing errors.
 * In each pair the code repeats its field name and the message is the text shown to the user.
 */
namespace ESignHelper
{
    public struct ExcPair
    {
        public string code;
        public string message;

        /// <summary>
        /// Returns only the message, so concatenating or showing a pair yields the message without
        /// the code.
        /// </summary>
        public override string ToString()
        {
            return message;
        }
    }

    /// <summary>
    /// The fields are static readonly, so no pair can be replaced at run time.
    /// </summary>
    public class ExcCode
    {
        public static readonly ExcPair TAKILI_KART_OKUYUCU_BULUNAMADI = new ExcPair() { code = "TAKILI_KART_OKUYUCU_BULUNAMADI", message = "Kart takılı kart okuyucu bulunamadı !" };
        public static readonly ExcPair KART_BILGISAYARDAN_CIKARTILDI = new ExcPair() { code = "KART_BILGISAYARDAN_CIKARTILDI", message = "Kart bilgisayardan çıkarıldı" };
        public static readonly ExcPair SERIAL_NUMBER_CHANGED_NEW_CARD_PLACED_TOSYSTEM = new ExcPair() { code = "SERIAL_NUMBER_CHANGED_NEW_CARD_PLACED_TOSYSTEM", message = "Serial number changed. New card is placed to system" };
        public static readonly ExcPair IMZALAMA_ISLEMI_IPTAL_EDILDI = new ExcPair() { code = "IMZALAMA_ISLEMI_IPTAL_EDILDI", message = "İmzalama işlemi iptal edildi !" };
        public static readonly ExcPair KARTTA_SERTIFIKA_BULUNAMADI = new ExcPair() { code = "KARTTA_SERTIFIKA_BULUNAMADI", message = "Kartta sertifika bulunmuyor" };
        public static readonly ExcPair KARTTA_NITELIKLI_SERTIFIKA_BULUNAMADI = new ExcPair() { code = "KARTTA_NITELIKLI_SERTIFIKA_BULUNAMADI", message = "Kartta nitelikli sertifika bulunmuyor" };
        public static readonly ExcPair KARTTA_NITELIKSIZ_SERTIFIKA_BULUNAMADI = new ExcPair() { code = "KARTTA_NITELIKSIZ_SERTIFIKA_BULUNAMADI", message = "Kartta niteliksiz sertifika bulunmuyor" };
        public static readonly ExcPair NITELIKLI_VE_NITELIKSIZ_OLAMAZ = new ExcPair() { code = "NITELIKLI_VE_NITELIKSIZ_OLAMAZ", message = "Sertifika aynı anda hem nitelikli,hemde niteklisiz olamaz !" };
    }
}
