namespace Galbemex.Dalveren.DalverenService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TravelReimbursementStatusClient : System.ServiceModel.ClientBase<ITravelReimbursementStatus>, ITravelReimbursementStatus {
        
        private System.ServiceModel.ClientBase<ITravelReimbursementStatus>.BeginOperationDelegate onBeginGetAllTravelReimbursementStatusesDelegate;
        
        private System.ServiceModel.ClientBase<ITravelReimbursementStatus>.EndOperationDelegate onEndGetAllTravelReimbursementStatusesDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllTravelReimbursementStatusesCompletedDelegate;
        
        public TravelReimbursementStatusClient() {
        }
        
        public TravelReimbursementStatusClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TravelReimbursementStatusClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TravelReimbursementStatusClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TravelReimbursementStatusClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <remarks/>
        public event System.EventHandler<GetAllTravelReimbursementStatusesCompletedEventArgs> GetAllTravelReimbursementStatusesCompleted;
        
        /// <remarks/>
        public TravelReimbursementStatus[] GetAllTravelReimbursementStatuses() {
            return base.Channel.GetAllTravelReimbursementStatuses();
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllTravelReimbursementStatuses(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllTravelReimbursementStatuses(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TravelReimbursementStatus[] EndGetAllTravelReimbursementStatuses(System.IAsyncResult result) {
            return base.Channel.EndGetAllTravelReimbursementStatuses(result);
        }
        
        private System.IAsyncResult OnBeginGetAllTravelReimbursementStatuses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetAllTravelReimbursementStatuses(callback, asyncState);
        }
        
        private object[] OnEndGetAllTravelReimbursementStatuses(System.IAsyncResult result) {
            TravelReimbursementStatus[] retVal = this.EndGetAllTravelReimbursementStatuses(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllTravelReimbursementStatusesCompleted(object state) {
            if ((this.GetAllTravelReimbursementStatusesCompleted != null)) {
                System.ServiceModel.ClientBase<ITravelReimbursementStatus>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITravelReimbursementStatus>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllTravelReimbursementStatusesCompleted(this, new GetAllTravelReimbursementStatusesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetAllTravelReimbursementStatusesAsync() {
            this.GetAllTravelReimbursementStatusesAsync(null);
        }
        
        /// <remarks/>
        public void GetAllTravelReimbursementStatusesAsync(object userState) {
            if ((this.onBeginGetAllTravelReimbursementStatusesDelegate == null)) {
                this.onBeginGetAllTravelReimbursementStatusesDelegate = new System.ServiceModel.ClientBase<ITravelReimbursementStatus>.BeginOperationDelegate(this.OnBeginGetAllTravelReimbursementStatuses);
            }
            if ((this.onEndGetAllTravelReimbursementStatusesDelegate == null)) {
                this.onEndGetAllTravelReimbursementStatusesDelegate = new System.ServiceModel.ClientBase<ITravelReimbursementStatus>.EndOperationDelegate(this.OnEndGetAllTravelReimbursementStatuses);
            }
            if ((this.onGetAllTravelReimbursementStatusesCompletedDelegate == null)) {
                this.onGetAllTravelReimbursementStatusesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllTravelReimbursementStatusesCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllTravelReimbursementStatusesDelegate, null, this.onEndGetAllTravelReimbursementStatusesDelegate, this.onGetAllTravelReimbursementStatusesCompletedDelegate, userState);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ExtranetClient : System.ServiceModel.ClientBase<IExtranet>, IExtranet {
        
        private System.ServiceModel.ClientBase<IExtranet>.BeginOperationDelegate onBeginGetExtranetCaseByCaseGUIDDelegate;
        
        private System.ServiceModel.ClientBase<IExtranet>.EndOperationDelegate onEndGetExtranetCaseByCaseGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetExtranetCaseByCaseGUIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IExtranet>.BeginOperationDelegate onBeginGetExtranetContactCaseRightsByContactGUIDDelegate;
        
        private System.ServiceModel.ClientBase<IExtranet>.EndOperationDelegate onEndGetExtranetContactCaseRightsByContactGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetExtranetContactCaseRightsByContactGUIDCompletedDelegate;
        
        public ExtranetClient() {
        }
        
        public ExtranetClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ExtranetClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ExtranetClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ExtranetClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <remarks/>
        public event System.EventHandler<GetExtranetCaseByCaseGUIDCompletedEventArgs> GetExtranetCaseByCaseGUIDCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetExtranetContactCaseRightsByContactGUIDCompletedEventArgs> GetExtranetContactCaseRightsByContactGUIDCompleted;
        
        /// <remarks/>
        public ExtranetCase GetExtranetCaseByCaseGUID(string caseGuid) {
            return base.Channel.GetExtranetCaseByCaseGUID(caseGuid);
        }

        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetExtranetCaseByCaseGUID(string caseGuid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetExtranetCaseByCaseGUID(caseGuid, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ExtranetCase EndGetExtranetCaseByCaseGUID(System.IAsyncResult result) {
            return base.Channel.EndGetExtranetCaseByCaseGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetExtranetCaseByCaseGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string caseGuid = ((string)(inValues[0]));
            return this.BeginGetExtranetCaseByCaseGUID(caseGuid, callback, asyncState);
        }
        
        private object[] OnEndGetExtranetCaseByCaseGUID(System.IAsyncResult result) {
            ExtranetCase retVal = this.EndGetExtranetCaseByCaseGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetExtranetCaseByCaseGUIDCompleted(object state) {
            if ((this.GetExtranetCaseByCaseGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<IExtranet>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IExtranet>.InvokeAsyncCompletedEventArgs)(state));
                this.GetExtranetCaseByCaseGUIDCompleted(this, new GetExtranetCaseByCaseGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetExtranetCaseByCaseGUIDAsync(string caseGuid) {
            this.GetExtranetCaseByCaseGUIDAsync(caseGuid, null);
        }
        
        /// <remarks/>
        public void GetExtranetCaseByCaseGUIDAsync(string caseGuid, object userState) {
            if ((this.onBeginGetExtranetCaseByCaseGUIDDelegate == null)) {
                this.onBeginGetExtranetCaseByCaseGUIDDelegate = new System.ServiceModel.ClientBase<IExtranet>.BeginOperationDelegate(this.OnBeginGetExtranetCaseByCaseGUID);
            }
            if ((this.onEndGetExtranetCaseByCaseGUIDDelegate == null)) {
                this.onEndGetExtranetCaseByCaseGUIDDelegate = new System.ServiceModel.ClientBase<IExtranet>.EndOperationDelegate(this.OnEndGetExtranetCaseByCaseGUID);
            }
            if ((this.onGetExtranetCaseByCaseGUIDCompletedDelegate == null)) {
                this.onGetExtranetCaseByCaseGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetExtranetCaseByCaseGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetExtranetCaseByCaseGUIDDelegate, new object[] {
                        caseGuid}, this.onEndGetExtranetCaseByCaseGUIDDelegate, this.onGetExtranetCaseByCaseGUIDCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public ExtranetContactCaseRights[] GetExtranetContactCaseRightsByContactGUID(string contactGuid) {
            return base.Channel.GetExtranetContactCaseRightsByContactGUID(contactGuid);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetExtranetContactCaseRightsByContactGUID(string contactGuid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetExtranetContactCaseRightsByContactGUID(contactGuid, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ExtranetContactCaseRights[] EndGetExtranetContactCaseRightsByContactGUID(System.IAsyncResult result) {
            return base.Channel.EndGetExtranetContactCaseRightsByContactGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetExtranetContactCaseRightsByContactGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string contactGuid = ((string)(inValues[0]));
            return this.BeginGetExtranetContactCaseRightsByContactGUID(contactGuid, callback, asyncState);
        }
        
        private object[] OnEndGetExtranetContactCaseRightsByContactGUID(System.IAsyncResult result) {
            ExtranetContactCaseRights[] retVal = this.EndGetExtranetContactCaseRightsByContactGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetExtranetContactCaseRightsByContactGUIDCompleted(object state) {
            if ((this.GetExtranetContactCaseRightsByContactGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<IExtranet>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IExtranet>.InvokeAsyncCompletedEventArgs)(state));
                this.GetExtranetContactCaseRightsByContactGUIDCompleted(this, new GetExtranetContactCaseRightsByContactGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetExtranetContactCaseRightsByContactGUIDAsync(string contactGuid) {
            this.GetExtranetContactCaseRightsByContactGUIDAsync(contactGuid, null);
        }
        
        /// <remarks/>
        public void GetExtranetContactCaseRightsByContactGUIDAsync(string contactGuid, object userState) {
            if ((this.onBeginGetExtranetContactCaseRightsByContactGUIDDelegate == null)) {
                this.onBeginGetExtranetContactCaseRightsByContactGUIDDelegate = new System.ServiceModel.ClientBase<IExtranet>.BeginOperationDelegate(this.OnBeginGetExtranetContactCaseRightsByContactGUID);
            }
            if ((this.onEndGetExtranetContactCaseRightsByContactGUIDDelegate == null)) {
                this.onEndGetExtranetContactCaseRightsByContactGUIDDelegate = new System.ServiceModel.ClientBase<IExtranet>.EndOperationDelegate(this.OnEndGetExtranetContactCaseRightsByContactGUID);
            }
            if ((this.onGetExtranetContactCaseRightsByContactGUIDCompletedDelegate == null)) {
                this.onGetExtranetContactCaseRightsByContactGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetExtranetContactCaseRightsByContactGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetExtranetContactCaseRightsByContactGUIDDelegate, new object[] {
                        contactGuid}, this.onEndGetExtranetContactCaseRightsByContactGUIDDelegate, this.onGetExtranetContactCaseRightsByContactGUIDCompletedDelegate, userState);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class LeadSourceClient : System.ServiceModel.ClientBase<ILeadSource>, ILeadSource {
        
        private System.ServiceModel.ClientBase<ILeadSource>.BeginOperationDelegate onBeginGetAllLeadSourcesDelegate;
        
        private System.ServiceModel.ClientBase<ILeadSource>.EndOperationDelegate onEndGetAllLeadSourcesDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllLeadSourcesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ILeadSource>.BeginOperationDelegate onBeginGetActiveLeadSourcesDelegate;
        
        private System.ServiceModel.ClientBase<ILeadSource>.EndOperationDelegate onEndGetActiveLeadSourcesDelegate;
        
        private System.Threading.SendOrPostCallback onGetActiveLeadSourcesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ILeadSource>.BeginOperationDelegate onBeginGetLeadSourceByGUIDDelegate;
        
        private System.ServiceModel.ClientBase<ILeadSource>.EndOperationDelegate onEndGetLeadSourceByGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetLeadSourceByGUIDCompletedDelegate;

        public LeadSourceClient() {
        }
        
        public LeadSourceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LeadSourceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LeadSourceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LeadSourceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <remarks/>
        public event System.EventHandler<GetAllLeadSourcesCompletedEventArgs> GetAllLeadSourcesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetActiveLeadSourcesCompletedEventArgs> GetActiveLeadSourcesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetLeadSourceByGUIDCompletedEventArgs> GetLeadSourceByGUIDCompleted;

        /// <remarks/>
        public LeadSource[] GetAllLeadSources() {
            return base.Channel.GetAllLeadSources();
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllLeadSources(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllLeadSources(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public LeadSource[] EndGetAllLeadSources(System.IAsyncResult result) {
            return base.Channel.EndGetAllLeadSources(result);
        }
        
        private System.IAsyncResult OnBeginGetAllLeadSources(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetAllLeadSources(callback, asyncState);
        }
        
        private object[] OnEndGetAllLeadSources(System.IAsyncResult result) {
            LeadSource[] retVal = this.EndGetAllLeadSources(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllLeadSourcesCompleted(object state) {
            if ((this.GetAllLeadSourcesCompleted != null)) {
                System.ServiceModel.ClientBase<ILeadSource>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILeadSource>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllLeadSourcesCompleted(this, new GetAllLeadSourcesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetAllLeadSourcesAsync() {
            this.GetAllLeadSourcesAsync(null);
        }
        
        /// <remarks/>
        public void GetAllLeadSourcesAsync(object userState) {
            if ((this.onBeginGetAllLeadSourcesDelegate == null)) {
                this.onBeginGetAllLeadSourcesDelegate = new System.ServiceModel.ClientBase<ILeadSource>.BeginOperationDelegate(this.OnBeginGetAllLeadSources);
            }
            if ((this.onEndGetAllLeadSourcesDelegate == null)) {
                this.onEndGetAllLeadSourcesDelegate = new System.ServiceModel.ClientBase<ILeadSource>.EndOperationDelegate(this.OnEndGetAllLeadSources);
            }
            if ((this.onGetAllLeadSourcesCompletedDelegate == null)) {
                this.onGetAllLeadSourcesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllLeadSourcesCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllLeadSourcesDelegate, null, this.onEndGetAllLeadSourcesDelegate, this.onGetAllLeadSourcesCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public LeadSource[] GetActiveLeadSources() {
            return base.Channel.GetActiveLeadSources();
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetActiveLeadSources(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActiveLeadSources(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public LeadSource[] EndGetActiveLeadSources(System.IAsyncResult result) {
            return base.Channel.EndGetActiveLeadSources(result);
        }
        
        private System.IAsyncResult OnBeginGetActiveLeadSources(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetActiveLeadSources(callback, asyncState);
        }
        
        private object[] OnEndGetActiveLeadSources(System.IAsyncResult result) {
            LeadSource[] retVal = this.EndGetActiveLeadSources(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetActiveLeadSourcesCompleted(object state) {
            if ((this.GetActiveLeadSourcesCompleted != null)) {
                System.ServiceModel.ClientBase<ILeadSource>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILeadSource>.InvokeAsyncCompletedEventArgs)(state));
                this.GetActiveLeadSourcesCompleted(this, new GetActiveLeadSourcesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetActiveLeadSourcesAsync() {
            this.GetActiveLeadSourcesAsync(null);
        }
        
        /// <remarks/>
        public void GetActiveLeadSourcesAsync(object userState) {
            if ((this.onBeginGetActiveLeadSourcesDelegate == null)) {
                this.onBeginGetActiveLeadSourcesDelegate = new System.ServiceModel.ClientBase<ILeadSource>.BeginOperationDelegate(this.OnBeginGetActiveLeadSources);
            }
            if ((this.onEndGetActiveLeadSourcesDelegate == null)) {
                this.onEndGetActiveLeadSourcesDelegate = new System.ServiceModel.ClientBase<ILeadSource>.EndOperationDelegate(this.OnEndGetActiveLeadSources);
            }
            if ((this.onGetActiveLeadSourcesCompletedDelegate == null)) {
                this.onGetActiveLeadSourcesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetActiveLeadSourcesCompleted);
            }
            base.InvokeAsync(this.onBeginGetActiveLeadSourcesDelegate, null, this.onEndGetActiveLeadSourcesDelegate, this.onGetActiveLeadSourcesCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public LeadSource GetLeadSourceByGUID(string leadSourceGUID) {
            return base.Channel.GetLeadSourceByGUID(leadSourceGUID);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLeadSourceByGUID(string leadSourceGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLeadSourceByGUID(leadSourceGUID, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public LeadSource EndGetLeadSourceByGUID(System.IAsyncResult result) {
            return base.Channel.EndGetLeadSourceByGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetLeadSourceByGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string leadSourceGUID = ((string)(inValues[0]));
            return this.BeginGetLeadSourceByGUID(leadSourceGUID, callback, asyncState);
        }
        
        private object[] OnEndGetLeadSourceByGUID(System.IAsyncResult result) {
            LeadSource retVal = this.EndGetLeadSourceByGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLeadSourceByGUIDCompleted(object state) {
            if ((this.GetLeadSourceByGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<ILeadSource>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILeadSource>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLeadSourceByGUIDCompleted(this, new GetLeadSourceByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetLeadSourceByGUIDAsync(string leadSourceGUID) {
            this.GetLeadSourceByGUIDAsync(leadSourceGUID, null);
        }
        
        /// <remarks/>
        public void GetLeadSourceByGUIDAsync(string leadSourceGUID, object userState) {
            if ((this.onBeginGetLeadSourceByGUIDDelegate == null)) {
                this.onBeginGetLeadSourceByGUIDDelegate = new System.ServiceModel.ClientBase<ILeadSource>.BeginOperationDelegate(this.OnBeginGetLeadSourceByGUID);
            }
            if ((this.onEndGetLeadSourceByGUIDDelegate == null)) {
                this.onEndGetLeadSourceByGUIDDelegate = new System.ServiceModel.ClientBase<ILeadSource>.EndOperationDelegate(this.OnEndGetLeadSourceByGUID);
            }
            if ((this.onGetLeadSourceByGUIDCompletedDelegate == null)) {
                this.onGetLeadSourceByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLeadSourceByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetLeadSourceByGUIDDelegate, new object[] {
                        leadSourceGUID}, this.onEndGetLeadSourceByGUIDDelegate, this.onGetLeadSourceByGUIDCompletedDelegate, userState);
        }
    }
}
