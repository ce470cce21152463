namespace Galbemex.Dalveren.DalverenService {
    using System.ServiceModel;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SalesStatusClient : System.ServiceModel.ClientBase<ISalesStatus>, ISalesStatus {

        private System.ServiceModel.ClientBase<ISalesStatus>.BeginOperationDelegate onBeginGetSalesStatusesForCaseDelegate;

        private System.ServiceModel.ClientBase<ISalesStatus>.EndOperationDelegate onEndGetSalesStatusesForCaseDelegate;

        private System.Threading.SendOrPostCallback onGetSalesStatusesForCaseCompletedDelegate;

        private System.ServiceModel.ClientBase<ISalesStatus>.BeginOperationDelegate onBeginGetSalesStatusByGUIDDelegate;

        private System.ServiceModel.ClientBase<ISalesStatus>.EndOperationDelegate onEndGetSalesStatusByGUIDDelegate;

        private System.Threading.SendOrPostCallback onGetSalesStatusByGUIDCompletedDelegate;

        private System.ServiceModel.ClientBase<ISalesStatus>.BeginOperationDelegate onBeginAddNewSalesStatusDelegate;

        private System.ServiceModel.ClientBase<ISalesStatus>.EndOperationDelegate onEndAddNewSalesStatusDelegate;

        private System.Threading.SendOrPostCallback onAddNewSalesStatusCompletedDelegate;

        public SalesStatusClient() {
        }

        public SalesStatusClient(string endpointConfigurationName) :
                base(endpointConfigurationName) {
        }

        public SalesStatusClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public SalesStatusClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public SalesStatusClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        public event System.EventHandler<GetSalesStatusesForCaseCompletedEventArgs> GetSalesStatusesForCaseCompleted;

        public event System.EventHandler<GetSalesStatusByGUIDCompletedEventArgs> GetSalesStatusByGUIDCompleted;

        public event System.EventHandler<AddNewSalesStatusCompletedEventArgs> AddNewSalesStatusCompleted;

        public SalesStatus[] GetSalesStatusesForCase(string caseGuid) {
            return base.Channel.GetSalesStatusesForCase(caseGuid);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSalesStatusesForCase(string caseGuid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSalesStatusesForCase(caseGuid, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SalesStatus[] EndGetSalesStatusesForCase(System.IAsyncResult result) {
            return base.Channel.EndGetSalesStatusesForCase(result);
        }

        private System.IAsyncResult OnBeginGetSalesStatusesForCase(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string caseGuid = ((string)(inValues[0]));
            return this.BeginGetSalesStatusesForCase(caseGuid, callback, asyncState);
        }

        private object[] OnEndGetSalesStatusesForCase(System.IAsyncResult result) {
            SalesStatus[] retVal = this.EndGetSalesStatusesForCase(result);
            return new object[] {
                    retVal};
        }

        private void OnGetSalesStatusesForCaseCompleted(object state) {
            if ((this.GetSalesStatusesForCaseCompleted != null)) {
                System.ServiceModel.ClientBase<ISalesStatus>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISalesStatus>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSalesStatusesForCaseCompleted(this, new GetSalesStatusesForCaseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetSalesStatusesForCaseAsync(string caseGuid) {
            this.GetSalesStatusesForCaseAsync(caseGuid, null);
        }

        public void GetSalesStatusesForCaseAsync(string caseGuid, object userState) {
            if ((this.onBeginGetSalesStatusesForCaseDelegate == null)) {
                this.onBeginGetSalesStatusesForCaseDelegate = new System.ServiceModel.ClientBase<ISalesStatus>.BeginOperationDelegate(this.OnBeginGetSalesStatusesForCase);
            }
            if ((this.onEndGetSalesStatusesForCaseDelegate == null)) {
                this.onEndGetSalesStatusesForCaseDelegate = new System.ServiceModel.ClientBase<ISalesStatus>.EndOperationDelegate(this.OnEndGetSalesStatusesForCase);
            }
            if ((this.onGetSalesStatusesForCaseCompletedDelegate == null)) {
                this.onGetSalesStatusesForCaseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSalesStatusesForCaseCompleted);
            }
            base.InvokeAsync(this.onBeginGetSalesStatusesForCaseDelegate, new object[] {
                        caseGuid}, this.onEndGetSalesStatusesForCaseDelegate, this.onGetSalesStatusesForCaseCompletedDelegate, userState);
        }

        public SalesStatus GetSalesStatusByGUID(string salesStatusGUID) {
            return base.Channel.GetSalesStatusByGUID(salesStatusGUID);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSalesStatusByGUID(string salesStatusGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSalesStatusByGUID(salesStatusGUID, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SalesStatus EndGetSalesStatusByGUID(System.IAsyncResult result) {
            return base.Channel.EndGetSalesStatusByGUID(result);
        }

        private System.IAsyncResult OnBeginGetSalesStatusByGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string salesStatusGUID = ((string)(inValues[0]));
            return this.BeginGetSalesStatusByGUID(salesStatusGUID, callback, asyncState);
        }

        private object[] OnEndGetSalesStatusByGUID(System.IAsyncResult result) {
            SalesStatus retVal = this.EndGetSalesStatusByGUID(result);
            return new object[] {
                    retVal};
        }

        private void OnGetSalesStatusByGUIDCompleted(object state) {
            if ((this.GetSalesStatusByGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<ISalesStatus>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISalesStatus>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSalesStatusByGUIDCompleted(this, new GetSalesStatusByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetSalesStatusByGUIDAsync(string salesStatusGUID) {
            this.GetSalesStatusByGUIDAsync(salesStatusGUID, null);
        }

        public void GetSalesStatusByGUIDAsync(string salesStatusGUID, object userState) {
            if ((this.onBeginGetSalesStatusByGUIDDelegate == null)) {
                this.onBeginGetSalesStatusByGUIDDelegate = new System.ServiceModel.ClientBase<ISalesStatus>.BeginOperationDelegate(this.OnBeginGetSalesStatusByGUID);
            }
            if ((this.onEndGetSalesStatusByGUIDDelegate == null)) {
                this.onEndGetSalesStatusByGUIDDelegate = new System.ServiceModel.ClientBase<ISalesStatus>.EndOperationDelegate(this.OnEndGetSalesStatusByGUID);
            }
            if ((this.onGetSalesStatusByGUIDCompletedDelegate == null)) {
                this.onGetSalesStatusByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSalesStatusByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetSalesStatusByGUIDDelegate, new object[] {
                        salesStatusGUID}, this.onEndGetSalesStatusByGUIDDelegate, this.onGetSalesStatusByGUIDCompletedDelegate, userState);
        }

        public SalesStatus AddNewSalesStatus(SalesStatus salesStatusInfo) {
            return base.Channel.AddNewSalesStatus(salesStatusInfo);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewSalesStatus(SalesStatus salesStatusInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNewSalesStatus(salesStatusInfo, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SalesStatus EndAddNewSalesStatus(System.IAsyncResult result) {
            return base.Channel.EndAddNewSalesStatus(result);
        }

        private System.IAsyncResult OnBeginAddNewSalesStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SalesStatus salesStatusInfo = ((SalesStatus)(inValues[0]));
            return this.BeginAddNewSalesStatus(salesStatusInfo, callback, asyncState);
        }

        private object[] OnEndAddNewSalesStatus(System.IAsyncResult result) {
            SalesStatus retVal = this.EndAddNewSalesStatus(result);
            return new object[] {
                    retVal};
        }

        private void OnAddNewSalesStatusCompleted(object state) {
            if ((this.AddNewSalesStatusCompleted != null)) {
                System.ServiceModel.ClientBase<ISalesStatus>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISalesStatus>.InvokeAsyncCompletedEventArgs)(state));
                this.AddNewSalesStatusCompleted(this, new AddNewSalesStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void AddNewSalesStatusAsync(SalesStatus salesStatusInfo) {
            this.AddNewSalesStatusAsync(salesStatusInfo, null);
        }

        public void AddNewSalesStatusAsync(SalesStatus salesStatusInfo, object userState) {
            if ((this.onBeginAddNewSalesStatusDelegate == null)) {
                this.onBeginAddNewSalesStatusDelegate = new System.ServiceModel.ClientBase<ISalesStatus>.BeginOperationDelegate(this.OnBeginAddNewSalesStatus);
            }
            if ((this.onEndAddNewSalesStatusDelegate == null)) {
                this.onEndAddNewSalesStatusDelegate = new System.ServiceModel.ClientBase<ISalesStatus>.EndOperationDelegate(this.OnEndAddNewSalesStatus);
            }
            if ((this.onAddNewSalesStatusCompletedDelegate == null)) {
                this.onAddNewSalesStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewSalesStatusCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewSalesStatusDelegate, new object[] {
                        salesStatusInfo}, this.onEndAddNewSalesStatusDelegate, this.onAddNewSalesStatusCompletedDelegate, userState);
        }
    }
}
