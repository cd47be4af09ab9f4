namespace RadyolojiNS.RadyolojiTestService {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServisIstek", Namespace="http://schemas.datacontract.org/2004/07/XrayServis.Services")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RadyolojiNS.RadyolojiTestService.ErisimIptalIstek))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RadyolojiNS.RadyolojiTestService.XrayBildirIstek))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RadyolojiNS.RadyolojiTestService.XraySonucIstek))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RadyolojiNS.RadyolojiTestService.IslemIptalIstek))]
    public class ServisIstek : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private long HastaTcKimlikNoField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long HastaTcKimlikNo {
            get {
                return this.HastaTcKimlikNoField;
            }
            set {
                if ((this.HastaTcKimlikNoField.Equals(value) != true)) {
                    this.HastaTcKimlikNoField = value;
                    this.RaisePropertyChanged("HastaTcKimlikNo");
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
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="XrayBildirSonuc", Namespace="http://schemas.datacontract.org/2004/07/XrayServis.Services")]
    public partial class XrayBildirSonuc : RadyolojiNS.RadyolojiTestService.ServisSonuc {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] BasariliIslemlerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RadyolojiNS.RadyolojiTestService.BasarisizIslem[] BasarisizIslemlerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErisimNoField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] BasariliIslemler {
            get {
                return this.BasariliIslemlerField;
            }
            set {
                if ((object.ReferenceEquals(this.BasariliIslemlerField, value) != true)) {
                    this.BasariliIslemlerField = value;
                    this.RaisePropertyChanged("BasariliIslemler");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RadyolojiNS.RadyolojiTestService.BasarisizIslem[] BasarisizIslemler {
            get {
                return this.BasarisizIslemlerField;
            }
            set {
                if ((object.ReferenceEquals(this.BasarisizIslemlerField, value) != true)) {
                    this.BasarisizIslemlerField = value;
                    this.RaisePropertyChanged("BasarisizIslemler");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErisimNo {
            get {
                return this.ErisimNoField;
            }
            set {
                if ((object.ReferenceEquals(this.ErisimNoField, value) != true)) {
                    this.ErisimNoField = value;
                    this.RaisePropertyChanged("ErisimNo");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="XrayBildirIstek", Namespace="http://schemas.datacontract.org/2004/07/XrayServis.Services")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RadyolojiNS.RadyolojiTestService.ErisimIptalIstek))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RadyolojiNS.RadyolojiTestService.IslemIptalIstek))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RadyolojiNS.RadyolojiTestService.XraySonucIstek))]
    public partial class XrayBildirIstek : RadyolojiNS.RadyolojiTestService.ServisIstek {
        
        private short IstemTipiField;
        
        private string SikayetField;
        
        private string HastaAdiField;
        
        private string HastaSoyadiField;
        
        private System.DateTime HastaDogumTarihiField;
        
        private string HastaTelefonField;
        
        private short CinsiyetField;
        
        private long KurumKoduField;
        
        private long HekimTcKimlikNoField;
        
        private string SYSTakipNoField;
        
        private string[] IslemListesiField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public short IstemTipi {
            get {
                return this.IstemTipiField;
            }
            set {
                if ((this.IstemTipiField.Equals(value) != true)) {
                    this.IstemTipiField = value;
                    this.RaisePropertyChanged("IstemTipi");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Sikayet {
            get {
                return this.SikayetField;
            }
            set {
                if ((object.ReferenceEquals(this.SikayetField, value) != true)) {
                    this.SikayetField = value;
                    this.RaisePropertyChanged("Sikayet");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string HastaAdi {
            get {
                return this.HastaAdiField;
            }
            set {
                if ((object.ReferenceEquals(this.HastaAdiField, value) != true)) {
                    this.HastaAdiField = value;
                    this.RaisePropertyChanged("HastaAdi");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string HastaSoyadi {
            get {
                return this.HastaSoyadiField;
            }
            set {
                if ((object.ReferenceEquals(this.HastaSoyadiField, value) != true)) {
                    this.HastaSoyadiField = value;
                    this.RaisePropertyChanged("HastaSoyadi");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.DateTime HastaDogumTarihi {
            get {
                return this.HastaDogumTarihiField;
            }
            set {
                if ((this.HastaDogumTarihiField.Equals(value) != true)) {
                    this.HastaDogumTarihiField = value;
                    this.RaisePropertyChanged("HastaDogumTarihi");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string HastaTelefon {
            get {
                return this.HastaTelefonField;
            }
            set {
                if ((object.ReferenceEquals(this.HastaTelefonField, value) != true)) {
                    this.HastaTelefonField = value;
                    this.RaisePropertyChanged("HastaTelefon");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public short Cinsiyet {
            get {
                return this.CinsiyetField;
            }
            set {
                if ((this.CinsiyetField.Equals(value) != true)) {
                    this.CinsiyetField = value;
                    this.RaisePropertyChanged("Cinsiyet");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public long KurumKodu {
            get {
                return this.KurumKoduField;
            }
            set {
                if ((this.KurumKoduField.Equals(value) != true)) {
                    this.KurumKoduField = value;
                    this.RaisePropertyChanged("KurumKodu");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public long HekimTcKimlikNo {
            get {
                return this.HekimTcKimlikNoField;
            }
            set {
                if ((this.HekimTcKimlikNoField.Equals(value) != true)) {
                    this.HekimTcKimlikNoField = value;
                    this.RaisePropertyChanged("HekimTcKimlikNo");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string SYSTakipNo {
            get {
                return this.SYSTakipNoField;
            }
            set {
                if ((object.ReferenceEquals(this.SYSTakipNoField, value) != true)) {
                    this.SYSTakipNoField = value;
                    this.RaisePropertyChanged("SYSTakipNo");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string[] IslemListesi {
            get {
                return this.IslemListesiField;
            }
            set {
                if ((object.ReferenceEquals(this.IslemListesiField, value) != true)) {
                    this.IslemListesiField = value;
                    this.RaisePropertyChanged("IslemListesi");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ErisimIptalIstek", Namespace="http://schemas.datacontract.org/2004/07/XrayServis.Services")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RadyolojiNS.RadyolojiTestService.IslemIptalIstek))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RadyolojiNS.RadyolojiTestService.XraySonucIstek))]
    public partial class ErisimIptalIstek : RadyolojiNS.RadyolojiTestService.ServisIstek {
        
        private string ErisimNoField;
        
        private long HekimTcKimlikNoField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ErisimNo {
            get {
                return this.ErisimNoField;
            }
            set {
                if ((object.ReferenceEquals(this.ErisimNoField, value) != true)) {
                    this.ErisimNoField = value;
                    this.RaisePropertyChanged("ErisimNo");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long HekimTcKimlikNo {
            get {
                return this.HekimTcKimlikNoField;
            }
            set {
                if ((this.HekimTcKimlikNoField.Equals(value) != true)) {
                    this.HekimTcKimlikNoField = value;
                    this.RaisePropertyChanged("HekimTcKimlikNo");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServisSonuc", Namespace="http://schemas.datacontract.org/2004/07/XrayServis.Services")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RadyolojiNS.RadyolojiTestService.XrayIslemListeGetirSonuc))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RadyolojiNS.RadyolojiTestService.HastaXraySonuc))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RadyolojiNS.RadyolojiTestService.ErisimIptalSonuc))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RadyolojiNS.RadyolojiTestService.XrayBildirSonuc))]
    public partial class ServisSonuc : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MesajField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RadyolojiNS.RadyolojiTestService.ServisHatasi ServisHatasiField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mesaj {
            get {
                return this.MesajField;
            }
            set {
                if ((object.ReferenceEquals(this.MesajField, value) != true)) {
                    this.MesajField = value;
                    this.RaisePropertyChanged("Mesaj");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RadyolojiNS.RadyolojiTestService.ServisHatasi ServisHatasi {
            get {
                return this.ServisHatasiField;
            }
            set {
                if ((object.ReferenceEquals(this.ServisHatasiField, value) != true)) {
                    this.ServisHatasiField = value;
                    this.RaisePropertyChanged("ServisHatasi");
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
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ErisimIptalSonuc", Namespace="http://schemas.datacontract.org/2004/07/XrayServis.Services")]
    public partial class ErisimIptalSonuc : RadyolojiNS.RadyolojiTestService.ServisSonuc {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IptalEdilenErisimNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] IptalEdilenIslemlerField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IptalEdilenErisimNo {
            get {
                return this.IptalEdilenErisimNoField;
            }
            set {
                if ((object.ReferenceEquals(this.IptalEdilenErisimNoField, value) != true)) {
                    this.IptalEdilenErisimNoField = value;
                    this.RaisePropertyChanged("IptalEdilenErisimNo");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] IptalEdilenIslemler {
            get {
                return this.IptalEdilenIslemlerField;
            }
            set {
                if ((object.ReferenceEquals(this.IptalEdilenIslemlerField, value) != true)) {
                    this.IptalEdilenIslemlerField = value;
                    this.RaisePropertyChanged("IptalEdilenIslemler");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="XraySonucIstek", Namespace="http://schemas.datacontract.org/2004/07/XrayServis.Services")]
    public partial class XraySonucIstek : RadyolojiNS.RadyolojiTestService.ErisimIptalIstek {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HastaXraySonuc", Namespace="http://schemas.datacontract.org/2004/07/XrayServis.Services")]
    public partial class HastaXraySonuc : RadyolojiNS.RadyolojiTestService.ServisSonuc {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RadyolojiNS.RadyolojiTestService.IslemSonucBilgisi[] IslemSonucBilgileriField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RadyolojiNS.RadyolojiTestService.IslemSonucBilgisi[] IslemSonucBilgileri {
            get {
                return this.IslemSonucBilgileriField;
            }
            set {
                if ((object.ReferenceEquals(this.IslemSonucBilgileriField, value) != true)) {
                    this.IslemSonucBilgileriField = value;
                    this.RaisePropertyChanged("IslemSonucBilgileri");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IslemIptalIstek", Namespace="http://schemas.datacontract.org/2004/07/XrayServis.Services")]
    public partial class IslemIptalIstek : RadyolojiNS.RadyolojiTestService.ErisimIptalIstek {
        
        private string IslemKoduField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string IslemKodu {
            get {
                return this.IslemKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.IslemKoduField, value) != true)) {
                    this.IslemKoduField = value;
                    this.RaisePropertyChanged("IslemKodu");
                }
            }
        }
    }
}
