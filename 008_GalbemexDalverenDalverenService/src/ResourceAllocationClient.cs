namespace Galbemex.Dalveren.DalverenService
{
    using System;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class ResourceAllocationClient : System.ServiceModel.ClientBase<IResourceAllocation>, IResourceAllocation {
        
        private BeginOperationDelegate onBeginGetResourceAllocationByGUIDDelegate;
        
        private EndOperationDelegate onEndGetResourceAllocationByGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetResourceAllocationByGUIDCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetResourceAllocationsByCaseGUIDDelegate;
        
        private EndOperationDelegate onEndGetResourceAllocationsByCaseGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetResourceAllocationsByCaseGUIDCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetResourceAllocationsByUserGUIDDelegate;
        
        private EndOperationDelegate onEndGetResourceAllocationsByUserGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetResourceAllocationsByUserGUIDCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetResourceAllocationsByCaseGUIDUserGUIDDelegate;
        
        private EndOperationDelegate onEndGetResourceAllocationsByCaseGUIDUserGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetResourceAllocationsByCaseGUIDUserGUIDCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetResourceAllocationsDelegate;
        
        private EndOperationDelegate onEndGetResourceAllocationsDelegate;
        
        private System.Threading.SendOrPostCallback onGetResourceAllocationsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetResourceAllocationsChangedSinceDelegate;
        
        private EndOperationDelegate onEndGetResourceAllocationsChangedSinceDelegate;
        
        private System.Threading.SendOrPostCallback onGetResourceAllocationsChangedSinceCompletedDelegate;
        
        private BeginOperationDelegate onBeginAddNewResourceAllocationDelegate;
        
        private EndOperationDelegate onEndAddNewResourceAllocationDelegate;
        
        private System.Threading.SendOrPostCallback onAddNewResourceAllocationCompletedDelegate;
        
        private BeginOperationDelegate onBeginAddNewResourceAllocationsDelegate;
        
        private EndOperationDelegate onEndAddNewResourceAllocationsDelegate;
        
        private System.Threading.SendOrPostCallback onAddNewResourceAllocationsCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateResourceAllocationDelegate;
        
        private EndOperationDelegate onEndUpdateResourceAllocationDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateResourceAllocationCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteResourceAllocationDelegate;
        
        private EndOperationDelegate onEndDeleteResourceAllocationDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteResourceAllocationCompletedDelegate;
        
        public ResourceAllocationClient() {
        }

        public ResourceAllocationClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public ResourceAllocationClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public ResourceAllocationClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public ResourceAllocationClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public event System.EventHandler<GetResourceAllocationByGUIDCompletedEventArgs> GetResourceAllocationByGUIDCompleted;
        
        public event System.EventHandler<GetResourceAllocationsByCaseGUIDCompletedEventArgs> GetResourceAllocationsByCaseGUIDCompleted;
        
        public event System.EventHandler<GetResourceAllocationsByUserGUIDCompletedEventArgs> GetResourceAllocationsByUserGUIDCompleted;
        
        public event System.EventHandler<GetResourceAllocationsByCaseGUIDUserGUIDCompletedEventArgs> GetResourceAllocationsByCaseGUIDUserGUIDCompleted;
        
        public event System.EventHandler<GetResourceAllocationsCompletedEventArgs> GetResourceAllocationsCompleted;
        
        public event System.EventHandler<GetResourceAllocationsChangedSinceCompletedEventArgs> GetResourceAllocationsChangedSinceCompleted;
        
        public event System.EventHandler<AddNewResourceAllocationCompletedEventArgs> AddNewResourceAllocationCompleted;
        
        public event System.EventHandler<AddNewResourceAllocationsCompletedEventArgs> AddNewResourceAllocationsCompleted;
        
        public event System.EventHandler<UpdateResourceAllocationCompletedEventArgs> UpdateResourceAllocationCompleted;
        
        public event System.EventHandler<DeleteResourceAllocationCompletedEventArgs> DeleteResourceAllocationCompleted;

        public ResourceAllocation GetResourceAllocationByGUID(string resourceAllocationGUID) {
            return base.Channel.GetResourceAllocationByGUID(resourceAllocationGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetResourceAllocationByGUID(string resourceAllocationGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetResourceAllocationByGUID(resourceAllocationGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceAllocation EndGetResourceAllocationByGUID(System.IAsyncResult result) {
            return base.Channel.EndGetResourceAllocationByGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetResourceAllocationByGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string resourceAllocationGUID = ((string)(inValues[0]));
            return this.BeginGetResourceAllocationByGUID(resourceAllocationGUID, callback, asyncState);
        }
        
        private object[] OnEndGetResourceAllocationByGUID(System.IAsyncResult result) {
            ResourceAllocation retVal = this.EndGetResourceAllocationByGUID(result);
            return new object[] {retVal};
        }
        
        private void OnGetResourceAllocationByGUIDCompleted(object state) {
            if ((this.GetResourceAllocationByGUIDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetResourceAllocationByGUIDCompleted(this, new GetResourceAllocationByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetResourceAllocationByGUIDAsync(string resourceAllocationGUID) {
            this.GetResourceAllocationByGUIDAsync(resourceAllocationGUID, null);
        }
        
        public void GetResourceAllocationByGUIDAsync(string resourceAllocationGUID, object userState) {
            if ((this.onBeginGetResourceAllocationByGUIDDelegate == null)) {
                this.onBeginGetResourceAllocationByGUIDDelegate = new BeginOperationDelegate(this.OnBeginGetResourceAllocationByGUID);
            }
            if ((this.onEndGetResourceAllocationByGUIDDelegate == null)) {
                this.onEndGetResourceAllocationByGUIDDelegate = new EndOperationDelegate(this.OnEndGetResourceAllocationByGUID);
            }
            if ((this.onGetResourceAllocationByGUIDCompletedDelegate == null)) {
                this.onGetResourceAllocationByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetResourceAllocationByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetResourceAllocationByGUIDDelegate, new object[] {
                        resourceAllocationGUID}, this.onEndGetResourceAllocationByGUIDDelegate, this.onGetResourceAllocationByGUIDCompletedDelegate, userState);
        }

        public ResourceAllocation[] GetResourceAllocationsByCaseGUID(string caseGUID) {
            return base.Channel.GetResourceAllocationsByCaseGUID(caseGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetResourceAllocationsByCaseGUID(string caseGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetResourceAllocationsByCaseGUID(caseGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceAllocation[] EndGetResourceAllocationsByCaseGUID(System.IAsyncResult result) {
            return base.Channel.EndGetResourceAllocationsByCaseGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetResourceAllocationsByCaseGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string caseGUID = ((string)(inValues[0]));
            return this.BeginGetResourceAllocationsByCaseGUID(caseGUID, callback, asyncState);
        }
        
        private object[] OnEndGetResourceAllocationsByCaseGUID(System.IAsyncResult result) {
            ResourceAllocation[] retVal = this.EndGetResourceAllocationsByCaseGUID(result);
            return new object[] {retVal};
        }
        
        private void OnGetResourceAllocationsByCaseGUIDCompleted(object state) {
            if ((this.GetResourceAllocationsByCaseGUIDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetResourceAllocationsByCaseGUIDCompleted(this, new GetResourceAllocationsByCaseGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetResourceAllocationsByCaseGUIDAsync(string caseGUID) {
            this.GetResourceAllocationsByCaseGUIDAsync(caseGUID, null);
        }
        
        public void GetResourceAllocationsByCaseGUIDAsync(string caseGUID, object userState) {
            if ((this.onBeginGetResourceAllocationsByCaseGUIDDelegate == null)) {
                this.onBeginGetResourceAllocationsByCaseGUIDDelegate = new BeginOperationDelegate(this.OnBeginGetResourceAllocationsByCaseGUID);
            }
            if ((this.onEndGetResourceAllocationsByCaseGUIDDelegate == null)) {
                this.onEndGetResourceAllocationsByCaseGUIDDelegate = new EndOperationDelegate(this.OnEndGetResourceAllocationsByCaseGUID);
            }
            if ((this.onGetResourceAllocationsByCaseGUIDCompletedDelegate == null)) {
                this.onGetResourceAllocationsByCaseGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetResourceAllocationsByCaseGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetResourceAllocationsByCaseGUIDDelegate, new object[] {
                        caseGUID}, this.onEndGetResourceAllocationsByCaseGUIDDelegate, this.onGetResourceAllocationsByCaseGUIDCompletedDelegate, userState);
        }

        public ResourceAllocation[] GetResourceAllocationsByUserGUID(string userGUID) {
            return base.Channel.GetResourceAllocationsByUserGUID(userGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetResourceAllocationsByUserGUID(string userGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetResourceAllocationsByUserGUID(userGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceAllocation[] EndGetResourceAllocationsByUserGUID(System.IAsyncResult result) {
            return base.Channel.EndGetResourceAllocationsByUserGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetResourceAllocationsByUserGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userGUID = ((string)(inValues[0]));
            return this.BeginGetResourceAllocationsByUserGUID(userGUID, callback, asyncState);
        }
        
        private object[] OnEndGetResourceAllocationsByUserGUID(System.IAsyncResult result) {
            ResourceAllocation[] retVal = this.EndGetResourceAllocationsByUserGUID(result);
            return new object[] {retVal};
        }
        
        private void OnGetResourceAllocationsByUserGUIDCompleted(object state) {
            if ((this.GetResourceAllocationsByUserGUIDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetResourceAllocationsByUserGUIDCompleted(this, new GetResourceAllocationsByUserGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetResourceAllocationsByUserGUIDAsync(string userGUID) {
            this.GetResourceAllocationsByUserGUIDAsync(userGUID, null);
        }
        
        public void GetResourceAllocationsByUserGUIDAsync(string userGUID, object userState) {
            if ((this.onBeginGetResourceAllocationsByUserGUIDDelegate == null)) {
                this.onBeginGetResourceAllocationsByUserGUIDDelegate = new BeginOperationDelegate(this.OnBeginGetResourceAllocationsByUserGUID);
            }
            if ((this.onEndGetResourceAllocationsByUserGUIDDelegate == null)) {
                this.onEndGetResourceAllocationsByUserGUIDDelegate = new EndOperationDelegate(this.OnEndGetResourceAllocationsByUserGUID);
            }
            if ((this.onGetResourceAllocationsByUserGUIDCompletedDelegate == null)) {
                this.onGetResourceAllocationsByUserGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetResourceAllocationsByUserGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetResourceAllocationsByUserGUIDDelegate, new object[] {
                        userGUID}, this.onEndGetResourceAllocationsByUserGUIDDelegate, this.onGetResourceAllocationsByUserGUIDCompletedDelegate, userState);
        }

        public ResourceAllocation[] GetResourceAllocationsByCaseGUIDUserGUID(string caseGUID, string userGUID) {
            return base.Channel.GetResourceAllocationsByCaseGUIDUserGUID(caseGUID, userGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetResourceAllocationsByCaseGUIDUserGUID(string caseGUID, string userGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetResourceAllocationsByCaseGUIDUserGUID(caseGUID, userGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceAllocation[] EndGetResourceAllocationsByCaseGUIDUserGUID(System.IAsyncResult result) {
            return base.Channel.EndGetResourceAllocationsByCaseGUIDUserGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetResourceAllocationsByCaseGUIDUserGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string caseGUID = ((string)(inValues[0]));
            string userGUID = ((string)(inValues[1]));
            return this.BeginGetResourceAllocationsByCaseGUIDUserGUID(caseGUID, userGUID, callback, asyncState);
        }
        
        private object[] OnEndGetResourceAllocationsByCaseGUIDUserGUID(System.IAsyncResult result) {
            ResourceAllocation[] retVal = this.EndGetResourceAllocationsByCaseGUIDUserGUID(result);
            return new object[] {retVal};
        }
        
        private void OnGetResourceAllocationsByCaseGUIDUserGUIDCompleted(object state) {
            if ((this.GetResourceAllocationsByCaseGUIDUserGUIDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetResourceAllocationsByCaseGUIDUserGUIDCompleted(this, new GetResourceAllocationsByCaseGUIDUserGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetResourceAllocationsByCaseGUIDUserGUIDAsync(string caseGUID, string userGUID) {
            this.GetResourceAllocationsByCaseGUIDUserGUIDAsync(caseGUID, userGUID, null);
        }
        
        public void GetResourceAllocationsByCaseGUIDUserGUIDAsync(string caseGUID, string userGUID, object userState) {
            if ((this.onBeginGetResourceAllocationsByCaseGUIDUserGUIDDelegate == null)) {
                this.onBeginGetResourceAllocationsByCaseGUIDUserGUIDDelegate = new BeginOperationDelegate(this.OnBeginGetResourceAllocationsByCaseGUIDUserGUID);
            }
            if ((this.onEndGetResourceAllocationsByCaseGUIDUserGUIDDelegate == null)) {
                this.onEndGetResourceAllocationsByCaseGUIDUserGUIDDelegate = new EndOperationDelegate(this.OnEndGetResourceAllocationsByCaseGUIDUserGUID);
            }
            if ((this.onGetResourceAllocationsByCaseGUIDUserGUIDCompletedDelegate == null)) {
                this.onGetResourceAllocationsByCaseGUIDUserGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetResourceAllocationsByCaseGUIDUserGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetResourceAllocationsByCaseGUIDUserGUIDDelegate, new object[] {
                        caseGUID,
                        userGUID}, this.onEndGetResourceAllocationsByCaseGUIDUserGUIDDelegate, this.onGetResourceAllocationsByCaseGUIDUserGUIDCompletedDelegate, userState);
        }

        public ResourceAllocation[] GetResourceAllocations(string[] caseGUIDs, string[] userGUIDs, string[] businessUnitGUIDs, string[] supervisorUserGUIDs, string[] caseStatusGUIDs, string[] salesProcessGUIDs, string[] caseTagGUIDs, string[] userTagGUIDs, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate) {
            return base.Channel.GetResourceAllocations(caseGUIDs, userGUIDs, businessUnitGUIDs, supervisorUserGUIDs, caseStatusGUIDs, salesProcessGUIDs, caseTagGUIDs, userTagGUIDs, startDate, endDate);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetResourceAllocations(string[] caseGUIDs, string[] userGUIDs, string[] businessUnitGUIDs, string[] supervisorUserGUIDs, string[] caseStatusGUIDs, string[] salesProcessGUIDs, string[] caseTagGUIDs, string[] userTagGUIDs, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetResourceAllocations(caseGUIDs, userGUIDs, businessUnitGUIDs, supervisorUserGUIDs, caseStatusGUIDs, salesProcessGUIDs, caseTagGUIDs, userTagGUIDs, startDate, endDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceAllocation[] EndGetResourceAllocations(System.IAsyncResult result) {
            return base.Channel.EndGetResourceAllocations(result);
        }
        
        private System.IAsyncResult OnBeginGetResourceAllocations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string[] caseGUIDs = ((string[])(inValues[0]));
            string[] userGUIDs = ((string[])(inValues[1]));
            string[] businessUnitGUIDs = ((string[])(inValues[2]));
            string[] supervisorUserGUIDs = ((string[])(inValues[3]));
            string[] caseStatusGUIDs = ((string[])(inValues[4]));
            string[] salesProcessGUIDs = ((string[])(inValues[5]));
            string[] caseTagGUIDs = ((string[])(inValues[6]));
            string[] userTagGUIDs = ((string[])(inValues[7]));
            System.Nullable<System.DateTime> startDate = ((System.Nullable<System.DateTime>)(inValues[8]));
            System.Nullable<System.DateTime> endDate = ((System.Nullable<System.DateTime>)(inValues[9]));
            return this.BeginGetResourceAllocations(caseGUIDs, userGUIDs, businessUnitGUIDs, supervisorUserGUIDs, caseStatusGUIDs, salesProcessGUIDs, caseTagGUIDs, userTagGUIDs, startDate, endDate, callback, asyncState);
        }
        
        private object[] OnEndGetResourceAllocations(System.IAsyncResult result) {
            ResourceAllocation[] retVal = this.EndGetResourceAllocations(result);
            return new object[] {retVal};
        }
        
        private void OnGetResourceAllocationsCompleted(object state) {
            if ((this.GetResourceAllocationsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetResourceAllocationsCompleted(this, new GetResourceAllocationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetResourceAllocationsAsync(string[] caseGUIDs, string[] userGUIDs, string[] businessUnitGUIDs, string[] supervisorUserGUIDs, string[] caseStatusGUIDs, string[] salesProcessGUIDs, string[] caseTagGUIDs, string[] userTagGUIDs, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate) {
            this.GetResourceAllocationsAsync(caseGUIDs, userGUIDs, businessUnitGUIDs, supervisorUserGUIDs, caseStatusGUIDs, salesProcessGUIDs, caseTagGUIDs, userTagGUIDs, startDate, endDate, null);
        }
        
        public void GetResourceAllocationsAsync(string[] caseGUIDs, string[] userGUIDs, string[] businessUnitGUIDs, string[] supervisorUserGUIDs, string[] caseStatusGUIDs, string[] salesProcessGUIDs, string[] caseTagGUIDs, string[] userTagGUIDs, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, object userState) {
            if ((this.onBeginGetResourceAllocationsDelegate == null)) {
                this.onBeginGetResourceAllocationsDelegate = new BeginOperationDelegate(this.OnBeginGetResourceAllocations);
            }
            if ((this.onEndGetResourceAllocationsDelegate == null)) {
                this.onEndGetResourceAllocationsDelegate = new EndOperationDelegate(this.OnEndGetResourceAllocations);
            }
            if ((this.onGetResourceAllocationsCompletedDelegate == null)) {
                this.onGetResourceAllocationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetResourceAllocationsCompleted);
            }
            base.InvokeAsync(this.onBeginGetResourceAllocationsDelegate, new object[] {
                        caseGUIDs,
                        userGUIDs,
                        businessUnitGUIDs,
                        supervisorUserGUIDs,
                        caseStatusGUIDs,
                        salesProcessGUIDs,
                        caseTagGUIDs,
                        userTagGUIDs,
                        startDate,
                        endDate}, this.onEndGetResourceAllocationsDelegate, this.onGetResourceAllocationsCompletedDelegate, userState);
        }

        public ResourceAllocation[] GetResourceAllocationsChangedSince(System.DateTime startDateTime) {
            return base.Channel.GetResourceAllocationsChangedSince(startDateTime);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetResourceAllocationsChangedSince(System.DateTime startDateTime, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetResourceAllocationsChangedSince(startDateTime, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceAllocation[] EndGetResourceAllocationsChangedSince(System.IAsyncResult result) {
            return base.Channel.EndGetResourceAllocationsChangedSince(result);
        }
        
        private System.IAsyncResult OnBeginGetResourceAllocationsChangedSince(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime startDateTime = ((System.DateTime)(inValues[0]));
            return this.BeginGetResourceAllocationsChangedSince(startDateTime, callback, asyncState);
        }
        
        private object[] OnEndGetResourceAllocationsChangedSince(System.IAsyncResult result) {
            ResourceAllocation[] retVal = this.EndGetResourceAllocationsChangedSince(result);
            return new object[] {retVal};
        }
        
        private void OnGetResourceAllocationsChangedSinceCompleted(object state) {
            if ((this.GetResourceAllocationsChangedSinceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetResourceAllocationsChangedSinceCompleted(this, new GetResourceAllocationsChangedSinceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetResourceAllocationsChangedSinceAsync(System.DateTime startDateTime) {
            this.GetResourceAllocationsChangedSinceAsync(startDateTime, null);
        }
        
        public void GetResourceAllocationsChangedSinceAsync(System.DateTime startDateTime, object userState) {
            if ((this.onBeginGetResourceAllocationsChangedSinceDelegate == null)) {
                this.onBeginGetResourceAllocationsChangedSinceDelegate = new BeginOperationDelegate(this.OnBeginGetResourceAllocationsChangedSince);
            }
            if ((this.onEndGetResourceAllocationsChangedSinceDelegate == null)) {
                this.onEndGetResourceAllocationsChangedSinceDelegate = new EndOperationDelegate(this.OnEndGetResourceAllocationsChangedSince);
            }
            if ((this.onGetResourceAllocationsChangedSinceCompletedDelegate == null)) {
                this.onGetResourceAllocationsChangedSinceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetResourceAllocationsChangedSinceCompleted);
            }
            base.InvokeAsync(this.onBeginGetResourceAllocationsChangedSinceDelegate, new object[] {
                        startDateTime}, this.onEndGetResourceAllocationsChangedSinceDelegate, this.onGetResourceAllocationsChangedSinceCompletedDelegate, userState);
        }

        public ResourceAllocation AddNewResourceAllocation(ResourceAllocation resourceAllocationInfo) {
            return base.Channel.AddNewResourceAllocation(resourceAllocationInfo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewResourceAllocation(ResourceAllocation resourceAllocationInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNewResourceAllocation(resourceAllocationInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceAllocation EndAddNewResourceAllocation(System.IAsyncResult result) {
            return base.Channel.EndAddNewResourceAllocation(result);
        }
        
        private System.IAsyncResult OnBeginAddNewResourceAllocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ResourceAllocation resourceAllocationInfo = ((ResourceAllocation)(inValues[0]));
            return this.BeginAddNewResourceAllocation(resourceAllocationInfo, callback, asyncState);
        }
        
        private object[] OnEndAddNewResourceAllocation(System.IAsyncResult result) {
            ResourceAllocation retVal = this.EndAddNewResourceAllocation(result);
            return new object[] {retVal};
        }
        
        private void OnAddNewResourceAllocationCompleted(object state) {
            if ((this.AddNewResourceAllocationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddNewResourceAllocationCompleted(this, new AddNewResourceAllocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddNewResourceAllocationAsync(ResourceAllocation resourceAllocationInfo) {
            this.AddNewResourceAllocationAsync(resourceAllocationInfo, null);
        }
        
        public void AddNewResourceAllocationAsync(ResourceAllocation resourceAllocationInfo, object userState) {
            if ((this.onBeginAddNewResourceAllocationDelegate == null)) {
                this.onBeginAddNewResourceAllocationDelegate = new BeginOperationDelegate(this.OnBeginAddNewResourceAllocation);
            }
            if ((this.onEndAddNewResourceAllocationDelegate == null)) {
                this.onEndAddNewResourceAllocationDelegate = new EndOperationDelegate(this.OnEndAddNewResourceAllocation);
            }
            if ((this.onAddNewResourceAllocationCompletedDelegate == null)) {
                this.onAddNewResourceAllocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewResourceAllocationCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewResourceAllocationDelegate, new object[] {
                        resourceAllocationInfo}, this.onEndAddNewResourceAllocationDelegate, this.onAddNewResourceAllocationCompletedDelegate, userState);
        }
        
        public ResourceAllocation[] AddNewResourceAllocations(ResourceAllocation[] resourceAllocations) {
            return base.Channel.AddNewResourceAllocations(resourceAllocations);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewResourceAllocations(ResourceAllocation[] resourceAllocations, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNewResourceAllocations(resourceAllocations, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceAllocation[] EndAddNewResourceAllocations(System.IAsyncResult result) {
            return base.Channel.EndAddNewResourceAllocations(result);
        }
        
        private System.IAsyncResult OnBeginAddNewResourceAllocations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ResourceAllocation[] resourceAllocations = ((ResourceAllocation[])(inValues[0]));
            return this.BeginAddNewResourceAllocations(resourceAllocations, callback, asyncState);
        }
        
        private object[] OnEndAddNewResourceAllocations(System.IAsyncResult result) {
            ResourceAllocation[] retVal = this.EndAddNewResourceAllocations(result);
            return new object[] {retVal};
        }
        
        private void OnAddNewResourceAllocationsCompleted(object state) {
            if ((this.AddNewResourceAllocationsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddNewResourceAllocationsCompleted(this, new AddNewResourceAllocationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddNewResourceAllocationsAsync(ResourceAllocation[] resourceAllocations) {
            this.AddNewResourceAllocationsAsync(resourceAllocations, null);
        }
        
        public void AddNewResourceAllocationsAsync(ResourceAllocation[] resourceAllocations, object userState) {
            if ((this.onBeginAddNewResourceAllocationsDelegate == null)) {
                this.onBeginAddNewResourceAllocationsDelegate = new BeginOperationDelegate(this.OnBeginAddNewResourceAllocations);
            }
            if ((this.onEndAddNewResourceAllocationsDelegate == null)) {
                this.onEndAddNewResourceAllocationsDelegate = new EndOperationDelegate(this.OnEndAddNewResourceAllocations);
            }
            if ((this.onAddNewResourceAllocationsCompletedDelegate == null)) {
                this.onAddNewResourceAllocationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewResourceAllocationsCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewResourceAllocationsDelegate, new object[] {
                        resourceAllocations}, this.onEndAddNewResourceAllocationsDelegate, this.onAddNewResourceAllocationsCompletedDelegate, userState);
        }

        public ResourceAllocation UpdateResourceAllocation(ResourceAllocation resourceAllocationInfo) {
            return base.Channel.UpdateResourceAllocation(resourceAllocationInfo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateResourceAllocation(ResourceAllocation resourceAllocationInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateResourceAllocation(resourceAllocationInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceAllocation EndUpdateResourceAllocation(System.IAsyncResult result) {
            return base.Channel.EndUpdateResourceAllocation(result);
        }
        
        private System.IAsyncResult OnBeginUpdateResourceAllocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ResourceAllocation resourceAllocationInfo = ((ResourceAllocation)(inValues[0]));
            return this.BeginUpdateResourceAllocation(resourceAllocationInfo, callback, asyncState);
        }
        
        private object[] OnEndUpdateResourceAllocation(System.IAsyncResult result) {
            ResourceAllocation retVal = this.EndUpdateResourceAllocation(result);
            return new object[] {retVal};
        }
        
        private void OnUpdateResourceAllocationCompleted(object state) {
            if ((this.UpdateResourceAllocationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateResourceAllocationCompleted(this, new UpdateResourceAllocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateResourceAllocationAsync(ResourceAllocation resourceAllocationInfo) {
            this.UpdateResourceAllocationAsync(resourceAllocationInfo, null);
        }
        
        public void UpdateResourceAllocationAsync(ResourceAllocation resourceAllocationInfo, object userState) {
            if ((this.onBeginUpdateResourceAllocationDelegate == null)) {
                this.onBeginUpdateResourceAllocationDelegate = new BeginOperationDelegate(this.OnBeginUpdateResourceAllocation);
            }
            if ((this.onEndUpdateResourceAllocationDelegate == null)) {
                this.onEndUpdateResourceAllocationDelegate = new EndOperationDelegate(this.OnEndUpdateResourceAllocation);
            }
            if ((this.onUpdateResourceAllocationCompletedDelegate == null)) {
                this.onUpdateResourceAllocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateResourceAllocationCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateResourceAllocationDelegate, new object[] {
                        resourceAllocationInfo}, this.onEndUpdateResourceAllocationDelegate, this.onUpdateResourceAllocationCompletedDelegate, userState);
        }

        public bool DeleteResourceAllocation(string resourceAllocationGUID) {
            return base.Channel.DeleteResourceAllocation(resourceAllocationGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteResourceAllocation(string resourceAllocationGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteResourceAllocation(resourceAllocationGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndDeleteResourceAllocation(System.IAsyncResult result) {
            return base.Channel.EndDeleteResourceAllocation(result);
        }
        
        private System.IAsyncResult OnBeginDeleteResourceAllocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string resourceAllocationGUID = ((string)(inValues[0]));
            return this.BeginDeleteResourceAllocation(resourceAllocationGUID, callback, asyncState);
        }
        
        private object[] OnEndDeleteResourceAllocation(System.IAsyncResult result) {
            bool retVal = this.EndDeleteResourceAllocation(result);
            return new object[] {retVal};
        }
        
        private void OnDeleteResourceAllocationCompleted(object state) {
            if ((this.DeleteResourceAllocationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteResourceAllocationCompleted(this, new DeleteResourceAllocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteResourceAllocationAsync(string resourceAllocationGUID) {
            this.DeleteResourceAllocationAsync(resourceAllocationGUID, null);
        }
        
        public void DeleteResourceAllocationAsync(string resourceAllocationGUID, object userState) {
            if ((this.onBeginDeleteResourceAllocationDelegate == null)) {
                this.onBeginDeleteResourceAllocationDelegate = new BeginOperationDelegate(this.OnBeginDeleteResourceAllocation);
            }
            if ((this.onEndDeleteResourceAllocationDelegate == null)) {
                this.onEndDeleteResourceAllocationDelegate = new EndOperationDelegate(this.OnEndDeleteResourceAllocation);
            }
            if ((this.onDeleteResourceAllocationCompletedDelegate == null)) {
                this.onDeleteResourceAllocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteResourceAllocationCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteResourceAllocationDelegate, new object[] {
                        resourceAllocationGUID}, this.onEndDeleteResourceAllocationDelegate, this.onDeleteResourceAllocationCompletedDelegate, userState);
        }
    }
}
