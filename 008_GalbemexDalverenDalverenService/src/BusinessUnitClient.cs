namespace Galbemex.Dalveren.DalverenService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class BusinessUnitClient : System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IBusinessUnit>, Galbemex.Dalveren.DalverenService.IBusinessUnit {
        private System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IBusinessUnit>.BeginOperationDelegate onBeginGetBusinessUnitByGUIDDelegate;
        private System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IBusinessUnit>.EndOperationDelegate onEndGetBusinessUnitByGUIDDelegate;

        private System.Threading.SendOrPostCallback onGetBusinessUnitByGUIDCompletedDelegate;

        private System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IBusinessUnit>.BeginOperationDelegate onBeginGetBusinessUnitByCodeDelegate;

        private System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IBusinessUnit>.EndOperationDelegate onEndGetBusinessUnitByCodeDelegate;

        private System.Threading.SendOrPostCallback onGetBusinessUnitByCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IBusinessUnit>.BeginOperationDelegate onBeginAddNewBusinessUnitDelegate;
        
        private System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IBusinessUnit>.EndOperationDelegate onEndAddNewBusinessUnitDelegate;
        
        private System.Threading.SendOrPostCallback onAddNewBusinessUnitCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IBusinessUnit>.BeginOperationDelegate onBeginUpdateBusinessUnitDelegate;
        
        private System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IBusinessUnit>.EndOperationDelegate onEndUpdateBusinessUnitDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateBusinessUnitCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IBusinessUnit>.BeginOperationDelegate onBeginGetBusinessUnitHierarchyDelegate;
        
        private System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IBusinessUnit>.EndOperationDelegate onEndGetBusinessUnitHierarchyDelegate;
        
        private System.Threading.SendOrPostCallback onGetBusinessUnitHierarchyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IBusinessUnit>.BeginOperationDelegate onBeginGetBusinessUnitsChangedSinceDelegate;
        
        private System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IBusinessUnit>.EndOperationDelegate onEndGetBusinessUnitsChangedSinceDelegate;
        
        private System.Threading.SendOrPostCallback onGetBusinessUnitsChangedSinceCompletedDelegate;

        public BusinessUnitClient() {
        }
        
        public BusinessUnitClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public BusinessUnitClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BusinessUnitClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BusinessUnitClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public event System.EventHandler<GetBusinessUnitByGUIDCompletedEventArgs> GetBusinessUnitByGUIDCompleted;

        public event System.EventHandler<GetBusinessUnitByCodeCompletedEventArgs> GetBusinessUnitByCodeCompleted;
        
        public event System.EventHandler<AddNewBusinessUnitCompletedEventArgs> AddNewBusinessUnitCompleted;
        
        public event System.EventHandler<UpdateBusinessUnitCompletedEventArgs> UpdateBusinessUnitCompleted;
        
        public event System.EventHandler<GetBusinessUnitHierarchyCompletedEventArgs> GetBusinessUnitHierarchyCompleted;
        
        public event System.EventHandler<GetBusinessUnitsChangedSinceCompletedEventArgs> GetBusinessUnitsChangedSinceCompleted;
        
        public Galbemex.Dalveren.DalverenService.BusinessUnit GetBusinessUnitByGUID(string businessUnitGuid) {
            return base.Channel.GetBusinessUnitByGUID(businessUnitGuid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetBusinessUnitByGUID(string businessUnitGuid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBusinessUnitByGUID(businessUnitGuid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.BusinessUnit EndGetBusinessUnitByGUID(System.IAsyncResult result) {
            return base.Channel.EndGetBusinessUnitByGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetBusinessUnitByGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string businessUnitGuid = ((string)(inValues[0]));
            return this.BeginGetBusinessUnitByGUID(businessUnitGuid, callback, asyncState);
        }
        
        private object[] OnEndGetBusinessUnitByGUID(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.BusinessUnit retVal = this.EndGetBusinessUnitByGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetBusinessUnitByGUIDCompleted(object state) {
            if ((this.GetBusinessUnitByGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IBusinessUnit>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IBusinessUnit>.InvokeAsyncCompletedEventArgs)(state));
                this.GetBusinessUnitByGUIDCompleted(this, new GetBusinessUnitByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetBusinessUnitByGUIDAsync(string businessUnitGuid) {
            this.GetBusinessUnitByGUIDAsync(businessUnitGuid, null);
        }
        
        public void GetBusinessUnitByGUIDAsync(string businessUnitGuid, object userState) {
            if ((this.onBeginGetBusinessUnitByGUIDDelegate == null)) {
                this.onBeginGetBusinessUnitByGUIDDelegate = new System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IBusinessUnit>.BeginOperationDelegate(this.OnBeginGetBusinessUnitByGUID);
            }
            if ((this.onEndGetBusinessUnitByGUIDDelegate == null)) {
                this.onEndGetBusinessUnitByGUIDDelegate = new System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IBusinessUnit>.EndOperationDelegate(this.OnEndGetBusinessUnitByGUID);
            }
            if ((this.onGetBusinessUnitByGUIDCompletedDelegate == null)) {
                this.onGetBusinessUnitByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBusinessUnitByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetBusinessUnitByGUIDDelegate, new object[] {
                        businessUnitGuid}, this.onEndGetBusinessUnitByGUIDDelegate, this.onGetBusinessUnitByGUIDCompletedDelegate, userState);
        }
        
        public Galbemex.Dalveren.DalverenService.BusinessUnit GetBusinessUnitByCode(string businessUnitCode) {
            return base.Channel.GetBusinessUnitByCode(businessUnitCode);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetBusinessUnitByCode(string businessUnitCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBusinessUnitByCode(businessUnitCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.BusinessUnit EndGetBusinessUnitByCode(System.IAsyncResult result) {
            return base.Channel.EndGetBusinessUnitByCode(result);
        }
        
        private System.IAsyncResult OnBeginGetBusinessUnitByCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string businessUnitCode = ((string)(inValues[0]));
            return this.BeginGetBusinessUnitByCode(businessUnitCode, callback, asyncState);
        }
        
        private object[] OnEndGetBusinessUnitByCode(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.BusinessUnit retVal = this.EndGetBusinessUnitByCode(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetBusinessUnitByCodeCompleted(object state) {
            if ((this.GetBusinessUnitByCodeCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IBusinessUnit>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IBusinessUnit>.InvokeAsyncCompletedEventArgs)(state));
                this.GetBusinessUnitByCodeCompleted(this, new GetBusinessUnitByCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetBusinessUnitByCodeAsync(string businessUnitCode) {
            this.GetBusinessUnitByCodeAsync(businessUnitCode, null);
        }
        
        public void GetBusinessUnitByCodeAsync(string businessUnitCode, object userState) {
            if ((this.onBeginGetBusinessUnitByCodeDelegate == null)) {
                this.onBeginGetBusinessUnitByCodeDelegate = new System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IBusinessUnit>.BeginOperationDelegate(this.OnBeginGetBusinessUnitByCode);
            }
            if ((this.onEndGetBusinessUnitByCodeDelegate == null)) {
                this.onEndGetBusinessUnitByCodeDelegate = new System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IBusinessUnit>.EndOperationDelegate(this.OnEndGetBusinessUnitByCode);
            }
            if ((this.onGetBusinessUnitByCodeCompletedDelegate == null)) {
                this.onGetBusinessUnitByCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBusinessUnitByCodeCompleted);
            }
            base.InvokeAsync(this.onBeginGetBusinessUnitByCodeDelegate, new object[] {
                        businessUnitCode}, this.onEndGetBusinessUnitByCodeDelegate, this.onGetBusinessUnitByCodeCompletedDelegate, userState);
        }
        
        public Galbemex.Dalveren.DalverenService.BusinessUnit AddNewBusinessUnit(Galbemex.Dalveren.DalverenService.BusinessUnit businessUnitInfo) {
            return base.Channel.AddNewBusinessUnit(businessUnitInfo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewBusinessUnit(Galbemex.Dalveren.DalverenService.BusinessUnit businessUnitInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNewBusinessUnit(businessUnitInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.BusinessUnit EndAddNewBusinessUnit(System.IAsyncResult result) {
            return base.Channel.EndAddNewBusinessUnit(result);
        }
        
        private System.IAsyncResult OnBeginAddNewBusinessUnit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Galbemex.Dalveren.DalverenService.BusinessUnit businessUnitInfo = ((Galbemex.Dalveren.DalverenService.BusinessUnit)(inValues[0]));
            return this.BeginAddNewBusinessUnit(businessUnitInfo, callback, asyncState);
        }
        
        private object[] OnEndAddNewBusinessUnit(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.BusinessUnit retVal = this.EndAddNewBusinessUnit(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddNewBusinessUnitCompleted(object state) {
            if ((this.AddNewBusinessUnitCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IBusinessUnit>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IBusinessUnit>.InvokeAsyncCompletedEventArgs)(state));
                this.AddNewBusinessUnitCompleted(this, new AddNewBusinessUnitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddNewBusinessUnitAsync(Galbemex.Dalveren.DalverenService.BusinessUnit businessUnitInfo) {
            this.AddNewBusinessUnitAsync(businessUnitInfo, null);
        }
        
        public void AddNewBusinessUnitAsync(Galbemex.Dalveren.DalverenService.BusinessUnit businessUnitInfo, object userState) {
            if ((this.onBeginAddNewBusinessUnitDelegate == null)) {
                this.onBeginAddNewBusinessUnitDelegate = new System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IBusinessUnit>.BeginOperationDelegate(this.OnBeginAddNewBusinessUnit);
            }
            if ((this.onEndAddNewBusinessUnitDelegate == null)) {
                this.onEndAddNewBusinessUnitDelegate = new System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IBusinessUnit>.EndOperationDelegate(this.OnEndAddNewBusinessUnit);
            }
            if ((this.onAddNewBusinessUnitCompletedDelegate == null)) {
                this.onAddNewBusinessUnitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewBusinessUnitCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewBusinessUnitDelegate, new object[] {
                        businessUnitInfo}, this.onEndAddNewBusinessUnitDelegate, this.onAddNewBusinessUnitCompletedDelegate, userState);
        }
        
        public Galbemex.Dalveren.DalverenService.BusinessUnit UpdateBusinessUnit(Galbemex.Dalveren.DalverenService.BusinessUnit businessUnitInfo) {
            return base.Channel.UpdateBusinessUnit(businessUnitInfo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateBusinessUnit(Galbemex.Dalveren.DalverenService.BusinessUnit businessUnitInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateBusinessUnit(businessUnitInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.BusinessUnit EndUpdateBusinessUnit(System.IAsyncResult result) {
            return base.Channel.EndUpdateBusinessUnit(result);
        }
        
        private System.IAsyncResult OnBeginUpdateBusinessUnit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Galbemex.Dalveren.DalverenService.BusinessUnit businessUnitInfo = ((Galbemex.Dalveren.DalverenService.BusinessUnit)(inValues[0]));
            return this.BeginUpdateBusinessUnit(businessUnitInfo, callback, asyncState);
        }
        
        private object[] OnEndUpdateBusinessUnit(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.BusinessUnit retVal = this.EndUpdateBusinessUnit(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateBusinessUnitCompleted(object state) {
            if ((this.UpdateBusinessUnitCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IBusinessUnit>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IBusinessUnit>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateBusinessUnitCompleted(this, new UpdateBusinessUnitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateBusinessUnitAsync(Galbemex.Dalveren.DalverenService.BusinessUnit businessUnitInfo) {
            this.UpdateBusinessUnitAsync(businessUnitInfo, null);
        }
        
        public void UpdateBusinessUnitAsync(Galbemex.Dalveren.DalverenService.BusinessUnit businessUnitInfo, object userState) {
            if ((this.onBeginUpdateBusinessUnitDelegate == null)) {
                this.onBeginUpdateBusinessUnitDelegate = new System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IBusinessUnit>.BeginOperationDelegate(this.OnBeginUpdateBusinessUnit);
            }
            if ((this.onEndUpdateBusinessUnitDelegate == null)) {
                this.onEndUpdateBusinessUnitDelegate = new System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IBusinessUnit>.EndOperationDelegate(this.OnEndUpdateBusinessUnit);
            }
            if ((this.onUpdateBusinessUnitCompletedDelegate == null)) {
                this.onUpdateBusinessUnitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateBusinessUnitCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateBusinessUnitDelegate, new object[] {
                        businessUnitInfo}, this.onEndUpdateBusinessUnitDelegate, this.onUpdateBusinessUnitCompletedDelegate, userState);
        }
        
        public Galbemex.Dalveren.DalverenService.BusinessUnit[] GetBusinessUnitHierarchy(string rootBusinessUnitGuid, int options) {
            return base.Channel.GetBusinessUnitHierarchy(rootBusinessUnitGuid, options);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetBusinessUnitHierarchy(string rootBusinessUnitGuid, int options, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBusinessUnitHierarchy(rootBusinessUnitGuid, options, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.BusinessUnit[] EndGetBusinessUnitHierarchy(System.IAsyncResult result) {
            return base.Channel.EndGetBusinessUnitHierarchy(result);
        }
        
        private System.IAsyncResult OnBeginGetBusinessUnitHierarchy(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string rootBusinessUnitGuid = ((string)(inValues[0]));
            int options = ((int)(inValues[1]));
            return this.BeginGetBusinessUnitHierarchy(rootBusinessUnitGuid, options, callback, asyncState);
        }
        
        private object[] OnEndGetBusinessUnitHierarchy(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.BusinessUnit[] retVal = this.EndGetBusinessUnitHierarchy(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetBusinessUnitHierarchyCompleted(object state) {
            if ((this.GetBusinessUnitHierarchyCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IBusinessUnit>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IBusinessUnit>.InvokeAsyncCompletedEventArgs)(state));
                this.GetBusinessUnitHierarchyCompleted(this, new GetBusinessUnitHierarchyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetBusinessUnitHierarchyAsync(string rootBusinessUnitGuid, int options) {
            this.GetBusinessUnitHierarchyAsync(rootBusinessUnitGuid, options, null);
        }
        
        public void GetBusinessUnitHierarchyAsync(string rootBusinessUnitGuid, int options, object userState) {
            if ((this.onBeginGetBusinessUnitHierarchyDelegate == null)) {
                this.onBeginGetBusinessUnitHierarchyDelegate = new System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IBusinessUnit>.BeginOperationDelegate(this.OnBeginGetBusinessUnitHierarchy);
            }
            if ((this.onEndGetBusinessUnitHierarchyDelegate == null)) {
                this.onEndGetBusinessUnitHierarchyDelegate = new System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IBusinessUnit>.EndOperationDelegate(this.OnEndGetBusinessUnitHierarchy);
            }
            if ((this.onGetBusinessUnitHierarchyCompletedDelegate == null)) {
                this.onGetBusinessUnitHierarchyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBusinessUnitHierarchyCompleted);
            }
            base.InvokeAsync(this.onBeginGetBusinessUnitHierarchyDelegate, new object[] {
                        rootBusinessUnitGuid,
                        options}, this.onEndGetBusinessUnitHierarchyDelegate, this.onGetBusinessUnitHierarchyCompletedDelegate, userState);
        }
        
        public Galbemex.Dalveren.DalverenService.BusinessUnit[] GetBusinessUnitsChangedSince(string businessUnitGUID, System.DateTime startDateTime, int options) {
            return base.Channel.GetBusinessUnitsChangedSince(businessUnitGUID, startDateTime, options);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetBusinessUnitsChangedSince(string businessUnitGUID, System.DateTime startDateTime, int options, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBusinessUnitsChangedSince(businessUnitGUID, startDateTime, options, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.BusinessUnit[] EndGetBusinessUnitsChangedSince(System.IAsyncResult result) {
            return base.Channel.EndGetBusinessUnitsChangedSince(result);
        }
        
        private System.IAsyncResult OnBeginGetBusinessUnitsChangedSince(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string businessUnitGUID = ((string)(inValues[0]));
            System.DateTime startDateTime = ((System.DateTime)(inValues[1]));
            int options = ((int)(inValues[2]));
            return this.BeginGetBusinessUnitsChangedSince(businessUnitGUID, startDateTime, options, callback, asyncState);
        }
        
        private object[] OnEndGetBusinessUnitsChangedSince(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.BusinessUnit[] retVal = this.EndGetBusinessUnitsChangedSince(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetBusinessUnitsChangedSinceCompleted(object state) {
            if ((this.GetBusinessUnitsChangedSinceCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IBusinessUnit>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IBusinessUnit>.InvokeAsyncCompletedEventArgs)(state));
                this.GetBusinessUnitsChangedSinceCompleted(this, new GetBusinessUnitsChangedSinceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetBusinessUnitsChangedSinceAsync(string businessUnitGUID, System.DateTime startDateTime, int options) {
            this.GetBusinessUnitsChangedSinceAsync(businessUnitGUID, startDateTime, options, null);
        }
        
        public void GetBusinessUnitsChangedSinceAsync(string businessUnitGUID, System.DateTime startDateTime, int options, object userState) {
            if ((this.onBeginGetBusinessUnitsChangedSinceDelegate == null)) {
                this.onBeginGetBusinessUnitsChangedSinceDelegate = new System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IBusinessUnit>.BeginOperationDelegate(this.OnBeginGetBusinessUnitsChangedSince);
            }
            if ((this.onEndGetBusinessUnitsChangedSinceDelegate == null)) {
                this.onEndGetBusinessUnitsChangedSinceDelegate = new System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IBusinessUnit>.EndOperationDelegate(this.OnEndGetBusinessUnitsChangedSince);
            }
            if ((this.onGetBusinessUnitsChangedSinceCompletedDelegate == null)) {
                this.onGetBusinessUnitsChangedSinceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBusinessUnitsChangedSinceCompleted);
            }
            base.InvokeAsync(this.onBeginGetBusinessUnitsChangedSinceDelegate, new object[] {
                        businessUnitGUID,
                        startDateTime,
                        options}, this.onEndGetBusinessUnitsChangedSinceDelegate, this.onGetBusinessUnitsChangedSinceCompletedDelegate, userState);
        }
    }
}
