namespace Galbemex.Dalveren.DalverenService {
    using System.Diagnostics;
    using System.ComponentModel;
    using System;
    using System.Xml.Serialization;


    #pragma warning disable 1591
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class CostCenterClient : System.ServiceModel.ClientBase<ICostCenter>, ICostCenter {
        
        private System.ServiceModel.ClientBase<ICostCenter>.BeginOperationDelegate onBeginGetCostCenterByGUIDDelegate;
        
        private System.ServiceModel.ClientBase<ICostCenter>.EndOperationDelegate onEndGetCostCenterByGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetCostCenterByGUIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ICostCenter>.BeginOperationDelegate onBeginGetAllCostCentersDelegate;
        
        private System.ServiceModel.ClientBase<ICostCenter>.EndOperationDelegate onEndGetAllCostCentersDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllCostCentersCompletedDelegate;
        
        public CostCenterClient() {
        }
        
        public CostCenterClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CostCenterClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CostCenterClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CostCenterClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetCostCenterByGUIDCompletedEventArgs> GetCostCenterByGUIDCompleted;
        
        public event System.EventHandler<GetAllCostCentersCompletedEventArgs> GetAllCostCentersCompleted;
        
        public CostCenter GetCostCenterByGUID(string costCenterGuid) {
            return base.Channel.GetCostCenterByGUID(costCenterGuid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCostCenterByGUID(string costCenterGuid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCostCenterByGUID(costCenterGuid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CostCenter EndGetCostCenterByGUID(System.IAsyncResult result) {
            return base.Channel.EndGetCostCenterByGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetCostCenterByGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string costCenterGuid = ((string)(inValues[0]));
            return this.BeginGetCostCenterByGUID(costCenterGuid, callback, asyncState);
        }
        
        private object[] OnEndGetCostCenterByGUID(System.IAsyncResult result) {
            CostCenter retVal = this.EndGetCostCenterByGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCostCenterByGUIDCompleted(object state) {
            if ((this.GetCostCenterByGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<ICostCenter>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ICostCenter>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCostCenterByGUIDCompleted(this, new GetCostCenterByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCostCenterByGUIDAsync(string costCenterGuid) {
            this.GetCostCenterByGUIDAsync(costCenterGuid, null);
        }
        
        public void GetCostCenterByGUIDAsync(string costCenterGuid, object userState) {
            if ((this.onBeginGetCostCenterByGUIDDelegate == null)) {
                this.onBeginGetCostCenterByGUIDDelegate = new System.ServiceModel.ClientBase<ICostCenter>.BeginOperationDelegate(this.OnBeginGetCostCenterByGUID);
            }
            if ((this.onEndGetCostCenterByGUIDDelegate == null)) {
                this.onEndGetCostCenterByGUIDDelegate = new System.ServiceModel.ClientBase<ICostCenter>.EndOperationDelegate(this.OnEndGetCostCenterByGUID);
            }
            if ((this.onGetCostCenterByGUIDCompletedDelegate == null)) {
                this.onGetCostCenterByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCostCenterByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetCostCenterByGUIDDelegate, new object[] {
                        costCenterGuid}, this.onEndGetCostCenterByGUIDDelegate, this.onGetCostCenterByGUIDCompletedDelegate, userState);
        }
        
        public CostCenter[] GetAllCostCenters() {
            return base.Channel.GetAllCostCenters();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllCostCenters(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllCostCenters(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CostCenter[] EndGetAllCostCenters(System.IAsyncResult result) {
            return base.Channel.EndGetAllCostCenters(result);
        }
        
        private System.IAsyncResult OnBeginGetAllCostCenters(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetAllCostCenters(callback, asyncState);
        }
        
        private object[] OnEndGetAllCostCenters(System.IAsyncResult result) {
            CostCenter[] retVal = this.EndGetAllCostCenters(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllCostCentersCompleted(object state) {
            if ((this.GetAllCostCentersCompleted != null)) {
                System.ServiceModel.ClientBase<ICostCenter>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ICostCenter>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllCostCentersCompleted(this, new GetAllCostCentersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllCostCentersAsync() {
            this.GetAllCostCentersAsync(null);
        }
        
        public void GetAllCostCentersAsync(object userState) {
            if ((this.onBeginGetAllCostCentersDelegate == null)) {
                this.onBeginGetAllCostCentersDelegate = new System.ServiceModel.ClientBase<ICostCenter>.BeginOperationDelegate(this.OnBeginGetAllCostCenters);
            }
            if ((this.onEndGetAllCostCentersDelegate == null)) {
                this.onEndGetAllCostCentersDelegate = new System.ServiceModel.ClientBase<ICostCenter>.EndOperationDelegate(this.OnEndGetAllCostCenters);
            }
            if ((this.onGetAllCostCentersCompletedDelegate == null)) {
                this.onGetAllCostCentersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllCostCentersCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllCostCentersDelegate, null, this.onEndGetAllCostCentersDelegate, this.onGetAllCostCentersCompletedDelegate, userState);
        }
    }
}

#pragma warning restore 1591
