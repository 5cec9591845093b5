namespace SurfaceSigningProxyClient.ServiceReference1 {
    using System.Runtime.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CompositeType", Namespace="http://schemas.datacontract.org/2004/07/SurfaceProxySigningServer")]
    [System.SerializableAttribute()]
    public partial class CompositeType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BoolValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StringValueField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BoolValue {
            get {
                return this.BoolValueField;
            }
            set {
                if ((this.BoolValueField.Equals(value) != true)) {
                    this.BoolValueField = value;
                    this.RaisePropertyChanged("BoolValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StringValue {
            get {
                return this.StringValueField;
            }
            set {
                if ((object.ReferenceEquals(this.StringValueField, value) != true)) {
                    this.StringValueField = value;
                    this.RaisePropertyChanged("StringValue");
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


namespace SurfaceSigningProxyClient.ServiceReference1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference1.ISurfaceProxySigningServer")]
    public interface ISurfaceProxySigningServer {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISurfaceProxySigningServer/GetData", ReplyAction="http://tempuri.org/ISurfaceProxySigningServer/GetDataResponse")]
        string GetData(int value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISurfaceProxySigningServer/GetData", ReplyAction="http://tempuri.org/ISurfaceProxySigningServer/GetDataResponse")]
        System.Threading.Tasks.Task<string> GetDataAsync(int value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISurfaceProxySigningServer/GetDataUsingDataContract", ReplyAction="http://tempuri.org/ISurfaceProxySigningServer/GetDataUsingDataContractResponse")]
        SurfaceSigningProxyClient.ServiceReference1.CompositeType GetDataUsingDataContract(SurfaceSigningProxyClient.ServiceReference1.CompositeType composite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISurfaceProxySigningServer/GetDataUsingDataContract", ReplyAction="http://tempuri.org/ISurfaceProxySigningServer/GetDataUsingDataContractResponse")]
        System.Threading.Tasks.Task<SurfaceSigningProxyClient.ServiceReference1.CompositeType> GetDataUsingDataContractAsync(SurfaceSigningProxyClient.ServiceReference1.CompositeType composite);
        
        // Sign 'dataToSign' using the platform 'szProduct'
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISurfaceProxySigningServer/Sign", ReplyAction="http://tempuri.org/ISurfaceProxySigningServer/SignResponse")]
        byte[] Sign(string szProduct, byte[] dataToSign);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISurfaceProxySigningServer/Sign", ReplyAction="http://tempuri.org/ISurfaceProxySigningServer/SignResponse")]
        System.Threading.Tasks.Task<byte[]> SignAsync(string szProduct, byte[] dataToSign);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SurfaceProxySigningServerClient : System.ServiceModel.ClientBase<SurfaceSigningProxyClient.ServiceReference1.ISurfaceProxySigningServer>, SurfaceSigningProxyClient.ServiceReference1.ISurfaceProxySigningServer {
        
        public SurfaceProxySigningServerClient() {
        }
        
        public string GetData(int value) {
            return base.Channel.GetData(value);
        }
        
        public System.Threading.Tasks.Task<string> GetDataAsync(int value) {
            return base.Channel.GetDataAsync(value);
        }
        
        public SurfaceSigningProxyClient.ServiceReference1.CompositeType GetDataUsingDataContract(SurfaceSigningProxyClient.ServiceReference1.CompositeType composite) {
            return base.Channel.GetDataUsingDataContract(composite);
        }
        
        public System.Threading.Tasks.Task<SurfaceSigningProxyClient.ServiceReference1.CompositeType> GetDataUsingDataContractAsync(SurfaceSigningProxyClient.ServiceReference1.CompositeType composite) {
            return base.Channel.GetDataUsingDataContractAsync(composite);
        }
        
        public byte[] Sign(string szProduct, byte[] dataToSign) {
            return base.Channel.Sign(szProduct, dataToSign);
        }
        
        public System.Threading.Tasks.Task<byte[]> SignAsync(string szProduct, byte[] dataToSign) {
            return base.Channel.SignAsync(szProduct, dataToSign);
        }
    }
}
