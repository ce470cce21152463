namespace Galbemex.Dalveren.DalverenService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WorkTypeClient : System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IWorkType>, Galbemex.Dalveren.DalverenService.IWorkType {
        
        private System.ServiceModel.ClientBase<IWorkType>.BeginOperationDelegate onBeginGetWorkTypeByHourGUIDDelegate;
        
        private System.ServiceModel.ClientBase<IWorkType>.EndOperationDelegate onEndGetWorkTypeByHourGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetWorkTypeByHourGUIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWorkType>.BeginOperationDelegate onBeginGetWorkTypeByGUIDDelegate;
        
        private System.ServiceModel.ClientBase<IWorkType>.EndOperationDelegate onEndGetWorkTypeByGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetWorkTypeByGUIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWorkType>.BeginOperationDelegate onBeginGetWorkTypesByPhaseGUIDDelegate;
        
        private System.ServiceModel.ClientBase<IWorkType>.EndOperationDelegate onEndGetWorkTypesByPhaseGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetWorkTypesByPhaseGUIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWorkType>.BeginOperationDelegate onBeginGetAllWorkTypesDelegate;
        
        private System.ServiceModel.ClientBase<IWorkType>.EndOperationDelegate onEndGetAllWorkTypesDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllWorkTypesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWorkType>.BeginOperationDelegate onBeginAddNewWorkTypeDelegate;
        
        private System.ServiceModel.ClientBase<IWorkType>.EndOperationDelegate onEndAddNewWorkTypeDelegate;
        
        private System.Threading.SendOrPostCallback onAddNewWorkTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWorkType>.BeginOperationDelegate onBeginUpdateWorkTypeDelegate;
        
        private System.ServiceModel.ClientBase<IWorkType>.EndOperationDelegate onEndUpdateWorkTypeDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateWorkTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IWorkType>.BeginOperationDelegate onBeginGetWorkTypesChangedSinceDelegate;
        
        private System.ServiceModel.ClientBase<IWorkType>.EndOperationDelegate onEndGetWorkTypesChangedSinceDelegate;
        
        private System.Threading.SendOrPostCallback onGetWorkTypesChangedSinceCompletedDelegate;
        
        /// <remarks/>
        public event System.EventHandler<Galbemex.Dalveren.DalverenService.GetWorkTypeByHourGUIDCompletedEventArgs> GetWorkTypeByHourGUIDCompleted;
        
        /// <remarks/>
        public event System.EventHandler<Galbemex.Dalveren.DalverenService.GetWorkTypeByGUIDCompletedEventArgs> GetWorkTypeByGUIDCompleted;
        
        /// <remarks/>
        public event System.EventHandler<Galbemex.Dalveren.DalverenService.GetWorkTypesByPhaseGUIDCompletedEventArgs> GetWorkTypesByPhaseGUIDCompleted;
        
        /// <remarks/>
        public event System.EventHandler<Galbemex.Dalveren.DalverenService.GetAllWorkTypesCompletedEventArgs> GetAllWorkTypesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<Galbemex.Dalveren.DalverenService.AddNewWorkTypeCompletedEventArgs> AddNewWorkTypeCompleted;
        
        /// <remarks/>
        public event System.EventHandler<Galbemex.Dalveren.DalverenService.UpdateWorkTypeCompletedEventArgs> UpdateWorkTypeCompleted;
        
        /// <remarks/>
        public event System.EventHandler<Galbemex.Dalveren.DalverenService.GetWorkTypesChangedSinceCompletedEventArgs> GetWorkTypesChangedSinceCompleted;
        
        /// <remarks/>
        public WorkTypeClient() {
        }
        
        /// <remarks/>
        public WorkTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public WorkTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public WorkTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public WorkTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public Galbemex.Dalveren.DalverenService.WorkType GetWorkTypeByHourGUID(string hourGUID) {
            return base.Channel.GetWorkTypeByHourGUID(hourGUID);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetWorkTypeByHourGUID(string hourGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWorkTypeByHourGUID(hourGUID, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.WorkType EndGetWorkTypeByHourGUID(System.IAsyncResult result) {
            return base.Channel.EndGetWorkTypeByHourGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetWorkTypeByHourGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string hourGUID = ((string)(inValues[0]));
            return this.BeginGetWorkTypeByHourGUID(hourGUID, callback, asyncState);
        }
        
        private object[] OnEndGetWorkTypeByHourGUID(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.WorkType retVal = this.EndGetWorkTypeByHourGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetWorkTypeByHourGUIDCompleted(object state) {
            if ((this.GetWorkTypeByHourGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IWorkType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IWorkType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetWorkTypeByHourGUIDCompleted(this, new Galbemex.Dalveren.DalverenService.GetWorkTypeByHourGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetWorkTypeByHourGUIDAsync(string hourGUID) {
            this.GetWorkTypeByHourGUIDAsync(hourGUID, null);
        }
        
        /// <remarks/>
        public void GetWorkTypeByHourGUIDAsync(string hourGUID, object userState) {
            if ((this.onBeginGetWorkTypeByHourGUIDDelegate == null)) {
                this.onBeginGetWorkTypeByHourGUIDDelegate = new System.ServiceModel.ClientBase<IWorkType>.BeginOperationDelegate(this.OnBeginGetWorkTypeByHourGUID);
            }
            if ((this.onEndGetWorkTypeByHourGUIDDelegate == null)) {
                this.onEndGetWorkTypeByHourGUIDDelegate = new System.ServiceModel.ClientBase<IWorkType>.EndOperationDelegate(this.OnEndGetWorkTypeByHourGUID);
            }
            if ((this.onGetWorkTypeByHourGUIDCompletedDelegate == null)) {
                this.onGetWorkTypeByHourGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWorkTypeByHourGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetWorkTypeByHourGUIDDelegate, new object[] {
                        hourGUID}, this.onEndGetWorkTypeByHourGUIDDelegate, this.onGetWorkTypeByHourGUIDCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public Galbemex.Dalveren.DalverenService.WorkType GetWorkTypeByGUID(string workTypeGUID) {
            return base.Channel.GetWorkTypeByGUID(workTypeGUID);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetWorkTypeByGUID(string workTypeGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWorkTypeByGUID(workTypeGUID, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.WorkType EndGetWorkTypeByGUID(System.IAsyncResult result) {
            return base.Channel.EndGetWorkTypeByGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetWorkTypeByGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string workTypeGUID = ((string)(inValues[0]));
            return this.BeginGetWorkTypeByGUID(workTypeGUID, callback, asyncState);
        }
        
        private object[] OnEndGetWorkTypeByGUID(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.WorkType retVal = this.EndGetWorkTypeByGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetWorkTypeByGUIDCompleted(object state) {
            if ((this.GetWorkTypeByGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IWorkType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IWorkType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetWorkTypeByGUIDCompleted(this, new Galbemex.Dalveren.DalverenService.GetWorkTypeByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetWorkTypeByGUIDAsync(string workTypeGUID) {
            this.GetWorkTypeByGUIDAsync(workTypeGUID, null);
        }
        
        /// <remarks/>
        public void GetWorkTypeByGUIDAsync(string workTypeGUID, object userState) {
            if ((this.onBeginGetWorkTypeByGUIDDelegate == null)) {
                this.onBeginGetWorkTypeByGUIDDelegate = new System.ServiceModel.ClientBase<IWorkType>.BeginOperationDelegate(this.OnBeginGetWorkTypeByGUID);
            }
            if ((this.onEndGetWorkTypeByGUIDDelegate == null)) {
                this.onEndGetWorkTypeByGUIDDelegate = new System.ServiceModel.ClientBase<IWorkType>.EndOperationDelegate(this.OnEndGetWorkTypeByGUID);
            }
            if ((this.onGetWorkTypeByGUIDCompletedDelegate == null)) {
                this.onGetWorkTypeByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWorkTypeByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetWorkTypeByGUIDDelegate, new object[] {
                        workTypeGUID}, this.onEndGetWorkTypeByGUIDDelegate, this.onGetWorkTypeByGUIDCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public Galbemex.Dalveren.DalverenService.WorkType[] GetWorkTypesByPhaseGUID(string phaseGUID) {
            return base.Channel.GetWorkTypesByPhaseGUID(phaseGUID);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetWorkTypesByPhaseGUID(string phaseGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWorkTypesByPhaseGUID(phaseGUID, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.WorkType[] EndGetWorkTypesByPhaseGUID(System.IAsyncResult result) {
            return base.Channel.EndGetWorkTypesByPhaseGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetWorkTypesByPhaseGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string phaseGUID = ((string)(inValues[0]));
            return this.BeginGetWorkTypesByPhaseGUID(phaseGUID, callback, asyncState);
        }
        
        private object[] OnEndGetWorkTypesByPhaseGUID(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.WorkType[] retVal = this.EndGetWorkTypesByPhaseGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetWorkTypesByPhaseGUIDCompleted(object state) {
            if ((this.GetWorkTypesByPhaseGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IWorkType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IWorkType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetWorkTypesByPhaseGUIDCompleted(this, new Galbemex.Dalveren.DalverenService.GetWorkTypesByPhaseGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetWorkTypesByPhaseGUIDAsync(string phaseGUID) {
            this.GetWorkTypesByPhaseGUIDAsync(phaseGUID, null);
        }
        
        /// <remarks/>
        public void GetWorkTypesByPhaseGUIDAsync(string phaseGUID, object userState) {
            if ((this.onBeginGetWorkTypesByPhaseGUIDDelegate == null)) {
                this.onBeginGetWorkTypesByPhaseGUIDDelegate = new System.ServiceModel.ClientBase<IWorkType>.BeginOperationDelegate(this.OnBeginGetWorkTypesByPhaseGUID);
            }
            if ((this.onEndGetWorkTypesByPhaseGUIDDelegate == null)) {
                this.onEndGetWorkTypesByPhaseGUIDDelegate = new System.ServiceModel.ClientBase<IWorkType>.EndOperationDelegate(this.OnEndGetWorkTypesByPhaseGUID);
            }
            if ((this.onGetWorkTypesByPhaseGUIDCompletedDelegate == null)) {
                this.onGetWorkTypesByPhaseGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWorkTypesByPhaseGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetWorkTypesByPhaseGUIDDelegate, new object[] {
                        phaseGUID}, this.onEndGetWorkTypesByPhaseGUIDDelegate, this.onGetWorkTypesByPhaseGUIDCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public Galbemex.Dalveren.DalverenService.WorkType[] GetAllWorkTypes() {
            return base.Channel.GetAllWorkTypes();
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllWorkTypes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllWorkTypes(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.WorkType[] EndGetAllWorkTypes(System.IAsyncResult result) {
            return base.Channel.EndGetAllWorkTypes(result);
        }
        
        private System.IAsyncResult OnBeginGetAllWorkTypes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetAllWorkTypes(callback, asyncState);
        }
        
        private object[] OnEndGetAllWorkTypes(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.WorkType[] retVal = this.EndGetAllWorkTypes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllWorkTypesCompleted(object state) {
            if ((this.GetAllWorkTypesCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IWorkType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IWorkType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllWorkTypesCompleted(this, new Galbemex.Dalveren.DalverenService.GetAllWorkTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetAllWorkTypesAsync() {
            this.GetAllWorkTypesAsync(null);
        }
        
        /// <remarks/>
        public void GetAllWorkTypesAsync(object userState) {
            if ((this.onBeginGetAllWorkTypesDelegate == null)) {
                this.onBeginGetAllWorkTypesDelegate = new System.ServiceModel.ClientBase<IWorkType>.BeginOperationDelegate(this.OnBeginGetAllWorkTypes);
            }
            if ((this.onEndGetAllWorkTypesDelegate == null)) {
                this.onEndGetAllWorkTypesDelegate = new System.ServiceModel.ClientBase<IWorkType>.EndOperationDelegate(this.OnEndGetAllWorkTypes);
            }
            if ((this.onGetAllWorkTypesCompletedDelegate == null)) {
                this.onGetAllWorkTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllWorkTypesCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllWorkTypesDelegate, null, this.onEndGetAllWorkTypesDelegate, this.onGetAllWorkTypesCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public Galbemex.Dalveren.DalverenService.WorkType AddNewWorkType(Galbemex.Dalveren.DalverenService.WorkType workTypeInfo) {
            return base.Channel.AddNewWorkType(workTypeInfo);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewWorkType(Galbemex.Dalveren.DalverenService.WorkType workTypeInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNewWorkType(workTypeInfo, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.WorkType EndAddNewWorkType(System.IAsyncResult result) {
            return base.Channel.EndAddNewWorkType(result);
        }
        
        private System.IAsyncResult OnBeginAddNewWorkType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Galbemex.Dalveren.DalverenService.WorkType workTypeInfo = ((Galbemex.Dalveren.DalverenService.WorkType)(inValues[0]));
            return this.BeginAddNewWorkType(workTypeInfo, callback, asyncState);
        }
        
        private object[] OnEndAddNewWorkType(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.WorkType retVal = this.EndAddNewWorkType(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddNewWorkTypeCompleted(object state) {
            if ((this.AddNewWorkTypeCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IWorkType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IWorkType>.InvokeAsyncCompletedEventArgs)(state));
                this.AddNewWorkTypeCompleted(this, new Galbemex.Dalveren.DalverenService.AddNewWorkTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void AddNewWorkTypeAsync(Galbemex.Dalveren.DalverenService.WorkType workTypeInfo) {
            this.AddNewWorkTypeAsync(workTypeInfo, null);
        }
        
        /// <remarks/>
        public void AddNewWorkTypeAsync(Galbemex.Dalveren.DalverenService.WorkType workTypeInfo, object userState) {
            if ((this.onBeginAddNewWorkTypeDelegate == null)) {
                this.onBeginAddNewWorkTypeDelegate = new System.ServiceModel.ClientBase<IWorkType>.BeginOperationDelegate(this.OnBeginAddNewWorkType);
            }
            if ((this.onEndAddNewWorkTypeDelegate == null)) {
                this.onEndAddNewWorkTypeDelegate = new System.ServiceModel.ClientBase<IWorkType>.EndOperationDelegate(this.OnEndAddNewWorkType);
            }
            if ((this.onAddNewWorkTypeCompletedDelegate == null)) {
                this.onAddNewWorkTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewWorkTypeCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewWorkTypeDelegate, new object[] {
                        workTypeInfo}, this.onEndAddNewWorkTypeDelegate, this.onAddNewWorkTypeCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public Galbemex.Dalveren.DalverenService.WorkType UpdateWorkType(Galbemex.Dalveren.DalverenService.WorkType workTypeInfo) {
            return base.Channel.UpdateWorkType(workTypeInfo);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateWorkType(Galbemex.Dalveren.DalverenService.WorkType workTypeInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateWorkType(workTypeInfo, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.WorkType EndUpdateWorkType(System.IAsyncResult result) {
            return base.Channel.EndUpdateWorkType(result);
        }
        
        private System.IAsyncResult OnBeginUpdateWorkType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Galbemex.Dalveren.DalverenService.WorkType workTypeInfo = ((Galbemex.Dalveren.DalverenService.WorkType)(inValues[0]));
            return this.BeginUpdateWorkType(workTypeInfo, callback, asyncState);
        }
        
        private object[] OnEndUpdateWorkType(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.WorkType retVal = this.EndUpdateWorkType(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateWorkTypeCompleted(object state) {
            if ((this.UpdateWorkTypeCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IWorkType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IWorkType>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateWorkTypeCompleted(this, new Galbemex.Dalveren.DalverenService.UpdateWorkTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void UpdateWorkTypeAsync(Galbemex.Dalveren.DalverenService.WorkType workTypeInfo) {
            this.UpdateWorkTypeAsync(workTypeInfo, null);
        }
        
        /// <remarks/>
        public void UpdateWorkTypeAsync(Galbemex.Dalveren.DalverenService.WorkType workTypeInfo, object userState) {
            if ((this.onBeginUpdateWorkTypeDelegate == null)) {
                this.onBeginUpdateWorkTypeDelegate = new System.ServiceModel.ClientBase<IWorkType>.BeginOperationDelegate(this.OnBeginUpdateWorkType);
            }
            if ((this.onEndUpdateWorkTypeDelegate == null)) {
                this.onEndUpdateWorkTypeDelegate = new System.ServiceModel.ClientBase<IWorkType>.EndOperationDelegate(this.OnEndUpdateWorkType);
            }
            if ((this.onUpdateWorkTypeCompletedDelegate == null)) {
                this.onUpdateWorkTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateWorkTypeCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateWorkTypeDelegate, new object[] {
                        workTypeInfo}, this.onEndUpdateWorkTypeDelegate, this.onUpdateWorkTypeCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public Galbemex.Dalveren.DalverenService.WorkType[] GetWorkTypesChangedSince(System.DateTime startDateTime, int options) {
            return base.Channel.GetWorkTypesChangedSince(startDateTime, options);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetWorkTypesChangedSince(System.DateTime startDateTime, int options, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWorkTypesChangedSince(startDateTime, options, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.WorkType[] EndGetWorkTypesChangedSince(System.IAsyncResult result) {
            return base.Channel.EndGetWorkTypesChangedSince(result);
        }
        
        private System.IAsyncResult OnBeginGetWorkTypesChangedSince(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime startDateTime = ((System.DateTime)(inValues[0]));
            int options = ((int)(inValues[1]));
            return this.BeginGetWorkTypesChangedSince(startDateTime, options, callback, asyncState);
        }
        
        private object[] OnEndGetWorkTypesChangedSince(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.WorkType[] retVal = this.EndGetWorkTypesChangedSince(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetWorkTypesChangedSinceCompleted(object state) {
            if ((this.GetWorkTypesChangedSinceCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IWorkType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IWorkType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetWorkTypesChangedSinceCompleted(this, new Galbemex.Dalveren.DalverenService.GetWorkTypesChangedSinceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetWorkTypesChangedSinceAsync(System.DateTime startDateTime, int options) {
            this.GetWorkTypesChangedSinceAsync(startDateTime, options, null);
        }
        
        /// <remarks/>
        public void GetWorkTypesChangedSinceAsync(System.DateTime startDateTime, int options, object userState) {
            if ((this.onBeginGetWorkTypesChangedSinceDelegate == null)) {
                this.onBeginGetWorkTypesChangedSinceDelegate = new System.ServiceModel.ClientBase<IWorkType>.BeginOperationDelegate(this.OnBeginGetWorkTypesChangedSince);
            }
            if ((this.onEndGetWorkTypesChangedSinceDelegate == null)) {
                this.onEndGetWorkTypesChangedSinceDelegate = new System.ServiceModel.ClientBase<IWorkType>.EndOperationDelegate(this.OnEndGetWorkTypesChangedSince);
            }
            if ((this.onGetWorkTypesChangedSinceCompletedDelegate == null)) {
                this.onGetWorkTypesChangedSinceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWorkTypesChangedSinceCompleted);
            }
            base.InvokeAsync(this.onBeginGetWorkTypesChangedSinceDelegate, new object[] {
                        startDateTime,
                        options}, this.onEndGetWorkTypesChangedSinceDelegate, this.onGetWorkTypesChangedSinceCompletedDelegate, userState);
        }
    }
}
