namespace EKPubSvc {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class EKPubsvcClient : System.ServiceModel.ClientBase<IEKPubsvc>, IEKPubsvc {
        
        public EKPubsvcClient() {
        }
        
        public EKPubsvcClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EKPubsvcClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EKPubsvcClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EKPubsvcClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void RecordEKPubDetails(byte[] EKPub, string mbSN, string dutSN) {
            base.Channel.RecordEKPubDetails(EKPub, mbSN, dutSN);
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="EKPubSvc.IEKPubsvc")]
    public interface IEKPubsvc {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEKPubsvc/RecordEKPubDetails", ReplyAction="http://tempuri.org/IEKPubsvc/RecordEKPubDetailsResponse")]
        void RecordEKPubDetails(byte[] EKPub, string mbSN, string dutSN);
    }
}
