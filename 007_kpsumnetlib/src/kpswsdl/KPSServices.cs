namespace kpsumnetlib.kpswsdl {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.saglik.gov.tr/KPS/2011", ConfigurationName="kpswsdl.KPSServices")]
    public interface KPSServices {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.saglik.gov.tr/KPS/2011/KPSServices/ServisUTCZamani", ReplyAction="http://www.saglik.gov.tr/KPS/2011/KPSServices/ServisUTCZamaniResponse")]
        System.DateTime ServisUTCZamani();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.saglik.gov.tr/KPS/2011/KPSServices/IstekIpAdres", ReplyAction="http://www.saglik.gov.tr/KPS/2011/KPSServices/IstekIpAdresResponse")]
        string IstekIpAdres();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.saglik.gov.tr/KPS/2011/KPSServices/KullanilabilirMetodListesi", ReplyAction="http://www.saglik.gov.tr/KPS/2011/KPSServices/KullanilabilirMetodListesiResponse")]
        string[] KullanilabilirMetodListesi();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.saglik.gov.tr/KPS/2011/KPSServices/IlListesi", ReplyAction="http://www.saglik.gov.tr/KPS/2011/KPSServices/IlListesiResponse")]
        KPSServisSonucuArrayOfIl IlListesi();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.saglik.gov.tr/KPS/2011/KPSServices/IleAitIlceistesi", ReplyAction="http://www.saglik.gov.tr/KPS/2011/KPSServices/IleAitIlceistesiResponse")]
        KPSServisSonucuArrayOfIlce IleAitIlceistesi(int ilKod);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.saglik.gov.tr/KPS/2011/KPSServices/TcKimlikNoIleKisiSorgula", ReplyAction="http://www.saglik.gov.tr/KPS/2011/KPSServices/TcKimlikNoIleKisiSorgulaResponse")]
        KPSServisSonucuKisiTemelBilgisi TcKimlikNoIleKisiSorgula(long tcNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.saglik.gov.tr/KPS/2011/KPSServices/TcKimlikNoSorgula", ReplyAction="http://www.saglik.gov.tr/KPS/2011/KPSServices/TcKimlikNoSorgulaResponse")]
        KPSServisSonucuArrayOfKisiTemelBilgisi TcKimlikNoSorgula(string ad, string soyad, string babaAdi, string anaAdi, string dogumYeri, string dogumTarihi, string cinsiyet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.saglik.gov.tr/KPS/2011/KPSServices/TcKimlikNoIleNufusCuzdanBilgisiSorgula", ReplyAction="http://www.saglik.gov.tr/KPS/2011/KPSServices/TcKimlikNoIleNufusCuzdanBilgisiSorgulaResponse")]
        KPSServisSonucuKisiCuzdanBilgisi TcKimlikNoIleNufusCuzdanBilgisiSorgula(long tcNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.saglik.gov.tr/KPS/2011/KPSServices/YabanciTcKimlikNoIleKisiSorgula", ReplyAction="http://www.saglik.gov.tr/KPS/2011/KPSServices/YabanciTcKimlikNoIleKisiSorgulaResponse")]
        KPSServisSonucuYabanciKisiBilgisi YabanciTcKimlikNoIleKisiSorgula(long yabaciKimlikNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.saglik.gov.tr/KPS/2011/KPSServices/TcKimlikNoIleNufusKayitOrnegiSorgula", ReplyAction="http://www.saglik.gov.tr/KPS/2011/KPSServices/TcKimlikNoIleNufusKayitOrnegiSorgulaResponse")]
        KPSServisSonucuNufusKayitOrnegi TcKimlikNoIleNufusKayitOrnegiSorgula(long tcNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.saglik.gov.tr/KPS/2011/KPSServices/TcKimlikNoIleAdresBilgisiSorgula", ReplyAction="http://www.saglik.gov.tr/KPS/2011/KPSServices/TcKimlikNoIleAdresBilgisiSorgulaResponse")]
        KPSServisSonucuKisiAdresBilgisi TcKimlikNoIleAdresBilgisiSorgula(long tcNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.saglik.gov.tr/KPS/2011/KPSServices/TcKimlikNoIleKoyAdresBilgisiSorgula", ReplyAction="http://www.saglik.gov.tr/KPS/2011/KPSServices/TcKimlikNoIleKoyAdresBilgisiSorgulaResponse")]
        KPSServisSonucuKisiAdresBilgisi TcKimlikNoIleKoyAdresBilgisiSorgula(long tcNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.saglik.gov.tr/KPS/2011/KPSServices/TcKimlikNoIleBeldeAdresBilgisiSorgula", ReplyAction="http://www.saglik.gov.tr/KPS/2011/KPSServices/TcKimlikNoIleBeldeAdresBilgisiSorgulaResponse")]
        KPSServisSonucuKisiAdresBilgisi TcKimlikNoIleBeldeAdresBilgisiSorgula(long tcNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.saglik.gov.tr/KPS/2011/KPSServices/TcKimlikNoIleIlceMerkeziAdresBilgisiSorgula", ReplyAction="http://www.saglik.gov.tr/KPS/2011/KPSServices/TcKimlikNoIleIlceMerkeziAdresBilgisiSorgulaResponse")]
        KPSServisSonucuKisiAdresBilgisi TcKimlikNoIleIlceMerkeziAdresBilgisiSorgula(long tcNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.saglik.gov.tr/KPS/2011/KPSServices/TcKimlikNoAdresTipiSorgula", ReplyAction="http://www.saglik.gov.tr/KPS/2011/KPSServices/TcKimlikNoAdresTipiSorgulaResponse")]
        KPSServisSonucuAdresTipi TcKimlikNoAdresTipiSorgula(long tcNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.saglik.gov.tr/KPS/2011/KPSServices/KimlikNoIleMaviKartGetir", ReplyAction="http://www.saglik.gov.tr/KPS/2011/KPSServices/KimlikNoIleMaviKartGetirResponse")]
        KPSServisSonucuMaviKartKisiBilgisi KimlikNoIleMaviKartGetir(long tcNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.saglik.gov.tr/KPS/2011/KPSServices/MaviKartKisiDegisenListele", ReplyAction="http://www.saglik.gov.tr/KPS/2011/KPSServices/MaviKartKisiDegisenListeleResponse")]
        KPSServisSonucuMaviKartDegisimListesi MaviKartKisiDegisenListele(System.DateTime tarih, System.Nullable<long> sayfa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.saglik.gov.tr/KPS/2011/KPSServices/MaviKartAdresDegisenListele", ReplyAction="http://www.saglik.gov.tr/KPS/2011/KPSServices/MaviKartAdresDegisenListeleResponse")]
        KPSServisSonucuMaviKartDegisimListesi MaviKartAdresDegisenListele(System.DateTime tarih, System.Nullable<long> sayfa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.saglik.gov.tr/KPS/2011/KPSServices/MaviKartDegisenListele", ReplyAction="http://www.saglik.gov.tr/KPS/2011/KPSServices/MaviKartDegisenListeleResponse")]
        KPSServisSonucuMaviKartDegisimListesi MaviKartDegisenListele(System.DateTime tarih, System.Nullable<long> sayfa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.saglik.gov.tr/KPS/2011/KPSServices/GenelKimlikNoIleKisiSorgula", ReplyAction="http://www.saglik.gov.tr/KPS/2011/KPSServices/GenelKimlikNoIleKisiSorgulaResponse")]
        KPSServisSonucuKimlikNoSonuc GenelKimlikNoIleKisiSorgula(long kimlikNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.saglik.gov.tr/KPS/2011/KPSServices/GenelKimlikNoIleNufusKayitOrnegiSorgula", ReplyAction="http://www.saglik.gov.tr/KPS/2011/KPSServices/GenelKimlikNoIleNufusKayitOrnegiSorgulaResponse")]
        KPSServisSonucuNkoSonuc GenelKimlikNoIleNufusKayitOrnegiSorgula(long kimlikNo);
    }
}
