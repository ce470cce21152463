namespace Galbemex.Dalveren.DalverenService
{
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class OverTimeClient : System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IOverTime>, Galbemex.Dalveren.DalverenService.IOverTime {
        
        public event System.EventHandler<GetOverTimeByGUIDCompletedEventArgs> GetOverTimeByGUIDCompleted;
        
        public event System.EventHandler<GetAllOvertimesCompletedEventArgs> GetAllOvertimesCompleted;

        private BeginOperationDelegate onBeginGetOverTimeByGUIDDelegate;

        private EndOperationDelegate onEndGetOverTimeByGUIDDelegate;

        private System.Threading.SendOrPostCallback onGetOverTimeByGUIDCompletedDelegate;

        private BeginOperationDelegate onBeginGetAllOvertimesDelegate;

        private EndOperationDelegate onEndGetAllOvertimesDelegate;

        private System.Threading.SendOrPostCallback onGetAllOvertimesCompletedDelegate;

        public OverTimeClient() {
        }
        
        public OverTimeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public OverTimeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OverTimeClient(string endpointConfigurationName, EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OverTimeClient(Binding binding, EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public OverTime GetOverTimeByGUID(string overTimeGUID) {
            return base.Channel.GetOverTimeByGUID(overTimeGUID);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetOverTimeByGUID(string overTimeGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetOverTimeByGUID(overTimeGUID, callback, asyncState);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public OverTime EndGetOverTimeByGUID(System.IAsyncResult result) {
            return base.Channel.EndGetOverTimeByGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetOverTimeByGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string overTimeGUID = ((string)(inValues[0]));
            return this.BeginGetOverTimeByGUID(overTimeGUID, callback, asyncState);
        }
        
        private object[] OnEndGetOverTimeByGUID(System.IAsyncResult result) {
            OverTime retVal = this.EndGetOverTimeByGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetOverTimeByGUIDCompleted(object state) {
            if ((this.GetOverTimeByGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<IOverTime>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IOverTime>.InvokeAsyncCompletedEventArgs)(state));
                this.GetOverTimeByGUIDCompleted(this, new GetOverTimeByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetOverTimeByGUIDAsync(string overTimeGUID) {
            this.GetOverTimeByGUIDAsync(overTimeGUID, null);
        }
        
        public void GetOverTimeByGUIDAsync(string overTimeGUID, object userState) {
            if ((this.onBeginGetOverTimeByGUIDDelegate == null)) {
                this.onBeginGetOverTimeByGUIDDelegate = new BeginOperationDelegate(this.OnBeginGetOverTimeByGUID);
            }
            if ((this.onEndGetOverTimeByGUIDDelegate == null)) {
                this.onEndGetOverTimeByGUIDDelegate = new EndOperationDelegate(this.OnEndGetOverTimeByGUID);
            }
            if ((this.onGetOverTimeByGUIDCompletedDelegate == null)) {
                this.onGetOverTimeByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetOverTimeByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetOverTimeByGUIDDelegate, new object[] {
                        overTimeGUID}, this.onEndGetOverTimeByGUIDDelegate, this.onGetOverTimeByGUIDCompletedDelegate, userState);
        }
        
        public OverTime[] GetAllOvertimes() {
            return base.Channel.GetAllOvertimes();
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllOvertimes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllOvertimes(callback, asyncState);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public OverTime[] EndGetAllOvertimes(System.IAsyncResult result) {
            return base.Channel.EndGetAllOvertimes(result);
        }
        
        private System.IAsyncResult OnBeginGetAllOvertimes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetAllOvertimes(callback, asyncState);
        }
        
        private object[] OnEndGetAllOvertimes(System.IAsyncResult result) {
            OverTime[] retVal = this.EndGetAllOvertimes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllOvertimesCompleted(object state) {
            if ((this.GetAllOvertimesCompleted != null)) {
                System.ServiceModel.ClientBase<IOverTime>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IOverTime>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllOvertimesCompleted(this, new GetAllOvertimesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllOvertimesAsync() {
            this.GetAllOvertimesAsync(null);
        }
        
        public void GetAllOvertimesAsync(object userState) {
            if ((this.onBeginGetAllOvertimesDelegate == null)) {
                this.onBeginGetAllOvertimesDelegate = new BeginOperationDelegate(this.OnBeginGetAllOvertimes);
            }
            if ((this.onEndGetAllOvertimesDelegate == null)) {
                this.onEndGetAllOvertimesDelegate = new EndOperationDelegate(this.OnEndGetAllOvertimes);
            }
            if ((this.onGetAllOvertimesCompletedDelegate == null)) {
                this.onGetAllOvertimesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllOvertimesCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllOvertimesDelegate, null, this.onEndGetAllOvertimesDelegate, this.onGetAllOvertimesCompletedDelegate, userState);
        }
    }
}
