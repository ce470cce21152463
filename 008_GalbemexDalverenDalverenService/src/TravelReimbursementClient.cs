namespace Galbemex.Dalveren.DalverenService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TravelReimbursementClient : System.ServiceModel.ClientBase<ITravelReimbursement>, ITravelReimbursement {
        
        private System.ServiceModel.ClientBase<ITravelReimbursement>.BeginOperationDelegate onBeginGetTravelReimbursementByGUIDDelegate;
        
        private System.ServiceModel.ClientBase<ITravelReimbursement>.EndOperationDelegate onEndGetTravelReimbursementByGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetTravelReimbursementByGUIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITravelReimbursement>.BeginOperationDelegate onBeginGetTravelReimbursementByNumberDelegate;
        
        private System.ServiceModel.ClientBase<ITravelReimbursement>.EndOperationDelegate onEndGetTravelReimbursementByNumberDelegate;
        
        private System.Threading.SendOrPostCallback onGetTravelReimbursementByNumberCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITravelReimbursement>.BeginOperationDelegate onBeginGetTravelReimbursementsByDateDelegate;
        
        private System.ServiceModel.ClientBase<ITravelReimbursement>.EndOperationDelegate onEndGetTravelReimbursementsByDateDelegate;
        
        private System.Threading.SendOrPostCallback onGetTravelReimbursementsByDateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITravelReimbursement>.BeginOperationDelegate onBeginGetTravelReimbursementsByStatusDelegate;
        
        private System.ServiceModel.ClientBase<ITravelReimbursement>.EndOperationDelegate onEndGetTravelReimbursementsByStatusDelegate;
        
        private System.Threading.SendOrPostCallback onGetTravelReimbursementsByStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITravelReimbursement>.BeginOperationDelegate onBeginGetTravelReimbursementAttachmentsDelegate;
        
        private System.ServiceModel.ClientBase<ITravelReimbursement>.EndOperationDelegate onEndGetTravelReimbursementAttachmentsDelegate;
        
        private System.Threading.SendOrPostCallback onGetTravelReimbursementAttachmentsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITravelReimbursement>.BeginOperationDelegate onBeginGetTravelReimbursementPdfDelegate;
        
        private System.ServiceModel.ClientBase<ITravelReimbursement>.EndOperationDelegate onEndGetTravelReimbursementPdfDelegate;
        
        private System.Threading.SendOrPostCallback onGetTravelReimbursementPdfCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITravelReimbursement>.BeginOperationDelegate onBeginSetTravelReimbursementStatusDelegate;
        
        private System.ServiceModel.ClientBase<ITravelReimbursement>.EndOperationDelegate onEndSetTravelReimbursementStatusDelegate;
        
        private System.Threading.SendOrPostCallback onSetTravelReimbursementStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITravelReimbursement>.BeginOperationDelegate onBeginGetTravelReimbursementsByStatusGUIDDelegate;
        
        private System.ServiceModel.ClientBase<ITravelReimbursement>.EndOperationDelegate onEndGetTravelReimbursementsByStatusGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetTravelReimbursementsByStatusGUIDCompletedDelegate;
        
        public TravelReimbursementClient() {
        }
        
        public TravelReimbursementClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TravelReimbursementClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TravelReimbursementClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TravelReimbursementClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetTravelReimbursementByGUIDCompletedEventArgs> GetTravelReimbursementByGUIDCompleted;
        
        public event System.EventHandler<GetTravelReimbursementByNumberCompletedEventArgs> GetTravelReimbursementByNumberCompleted;
        
        public event System.EventHandler<GetTravelReimbursementsByDateCompletedEventArgs> GetTravelReimbursementsByDateCompleted;
        
        public event System.EventHandler<GetTravelReimbursementsByStatusCompletedEventArgs> GetTravelReimbursementsByStatusCompleted;

        public event System.EventHandler<GetTravelReimbursementAttachmentsCompletedEventArgs> GetTravelReimbursementAttachmentsCompleted;

        public event System.EventHandler<GetTravelReimbursementPdfCompletedEventArgs> GetTravelReimbursementPdfCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetTravelReimbursementStatusCompleted;
        
        public event System.EventHandler<GetTravelReimbursementsByStatusGUIDCompletedEventArgs> GetTravelReimbursementsByStatusGUIDCompleted;
        
        public TravelReimbursement GetTravelReimbursementByGUID(string travelReimbursementGUID) {
            return base.Channel.GetTravelReimbursementByGUID(travelReimbursementGUID);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTravelReimbursementByGUID(string travelReimbursementGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTravelReimbursementByGUID(travelReimbursementGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TravelReimbursement EndGetTravelReimbursementByGUID(System.IAsyncResult result) {
            return base.Channel.EndGetTravelReimbursementByGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetTravelReimbursementByGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string travelReimbursementGUID = ((string)(inValues[0]));
            return this.BeginGetTravelReimbursementByGUID(travelReimbursementGUID, callback, asyncState);
        }
        
        private object[] OnEndGetTravelReimbursementByGUID(System.IAsyncResult result) {
            TravelReimbursement retVal = this.EndGetTravelReimbursementByGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTravelReimbursementByGUIDCompleted(object state) {
            if ((this.GetTravelReimbursementByGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<ITravelReimbursement>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITravelReimbursement>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTravelReimbursementByGUIDCompleted(this, new GetTravelReimbursementByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTravelReimbursementByGUIDAsync(string travelReimbursementGUID) {
            this.GetTravelReimbursementByGUIDAsync(travelReimbursementGUID, null);
        }
        
        public void GetTravelReimbursementByGUIDAsync(string travelReimbursementGUID, object userState) {
            if ((this.onBeginGetTravelReimbursementByGUIDDelegate == null)) {
                this.onBeginGetTravelReimbursementByGUIDDelegate = new System.ServiceModel.ClientBase<ITravelReimbursement>.BeginOperationDelegate(this.OnBeginGetTravelReimbursementByGUID);
            }
            if ((this.onEndGetTravelReimbursementByGUIDDelegate == null)) {
                this.onEndGetTravelReimbursementByGUIDDelegate = new System.ServiceModel.ClientBase<ITravelReimbursement>.EndOperationDelegate(this.OnEndGetTravelReimbursementByGUID);
            }
            if ((this.onGetTravelReimbursementByGUIDCompletedDelegate == null)) {
                this.onGetTravelReimbursementByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTravelReimbursementByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetTravelReimbursementByGUIDDelegate, new object[] {
                        travelReimbursementGUID}, this.onEndGetTravelReimbursementByGUIDDelegate, this.onGetTravelReimbursementByGUIDCompletedDelegate, userState);
        }
        
        public TravelReimbursement GetTravelReimbursementByNumber(int travelReimbursementNumber, string travelReimbursementNumberingBusinessUnitGUID) {
            return base.Channel.GetTravelReimbursementByNumber(travelReimbursementNumber, travelReimbursementNumberingBusinessUnitGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTravelReimbursementByNumber(int travelReimbursementNumber, string travelReimbursementNumberingBusinessUnitGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTravelReimbursementByNumber(travelReimbursementNumber, travelReimbursementNumberingBusinessUnitGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TravelReimbursement EndGetTravelReimbursementByNumber(System.IAsyncResult result) {
            return base.Channel.EndGetTravelReimbursementByNumber(result);
        }
        
        private System.IAsyncResult OnBeginGetTravelReimbursementByNumber(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int travelReimbursementNumber = ((int)(inValues[0]));
            string travelReimbursementNumberingBusinessUnitGUID = ((string)(inValues[1]));
            return this.BeginGetTravelReimbursementByNumber(travelReimbursementNumber, travelReimbursementNumberingBusinessUnitGUID, callback, asyncState);
        }
        
        private object[] OnEndGetTravelReimbursementByNumber(System.IAsyncResult result) {
            TravelReimbursement retVal = this.EndGetTravelReimbursementByNumber(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTravelReimbursementByNumberCompleted(object state) {
            if ((this.GetTravelReimbursementByNumberCompleted != null)) {
                System.ServiceModel.ClientBase<ITravelReimbursement>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITravelReimbursement>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTravelReimbursementByNumberCompleted(this, new GetTravelReimbursementByNumberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTravelReimbursementByNumberAsync(int travelReimbursementNumber, string travelReimbursementNumberingBusinessUnitGUID) {
            this.GetTravelReimbursementByNumberAsync(travelReimbursementNumber, travelReimbursementNumberingBusinessUnitGUID, null);
        }
        
        public void GetTravelReimbursementByNumberAsync(int travelReimbursementNumber, string travelReimbursementNumberingBusinessUnitGUID, object userState) {
            if ((this.onBeginGetTravelReimbursementByNumberDelegate == null)) {
                this.onBeginGetTravelReimbursementByNumberDelegate = new System.ServiceModel.ClientBase<ITravelReimbursement>.BeginOperationDelegate(this.OnBeginGetTravelReimbursementByNumber);
            }
            if ((this.onEndGetTravelReimbursementByNumberDelegate == null)) {
                this.onEndGetTravelReimbursementByNumberDelegate = new System.ServiceModel.ClientBase<ITravelReimbursement>.EndOperationDelegate(this.OnEndGetTravelReimbursementByNumber);
            }
            if ((this.onGetTravelReimbursementByNumberCompletedDelegate == null)) {
                this.onGetTravelReimbursementByNumberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTravelReimbursementByNumberCompleted);
            }
            base.InvokeAsync(this.onBeginGetTravelReimbursementByNumberDelegate, new object[] {
                        travelReimbursementNumber,
                        travelReimbursementNumberingBusinessUnitGUID}, this.onEndGetTravelReimbursementByNumberDelegate, this.onGetTravelReimbursementByNumberCompletedDelegate, userState);
        }
        
        public TravelReimbursement[] GetTravelReimbursementsByDate(System.DateTime startDate, System.DateTime endDate, int options) {
            return base.Channel.GetTravelReimbursementsByDate(startDate, endDate, options);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTravelReimbursementsByDate(System.DateTime startDate, System.DateTime endDate, int options, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTravelReimbursementsByDate(startDate, endDate, options, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TravelReimbursement[] EndGetTravelReimbursementsByDate(System.IAsyncResult result) {
            return base.Channel.EndGetTravelReimbursementsByDate(result);
        }
        
        private System.IAsyncResult OnBeginGetTravelReimbursementsByDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime startDate = ((System.DateTime)(inValues[0]));
            System.DateTime endDate = ((System.DateTime)(inValues[1]));
            int options = ((int)(inValues[2]));
            return this.BeginGetTravelReimbursementsByDate(startDate, endDate, options, callback, asyncState);
        }
        
        private object[] OnEndGetTravelReimbursementsByDate(System.IAsyncResult result) {
            TravelReimbursement[] retVal = this.EndGetTravelReimbursementsByDate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTravelReimbursementsByDateCompleted(object state) {
            if ((this.GetTravelReimbursementsByDateCompleted != null)) {
                System.ServiceModel.ClientBase<ITravelReimbursement>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITravelReimbursement>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTravelReimbursementsByDateCompleted(this, new GetTravelReimbursementsByDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTravelReimbursementsByDateAsync(System.DateTime startDate, System.DateTime endDate, int options) {
            this.GetTravelReimbursementsByDateAsync(startDate, endDate, options, null);
        }
        
        public void GetTravelReimbursementsByDateAsync(System.DateTime startDate, System.DateTime endDate, int options, object userState) {
            if ((this.onBeginGetTravelReimbursementsByDateDelegate == null)) {
                this.onBeginGetTravelReimbursementsByDateDelegate = new System.ServiceModel.ClientBase<ITravelReimbursement>.BeginOperationDelegate(this.OnBeginGetTravelReimbursementsByDate);
            }
            if ((this.onEndGetTravelReimbursementsByDateDelegate == null)) {
                this.onEndGetTravelReimbursementsByDateDelegate = new System.ServiceModel.ClientBase<ITravelReimbursement>.EndOperationDelegate(this.OnEndGetTravelReimbursementsByDate);
            }
            if ((this.onGetTravelReimbursementsByDateCompletedDelegate == null)) {
                this.onGetTravelReimbursementsByDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTravelReimbursementsByDateCompleted);
            }
            base.InvokeAsync(this.onBeginGetTravelReimbursementsByDateDelegate, new object[] {
                        startDate,
                        endDate,
                        options}, this.onEndGetTravelReimbursementsByDateDelegate, this.onGetTravelReimbursementsByDateCompletedDelegate, userState);
        }
        
        public TravelReimbursement[] GetTravelReimbursementsByStatus(string status, int options, string businessUnitGUID) {
            return base.Channel.GetTravelReimbursementsByStatus(status, options, businessUnitGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTravelReimbursementsByStatus(string status, int options, string businessUnitGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTravelReimbursementsByStatus(status, options, businessUnitGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TravelReimbursement[] EndGetTravelReimbursementsByStatus(System.IAsyncResult result) {
            return base.Channel.EndGetTravelReimbursementsByStatus(result);
        }
        
        private System.IAsyncResult OnBeginGetTravelReimbursementsByStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string status = ((string)(inValues[0]));
            int options = ((int)(inValues[1]));
            string businessUnitGUID = ((string)(inValues[2]));
            return this.BeginGetTravelReimbursementsByStatus(status, options, businessUnitGUID, callback, asyncState);
        }
        
        private object[] OnEndGetTravelReimbursementsByStatus(System.IAsyncResult result) {
            TravelReimbursement[] retVal = this.EndGetTravelReimbursementsByStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTravelReimbursementsByStatusCompleted(object state) {
            if ((this.GetTravelReimbursementsByStatusCompleted != null)) {
                System.ServiceModel.ClientBase<ITravelReimbursement>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITravelReimbursement>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTravelReimbursementsByStatusCompleted(this, new GetTravelReimbursementsByStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTravelReimbursementsByStatusAsync(string status, int options, string businessUnitGUID) {
            this.GetTravelReimbursementsByStatusAsync(status, options, businessUnitGUID, null);
        }
        
        public void GetTravelReimbursementsByStatusAsync(string status, int options, string businessUnitGUID, object userState) {
            if ((this.onBeginGetTravelReimbursementsByStatusDelegate == null)) {
                this.onBeginGetTravelReimbursementsByStatusDelegate = new System.ServiceModel.ClientBase<ITravelReimbursement>.BeginOperationDelegate(this.OnBeginGetTravelReimbursementsByStatus);
            }
            if ((this.onEndGetTravelReimbursementsByStatusDelegate == null)) {
                this.onEndGetTravelReimbursementsByStatusDelegate = new System.ServiceModel.ClientBase<ITravelReimbursement>.EndOperationDelegate(this.OnEndGetTravelReimbursementsByStatus);
            }
            if ((this.onGetTravelReimbursementsByStatusCompletedDelegate == null)) {
                this.onGetTravelReimbursementsByStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTravelReimbursementsByStatusCompleted);
            }
            base.InvokeAsync(this.onBeginGetTravelReimbursementsByStatusDelegate, new object[] {
                        status,
                        options,
                        businessUnitGUID}, this.onEndGetTravelReimbursementsByStatusDelegate, this.onGetTravelReimbursementsByStatusCompletedDelegate, userState);
        }
        
        public File[] GetTravelReimbursementAttachments(string guid) {
            return base.Channel.GetTravelReimbursementAttachments(guid);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTravelReimbursementAttachments(string guid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTravelReimbursementAttachments(guid, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public File[] EndGetTravelReimbursementAttachments(System.IAsyncResult result) {
            return base.Channel.EndGetTravelReimbursementAttachments(result);
        }

        private System.IAsyncResult OnBeginGetTravelReimbursementAttachments(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string guid = ((string)(inValues[0]));
            return this.BeginGetTravelReimbursementAttachments(guid, callback, asyncState);
        }

        private object[] OnEndGetTravelReimbursementAttachments(System.IAsyncResult result) {
            File[] retVal = this.EndGetTravelReimbursementAttachments(result);
            return new object[] {
                    retVal};
        }

        private void OnGetTravelReimbursementAttachmentsCompleted(object state) {
            if ((this.GetTravelReimbursementAttachmentsCompleted != null)) {
                System.ServiceModel.ClientBase<ITravelReimbursement>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITravelReimbursement>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTravelReimbursementAttachmentsCompleted(this, new GetTravelReimbursementAttachmentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetTravelReimbursementAttachmentsAsync(string guid) {
            this.GetTravelReimbursementAttachmentsAsync(guid, null);
        }

        public void GetTravelReimbursementAttachmentsAsync(string guid, object userState) {
            if ((this.onBeginGetTravelReimbursementAttachmentsDelegate == null)) {
                this.onBeginGetTravelReimbursementAttachmentsDelegate = new System.ServiceModel.ClientBase<ITravelReimbursement>.BeginOperationDelegate(this.OnBeginGetTravelReimbursementAttachments);
            }
            if ((this.onEndGetTravelReimbursementAttachmentsDelegate == null)) {
                this.onEndGetTravelReimbursementAttachmentsDelegate = new System.ServiceModel.ClientBase<ITravelReimbursement>.EndOperationDelegate(this.OnEndGetTravelReimbursementAttachments);
            }
            if ((this.onGetTravelReimbursementAttachmentsCompletedDelegate == null)) {
                this.onGetTravelReimbursementAttachmentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTravelReimbursementAttachmentsCompleted);
            }
            base.InvokeAsync(this.onBeginGetTravelReimbursementAttachmentsDelegate, new object[] {
                        guid}, this.onEndGetTravelReimbursementAttachmentsDelegate, this.onGetTravelReimbursementAttachmentsCompletedDelegate, userState);
        }

        public byte[] GetTravelReimbursementPdf(string guid) {
            return base.Channel.GetTravelReimbursementPdf(guid);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTravelReimbursementPdf(string guid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTravelReimbursementPdf(guid, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetTravelReimbursementPdf(System.IAsyncResult result) {
            return base.Channel.EndGetTravelReimbursementPdf(result);
        }

        private System.IAsyncResult OnBeginGetTravelReimbursementPdf(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string guid = ((string)(inValues[0]));
            return this.BeginGetTravelReimbursementPdf(guid, callback, asyncState);
        }

        private object[] OnEndGetTravelReimbursementPdf(System.IAsyncResult result) {
            byte[] retVal = this.EndGetTravelReimbursementPdf(result);
            return new object[] {
                    retVal};
        }

        private void OnGetTravelReimbursementPdfCompleted(object state) {
            if ((this.GetTravelReimbursementPdfCompleted != null)) {
                System.ServiceModel.ClientBase<ITravelReimbursement>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITravelReimbursement>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTravelReimbursementPdfCompleted(this, new GetTravelReimbursementPdfCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetTravelReimbursementPdfAsync(string guid) {
            this.GetTravelReimbursementPdfAsync(guid, null);
        }

        public void GetTravelReimbursementPdfAsync(string guid, object userState) {
            if ((this.onBeginGetTravelReimbursementPdfDelegate == null)) {
                this.onBeginGetTravelReimbursementPdfDelegate = new System.ServiceModel.ClientBase<ITravelReimbursement>.BeginOperationDelegate(this.OnBeginGetTravelReimbursementPdf);
            }
            if ((this.onEndGetTravelReimbursementPdfDelegate == null)) {
                this.onEndGetTravelReimbursementPdfDelegate = new System.ServiceModel.ClientBase<ITravelReimbursement>.EndOperationDelegate(this.OnEndGetTravelReimbursementPdf);
            }
            if ((this.onGetTravelReimbursementPdfCompletedDelegate == null)) {
                this.onGetTravelReimbursementPdfCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTravelReimbursementPdfCompleted);
            }
            base.InvokeAsync(this.onBeginGetTravelReimbursementPdfDelegate, new object[] {
                        guid}, this.onEndGetTravelReimbursementPdfDelegate, this.onGetTravelReimbursementPdfCompletedDelegate, userState);
        }

        public void SetTravelReimbursementStatus(string travelReimbursementGUID, string status) {
            base.Channel.SetTravelReimbursementStatus(travelReimbursementGUID, status);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetTravelReimbursementStatus(string travelReimbursementGUID, string status, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetTravelReimbursementStatus(travelReimbursementGUID, status, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSetTravelReimbursementStatus(System.IAsyncResult result) {
            base.Channel.EndSetTravelReimbursementStatus(result);
        }

        private System.IAsyncResult OnBeginSetTravelReimbursementStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string travelReimbursementGUID = ((string)(inValues[0]));
            string status = ((string)(inValues[1]));
            return this.BeginSetTravelReimbursementStatus(travelReimbursementGUID, status, callback, asyncState);
        }

        private object[] OnEndSetTravelReimbursementStatus(System.IAsyncResult result) {
            this.EndSetTravelReimbursementStatus(result);
            return null;
        }

        private void OnSetTravelReimbursementStatusCompleted(object state) {
            if ((this.SetTravelReimbursementStatusCompleted != null)) {
                System.ServiceModel.ClientBase<ITravelReimbursement>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITravelReimbursement>.InvokeAsyncCompletedEventArgs)(state));
                this.SetTravelReimbursementStatusCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SetTravelReimbursementStatusAsync(string travelReimbursementGUID, string status) {
            this.SetTravelReimbursementStatusAsync(travelReimbursementGUID, status, null);
        }

        public void SetTravelReimbursementStatusAsync(string travelReimbursementGUID, string status, object userState) {
            if ((this.onBeginSetTravelReimbursementStatusDelegate == null)) {
                this.onBeginSetTravelReimbursementStatusDelegate = new System.ServiceModel.ClientBase<ITravelReimbursement>.BeginOperationDelegate(this.OnBeginSetTravelReimbursementStatus);
            }
            if ((this.onEndSetTravelReimbursementStatusDelegate == null)) {
                this.onEndSetTravelReimbursementStatusDelegate = new System.ServiceModel.ClientBase<ITravelReimbursement>.EndOperationDelegate(this.OnEndSetTravelReimbursementStatus);
            }
            if ((this.onSetTravelReimbursementStatusCompletedDelegate == null)) {
                this.onSetTravelReimbursementStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetTravelReimbursementStatusCompleted);
            }
            base.InvokeAsync(this.onBeginSetTravelReimbursementStatusDelegate, new object[] {
                        travelReimbursementGUID,
                        status}, this.onEndSetTravelReimbursementStatusDelegate, this.onSetTravelReimbursementStatusCompletedDelegate, userState);
        }
        
        public TravelReimbursement[] GetTravelReimbursementsByStatusGUID(string travelReimbursementStatusGUID, int options) {
            return base.Channel.GetTravelReimbursementsByStatusGUID(travelReimbursementStatusGUID, options);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTravelReimbursementsByStatusGUID(string travelReimbursementStatusGUID, int options, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTravelReimbursementsByStatusGUID(travelReimbursementStatusGUID, options, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TravelReimbursement[] EndGetTravelReimbursementsByStatusGUID(System.IAsyncResult result) {
            return base.Channel.EndGetTravelReimbursementsByStatusGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetTravelReimbursementsByStatusGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string travelReimbursementStatusGUID = ((string)(inValues[0]));
            int options = ((int)(inValues[1]));
            return this.BeginGetTravelReimbursementsByStatusGUID(travelReimbursementStatusGUID, options, callback, asyncState);
        }
        
        private object[] OnEndGetTravelReimbursementsByStatusGUID(System.IAsyncResult result) {
            TravelReimbursement[] retVal = this.EndGetTravelReimbursementsByStatusGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTravelReimbursementsByStatusGUIDCompleted(object state) {
            if ((this.GetTravelReimbursementsByStatusGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<ITravelReimbursement>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITravelReimbursement>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTravelReimbursementsByStatusGUIDCompleted(this, new GetTravelReimbursementsByStatusGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTravelReimbursementsByStatusGUIDAsync(string travelReimbursementStatusGUID, int options) {
            this.GetTravelReimbursementsByStatusGUIDAsync(travelReimbursementStatusGUID, options, null);
        }
        
        public void GetTravelReimbursementsByStatusGUIDAsync(string travelReimbursementStatusGUID, int options, object userState) {
            if ((this.onBeginGetTravelReimbursementsByStatusGUIDDelegate == null)) {
                this.onBeginGetTravelReimbursementsByStatusGUIDDelegate = new System.ServiceModel.ClientBase<ITravelReimbursement>.BeginOperationDelegate(this.OnBeginGetTravelReimbursementsByStatusGUID);
            }
            if ((this.onEndGetTravelReimbursementsByStatusGUIDDelegate == null)) {
                this.onEndGetTravelReimbursementsByStatusGUIDDelegate = new System.ServiceModel.ClientBase<ITravelReimbursement>.EndOperationDelegate(this.OnEndGetTravelReimbursementsByStatusGUID);
            }
            if ((this.onGetTravelReimbursementsByStatusGUIDCompletedDelegate == null)) {
                this.onGetTravelReimbursementsByStatusGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTravelReimbursementsByStatusGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetTravelReimbursementsByStatusGUIDDelegate, new object[] {
                        travelReimbursementStatusGUID,
                        options}, this.onEndGetTravelReimbursementsByStatusGUIDDelegate, this.onGetTravelReimbursementsByStatusGUIDCompletedDelegate, userState);
        }
    }
}
