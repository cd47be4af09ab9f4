/*
 * Enums used in the DTOs; ServisSonucDurumu has no explicit values, so HATA is 0, BASARILI 1 and
 * UYARI 2.
 */
namespace AkilciAntibiyotikNS
{
    public enum TestTipi
    {
        Belirtilmemis = 0,
        HizliAntijenTesti = 1
    }

    public enum TestSonucu
    {
        Belirtilmemis = 0,
        Negatif = 1,
        Pozitif = 2
    }

    public enum ServisSonucDurumu
    {
        HATA,
        BASARILI,
        UYARI
    }
}
