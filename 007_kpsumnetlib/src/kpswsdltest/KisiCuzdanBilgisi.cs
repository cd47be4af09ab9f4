namespace kpsumnetlib.kpswsdltest {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="KisiCuzdanBilgisi", Namespace="http://www.saglik.gov.tr/KPS/2011")]
    [System.SerializableAttribute()]
    public class KisiCuzdanBilgisi : KisiTemelBilgisi {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CuzdanNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VerildigiIlceAdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VerildigiIlceKodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VerilmeNedenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VerilmeTarihField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CuzdanNo {
            get {
                return this.CuzdanNoField;
            }
            set {
                if ((object.ReferenceEquals(this.CuzdanNoField, value) != true)) {
                    this.CuzdanNoField = value;
                    this.RaisePropertyChanged("CuzdanNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VerildigiIlceAd {
            get {
                return this.VerildigiIlceAdField;
            }
            set {
                if ((object.ReferenceEquals(this.VerildigiIlceAdField, value) != true)) {
                    this.VerildigiIlceAdField = value;
                    this.RaisePropertyChanged("VerildigiIlceAd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VerildigiIlceKod {
            get {
                return this.VerildigiIlceKodField;
            }
            set {
                if ((object.ReferenceEquals(this.VerildigiIlceKodField, value) != true)) {
                    this.VerildigiIlceKodField = value;
                    this.RaisePropertyChanged("VerildigiIlceKod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VerilmeNeden {
            get {
                return this.VerilmeNedenField;
            }
            set {
                if ((object.ReferenceEquals(this.VerilmeNedenField, value) != true)) {
                    this.VerilmeNedenField = value;
                    this.RaisePropertyChanged("VerilmeNeden");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VerilmeTarih {
            get {
                return this.VerilmeTarihField;
            }
            set {
                if ((object.ReferenceEquals(this.VerilmeTarihField, value) != true)) {
                    this.VerilmeTarihField = value;
                    this.RaisePropertyChanged("VerilmeTarih");
                }
            }
        }
    }
}
