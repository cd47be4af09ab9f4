using System;
namespace kpsumnetlib.kpswsdltest
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class KPSTestServicesClient : System.ServiceModel.ClientBase<KPSTestServices>, KPSTestServices
    {
        
        public KPSTestServicesClient()
        {
        }

        public KPSTestServicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }

        public System.DateTime ServisUTCZamani()
        {
            return base.Channel.ServisUTCZamani();
        }
        
        public string IstekIpAdres()
        {
            return base.Channel.IstekIpAdres();
        }
        
        public string[] KullanilabilirMetodListesi()
        {
            return base.Channel.KullanilabilirMetodListesi();
        }
        
        public kpsumnetlib.kpswsdltest.KPSServisSonucuArrayOfIl IlListesi()
        {
            return base.Channel.IlListesi();
        }
        
        public kpsumnetlib.kpswsdltest.KPSServisSonucuArrayOfIlce IleAitIlceistesi(int ilKod)
        {
            return base.Channel.IleAitIlceistesi(ilKod);
        }
        public kpsumnetlib.kpswsdltest.KPSServisSonucuKisiTemelBilgisi TcKimlikNoIleKisiSorgula(long tcNo)
        {
            return base.Channel.TcKimlikNoIleKisiSorgula(tcNo);
        }
        
        public kpsumnetlib.kpswsdltest.KPSServisSonucuArrayOfKisiTemelBilgisi TcKimlikNoSorgula(string ad, string soyad, 
                string babaAdi, string anaAdi, string dogumYeri, string dogumTarihi, string cinsiyet)
        {
            return base.Channel.TcKimlikNoSorgula(ad, soyad, babaAdi, anaAdi, dogumYeri, dogumTarihi, cinsiyet);
        }
        
        public kpsumnetlib.kpswsdltest.KPSServisSonucuKisiCuzdanBilgisi TcKimlikNoIleNufusCuzdanBilgisiSorgula(long tcNo)
        {
            return base.Channel.TcKimlikNoIleNufusCuzdanBilgisiSorgula(tcNo);
        }

        public kpsumnetlib.kpswsdltest.KPSServisSonucuYabanciKisiBilgisi YabanciTcKimlikNoIleKisiSorgula (long yabaciKimlikNo)
        {
            return base.Channel.YabanciTcKimlikNoIleKisiSorgula(yabaciKimlikNo);
        }

        public kpsumnetlib.kpswsdltest.KPSServisSonucuArrayOfKisiTemelBilgisi TcKimlikNoIleNufusKayitOrnegiSorgula(long tcNo)
        {
            return base.Channel.TcKimlikNoIleNufusKayitOrnegiSorgula(tcNo);
        }

        public kpsumnetlib.kpswsdltest.KPSServisSonucuKisiAdresBilgisi TcKimlikNoIleAdresBilgisiSorgula(long tcNo)
        {
            return base.Channel.TcKimlikNoIleAdresBilgisiSorgula(tcNo);
        }

        public kpsumnetlib.kpswsdltest.KPSServisSonucuKisiAdresBilgisi TcKimlikNoIleKoyAdresBilgisiSorgula(long tcNo)
        {
            return base.Channel.TcKimlikNoIleKoyAdresBilgisiSorgula(tcNo);
        }

        public kpsumnetlib.kpswsdltest.KPSServisSonucuKisiAdresBilgisi TcKimlikNoIleBeldeAdresBilgisiSorgula(long tcNo)
        {
            return base.Channel.TcKimlikNoIleBeldeAdresBilgisiSorgula(tcNo);
        }

        public kpsumnetlib.kpswsdltest.KPSServisSonucuKisiAdresBilgisi TcKimlikNoIleIlceMerkeziAdresBilgisiSorgula(long tcNo)
        {
            return base.Channel.TcKimlikNoIleIlceMerkeziAdresBilgisiSorgula(tcNo);
        }

        public kpsumnetlib.kpswsdltest.KPSServisSonucuAdresTipi TcKimlikNoAdresTipiSorgula(long tcNo)
        {
            return base.Channel.TcKimlikNoAdresTipiSorgula(tcNo);
        }
    }
}
