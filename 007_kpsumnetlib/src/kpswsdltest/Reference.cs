using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace kpsumnetlib.kpswsdltest
{
    [DataContract(Name = "AdresTipi", Namespace = "http://www.saglik.gov.tr/KPS/2011")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public enum AdresTipi
    {
        [EnumMember]
        Tanimsiz = -1,

        [EnumMember]
        Koy = 3,

        [EnumMember]
        Belde = 2,

        [EnumMember]
        IlceMerkezi = 1,
    }

    [ServiceContract(Namespace = "http://www.saglik.gov.tr/KPS/2011", ConfigurationName = "kpswsdltest.KPSTestServices")]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public interface KPSTestServices
    {
        [OperationContract(Action = "http://www.saglik.gov.tr/KPS/2011/KPSServices/ServisUTCZamani", ReplyAction = "http://www.saglik.gov.tr/KPS/2011/KPSServices/ServisUTCZamaniResponse")]
        DateTime ServisUTCZamani();

        [OperationContract(Action = "http://www.saglik.gov.tr/KPS/2011/KPSServices/IstekIpAdres", ReplyAction = "http://www.saglik.gov.tr/KPS/2011/KPSServices/IstekIpAdresResponse")]
        string IstekIpAdres();

        [OperationContract(Action = "http://www.saglik.gov.tr/KPS/2011/KPSServices/KullanilabilirMetodListesi", ReplyAction = "http://www.saglik.gov.tr/KPS/2011/KPSServices/KullanilabilirMetodListesiResponse")]
        string[] KullanilabilirMetodListesi();

        [OperationContract(Action = "http://www.saglik.gov.tr/KPS/2011/KPSServices/IlListesi", ReplyAction = "http://www.saglik.gov.tr/KPS/2011/KPSServices/IlListesiResponse")]
        KPSServisSonucuArrayOfIl IlListesi();

        [OperationContract(Action = "http://www.saglik.gov.tr/KPS/2011/KPSServices/IleAitIlceistesi", ReplyAction = "http://www.saglik.gov.tr/KPS/2011/KPSServices/IleAitIlceistesiResponse")]
        KPSServisSonucuArrayOfIlce IleAitIlceistesi(int ilKod);

        [OperationContract(Action = "http://www.saglik.gov.tr/KPS/2011/KPSServices/TcKimlikNoIleKisiSorgula", ReplyAction = "http://www.saglik.gov.tr/KPS/2011/KPSServices/TcKimlikNoIleKisiSorgulaResponse")]
        KPSServisSonucuKisiTemelBilgisi TcKimlikNoIleKisiSorgula(long tcNo);

        [OperationContract(Action = "http://www.saglik.gov.tr/KPS/2011/KPSServices/TcKimlikNoSorgula", ReplyAction = "http://www.saglik.gov.tr/KPS/2011/KPSServices/TcKimlikNoSorgulaResponse")]
        KPSServisSonucuArrayOfKisiTemelBilgisi TcKimlikNoSorgula(string ad, string soyad, string babaAdi, string anaAdi, string dogumYeri, string dogumTarihi, string cinsiyet);

        [OperationContract(Action = "http://www.saglik.gov.tr/KPS/2011/KPSServices/TcKimlikNoIleNufusCuzdanBilgisiSorgula", ReplyAction = "http://www.saglik.gov.tr/KPS/2011/KPSServices/TcKimlikNoIleNufusCuzdanBilgisiSorgulaResponse")]
        KPSServisSonucuKisiCuzdanBilgisi TcKimlikNoIleNufusCuzdanBilgisiSorgula(long tcNo);

        [OperationContract(Action = "http://www.saglik.gov.tr/KPS/2011/KPSServices/YabanciTcKimlikNoIleKisiSorgula", ReplyAction = "http://www.saglik.gov.tr/KPS/2011/KPSServices/YabanciTcKimlikNoIleKisiSorgulaResponse")]
        KPSServisSonucuYabanciKisiBilgisi YabanciTcKimlikNoIleKisiSorgula(long yabaciKimlikNo);

        [OperationContract(Action = "http://www.saglik.gov.tr/KPS/2011/KPSServices/TcKimlikNoIleNufusKayitOrnegiSorgula", ReplyAction = "http://www.saglik.gov.tr/KPS/2011/KPSServices/TcKimlikNoIleNufusKayitOrnegiSorgulaResponse")]
        KPSServisSonucuArrayOfKisiTemelBilgisi TcKimlikNoIleNufusKayitOrnegiSorgula(long tcNo);

        [OperationContract(Action = "http://www.saglik.gov.tr/KPS/2011/KPSServices/TcKimlikNoIleAdresBilgisiSorgula", ReplyAction = "http://www.saglik.gov.tr/KPS/2011/KPSServices/TcKimlikNoIleAdresBilgisiSorgulaResponse")]
        KPSServisSonucuKisiAdresBilgisi TcKimlikNoIleAdresBilgisiSorgula(long tcNo);

        [OperationContract(Action = "http://www.saglik.gov.tr/KPS/2011/KPSServices/TcKimlikNoIleKoyAdresBilgisiSorgula", ReplyAction = "http://www.saglik.gov.tr/KPS/2011/KPSServices/TcKimlikNoIleKoyAdresBilgisiSorgulaResponse")]
        KPSServisSonucuKisiAdresBilgisi TcKimlikNoIleKoyAdresBilgisiSorgula(long tcNo);

        [OperationContract(Action = "http://www.saglik.gov.tr/KPS/2011/KPSServices/TcKimlikNoIleBeldeAdresBilgisiSorgula", ReplyAction = "http://www.saglik.gov.tr/KPS/2011/KPSServices/TcKimlikNoIleBeldeAdresBilgisiSorgulaResponse")]
        KPSServisSonucuKisiAdresBilgisi TcKimlikNoIleBeldeAdresBilgisiSorgula(long tcNo);

        [OperationContract(Action = "http://www.saglik.gov.tr/KPS/2011/KPSServices/TcKimlikNoIleIlceMerkeziAdresBilgisiSorgula", ReplyAction = "http://www.saglik.gov.tr/KPS/2011/KPSServices/TcKimlikNoIleIlceMerkeziAdresBilgisiSorgulaResponse")]
        KPSServisSonucuKisiAdresBilgisi TcKimlikNoIleIlceMerkeziAdresBilgisiSorgula(long tcNo);

        [OperationContract(Action = "http://www.saglik.gov.tr/KPS/2011/KPSServices/TcKimlikNoAdresTipiSorgula", ReplyAction = "http://www.saglik.gov.tr/KPS/2011/KPSServices/TcKimlikNoAdresTipiSorgulaResponse")]
        KPSServisSonucuAdresTipi TcKimlikNoAdresTipiSorgula(long tcNo);
    }
}
