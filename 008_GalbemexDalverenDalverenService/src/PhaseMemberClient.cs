#pragma warning disable 1591

namespace Galbemex.Dalveren.DalverenService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PhaseMemberClient : System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IPhaseMember>, Galbemex.Dalveren.DalverenService.IPhaseMember {
        
        private System.ServiceModel.ClientBase<IPhaseMember>.BeginOperationDelegate onBeginGetPhaseMembersByPhaseGUIDDelegate;
        
        private System.ServiceModel.ClientBase<IPhaseMember>.EndOperationDelegate onEndGetPhaseMembersByPhaseGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetPhaseMembersByPhaseGUIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPhaseMember>.BeginOperationDelegate onBeginSetPhaseMemberListForPhaseDelegate;
        
        private System.ServiceModel.ClientBase<IPhaseMember>.EndOperationDelegate onEndSetPhaseMemberListForPhaseDelegate;
        
        private System.Threading.SendOrPostCallback onSetPhaseMemberListForPhaseCompletedDelegate;
        
        public PhaseMemberClient() {
        }
        
        public PhaseMemberClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PhaseMemberClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PhaseMemberClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PhaseMemberClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetPhaseMembersByPhaseGUIDCompletedEventArgs> GetPhaseMembersByPhaseGUIDCompleted;
        
        public event System.EventHandler<SetPhaseMemberListForPhaseCompletedEventArgs> SetPhaseMemberListForPhaseCompleted;
        
        public string[] GetPhaseMembersByPhaseGUID(string phaseGUID, bool onlyActive) {
            return base.Channel.GetPhaseMembersByPhaseGUID(phaseGUID, onlyActive);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPhaseMembersByPhaseGUID(string phaseGUID, bool onlyActive, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPhaseMembersByPhaseGUID(phaseGUID, onlyActive, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string[] EndGetPhaseMembersByPhaseGUID(System.IAsyncResult result) {
            return base.Channel.EndGetPhaseMembersByPhaseGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetPhaseMembersByPhaseGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string phaseGUID = ((string)(inValues[0]));
            bool onlyActive = ((bool)(inValues[1]));
            return this.BeginGetPhaseMembersByPhaseGUID(phaseGUID, onlyActive, callback, asyncState);
        }
        
        private object[] OnEndGetPhaseMembersByPhaseGUID(System.IAsyncResult result) {
            string[] retVal = this.EndGetPhaseMembersByPhaseGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPhaseMembersByPhaseGUIDCompleted(object state) {
            if ((this.GetPhaseMembersByPhaseGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<IPhaseMember>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPhaseMember>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPhaseMembersByPhaseGUIDCompleted(this, new GetPhaseMembersByPhaseGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPhaseMembersByPhaseGUIDAsync(string phaseGUID, bool onlyActive) {
            this.GetPhaseMembersByPhaseGUIDAsync(phaseGUID, onlyActive, null);
        }
        
        public void GetPhaseMembersByPhaseGUIDAsync(string phaseGUID, bool onlyActive, object userState) {
            if ((this.onBeginGetPhaseMembersByPhaseGUIDDelegate == null)) {
                this.onBeginGetPhaseMembersByPhaseGUIDDelegate = new System.ServiceModel.ClientBase<IPhaseMember>.BeginOperationDelegate(this.OnBeginGetPhaseMembersByPhaseGUID);
            }
            if ((this.onEndGetPhaseMembersByPhaseGUIDDelegate == null)) {
                this.onEndGetPhaseMembersByPhaseGUIDDelegate = new System.ServiceModel.ClientBase<IPhaseMember>.EndOperationDelegate(this.OnEndGetPhaseMembersByPhaseGUID);
            }
            if ((this.onGetPhaseMembersByPhaseGUIDCompletedDelegate == null)) {
                this.onGetPhaseMembersByPhaseGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPhaseMembersByPhaseGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetPhaseMembersByPhaseGUIDDelegate, new object[] {
                        phaseGUID,
                        onlyActive}, this.onEndGetPhaseMembersByPhaseGUIDDelegate, this.onGetPhaseMembersByPhaseGUIDCompletedDelegate, userState);
        }
        
        public bool SetPhaseMemberListForPhase(string phaseGUID, string[] userGUIDs) {
            return base.Channel.SetPhaseMemberListForPhase(phaseGUID, userGUIDs);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetPhaseMemberListForPhase(string phaseGUID, string[] userGUIDs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetPhaseMemberListForPhase(phaseGUID, userGUIDs, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSetPhaseMemberListForPhase(System.IAsyncResult result) {
            return base.Channel.EndSetPhaseMemberListForPhase(result);
        }
        
        private System.IAsyncResult OnBeginSetPhaseMemberListForPhase(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string phaseGUID = ((string)(inValues[0]));
            string[] userGUIDs = ((string[])(inValues[1]));
            return this.BeginSetPhaseMemberListForPhase(phaseGUID, userGUIDs, callback, asyncState);
        }
        
        private object[] OnEndSetPhaseMemberListForPhase(System.IAsyncResult result) {
            bool retVal = this.EndSetPhaseMemberListForPhase(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSetPhaseMemberListForPhaseCompleted(object state) {
            if ((this.SetPhaseMemberListForPhaseCompleted != null)) {
                System.ServiceModel.ClientBase<IPhaseMember>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPhaseMember>.InvokeAsyncCompletedEventArgs)(state));
                this.SetPhaseMemberListForPhaseCompleted(this, new SetPhaseMemberListForPhaseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetPhaseMemberListForPhaseAsync(string phaseGUID, string[] userGUIDs) {
            this.SetPhaseMemberListForPhaseAsync(phaseGUID, userGUIDs, null);
        }
        
        public void SetPhaseMemberListForPhaseAsync(string phaseGUID, string[] userGUIDs, object userState) {
            if ((this.onBeginSetPhaseMemberListForPhaseDelegate == null)) {
                this.onBeginSetPhaseMemberListForPhaseDelegate = new System.ServiceModel.ClientBase<IPhaseMember>.BeginOperationDelegate(this.OnBeginSetPhaseMemberListForPhase);
            }
            if ((this.onEndSetPhaseMemberListForPhaseDelegate == null)) {
                this.onEndSetPhaseMemberListForPhaseDelegate = new System.ServiceModel.ClientBase<IPhaseMember>.EndOperationDelegate(this.OnEndSetPhaseMemberListForPhase);
            }
            if ((this.onSetPhaseMemberListForPhaseCompletedDelegate == null)) {
                this.onSetPhaseMemberListForPhaseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetPhaseMemberListForPhaseCompleted);
            }
            base.InvokeAsync(this.onBeginSetPhaseMemberListForPhaseDelegate, new object[] {
                        phaseGUID,
                        userGUIDs}, this.onEndSetPhaseMemberListForPhaseDelegate, this.onSetPhaseMemberListForPhaseCompletedDelegate, userState);
        }
    }
}

#pragma warning restore 1591
