namespace kpsumnetlib.kpswsdl
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [SerializableAttribute()]
    [DataContractAttribute(Name="KPSServisSonucuArrayOfIl", Namespace="http://www.saglik.gov.tr/KPS/2011")]
    public class KPSServisSonucuArrayOfIl : object, IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private string HataField;
        
        [OptionalFieldAttribute()]
        private kpsumnetlib.kpswsdltest.Il[] SonucField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Hata {
            get {
                return this.HataField;
            }
            set {
                if ((object.ReferenceEquals(this.HataField, value) != true)) {
                    this.HataField = value;
                    this.RaisePropertyChanged("Hata");
                }
            }
        }
        
        [DataMemberAttribute()]
        public kpsumnetlib.kpswsdltest.Il[] Sonuc {
            get {
                return this.SonucField;
            }
            set {
                if ((object.ReferenceEquals(this.SonucField, value) != true)) {
                    this.SonucField = value;
                    this.RaisePropertyChanged("Sonuc");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [SerializableAttribute()]
    [DataContractAttribute(Name="KPSServisSonucuArrayOfIlce", Namespace="http://www.saglik.gov.tr/KPS/2011")]
    public class KPSServisSonucuArrayOfIlce : object, IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private string HataField;
        
        [OptionalFieldAttribute()]
        private kpsumnetlib.kpswsdltest.Ilce[] SonucField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Hata {
            get {
                return this.HataField;
            }
            set {
                if ((object.ReferenceEquals(this.HataField, value) != true)) {
                    this.HataField = value;
                    this.RaisePropertyChanged("Hata");
                }
            }
        }
        
        [DataMemberAttribute()]
        public kpsumnetlib.kpswsdltest.Ilce[] Sonuc {
            get {
                return this.SonucField;
            }
            set {
                if ((object.ReferenceEquals(this.SonucField, value) != true)) {
                    this.SonucField = value;
                    this.RaisePropertyChanged("Sonuc");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [SerializableAttribute()]
    [DataContractAttribute(Name="KPSServisSonucuAdresTipi", Namespace="http://www.saglik.gov.tr/KPS/2011")]
    public class KPSServisSonucuAdresTipi : object, IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private string HataField;
        
        [OptionalFieldAttribute()]
        private kpsumnetlib.kpswsdl.AdresTipi SonucField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Hata {
            get {
                return this.HataField;
            }
            set {
                if ((object.ReferenceEquals(this.HataField, value) != true)) {
                    this.HataField = value;
                    this.RaisePropertyChanged("Hata");
                }
            }
        }
        
        [DataMemberAttribute()]
        public kpsumnetlib.kpswsdl.AdresTipi Sonuc {
            get {
                return this.SonucField;
            }
            set {
                if ((this.SonucField.Equals(value) != true)) {
                    this.SonucField = value;
                    this.RaisePropertyChanged("Sonuc");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [SerializableAttribute()]
    [DataContractAttribute(Name="KPSServisSonucuArrayOfKisiTemelBilgisi", Namespace="http://www.saglik.gov.tr/KPS/2011")]
    public class KPSServisSonucuArrayOfKisiTemelBilgisi : object, IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private string HataField;
        
        [OptionalFieldAttribute()]
        private kpsumnetlib.kpswsdl.KisiTemelBilgisi[] SonucField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Hata {
            get {
                return this.HataField;
            }
            set {
                if ((object.ReferenceEquals(this.HataField, value) != true)) {
                    this.HataField = value;
                    this.RaisePropertyChanged("Hata");
                }
            }
        }
        
        [DataMemberAttribute()]
        public kpsumnetlib.kpswsdl.KisiTemelBilgisi[] Sonuc {
            get {
                return this.SonucField;
            }
            set {
                if ((object.ReferenceEquals(this.SonucField, value) != true)) {
                    this.SonucField = value;
                    this.RaisePropertyChanged("Sonuc");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [SerializableAttribute()]
    [DataContractAttribute(Name="KPSServisSonucuKisiCuzdanBilgisi", Namespace="http://www.saglik.gov.tr/KPS/2011")]
    public class KPSServisSonucuKisiCuzdanBilgisi : object, IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private string HataField;
        
        [OptionalFieldAttribute()]
        private kpsumnetlib.kpswsdl.KisiCuzdanBilgisi SonucField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Hata {
            get {
                return this.HataField;
            }
            set {
                if ((object.ReferenceEquals(this.HataField, value) != true)) {
                    this.HataField = value;
                    this.RaisePropertyChanged("Hata");
                }
            }
        }
        
        [DataMemberAttribute()]
        public kpsumnetlib.kpswsdl.KisiCuzdanBilgisi Sonuc {
            get {
                return this.SonucField;
            }
            set {
                if ((object.ReferenceEquals(this.SonucField, value) != true)) {
                    this.SonucField = value;
                    this.RaisePropertyChanged("Sonuc");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [SerializableAttribute()]
    [DataContractAttribute(Name="KPSServisSonucuYabanciKisiBilgisi", Namespace="http://www.saglik.gov.tr/KPS/2011")]
    public class KPSServisSonucuYabanciKisiBilgisi : object, IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private string HataField;
        
        [OptionalFieldAttribute()]
        private kpsumnetlib.kpswsdl.YabanciKisiBilgisi SonucField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Hata {
            get {
                return this.HataField;
            }
            set {
                if ((object.ReferenceEquals(this.HataField, value) != true)) {
                    this.HataField = value;
                    this.RaisePropertyChanged("Hata");
                }
            }
        }
        
        [DataMemberAttribute()]
        public kpsumnetlib.kpswsdl.YabanciKisiBilgisi Sonuc {
            get {
                return this.SonucField;
            }
            set {
                if ((object.ReferenceEquals(this.SonucField, value) != true)) {
                    this.SonucField = value;
                    this.RaisePropertyChanged("Sonuc");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [SerializableAttribute()]
    [DataContractAttribute(Name="KPSServisSonucuKisiAdresBilgisi", Namespace="http://www.saglik.gov.tr/KPS/2011")]
    public class KPSServisSonucuKisiAdresBilgisi : object, IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private string HataField;
        
        [OptionalFieldAttribute()]
        private kpsumnetlib.kpswsdl.KisiAdresBilgisi SonucField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Hata {
            get {
                return this.HataField;
            }
            set {
                if ((object.ReferenceEquals(this.HataField, value) != true)) {
                    this.HataField = value;
                    this.RaisePropertyChanged("Hata");
                }
            }
        }
        
        [DataMemberAttribute()]
        public kpsumnetlib.kpswsdl.KisiAdresBilgisi Sonuc {
            get {
                return this.SonucField;
            }
            set {
                if ((object.ReferenceEquals(this.SonucField, value) != true)) {
                    this.SonucField = value;
                    this.RaisePropertyChanged("Sonuc");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [SerializableAttribute()]
    [DataContractAttribute(Name="KisiTemelBilgisi", Namespace="http://www.saglik.gov.tr/KPS/2011")]
    public class KisiTemelBilgisi : object, IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private string AdField;
        
        [OptionalFieldAttribute()]
        private string AnneAdField;
        
        [OptionalFieldAttribute()]
        private string BabaAdField;
        
        [OptionalFieldAttribute()]
        private string CinsiyetField;
        
        [OptionalFieldAttribute()]
        private string DogumTarihiField;
        
        [OptionalFieldAttribute()]
        private string DogumYeriField;
        
        [OptionalFieldAttribute()]
        private string MedeniHaliField;
        
        [OptionalFieldAttribute()]
        private string SoyadField;
        
        [OptionalFieldAttribute()]
        private string TcKimlikNoField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Ad {
            get {
                return this.AdField;
            }
            set {
                if ((object.ReferenceEquals(this.AdField, value) != true)) {
                    this.AdField = value;
                    this.RaisePropertyChanged("Ad");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string AnneAd {
            get {
                return this.AnneAdField;
            }
            set {
                if ((object.ReferenceEquals(this.AnneAdField, value) != true)) {
                    this.AnneAdField = value;
                    this.RaisePropertyChanged("AnneAd");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string BabaAd {
            get {
                return this.BabaAdField;
            }
            set {
                if ((object.ReferenceEquals(this.BabaAdField, value) != true)) {
                    this.BabaAdField = value;
                    this.RaisePropertyChanged("BabaAd");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Cinsiyet {
            get {
                return this.CinsiyetField;
            }
            set {
                if ((object.ReferenceEquals(this.CinsiyetField, value) != true)) {
                    this.CinsiyetField = value;
                    this.RaisePropertyChanged("Cinsiyet");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string DogumTarihi {
            get {
                return this.DogumTarihiField;
            }
            set {
                if ((object.ReferenceEquals(this.DogumTarihiField, value) != true)) {
                    this.DogumTarihiField = value;
                    this.RaisePropertyChanged("DogumTarihi");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string DogumYeri {
            get {
                return this.DogumYeriField;
            }
            set {
                if ((object.ReferenceEquals(this.DogumYeriField, value) != true)) {
                    this.DogumYeriField = value;
                    this.RaisePropertyChanged("DogumYeri");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string MedeniHali {
            get {
                return this.MedeniHaliField;
            }
            set {
                if ((object.ReferenceEquals(this.MedeniHaliField, value) != true)) {
                    this.MedeniHaliField = value;
                    this.RaisePropertyChanged("MedeniHali");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Soyad {
            get {
                return this.SoyadField;
            }
            set {
                if ((object.ReferenceEquals(this.SoyadField, value) != true)) {
                    this.SoyadField = value;
                    this.RaisePropertyChanged("Soyad");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string TcKimlikNo {
            get {
                return this.TcKimlikNoField;
            }
            set {
                if ((object.ReferenceEquals(this.TcKimlikNoField, value) != true)) {
                    this.TcKimlikNoField = value;
                    this.RaisePropertyChanged("TcKimlikNo");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [SerializableAttribute()]
    [DataContractAttribute(Name="KisiAdresBilgisi", Namespace="http://www.saglik.gov.tr/KPS/2011")]
    public class KisiAdresBilgisi : object, IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private string AcikAdresField;
        
        [OptionalFieldAttribute()]
        private kpsumnetlib.kpswsdl.AdresTipi AdresTipiField;
        
        [OptionalFieldAttribute()]
        private string IlAdField;
        
        [OptionalFieldAttribute()]
        private string IlKodField;
        
        [OptionalFieldAttribute()]
        private string IlceAdField;
        
        [OptionalFieldAttribute()]
        private string IlceKodField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string AcikAdres {
            get {
                return this.AcikAdresField;
            }
            set {
                if ((object.ReferenceEquals(this.AcikAdresField, value) != true)) {
                    this.AcikAdresField = value;
                    this.RaisePropertyChanged("AcikAdres");
                }
            }
        }
        
        [DataMemberAttribute()]
        public kpsumnetlib.kpswsdl.AdresTipi AdresTipi {
            get {
                return this.AdresTipiField;
            }
            set {
                if ((this.AdresTipiField.Equals(value) != true)) {
                    this.AdresTipiField = value;
                    this.RaisePropertyChanged("AdresTipi");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string IlAd {
            get {
                return this.IlAdField;
            }
            set {
                if ((object.ReferenceEquals(this.IlAdField, value) != true)) {
                    this.IlAdField = value;
                    this.RaisePropertyChanged("IlAd");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string IlKod {
            get {
                return this.IlKodField;
            }
            set {
                if ((object.ReferenceEquals(this.IlKodField, value) != true)) {
                    this.IlKodField = value;
                    this.RaisePropertyChanged("IlKod");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string IlceAd {
            get {
                return this.IlceAdField;
            }
            set {
                if ((object.ReferenceEquals(this.IlceAdField, value) != true)) {
                    this.IlceAdField = value;
                    this.RaisePropertyChanged("IlceAd");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string IlceKod {
            get {
                return this.IlceKodField;
            }
            set {
                if ((object.ReferenceEquals(this.IlceKodField, value) != true)) {
                    this.IlceKodField = value;
                    this.RaisePropertyChanged("IlceKod");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
