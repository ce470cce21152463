namespace Galbemex.Dalveren.DalverenService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class InvoiceStatusClient : System.ServiceModel.ClientBase<IInvoiceStatus>, IInvoiceStatus {
        
        private BeginOperationDelegate onBeginGetAllInvoiceStatusesDelegate;
        
        private EndOperationDelegate onEndGetAllInvoiceStatusesDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllInvoiceStatusesCompletedDelegate;
        
        public InvoiceStatusClient() {
        }
        
        public InvoiceStatusClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public InvoiceStatusClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InvoiceStatusClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InvoiceStatusClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetAllInvoiceStatusesCompletedEventArgs> GetAllInvoiceStatusesCompleted;
        
        public InvoiceStatus[] GetAllInvoiceStatuses() {
            return base.Channel.GetAllInvoiceStatuses();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllInvoiceStatuses(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllInvoiceStatuses(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public InvoiceStatus[] EndGetAllInvoiceStatuses(System.IAsyncResult result) {
            return base.Channel.EndGetAllInvoiceStatuses(result);
        }
        
        private System.IAsyncResult OnBeginGetAllInvoiceStatuses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return BeginGetAllInvoiceStatuses(callback, asyncState);
        }
        
        private object[] OnEndGetAllInvoiceStatuses(System.IAsyncResult result) {
            InvoiceStatus[] retVal = EndGetAllInvoiceStatuses(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllInvoiceStatusesCompleted(object state) {
            if ((this.GetAllInvoiceStatusesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllInvoiceStatusesCompleted(this, new GetAllInvoiceStatusesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllInvoiceStatusesAsync() {
            this.GetAllInvoiceStatusesAsync(null);
        }
        
        public void GetAllInvoiceStatusesAsync(object userState) {
            if ((this.onBeginGetAllInvoiceStatusesDelegate == null)) {
                this.onBeginGetAllInvoiceStatusesDelegate = new BeginOperationDelegate(this.OnBeginGetAllInvoiceStatuses);
            }
            if ((this.onEndGetAllInvoiceStatusesDelegate == null)) {
                this.onEndGetAllInvoiceStatusesDelegate = new EndOperationDelegate(this.OnEndGetAllInvoiceStatuses);
            }
            if ((this.onGetAllInvoiceStatusesCompletedDelegate == null)) {
                this.onGetAllInvoiceStatusesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllInvoiceStatusesCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllInvoiceStatusesDelegate, null, this.onEndGetAllInvoiceStatusesDelegate, this.onGetAllInvoiceStatusesCompletedDelegate, userState);
        }
    }
}
