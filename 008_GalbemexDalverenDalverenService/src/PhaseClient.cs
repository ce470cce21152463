namespace Galbemex.Dalveren.DalverenService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UpdatePhaseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public UpdatePhaseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Phase Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Phase)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DeletePhaseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public DeletePhaseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetHourEntryPhasesByUserGUIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetHourEntryPhasesByUserGUIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public PhaseTreeNode[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PhaseTreeNode[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetPhasesChangedSinceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetPhasesChangedSinceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Phase[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Phase[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PhaseClient : System.ServiceModel.ClientBase<IPhase>, IPhase {
        private System.ServiceModel.ClientBase<IPhase>.BeginOperationDelegate onBeginGetPhaseByGUIDDelegate;
        private System.ServiceModel.ClientBase<IPhase>.EndOperationDelegate onEndGetPhaseByGUIDDelegate;
        private System.Threading.SendOrPostCallback onGetPhaseByGUIDCompletedDelegate;
        private System.ServiceModel.ClientBase<IPhase>.BeginOperationDelegate onBeginGetPhasesByCaseGUIDDelegate;
        private System.ServiceModel.ClientBase<IPhase>.EndOperationDelegate onEndGetPhasesByCaseGUIDDelegate;
        private System.Threading.SendOrPostCallback onGetPhasesByCaseGUIDCompletedDelegate;
        private System.ServiceModel.ClientBase<IPhase>.BeginOperationDelegate onBeginGetPhasesByCodeDelegate;
        private System.ServiceModel.ClientBase<IPhase>.EndOperationDelegate onEndGetPhasesByCodeDelegate;
        private System.Threading.SendOrPostCallback onGetPhasesByCodeCompletedDelegate;
        private System.ServiceModel.ClientBase<IPhase>.BeginOperationDelegate onBeginAddNewPhaseDelegate;
        private System.ServiceModel.ClientBase<IPhase>.EndOperationDelegate onEndAddNewPhaseDelegate;
        private System.Threading.SendOrPostCallback onAddNewPhaseCompletedDelegate;
        private System.ServiceModel.ClientBase<IPhase>.BeginOperationDelegate onBeginUpdatePhaseDelegate;
        private System.ServiceModel.ClientBase<IPhase>.EndOperationDelegate onEndUpdatePhaseDelegate;
        private System.Threading.SendOrPostCallback onUpdatePhaseCompletedDelegate;
        private System.ServiceModel.ClientBase<IPhase>.BeginOperationDelegate onBeginDeletePhaseDelegate;
        private System.ServiceModel.ClientBase<IPhase>.EndOperationDelegate onEndDeletePhaseDelegate;
        private System.Threading.SendOrPostCallback onDeletePhaseCompletedDelegate;
        private System.ServiceModel.ClientBase<IPhase>.BeginOperationDelegate onBeginGetHourEntryPhasesByUserGUIDDelegate;
        private System.ServiceModel.ClientBase<IPhase>.EndOperationDelegate onEndGetHourEntryPhasesByUserGUIDDelegate;
        private System.Threading.SendOrPostCallback onGetHourEntryPhasesByUserGUIDCompletedDelegate;
        private System.ServiceModel.ClientBase<IPhase>.BeginOperationDelegate onBeginGetPhasesChangedSinceDelegate;
        private System.ServiceModel.ClientBase<IPhase>.EndOperationDelegate onEndGetPhasesChangedSinceDelegate;
        private System.Threading.SendOrPostCallback onGetPhasesChangedSinceCompletedDelegate;

        public PhaseClient() {
        }

        public PhaseClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public PhaseClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public PhaseClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public PhaseClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetPhaseByGUIDCompletedEventArgs> GetPhaseByGUIDCompleted;
        
        public event System.EventHandler<GetPhasesByCaseGUIDCompletedEventArgs> GetPhasesByCaseGUIDCompleted;
        
        public event System.EventHandler<GetPhasesByCodeCompletedEventArgs> GetPhasesByCodeCompleted;
        
        public event System.EventHandler<AddNewPhaseCompletedEventArgs> AddNewPhaseCompleted;
        
        public event System.EventHandler<UpdatePhaseCompletedEventArgs> UpdatePhaseCompleted;
        
        public event System.EventHandler<DeletePhaseCompletedEventArgs> DeletePhaseCompleted;
        
        public event System.EventHandler<GetHourEntryPhasesByUserGUIDCompletedEventArgs> GetHourEntryPhasesByUserGUIDCompleted;
        
        public event System.EventHandler<GetPhasesChangedSinceCompletedEventArgs> GetPhasesChangedSinceCompleted;
        
        public Phase GetPhaseByGUID(string phaseGUID) {
            return base.Channel.GetPhaseByGUID(phaseGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPhaseByGUID(string phaseGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPhaseByGUID(phaseGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Phase EndGetPhaseByGUID(System.IAsyncResult result) {
            return base.Channel.EndGetPhaseByGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetPhaseByGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string phaseGUID = ((string)(inValues[0]));
            return this.BeginGetPhaseByGUID(phaseGUID, callback, asyncState);
        }
        
        private object[] OnEndGetPhaseByGUID(System.IAsyncResult result) {
            Phase retVal = this.EndGetPhaseByGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPhaseByGUIDCompleted(object state) {
            if ((this.GetPhaseByGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<IPhase>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPhase>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPhaseByGUIDCompleted(this, new GetPhaseByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPhaseByGUIDAsync(string phaseGUID) {
            this.GetPhaseByGUIDAsync(phaseGUID, null);
        }
        
        public void GetPhaseByGUIDAsync(string phaseGUID, object userState) {
            if ((this.onBeginGetPhaseByGUIDDelegate == null)) {
                this.onBeginGetPhaseByGUIDDelegate = new System.ServiceModel.ClientBase<IPhase>.BeginOperationDelegate(this.OnBeginGetPhaseByGUID);
            }
            if ((this.onEndGetPhaseByGUIDDelegate == null)) {
                this.onEndGetPhaseByGUIDDelegate = new System.ServiceModel.ClientBase<IPhase>.EndOperationDelegate(this.OnEndGetPhaseByGUID);
            }
            if ((this.onGetPhaseByGUIDCompletedDelegate == null)) {
                this.onGetPhaseByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPhaseByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetPhaseByGUIDDelegate, new object[] {
                        phaseGUID}, this.onEndGetPhaseByGUIDDelegate, this.onGetPhaseByGUIDCompletedDelegate, userState);
        }
        
        public Phase[] GetPhasesByCaseGUID(string caseGUID) {
            return base.Channel.GetPhasesByCaseGUID(caseGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPhasesByCaseGUID(string caseGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPhasesByCaseGUID(caseGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Phase[] EndGetPhasesByCaseGUID(System.IAsyncResult result) {
            return base.Channel.EndGetPhasesByCaseGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetPhasesByCaseGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string caseGUID = ((string)(inValues[0]));
            return this.BeginGetPhasesByCaseGUID(caseGUID, callback, asyncState);
        }
        
        private object[] OnEndGetPhasesByCaseGUID(System.IAsyncResult result) {
            Phase[] retVal = this.EndGetPhasesByCaseGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPhasesByCaseGUIDCompleted(object state) {
            if ((this.GetPhasesByCaseGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<IPhase>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPhase>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPhasesByCaseGUIDCompleted(this, new GetPhasesByCaseGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPhasesByCaseGUIDAsync(string caseGUID) {
            this.GetPhasesByCaseGUIDAsync(caseGUID, null);
        }
        
        public void GetPhasesByCaseGUIDAsync(string caseGUID, object userState) {
            if ((this.onBeginGetPhasesByCaseGUIDDelegate == null)) {
                this.onBeginGetPhasesByCaseGUIDDelegate = new System.ServiceModel.ClientBase<IPhase>.BeginOperationDelegate(this.OnBeginGetPhasesByCaseGUID);
            }
            if ((this.onEndGetPhasesByCaseGUIDDelegate == null)) {
                this.onEndGetPhasesByCaseGUIDDelegate = new System.ServiceModel.ClientBase<IPhase>.EndOperationDelegate(this.OnEndGetPhasesByCaseGUID);
            }
            if ((this.onGetPhasesByCaseGUIDCompletedDelegate == null)) {
                this.onGetPhasesByCaseGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPhasesByCaseGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetPhasesByCaseGUIDDelegate, new object[] {
                        caseGUID}, this.onEndGetPhasesByCaseGUIDDelegate, this.onGetPhasesByCaseGUIDCompletedDelegate, userState);
        }
        
        public Phase[] GetPhasesByCode(string phaseCode, string caseGUID) {
            return base.Channel.GetPhasesByCode(phaseCode, caseGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPhasesByCode(string phaseCode, string caseGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPhasesByCode(phaseCode, caseGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Phase[] EndGetPhasesByCode(System.IAsyncResult result) {
            return base.Channel.EndGetPhasesByCode(result);
        }
        
        private System.IAsyncResult OnBeginGetPhasesByCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string phaseCode = ((string)(inValues[0]));
            string caseGUID = ((string)(inValues[1]));
            return this.BeginGetPhasesByCode(phaseCode, caseGUID, callback, asyncState);
        }
        
        private object[] OnEndGetPhasesByCode(System.IAsyncResult result) {
            Phase[] retVal = this.EndGetPhasesByCode(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPhasesByCodeCompleted(object state) {
            if ((this.GetPhasesByCodeCompleted != null)) {
                System.ServiceModel.ClientBase<IPhase>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPhase>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPhasesByCodeCompleted(this, new GetPhasesByCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPhasesByCodeAsync(string phaseCode, string caseGUID) {
            this.GetPhasesByCodeAsync(phaseCode, caseGUID, null);
        }
        
        public void GetPhasesByCodeAsync(string phaseCode, string caseGUID, object userState) {
            if ((this.onBeginGetPhasesByCodeDelegate == null)) {
                this.onBeginGetPhasesByCodeDelegate = new System.ServiceModel.ClientBase<IPhase>.BeginOperationDelegate(this.OnBeginGetPhasesByCode);
            }
            if ((this.onEndGetPhasesByCodeDelegate == null)) {
                this.onEndGetPhasesByCodeDelegate = new System.ServiceModel.ClientBase<IPhase>.EndOperationDelegate(this.OnEndGetPhasesByCode);
            }
            if ((this.onGetPhasesByCodeCompletedDelegate == null)) {
                this.onGetPhasesByCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPhasesByCodeCompleted);
            }
            base.InvokeAsync(this.onBeginGetPhasesByCodeDelegate, new object[] {
                        phaseCode,
                        caseGUID}, this.onEndGetPhasesByCodeDelegate, this.onGetPhasesByCodeCompletedDelegate, userState);
        }
        
        public Phase AddNewPhase(Phase phaseInfo, string[] members) {
            return base.Channel.AddNewPhase(phaseInfo, members);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewPhase(Phase phaseInfo, string[] members, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNewPhase(phaseInfo, members, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Phase EndAddNewPhase(System.IAsyncResult result) {
            return base.Channel.EndAddNewPhase(result);
        }
        
        private System.IAsyncResult OnBeginAddNewPhase(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Phase phaseInfo = ((Phase)(inValues[0]));
            string[] members = ((string[])(inValues[1]));
            return this.BeginAddNewPhase(phaseInfo, members, callback, asyncState);
        }
        
        private object[] OnEndAddNewPhase(System.IAsyncResult result) {
            Phase retVal = this.EndAddNewPhase(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddNewPhaseCompleted(object state) {
            if ((this.AddNewPhaseCompleted != null)) {
                System.ServiceModel.ClientBase<IPhase>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPhase>.InvokeAsyncCompletedEventArgs)(state));
                this.AddNewPhaseCompleted(this, new AddNewPhaseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddNewPhaseAsync(Phase phaseInfo, string[] members) {
            this.AddNewPhaseAsync(phaseInfo, members, null);
        }
        
        public void AddNewPhaseAsync(Phase phaseInfo, string[] members, object userState) {
            if ((this.onBeginAddNewPhaseDelegate == null)) {
                this.onBeginAddNewPhaseDelegate = new System.ServiceModel.ClientBase<IPhase>.BeginOperationDelegate(this.OnBeginAddNewPhase);
            }
            if ((this.onEndAddNewPhaseDelegate == null)) {
                this.onEndAddNewPhaseDelegate = new System.ServiceModel.ClientBase<IPhase>.EndOperationDelegate(this.OnEndAddNewPhase);
            }
            if ((this.onAddNewPhaseCompletedDelegate == null)) {
                this.onAddNewPhaseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewPhaseCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewPhaseDelegate, new object[] {
                        phaseInfo,
                        members}, this.onEndAddNewPhaseDelegate, this.onAddNewPhaseCompletedDelegate, userState);
        }
        
        public Phase UpdatePhase(Phase phaseInfo) {
            return base.Channel.UpdatePhase(phaseInfo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdatePhase(Phase phaseInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdatePhase(phaseInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Phase EndUpdatePhase(System.IAsyncResult result) {
            return base.Channel.EndUpdatePhase(result);
        }
        
        private System.IAsyncResult OnBeginUpdatePhase(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Phase phaseInfo = ((Phase)(inValues[0]));
            return this.BeginUpdatePhase(phaseInfo, callback, asyncState);
        }
        
        private object[] OnEndUpdatePhase(System.IAsyncResult result) {
            Phase retVal = this.EndUpdatePhase(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdatePhaseCompleted(object state) {
            if ((this.UpdatePhaseCompleted != null)) {
                System.ServiceModel.ClientBase<IPhase>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPhase>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdatePhaseCompleted(this, new UpdatePhaseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdatePhaseAsync(Phase phaseInfo) {
            this.UpdatePhaseAsync(phaseInfo, null);
        }
        
        public void UpdatePhaseAsync(Phase phaseInfo, object userState) {
            if ((this.onBeginUpdatePhaseDelegate == null)) {
                this.onBeginUpdatePhaseDelegate = new System.ServiceModel.ClientBase<IPhase>.BeginOperationDelegate(this.OnBeginUpdatePhase);
            }
            if ((this.onEndUpdatePhaseDelegate == null)) {
                this.onEndUpdatePhaseDelegate = new System.ServiceModel.ClientBase<IPhase>.EndOperationDelegate(this.OnEndUpdatePhase);
            }
            if ((this.onUpdatePhaseCompletedDelegate == null)) {
                this.onUpdatePhaseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdatePhaseCompleted);
            }
            base.InvokeAsync(this.onBeginUpdatePhaseDelegate, new object[] {
                        phaseInfo}, this.onEndUpdatePhaseDelegate, this.onUpdatePhaseCompletedDelegate, userState);
        }
        
        public bool DeletePhase(string phaseGUID, string phaseGUIDToTransferItemsTo) {
            return base.Channel.DeletePhase(phaseGUID, phaseGUIDToTransferItemsTo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeletePhase(string phaseGUID, string phaseGUIDToTransferItemsTo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePhase(phaseGUID, phaseGUIDToTransferItemsTo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndDeletePhase(System.IAsyncResult result) {
            return base.Channel.EndDeletePhase(result);
        }
        
        private System.IAsyncResult OnBeginDeletePhase(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string phaseGUID = ((string)(inValues[0]));
            string phaseGUIDToTransferItemsTo = ((string)(inValues[1]));
            return this.BeginDeletePhase(phaseGUID, phaseGUIDToTransferItemsTo, callback, asyncState);
        }
        
        private object[] OnEndDeletePhase(System.IAsyncResult result) {
            bool retVal = this.EndDeletePhase(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeletePhaseCompleted(object state) {
            if ((this.DeletePhaseCompleted != null)) {
                System.ServiceModel.ClientBase<IPhase>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPhase>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePhaseCompleted(this, new DeletePhaseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeletePhaseAsync(string phaseGUID, string phaseGUIDToTransferItemsTo) {
            this.DeletePhaseAsync(phaseGUID, phaseGUIDToTransferItemsTo, null);
        }
        
        public void DeletePhaseAsync(string phaseGUID, string phaseGUIDToTransferItemsTo, object userState) {
            if ((this.onBeginDeletePhaseDelegate == null)) {
                this.onBeginDeletePhaseDelegate = new System.ServiceModel.ClientBase<IPhase>.BeginOperationDelegate(this.OnBeginDeletePhase);
            }
            if ((this.onEndDeletePhaseDelegate == null)) {
                this.onEndDeletePhaseDelegate = new System.ServiceModel.ClientBase<IPhase>.EndOperationDelegate(this.OnEndDeletePhase);
            }
            if ((this.onDeletePhaseCompletedDelegate == null)) {
                this.onDeletePhaseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePhaseCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePhaseDelegate, new object[] {
                        phaseGUID,
                        phaseGUIDToTransferItemsTo}, this.onEndDeletePhaseDelegate, this.onDeletePhaseCompletedDelegate, userState);
        }
        
        public PhaseTreeNode[] GetHourEntryPhasesByUserGUID(string userGUID) {
            return base.Channel.GetHourEntryPhasesByUserGUID(userGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetHourEntryPhasesByUserGUID(string userGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHourEntryPhasesByUserGUID(userGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PhaseTreeNode[] EndGetHourEntryPhasesByUserGUID(System.IAsyncResult result) {
            return base.Channel.EndGetHourEntryPhasesByUserGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetHourEntryPhasesByUserGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userGUID = ((string)(inValues[0]));
            return this.BeginGetHourEntryPhasesByUserGUID(userGUID, callback, asyncState);
        }
        
        private object[] OnEndGetHourEntryPhasesByUserGUID(System.IAsyncResult result) {
            PhaseTreeNode[] retVal = this.EndGetHourEntryPhasesByUserGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetHourEntryPhasesByUserGUIDCompleted(object state) {
            if ((this.GetHourEntryPhasesByUserGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<IPhase>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPhase>.InvokeAsyncCompletedEventArgs)(state));
                this.GetHourEntryPhasesByUserGUIDCompleted(this, new GetHourEntryPhasesByUserGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetHourEntryPhasesByUserGUIDAsync(string userGUID) {
            this.GetHourEntryPhasesByUserGUIDAsync(userGUID, null);
        }
        
        public void GetHourEntryPhasesByUserGUIDAsync(string userGUID, object userState) {
            if ((this.onBeginGetHourEntryPhasesByUserGUIDDelegate == null)) {
                this.onBeginGetHourEntryPhasesByUserGUIDDelegate = new System.ServiceModel.ClientBase<IPhase>.BeginOperationDelegate(this.OnBeginGetHourEntryPhasesByUserGUID);
            }
            if ((this.onEndGetHourEntryPhasesByUserGUIDDelegate == null)) {
                this.onEndGetHourEntryPhasesByUserGUIDDelegate = new System.ServiceModel.ClientBase<IPhase>.EndOperationDelegate(this.OnEndGetHourEntryPhasesByUserGUID);
            }
            if ((this.onGetHourEntryPhasesByUserGUIDCompletedDelegate == null)) {
                this.onGetHourEntryPhasesByUserGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHourEntryPhasesByUserGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetHourEntryPhasesByUserGUIDDelegate, new object[] {
                        userGUID}, this.onEndGetHourEntryPhasesByUserGUIDDelegate, this.onGetHourEntryPhasesByUserGUIDCompletedDelegate, userState);
        }

		public Phase[] GetPhasesChangedSince(string businessUnitGUID, System.DateTime startDateTime, int options) {
			return base.Channel.GetPhasesChangedSince(businessUnitGUID, startDateTime, options);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginGetPhasesChangedSince(string businessUnitGUID, System.DateTime startDateTime, int options, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginGetPhasesChangedSince(businessUnitGUID, startDateTime, options, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public Phase[] EndGetPhasesChangedSince(System.IAsyncResult result) {
			return base.Channel.EndGetPhasesChangedSince(result);
		}
		
		private System.IAsyncResult OnBeginGetPhasesChangedSince(object[] inValues, System.AsyncCallback callback, object asyncState) {
			string businessUnitGUID = ((string)(inValues[0]));
			System.DateTime startDateTime = ((System.DateTime)(inValues[1]));
			int options = ((int)(inValues[2]));
			return this.BeginGetPhasesChangedSince(businessUnitGUID, startDateTime, options, callback, asyncState);
		}
		
		private object[] OnEndGetPhasesChangedSince(System.IAsyncResult result) {
			Phase[] retVal = this.EndGetPhasesChangedSince(result);
			return new object[] {
					retVal};
		}
		
		private void OnGetPhasesChangedSinceCompleted(object state) {
			if ((this.GetPhasesChangedSinceCompleted != null)) {
				System.ServiceModel.ClientBase<IPhase>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPhase>.InvokeAsyncCompletedEventArgs)(state));
				this.GetPhasesChangedSinceCompleted(this, new GetPhasesChangedSinceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void GetPhasesChangedSinceAsync(string businessUnitGUID, System.DateTime startDateTime, int options) {
			this.GetPhasesChangedSinceAsync(businessUnitGUID, startDateTime, options, null);
		}
		
		public void GetPhasesChangedSinceAsync(string businessUnitGUID, System.DateTime startDateTime, int options, object userState) {
			if ((this.onBeginGetPhasesChangedSinceDelegate == null)) {
				this.onBeginGetPhasesChangedSinceDelegate = new System.ServiceModel.ClientBase<IPhase>.BeginOperationDelegate(this.OnBeginGetPhasesChangedSince);
			}
			if ((this.onEndGetPhasesChangedSinceDelegate == null)) {
				this.onEndGetPhasesChangedSinceDelegate = new System.ServiceModel.ClientBase<IPhase>.EndOperationDelegate(this.OnEndGetPhasesChangedSince);
			}
			if ((this.onGetPhasesChangedSinceCompletedDelegate == null)) {
				this.onGetPhasesChangedSinceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPhasesChangedSinceCompleted);
			}
			base.InvokeAsync(this.onBeginGetPhasesChangedSinceDelegate, new object[] {
						businessUnitGUID,
						startDateTime,
						options}, this.onEndGetPhasesChangedSinceDelegate, this.onGetPhasesChangedSinceCompletedDelegate, userState);
		}
	}
}
