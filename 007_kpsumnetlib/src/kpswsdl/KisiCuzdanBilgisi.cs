namespace kpsumnetlib.kpswsdl {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="KisiCuzdanBilgisi", Namespace="http://www.saglik.gov.tr/KPS/2011")]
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

        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
