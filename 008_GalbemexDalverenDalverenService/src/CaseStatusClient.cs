namespace Galbemex.Dalveren.DalverenService {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CaseStatusClient : System.ServiceModel.ClientBase<ICaseStatus>, ICaseStatus {
        private System.ServiceModel.ClientBase<ICaseStatus>.BeginOperationDelegate onBeginGetCaseStatusByGUIDDelegate;
        
        private System.ServiceModel.ClientBase<ICaseStatus>.EndOperationDelegate onEndGetCaseStatusByGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetCaseStatusByGUIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ICaseStatus>.BeginOperationDelegate onBeginGetAllCaseStatusesDelegate;
        
        private System.ServiceModel.ClientBase<ICaseStatus>.EndOperationDelegate onEndGetAllCaseStatusesDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllCaseStatusesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ICaseStatus>.BeginOperationDelegate onBeginAddNewCaseStatusDelegate;
        
        private System.ServiceModel.ClientBase<ICaseStatus>.EndOperationDelegate onEndAddNewCaseStatusDelegate;
        
        private System.Threading.SendOrPostCallback onAddNewCaseStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ICaseStatus>.BeginOperationDelegate onBeginUpdateCaseStatusDelegate;
        
        private System.ServiceModel.ClientBase<ICaseStatus>.EndOperationDelegate onEndUpdateCaseStatusDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateCaseStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ICaseStatus>.BeginOperationDelegate onBeginDeleteCaseStatusDelegate;
        
        private System.ServiceModel.ClientBase<ICaseStatus>.EndOperationDelegate onEndDeleteCaseStatusDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCaseStatusCompletedDelegate;
        
        public CaseStatusClient() {
        }
        
        public CaseStatusClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CaseStatusClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CaseStatusClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CaseStatusClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetCaseStatusByGUIDCompletedEventArgs> GetCaseStatusByGUIDCompleted;
        
        public event System.EventHandler<GetAllCaseStatusesCompletedEventArgs> GetAllCaseStatusesCompleted;
        
        public event System.EventHandler<AddNewCaseStatusCompletedEventArgs> AddNewCaseStatusCompleted;
        
        public event System.EventHandler<UpdateCaseStatusCompletedEventArgs> UpdateCaseStatusCompleted;
        
        public event System.EventHandler<DeleteCaseStatusCompletedEventArgs> DeleteCaseStatusCompleted;
        
        public CaseStatus GetCaseStatusByGUID(string caseStatusGUID) {
            return base.Channel.GetCaseStatusByGUID(caseStatusGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCaseStatusByGUID(string caseStatusGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCaseStatusByGUID(caseStatusGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CaseStatus EndGetCaseStatusByGUID(System.IAsyncResult result) {
            return base.Channel.EndGetCaseStatusByGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetCaseStatusByGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string caseStatusGUID = ((string)(inValues[0]));
            return this.BeginGetCaseStatusByGUID(caseStatusGUID, callback, asyncState);
        }
        
        private object[] OnEndGetCaseStatusByGUID(System.IAsyncResult result) {
            CaseStatus retVal = this.EndGetCaseStatusByGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCaseStatusByGUIDCompleted(object state) {
            if ((this.GetCaseStatusByGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<ICaseStatus>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ICaseStatus>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCaseStatusByGUIDCompleted(this, new GetCaseStatusByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCaseStatusByGUIDAsync(string caseStatusGUID) {
            this.GetCaseStatusByGUIDAsync(caseStatusGUID, null);
        }
        
        public void GetCaseStatusByGUIDAsync(string caseStatusGUID, object userState) {
            if ((this.onBeginGetCaseStatusByGUIDDelegate == null)) {
                this.onBeginGetCaseStatusByGUIDDelegate = new System.ServiceModel.ClientBase<ICaseStatus>.BeginOperationDelegate(this.OnBeginGetCaseStatusByGUID);
            }
            if ((this.onEndGetCaseStatusByGUIDDelegate == null)) {
                this.onEndGetCaseStatusByGUIDDelegate = new System.ServiceModel.ClientBase<ICaseStatus>.EndOperationDelegate(this.OnEndGetCaseStatusByGUID);
            }
            if ((this.onGetCaseStatusByGUIDCompletedDelegate == null)) {
                this.onGetCaseStatusByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCaseStatusByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetCaseStatusByGUIDDelegate, new object[] {
                        caseStatusGUID}, this.onEndGetCaseStatusByGUIDDelegate, this.onGetCaseStatusByGUIDCompletedDelegate, userState);
        }
        
        public CaseStatus[] GetAllCaseStatuses() {
            return base.Channel.GetAllCaseStatuses();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllCaseStatuses(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllCaseStatuses(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CaseStatus[] EndGetAllCaseStatuses(System.IAsyncResult result) {
            return base.Channel.EndGetAllCaseStatuses(result);
        }
        
        private System.IAsyncResult OnBeginGetAllCaseStatuses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetAllCaseStatuses(callback, asyncState);
        }
        
        private object[] OnEndGetAllCaseStatuses(System.IAsyncResult result) {
            CaseStatus[] retVal = this.EndGetAllCaseStatuses(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllCaseStatusesCompleted(object state) {
            if ((this.GetAllCaseStatusesCompleted != null)) {
                System.ServiceModel.ClientBase<ICaseStatus>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ICaseStatus>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllCaseStatusesCompleted(this, new GetAllCaseStatusesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllCaseStatusesAsync() {
            this.GetAllCaseStatusesAsync(null);
        }
        
        public void GetAllCaseStatusesAsync(object userState) {
            if ((this.onBeginGetAllCaseStatusesDelegate == null)) {
                this.onBeginGetAllCaseStatusesDelegate = new System.ServiceModel.ClientBase<ICaseStatus>.BeginOperationDelegate(this.OnBeginGetAllCaseStatuses);
            }
            if ((this.onEndGetAllCaseStatusesDelegate == null)) {
                this.onEndGetAllCaseStatusesDelegate = new System.ServiceModel.ClientBase<ICaseStatus>.EndOperationDelegate(this.OnEndGetAllCaseStatuses);
            }
            if ((this.onGetAllCaseStatusesCompletedDelegate == null)) {
                this.onGetAllCaseStatusesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllCaseStatusesCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllCaseStatusesDelegate, null, this.onEndGetAllCaseStatusesDelegate, this.onGetAllCaseStatusesCompletedDelegate, userState);
        }
        
        public CaseStatus AddNewCaseStatus(CaseStatus caseStatusInfo, System.Nullable<int> insertPosition) {
            return base.Channel.AddNewCaseStatus(caseStatusInfo, insertPosition);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewCaseStatus(CaseStatus caseStatusInfo, System.Nullable<int> insertPosition, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNewCaseStatus(caseStatusInfo, insertPosition, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CaseStatus EndAddNewCaseStatus(System.IAsyncResult result) {
            return base.Channel.EndAddNewCaseStatus(result);
        }
        
        private System.IAsyncResult OnBeginAddNewCaseStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            CaseStatus caseStatusInfo = ((CaseStatus)(inValues[0]));
            System.Nullable<int> insertPosition = ((System.Nullable<int>)(inValues[1]));
            return this.BeginAddNewCaseStatus(caseStatusInfo, insertPosition, callback, asyncState);
        }
        
        private object[] OnEndAddNewCaseStatus(System.IAsyncResult result) {
            CaseStatus retVal = this.EndAddNewCaseStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddNewCaseStatusCompleted(object state) {
            if ((this.AddNewCaseStatusCompleted != null)) {
                System.ServiceModel.ClientBase<ICaseStatus>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ICaseStatus>.InvokeAsyncCompletedEventArgs)(state));
                this.AddNewCaseStatusCompleted(this, new AddNewCaseStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddNewCaseStatusAsync(CaseStatus caseStatusInfo, System.Nullable<int> insertPosition) {
            this.AddNewCaseStatusAsync(caseStatusInfo, insertPosition, null);
        }
        
        public void AddNewCaseStatusAsync(CaseStatus caseStatusInfo, System.Nullable<int> insertPosition, object userState) {
            if ((this.onBeginAddNewCaseStatusDelegate == null)) {
                this.onBeginAddNewCaseStatusDelegate = new System.ServiceModel.ClientBase<ICaseStatus>.BeginOperationDelegate(this.OnBeginAddNewCaseStatus);
            }
            if ((this.onEndAddNewCaseStatusDelegate == null)) {
                this.onEndAddNewCaseStatusDelegate = new System.ServiceModel.ClientBase<ICaseStatus>.EndOperationDelegate(this.OnEndAddNewCaseStatus);
            }
            if ((this.onAddNewCaseStatusCompletedDelegate == null)) {
                this.onAddNewCaseStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewCaseStatusCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewCaseStatusDelegate, new object[] {
                        caseStatusInfo,
                        insertPosition}, this.onEndAddNewCaseStatusDelegate, this.onAddNewCaseStatusCompletedDelegate, userState);
        }
        
        public CaseStatus UpdateCaseStatus(CaseStatus caseStatusInfo) {
            return base.Channel.UpdateCaseStatus(caseStatusInfo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateCaseStatus(CaseStatus caseStatusInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateCaseStatus(caseStatusInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CaseStatus EndUpdateCaseStatus(System.IAsyncResult result) {
            return base.Channel.EndUpdateCaseStatus(result);
        }
        
        private System.IAsyncResult OnBeginUpdateCaseStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            CaseStatus caseStatusInfo = ((CaseStatus)(inValues[0]));
            return this.BeginUpdateCaseStatus(caseStatusInfo, callback, asyncState);
        }
        
        private object[] OnEndUpdateCaseStatus(System.IAsyncResult result) {
            CaseStatus retVal = this.EndUpdateCaseStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateCaseStatusCompleted(object state) {
            if ((this.UpdateCaseStatusCompleted != null)) {
                System.ServiceModel.ClientBase<ICaseStatus>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ICaseStatus>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateCaseStatusCompleted(this, new UpdateCaseStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateCaseStatusAsync(CaseStatus caseStatusInfo) {
            this.UpdateCaseStatusAsync(caseStatusInfo, null);
        }
        
        public void UpdateCaseStatusAsync(CaseStatus caseStatusInfo, object userState) {
            if ((this.onBeginUpdateCaseStatusDelegate == null)) {
                this.onBeginUpdateCaseStatusDelegate = new System.ServiceModel.ClientBase<ICaseStatus>.BeginOperationDelegate(this.OnBeginUpdateCaseStatus);
            }
            if ((this.onEndUpdateCaseStatusDelegate == null)) {
                this.onEndUpdateCaseStatusDelegate = new System.ServiceModel.ClientBase<ICaseStatus>.EndOperationDelegate(this.OnEndUpdateCaseStatus);
            }
            if ((this.onUpdateCaseStatusCompletedDelegate == null)) {
                this.onUpdateCaseStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateCaseStatusCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateCaseStatusDelegate, new object[] {
                        caseStatusInfo}, this.onEndUpdateCaseStatusDelegate, this.onUpdateCaseStatusCompletedDelegate, userState);
        }
        
        public bool DeleteCaseStatus(string caseStatusGUID, string replacementCaseStatusGUID) {
            return base.Channel.DeleteCaseStatus(caseStatusGUID, replacementCaseStatusGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteCaseStatus(string caseStatusGUID, string replacementCaseStatusGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCaseStatus(caseStatusGUID, replacementCaseStatusGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndDeleteCaseStatus(System.IAsyncResult result) {
            return base.Channel.EndDeleteCaseStatus(result);
        }
        
        private System.IAsyncResult OnBeginDeleteCaseStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string caseStatusGUID = ((string)(inValues[0]));
            string replacementCaseStatusGUID = ((string)(inValues[1]));
            return this.BeginDeleteCaseStatus(caseStatusGUID, replacementCaseStatusGUID, callback, asyncState);
        }
        
        private object[] OnEndDeleteCaseStatus(System.IAsyncResult result) {
            bool retVal = this.EndDeleteCaseStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCaseStatusCompleted(object state) {
            if ((this.DeleteCaseStatusCompleted != null)) {
                System.ServiceModel.ClientBase<ICaseStatus>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ICaseStatus>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCaseStatusCompleted(this, new DeleteCaseStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteCaseStatusAsync(string caseStatusGUID, string replacementCaseStatusGUID) {
            this.DeleteCaseStatusAsync(caseStatusGUID, replacementCaseStatusGUID, null);
        }
        
        public void DeleteCaseStatusAsync(string caseStatusGUID, string replacementCaseStatusGUID, object userState) {
            if ((this.onBeginDeleteCaseStatusDelegate == null)) {
                this.onBeginDeleteCaseStatusDelegate = new System.ServiceModel.ClientBase<ICaseStatus>.BeginOperationDelegate(this.OnBeginDeleteCaseStatus);
            }
            if ((this.onEndDeleteCaseStatusDelegate == null)) {
                this.onEndDeleteCaseStatusDelegate = new System.ServiceModel.ClientBase<ICaseStatus>.EndOperationDelegate(this.OnEndDeleteCaseStatus);
            }
            if ((this.onDeleteCaseStatusCompletedDelegate == null)) {
                this.onDeleteCaseStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCaseStatusCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteCaseStatusDelegate, new object[] {
                        caseStatusGUID,
                        replacementCaseStatusGUID}, this.onEndDeleteCaseStatusDelegate, this.onDeleteCaseStatusCompletedDelegate, userState);
        }
    }
}
