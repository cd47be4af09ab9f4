/*
 * Declares ten query kinds numbered 0 to 9 in declaration order, so reordering members shifts
 * their values; nine match KPSTestServices operation names without the cs prefix and Sorgula
 * suffix.
 */
using RGiesecke.DllExport;
using kpsumnetlib;
using kpsumnetlib.kpswsdl;
using System.ServiceModel;


namespace kpsumnetlib
{
    public enum methodlar
    {
        csKisiBilgisi,
        csTcKimlikNoAdresTipi,
        csTcKimlikNoIleAdresBilgisi,
        csTcKimlikNoIleBeldeAdresBilgisi,
        csTcKimlikNoIleIlceMerkeziAdresBilgisi,
        csTcKimlikNoIleKisi,
        csTcKimlikNoIleKoyAdresBilgisi,
        csTcKimlikNoIleNufusCuzdanBilgisi,
        csTcKimlikNoIleNufusKayitOrnegi,
        csYabanciTcKimlikNoIleKisi
    }
}
