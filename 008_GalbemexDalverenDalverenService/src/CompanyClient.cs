namespace Galbemex.Dalveren.DalverenService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CompanyClient : System.ServiceModel.ClientBase<ICompany>, ICompany {
        
        private BeginOperationDelegate onBeginGetCompanyByGUIDDelegate;
        
        private EndOperationDelegate onEndGetCompanyByGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetCompanyByGUIDCompletedDelegate;
        
        public CompanyClient() {
        }
        
        public CompanyClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CompanyClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CompanyClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CompanyClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetCompanyByGUIDCompletedEventArgs> GetCompanyByGUIDCompleted;
        
        public Company GetCompanyByGUID(string companyGuid) {
            return base.Channel.GetCompanyByGUID(companyGuid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCompanyByGUID(string companyGuid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCompanyByGUID(companyGuid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Company EndGetCompanyByGUID(System.IAsyncResult result) {
            return base.Channel.EndGetCompanyByGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetCompanyByGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string companyGuid = ((string)(inValues[0]));
            return BeginGetCompanyByGUID(companyGuid, callback, asyncState);
        }
        
        private object[] OnEndGetCompanyByGUID(System.IAsyncResult result) {
            Company retVal = EndGetCompanyByGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCompanyByGUIDCompleted(object state) {
            if ((this.GetCompanyByGUIDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCompanyByGUIDCompleted(this, new GetCompanyByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCompanyByGUIDAsync(string companyGuid) {
            this.GetCompanyByGUIDAsync(companyGuid, null);
        }
        
        public void GetCompanyByGUIDAsync(string companyGuid, object userState) {
            if ((this.onBeginGetCompanyByGUIDDelegate == null)) {
                this.onBeginGetCompanyByGUIDDelegate = new BeginOperationDelegate(this.OnBeginGetCompanyByGUID);
            }
            if ((this.onEndGetCompanyByGUIDDelegate == null)) {
                this.onEndGetCompanyByGUIDDelegate = new EndOperationDelegate(this.OnEndGetCompanyByGUID);
            }
            if ((this.onGetCompanyByGUIDCompletedDelegate == null)) {
                this.onGetCompanyByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCompanyByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetCompanyByGUIDDelegate, new object[] {
                        companyGuid}, this.onEndGetCompanyByGUIDDelegate, this.onGetCompanyByGUIDCompletedDelegate, userState);
        }
    }
}
