namespace kpsumnetlib.kpswsdl
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [SerializableAttribute()]
    [DataContractAttribute(Name="YabanciKisiBilgisi", Namespace="http://www.saglik.gov.tr/KPS/2011")]
    public class YabanciKisiBilgisi : object, IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private string AdField;
        
        [OptionalFieldAttribute()]
        private string AnneAdField;
        
        [OptionalFieldAttribute()]
        private string AnneKimlikNoField;
        
        [OptionalFieldAttribute()]
        private string BabaAdField;
        
        [OptionalFieldAttribute()]
        private string BabaKimlikNoField;
        
        [OptionalFieldAttribute()]
        private string CinsiyetField;
        
        [OptionalFieldAttribute()]
        private string DogumTarihiField;
        
        [OptionalFieldAttribute()]
        private string DogumYeriField;
        
        [OptionalFieldAttribute()]
        private string EsKimlikNoField;
        
        [OptionalFieldAttribute()]
        private string HataField;
        
        [OptionalFieldAttribute()]
        private string IkametAdresField;
        
        [OptionalFieldAttribute()]
        private string IkametAdresIlField;
        
        [OptionalFieldAttribute()]
        private string IkametAdresIlKodField;
        
        [OptionalFieldAttribute()]
        private string IkametAdresIlceField;
        
        [OptionalFieldAttribute()]
        private string IkametIzinBaslangicField;
        
        [OptionalFieldAttribute()]
        private string IkametSureField;
        
        [OptionalFieldAttribute()]
        private string IkametTezkereNoField;
        
        [OptionalFieldAttribute()]
        private string KimlikNoField;
        
        [OptionalFieldAttribute()]
        private string MedeniHaliField;
        
        [OptionalFieldAttribute()]
        private string SoyadField;
        
        [OptionalFieldAttribute()]
        private string UlkeField;
        
        [OptionalFieldAttribute()]
        private string UyrukAdField;
        
        [OptionalFieldAttribute()]
        private string UyrukKodField;
        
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
        public string AnneKimlikNo {
            get {
                return this.AnneKimlikNoField;
            }
            set {
                if ((object.ReferenceEquals(this.AnneKimlikNoField, value) != true)) {
                    this.AnneKimlikNoField = value;
                    this.RaisePropertyChanged("AnneKimlikNo");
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
        public string BabaKimlikNo {
            get {
                return this.BabaKimlikNoField;
            }
            set {
                if ((object.ReferenceEquals(this.BabaKimlikNoField, value) != true)) {
                    this.BabaKimlikNoField = value;
                    this.RaisePropertyChanged("BabaKimlikNo");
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
        public string EsKimlikNo {
            get {
                return this.EsKimlikNoField;
            }
            set {
                if ((object.ReferenceEquals(this.EsKimlikNoField, value) != true)) {
                    this.EsKimlikNoField = value;
                    this.RaisePropertyChanged("EsKimlikNo");
                }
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
        public string IkametAdres {
            get {
                return this.IkametAdresField;
            }
            set {
                if ((object.ReferenceEquals(this.IkametAdresField, value) != true)) {
                    this.IkametAdresField = value;
                    this.RaisePropertyChanged("IkametAdres");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string IkametAdresIl {
            get {
                return this.IkametAdresIlField;
            }
            set {
                if ((object.ReferenceEquals(this.IkametAdresIlField, value) != true)) {
                    this.IkametAdresIlField = value;
                    this.RaisePropertyChanged("IkametAdresIl");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string IkametAdresIlKod {
            get {
                return this.IkametAdresIlKodField;
            }
            set {
                if ((object.ReferenceEquals(this.IkametAdresIlKodField, value) != true)) {
                    this.IkametAdresIlKodField = value;
                    this.RaisePropertyChanged("IkametAdresIlKod");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string IkametAdresIlce {
            get {
                return this.IkametAdresIlceField;
            }
            set {
                if ((object.ReferenceEquals(this.IkametAdresIlceField, value) != true)) {
                    this.IkametAdresIlceField = value;
                    this.RaisePropertyChanged("IkametAdresIlce");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string IkametIzinBaslangic {
            get {
                return this.IkametIzinBaslangicField;
            }
            set {
                if ((object.ReferenceEquals(this.IkametIzinBaslangicField, value) != true)) {
                    this.IkametIzinBaslangicField = value;
                    this.RaisePropertyChanged("IkametIzinBaslangic");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string IkametSure {
            get {
                return this.IkametSureField;
            }
            set {
                if ((object.ReferenceEquals(this.IkametSureField, value) != true)) {
                    this.IkametSureField = value;
                    this.RaisePropertyChanged("IkametSure");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string IkametTezkereNo {
            get {
                return this.IkametTezkereNoField;
            }
            set {
                if ((object.ReferenceEquals(this.IkametTezkereNoField, value) != true)) {
                    this.IkametTezkereNoField = value;
                    this.RaisePropertyChanged("IkametTezkereNo");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string KimlikNo {
            get {
                return this.KimlikNoField;
            }
            set {
                if ((object.ReferenceEquals(this.KimlikNoField, value) != true)) {
                    this.KimlikNoField = value;
                    this.RaisePropertyChanged("KimlikNo");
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
        public string Ulke {
            get {
                return this.UlkeField;
            }
            set {
                if ((object.ReferenceEquals(this.UlkeField, value) != true)) {
                    this.UlkeField = value;
                    this.RaisePropertyChanged("Ulke");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string UyrukAd {
            get {
                return this.UyrukAdField;
            }
            set {
                if ((object.ReferenceEquals(this.UyrukAdField, value) != true)) {
                    this.UyrukAdField = value;
                    this.RaisePropertyChanged("UyrukAd");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string UyrukKod {
            get {
                return this.UyrukKodField;
            }
            set {
                if ((object.ReferenceEquals(this.UyrukKodField, value) != true)) {
                    this.UyrukKodField = value;
                    this.RaisePropertyChanged("UyrukKod");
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
