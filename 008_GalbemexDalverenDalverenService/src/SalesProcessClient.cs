namespace Galbemex.Dalveren.DalverenService {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SalesProcessClient : System.ServiceModel.ClientBase<ISalesProcess>, ISalesProcess {
        
        private System.ServiceModel.ClientBase<ISalesProcess>.BeginOperationDelegate onBeginGetAllSalesProcessesDelegate;
        
        private System.ServiceModel.ClientBase<ISalesProcess>.EndOperationDelegate onEndGetAllSalesProcessesDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllSalesProcessesCompletedDelegate;

        private System.ServiceModel.ClientBase<ISalesProcess>.BeginOperationDelegate onBeginGetSalesProcessByGUIDDelegate;
        
        private System.ServiceModel.ClientBase<ISalesProcess>.EndOperationDelegate onEndGetSalesProcessByGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetSalesProcessByGUIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISalesProcess>.BeginOperationDelegate onBeginAddNewSalesProcessDelegate;
        
        private System.ServiceModel.ClientBase<ISalesProcess>.EndOperationDelegate onEndAddNewSalesProcessDelegate;
        
        private System.Threading.SendOrPostCallback onAddNewSalesProcessCompletedDelegate;

        public SalesProcessClient() {
        }
        
        public SalesProcessClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SalesProcessClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SalesProcessClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SalesProcessClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetAllSalesProcessesCompletedEventArgs> GetAllSalesProcessesCompleted;
        
        public event System.EventHandler<GetSalesProcessByGUIDCompletedEventArgs> GetSalesProcessByGUIDCompleted;
        
        public event System.EventHandler<AddNewSalesProcessCompletedEventArgs> AddNewSalesProcessCompleted;
        
        public SalesProcess[] GetAllSalesProcesses() {
            return base.Channel.GetAllSalesProcesses();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllSalesProcesses(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllSalesProcesses(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SalesProcess[] EndGetAllSalesProcesses(System.IAsyncResult result) {
            return base.Channel.EndGetAllSalesProcesses(result);
        }
        
        private System.IAsyncResult OnBeginGetAllSalesProcesses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetAllSalesProcesses(callback, asyncState);
        }
        
        private object[] OnEndGetAllSalesProcesses(System.IAsyncResult result) {
            SalesProcess[] retVal = this.EndGetAllSalesProcesses(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllSalesProcessesCompleted(object state) {
            if ((this.GetAllSalesProcessesCompleted != null)) {
                System.ServiceModel.ClientBase<ISalesProcess>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISalesProcess>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllSalesProcessesCompleted(this, new GetAllSalesProcessesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllSalesProcessesAsync() {
            this.GetAllSalesProcessesAsync(null);
        }
        
        public void GetAllSalesProcessesAsync(object userState) {
            if ((this.onBeginGetAllSalesProcessesDelegate == null)) {
                this.onBeginGetAllSalesProcessesDelegate = new System.ServiceModel.ClientBase<ISalesProcess>.BeginOperationDelegate(this.OnBeginGetAllSalesProcesses);
            }
            if ((this.onEndGetAllSalesProcessesDelegate == null)) {
                this.onEndGetAllSalesProcessesDelegate = new System.ServiceModel.ClientBase<ISalesProcess>.EndOperationDelegate(this.OnEndGetAllSalesProcesses);
            }
            if ((this.onGetAllSalesProcessesCompletedDelegate == null)) {
                this.onGetAllSalesProcessesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllSalesProcessesCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllSalesProcessesDelegate, null, this.onEndGetAllSalesProcessesDelegate, this.onGetAllSalesProcessesCompletedDelegate, userState);
        }
        
        public SalesProcess GetSalesProcessByGUID(string salesProcessGUID) {
            return base.Channel.GetSalesProcessByGUID(salesProcessGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSalesProcessByGUID(string salesProcessGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSalesProcessByGUID(salesProcessGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SalesProcess EndGetSalesProcessByGUID(System.IAsyncResult result) {
            return base.Channel.EndGetSalesProcessByGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetSalesProcessByGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string salesProcessGUID = ((string)(inValues[0]));
            return this.BeginGetSalesProcessByGUID(salesProcessGUID, callback, asyncState);
        }
        
        private object[] OnEndGetSalesProcessByGUID(System.IAsyncResult result) {
            SalesProcess retVal = this.EndGetSalesProcessByGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSalesProcessByGUIDCompleted(object state) {
            if ((this.GetSalesProcessByGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<ISalesProcess>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISalesProcess>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSalesProcessByGUIDCompleted(this, new GetSalesProcessByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSalesProcessByGUIDAsync(string salesProcessGUID) {
            this.GetSalesProcessByGUIDAsync(salesProcessGUID, null);
        }
        
        public void GetSalesProcessByGUIDAsync(string salesProcessGUID, object userState) {
            if ((this.onBeginGetSalesProcessByGUIDDelegate == null)) {
                this.onBeginGetSalesProcessByGUIDDelegate = new System.ServiceModel.ClientBase<ISalesProcess>.BeginOperationDelegate(this.OnBeginGetSalesProcessByGUID);
            }
            if ((this.onEndGetSalesProcessByGUIDDelegate == null)) {
                this.onEndGetSalesProcessByGUIDDelegate = new System.ServiceModel.ClientBase<ISalesProcess>.EndOperationDelegate(this.OnEndGetSalesProcessByGUID);
            }
            if ((this.onGetSalesProcessByGUIDCompletedDelegate == null)) {
                this.onGetSalesProcessByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSalesProcessByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetSalesProcessByGUIDDelegate, new object[] {
                        salesProcessGUID}, this.onEndGetSalesProcessByGUIDDelegate, this.onGetSalesProcessByGUIDCompletedDelegate, userState);
        }
        
        public SalesProcess AddNewSalesProcess(SalesProcess salesProcessInfo) {
            return base.Channel.AddNewSalesProcess(salesProcessInfo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewSalesProcess(SalesProcess salesProcessInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNewSalesProcess(salesProcessInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SalesProcess EndAddNewSalesProcess(System.IAsyncResult result) {
            return base.Channel.EndAddNewSalesProcess(result);
        }
        
        private System.IAsyncResult OnBeginAddNewSalesProcess(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SalesProcess salesProcessInfo = ((SalesProcess)(inValues[0]));
            return this.BeginAddNewSalesProcess(salesProcessInfo, callback, asyncState);
        }
        
        private object[] OnEndAddNewSalesProcess(System.IAsyncResult result) {
            SalesProcess retVal = this.EndAddNewSalesProcess(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddNewSalesProcessCompleted(object state) {
            if ((this.AddNewSalesProcessCompleted != null)) {
                System.ServiceModel.ClientBase<ISalesProcess>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISalesProcess>.InvokeAsyncCompletedEventArgs)(state));
                this.AddNewSalesProcessCompleted(this, new AddNewSalesProcessCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddNewSalesProcessAsync(SalesProcess salesProcessInfo) {
            this.AddNewSalesProcessAsync(salesProcessInfo, null);
        }
        
        public void AddNewSalesProcessAsync(SalesProcess salesProcessInfo, object userState) {
            if ((this.onBeginAddNewSalesProcessDelegate == null)) {
                this.onBeginAddNewSalesProcessDelegate = new System.ServiceModel.ClientBase<ISalesProcess>.BeginOperationDelegate(this.OnBeginAddNewSalesProcess);
            }
            if ((this.onEndAddNewSalesProcessDelegate == null)) {
                this.onEndAddNewSalesProcessDelegate = new System.ServiceModel.ClientBase<ISalesProcess>.EndOperationDelegate(this.OnEndAddNewSalesProcess);
            }
            if ((this.onAddNewSalesProcessCompletedDelegate == null)) {
                this.onAddNewSalesProcessCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewSalesProcessCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewSalesProcessDelegate, new object[] {
                        salesProcessInfo}, this.onEndAddNewSalesProcessDelegate, this.onAddNewSalesProcessCompletedDelegate, userState);
        }
    }
}
