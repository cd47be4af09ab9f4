using System;
using System.ComponentModel;
using System.Threading;
using System.Runtime.Serialization;
namespace kpsumnetlib.kpswsdltest
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="KPSServisSonucuKisiTemelBilgisi", Namespace="http://www.saglik.gov.tr/KPS/2011")]
    [System.SerializableAttribute()]
    public class KPSServisSonucuKisiTemelBilgisi : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private kpsumnetlib.kpswsdltest.KisiTemelBilgisi SonucField;
        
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
        public kpsumnetlib.kpswsdltest.KisiTemelBilgisi Sonuc
        {
            get
            {
                return this.SonucField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SonucField, value) != true))
                {
                    this.SonucField = value;
                    this.RaisePropertyChanged("Sonuc");
                }
            }
        }

        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add { System.ComponentModel.PropertyChangedEventHandler handler = this._propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler obj2;
                do
                {
                obj2 = handler;
                System.ComponentModel.PropertyChangedEventHandler handler3 = (System.ComponentModel.PropertyChangedEventHandler)Delegate.Combine(obj2, value);
                handler = Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this._propertyChanged, handler3, obj2);
                }
                while (handler != obj2);
            }
            remove { System.ComponentModel.PropertyChangedEventHandler handler = this._propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler obj2;
                do
                {
                obj2 = handler;
                System.ComponentModel.PropertyChangedEventHandler handler3 = (System.ComponentModel.PropertyChangedEventHandler)Delegate.Remove(obj2, value);
                handler = Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this._propertyChanged, handler3, obj2);
                }
                while (handler != obj2);
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this._propertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
