using System;
using System.Threading;
using System.ComponentModel;
using System.Runtime.Serialization;
namespace kpsumnetlib.kpswsdltest
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="KPSServisSonucuAdresTipi", Namespace="http://www.saglik.gov.tr/KPS/2011")]
    [System.SerializableAttribute()]
    public class KPSServisSonucuAdresTipi : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AdresTipi SonucField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Hata
        {
            get
            {
                return this.HataField;
            }
            set
            {
                if ((object.ReferenceEquals(this.HataField, value) != true))
                {
                    this.HataField = value;
                    this.RaisePropertyChanged("Hata");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AdresTipi Sonuc
        {
            get
            {
                return this.SonucField;
            }
            set
            {
                if ((this.SonucField.Equals(value) != true))
                {
                    this.SonucField = value;
                    this.RaisePropertyChanged("Sonuc");
                }
            }
        }

        private PropertyChangedEventHandler _propertyChanged;

        public event PropertyChangedEventHandler PropertyChanged
        {
            add { PropertyChangedEventHandler handler = this._propertyChanged;
                PropertyChangedEventHandler obj2;
                do
                {
                obj2 = handler;
                PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Combine(obj2, value);
                handler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._propertyChanged, handler3, obj2);
                }
                while (handler != obj2);
            }
            remove { PropertyChangedEventHandler handler = this._propertyChanged;
                PropertyChangedEventHandler obj2;
                do
                {
                obj2 = handler;
                PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Remove(obj2, value);
                handler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._propertyChanged, handler3, obj2);
                }
                while (handler != obj2);
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this._propertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
