#pragma warning disable 1591

namespace Galbemex.Dalveren.DalverenService {
    #pragma warning disable 1591
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class InvoiceClient : System.ServiceModel.ClientBase<IInvoice>, IInvoice {
        
        private System.ServiceModel.ClientBase<IInvoice>.BeginOperationDelegate onBeginGetInvoiceByGUIDDelegate;
        
        private System.ServiceModel.ClientBase<IInvoice>.EndOperationDelegate onEndGetInvoiceByGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvoiceByGUIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IInvoice>.BeginOperationDelegate onBeginGetInvoiceByNumberDelegate;
        
        private System.ServiceModel.ClientBase<IInvoice>.EndOperationDelegate onEndGetInvoiceByNumberDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvoiceByNumberCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IInvoice>.BeginOperationDelegate onBeginGetInvoicesByDateDelegate;
        
        private System.ServiceModel.ClientBase<IInvoice>.EndOperationDelegate onEndGetInvoicesByDateDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvoicesByDateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IInvoice>.BeginOperationDelegate onBeginGetInvoicesByDateAndStatusDelegate;
        
        private System.ServiceModel.ClientBase<IInvoice>.EndOperationDelegate onEndGetInvoicesByDateAndStatusDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvoicesByDateAndStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IInvoice>.BeginOperationDelegate onBeginGetInvoicesByStatusDelegate;
        
        private System.ServiceModel.ClientBase<IInvoice>.EndOperationDelegate onEndGetInvoicesByStatusDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvoicesByStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IInvoice>.BeginOperationDelegate onBeginGetFinvoicesByStatusAndDateDelegate;
        
        private System.ServiceModel.ClientBase<IInvoice>.EndOperationDelegate onEndGetFinvoicesByStatusAndDateDelegate;
        
        private System.Threading.SendOrPostCallback onGetFinvoicesByStatusAndDateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IInvoice>.BeginOperationDelegate onBeginGetInvoicesByStatusAndBusinessUnitDelegate;
        
        private System.ServiceModel.ClientBase<IInvoice>.EndOperationDelegate onEndGetInvoicesByStatusAndBusinessUnitDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvoicesByStatusAndBusinessUnitCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IInvoice>.BeginOperationDelegate onBeginGetFinvoicesByStatusDelegate;
        
        private System.ServiceModel.ClientBase<IInvoice>.EndOperationDelegate onEndGetFinvoicesByStatusDelegate;
        
        private System.Threading.SendOrPostCallback onGetFinvoicesByStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IInvoice>.BeginOperationDelegate onBeginSetInvoiceStatusDelegate;
        
        private System.ServiceModel.ClientBase<IInvoice>.EndOperationDelegate onEndSetInvoiceStatusDelegate;
        
        private System.Threading.SendOrPostCallback onSetInvoiceStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IInvoice>.BeginOperationDelegate onBeginSetInvoicePaymentDateDelegate;
        
        private System.ServiceModel.ClientBase<IInvoice>.EndOperationDelegate onEndSetInvoicePaymentDateDelegate;
        
        private System.Threading.SendOrPostCallback onSetInvoicePaymentDateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IInvoice>.BeginOperationDelegate onBeginSetInvoiceNumberDelegate;
        
        private System.ServiceModel.ClientBase<IInvoice>.EndOperationDelegate onEndSetInvoiceNumberDelegate;
        
        private System.Threading.SendOrPostCallback onSetInvoiceNumberCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IInvoice>.BeginOperationDelegate onBeginGetInvoicePdfDelegate;
        
        private System.ServiceModel.ClientBase<IInvoice>.EndOperationDelegate onEndGetInvoicePdfDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvoicePdfCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IInvoice>.BeginOperationDelegate onBeginGetInvoicePdfByInvoiceGUIDDelegate;
        
        private System.ServiceModel.ClientBase<IInvoice>.EndOperationDelegate onEndGetInvoicePdfByInvoiceGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvoicePdfByInvoiceGUIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IInvoice>.BeginOperationDelegate onBeginAddNewInvoiceLogEntryDelegate;
        
        private System.ServiceModel.ClientBase<IInvoice>.EndOperationDelegate onEndAddNewInvoiceLogEntryDelegate;
        
        private System.Threading.SendOrPostCallback onAddNewInvoiceLogEntryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IInvoice>.BeginOperationDelegate onBeginCreateInvoicesDelegate;
        
        private System.ServiceModel.ClientBase<IInvoice>.EndOperationDelegate onEndCreateInvoicesDelegate;
        
        private System.Threading.SendOrPostCallback onCreateInvoicesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IInvoice>.BeginOperationDelegate onBeginGetInvoiceAttachmentFileGUIDsDelegate;
        
        private System.ServiceModel.ClientBase<IInvoice>.EndOperationDelegate onEndGetInvoiceAttachmentFileGUIDsDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvoiceAttachmentFileGUIDsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IInvoice>.BeginOperationDelegate onBeginGetInvoiceAttachmentFileDelegate;
        
        private System.ServiceModel.ClientBase<IInvoice>.EndOperationDelegate onEndGetInvoiceAttachmentFileDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvoiceAttachmentFileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IInvoice>.BeginOperationDelegate onBeginGetInvoiceOriginDetailsByInvoiceGUIDDelegate;
        
        private System.ServiceModel.ClientBase<IInvoice>.EndOperationDelegate onEndGetInvoiceOriginDetailsByInvoiceGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvoiceOriginDetailsByInvoiceGUIDCompletedDelegate;

        public InvoiceClient() : 
                base() {
        }
        
        public InvoiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public InvoiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InvoiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InvoiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetInvoiceByGUIDCompletedEventArgs> GetInvoiceByGUIDCompleted;
        
        public event System.EventHandler<GetInvoiceByNumberCompletedEventArgs> GetInvoiceByNumberCompleted;
        
        public event System.EventHandler<GetInvoicesByDateCompletedEventArgs> GetInvoicesByDateCompleted;
        
        public event System.EventHandler<GetInvoicesByDateAndStatusCompletedEventArgs> GetInvoicesByDateAndStatusCompleted;
        
        public event System.EventHandler<GetInvoicesByStatusCompletedEventArgs> GetInvoicesByStatusCompleted;
        
        public event System.EventHandler<GetFinvoicesByStatusAndDateCompletedEventArgs> GetFinvoicesByStatusAndDateCompleted;
        
        public event System.EventHandler<GetInvoicesByStatusAndBusinessUnitCompletedEventArgs> GetInvoicesByStatusAndBusinessUnitCompleted;
        
        public event System.EventHandler<GetFinvoicesByStatusCompletedEventArgs> GetFinvoicesByStatusCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetInvoiceStatusCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetInvoicePaymentDateCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetInvoiceNumberCompleted;
        
        public event System.EventHandler<GetInvoicePdfCompletedEventArgs> GetInvoicePdfCompleted;
        
        public event System.EventHandler<GetInvoicePdfByInvoiceGUIDCompletedEventArgs> GetInvoicePdfByInvoiceGUIDCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddNewInvoiceLogEntryCompleted;
        
        public event System.EventHandler<CreateInvoicesCompletedEventArgs> CreateInvoicesCompleted;
        
        public event System.EventHandler<GetInvoiceAttachmentFileGUIDsCompletedEventArgs> GetInvoiceAttachmentFileGUIDsCompleted;
        
        public event System.EventHandler<GetInvoiceAttachmentFileCompletedEventArgs> GetInvoiceAttachmentFileCompleted;
        
        public event System.EventHandler<GetInvoiceOriginDetailsByInvoiceGUIDCompletedEventArgs> GetInvoiceOriginDetailsByInvoiceGUIDCompleted;
        
        public Invoice GetInvoiceByGUID(string invoiceGUID) {
            return base.Channel.GetInvoiceByGUID(invoiceGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetInvoiceByGUID(string invoiceGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoiceByGUID(invoiceGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Invoice EndGetInvoiceByGUID(System.IAsyncResult result) {
            return base.Channel.EndGetInvoiceByGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetInvoiceByGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string invoiceGUID = ((string)(inValues[0]));
            return this.BeginGetInvoiceByGUID(invoiceGUID, callback, asyncState);
        }
        
        private object[] OnEndGetInvoiceByGUID(System.IAsyncResult result) {
            Invoice retVal = this.EndGetInvoiceByGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvoiceByGUIDCompleted(object state) {
            if ((this.GetInvoiceByGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<IInvoice>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IInvoice>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoiceByGUIDCompleted(this, new GetInvoiceByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvoiceByGUIDAsync(string invoiceGUID) {
            this.GetInvoiceByGUIDAsync(invoiceGUID, null);
        }
        
        public void GetInvoiceByGUIDAsync(string invoiceGUID, object userState) {
            if ((this.onBeginGetInvoiceByGUIDDelegate == null)) {
                this.onBeginGetInvoiceByGUIDDelegate = new System.ServiceModel.ClientBase<IInvoice>.BeginOperationDelegate(this.OnBeginGetInvoiceByGUID);
            }
            if ((this.onEndGetInvoiceByGUIDDelegate == null)) {
                this.onEndGetInvoiceByGUIDDelegate = new System.ServiceModel.ClientBase<IInvoice>.EndOperationDelegate(this.OnEndGetInvoiceByGUID);
            }
            if ((this.onGetInvoiceByGUIDCompletedDelegate == null)) {
                this.onGetInvoiceByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoiceByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvoiceByGUIDDelegate, new object[] {
                        invoiceGUID}, this.onEndGetInvoiceByGUIDDelegate, this.onGetInvoiceByGUIDCompletedDelegate, userState);
        }
        
        public Invoice GetInvoiceByNumber(int invoiceNumber, string businessUnitGUID) {
            return base.Channel.GetInvoiceByNumber(invoiceNumber, businessUnitGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetInvoiceByNumber(int invoiceNumber, string businessUnitGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoiceByNumber(invoiceNumber, businessUnitGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Invoice EndGetInvoiceByNumber(System.IAsyncResult result) {
            return base.Channel.EndGetInvoiceByNumber(result);
        }
        
        private System.IAsyncResult OnBeginGetInvoiceByNumber(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int invoiceNumber = ((int)(inValues[0]));
            string businessUnitGUID = ((string)(inValues[1]));
            return this.BeginGetInvoiceByNumber(invoiceNumber, businessUnitGUID, callback, asyncState);
        }
        
        private object[] OnEndGetInvoiceByNumber(System.IAsyncResult result) {
            Invoice retVal = this.EndGetInvoiceByNumber(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvoiceByNumberCompleted(object state) {
            if ((this.GetInvoiceByNumberCompleted != null)) {
                System.ServiceModel.ClientBase<IInvoice>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IInvoice>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoiceByNumberCompleted(this, new GetInvoiceByNumberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvoiceByNumberAsync(int invoiceNumber, string businessUnitGUID) {
            this.GetInvoiceByNumberAsync(invoiceNumber, businessUnitGUID, null);
        }
        
        public void GetInvoiceByNumberAsync(int invoiceNumber, string businessUnitGUID, object userState) {
            if ((this.onBeginGetInvoiceByNumberDelegate == null)) {
                this.onBeginGetInvoiceByNumberDelegate = new System.ServiceModel.ClientBase<IInvoice>.BeginOperationDelegate(this.OnBeginGetInvoiceByNumber);
            }
            if ((this.onEndGetInvoiceByNumberDelegate == null)) {
                this.onEndGetInvoiceByNumberDelegate = new System.ServiceModel.ClientBase<IInvoice>.EndOperationDelegate(this.OnEndGetInvoiceByNumber);
            }
            if ((this.onGetInvoiceByNumberCompletedDelegate == null)) {
                this.onGetInvoiceByNumberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoiceByNumberCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvoiceByNumberDelegate, new object[] {
                        invoiceNumber,
                        businessUnitGUID}, this.onEndGetInvoiceByNumberDelegate, this.onGetInvoiceByNumberCompletedDelegate, userState);
        }
        
        public Invoice[] GetInvoicesByDate(string businessUnitGUID, System.DateTime startDate, System.DateTime endDate, int options) {
            return base.Channel.GetInvoicesByDate(businessUnitGUID, startDate, endDate, options);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetInvoicesByDate(string businessUnitGUID, System.DateTime startDate, System.DateTime endDate, int options, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoicesByDate(businessUnitGUID, startDate, endDate, options, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Invoice[] EndGetInvoicesByDate(System.IAsyncResult result) {
            return base.Channel.EndGetInvoicesByDate(result);
        }
        
        private System.IAsyncResult OnBeginGetInvoicesByDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string businessUnitGUID = ((string)(inValues[0]));
            System.DateTime startDate = ((System.DateTime)(inValues[1]));
            System.DateTime endDate = ((System.DateTime)(inValues[2]));
            int options = ((int)(inValues[3]));
            return this.BeginGetInvoicesByDate(businessUnitGUID, startDate, endDate, options, callback, asyncState);
        }
        
        private object[] OnEndGetInvoicesByDate(System.IAsyncResult result) {
            Invoice[] retVal = this.EndGetInvoicesByDate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvoicesByDateCompleted(object state) {
            if ((this.GetInvoicesByDateCompleted != null)) {
                System.ServiceModel.ClientBase<IInvoice>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IInvoice>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoicesByDateCompleted(this, new GetInvoicesByDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvoicesByDateAsync(string businessUnitGUID, System.DateTime startDate, System.DateTime endDate, int options) {
            this.GetInvoicesByDateAsync(businessUnitGUID, startDate, endDate, options, null);
        }
        
        public void GetInvoicesByDateAsync(string businessUnitGUID, System.DateTime startDate, System.DateTime endDate, int options, object userState) {
            if ((this.onBeginGetInvoicesByDateDelegate == null)) {
                this.onBeginGetInvoicesByDateDelegate = new System.ServiceModel.ClientBase<IInvoice>.BeginOperationDelegate(this.OnBeginGetInvoicesByDate);
            }
            if ((this.onEndGetInvoicesByDateDelegate == null)) {
                this.onEndGetInvoicesByDateDelegate = new System.ServiceModel.ClientBase<IInvoice>.EndOperationDelegate(this.OnEndGetInvoicesByDate);
            }
            if ((this.onGetInvoicesByDateCompletedDelegate == null)) {
                this.onGetInvoicesByDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoicesByDateCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvoicesByDateDelegate, new object[] {
                        businessUnitGUID,
                        startDate,
                        endDate,
                        options}, this.onEndGetInvoicesByDateDelegate, this.onGetInvoicesByDateCompletedDelegate, userState);
        }
        
        public Invoice[] GetInvoicesByDateAndStatus(string businessUnitGUID, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, string status, int options) {
            return base.Channel.GetInvoicesByDateAndStatus(businessUnitGUID, startDate, endDate, status, options);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetInvoicesByDateAndStatus(string businessUnitGUID, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, string status, int options, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoicesByDateAndStatus(businessUnitGUID, startDate, endDate, status, options, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Invoice[] EndGetInvoicesByDateAndStatus(System.IAsyncResult result) {
            return base.Channel.EndGetInvoicesByDateAndStatus(result);
        }
        
        private System.IAsyncResult OnBeginGetInvoicesByDateAndStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string businessUnitGUID = ((string)(inValues[0]));
            System.Nullable<System.DateTime> startDate = ((System.Nullable<System.DateTime>)(inValues[1]));
            System.Nullable<System.DateTime> endDate = ((System.Nullable<System.DateTime>)(inValues[2]));
            string status = ((string)(inValues[3]));
            int options = ((int)(inValues[4]));
            return this.BeginGetInvoicesByDateAndStatus(businessUnitGUID, startDate, endDate, status, options, callback, asyncState);
        }
        
        private object[] OnEndGetInvoicesByDateAndStatus(System.IAsyncResult result) {
            Invoice[] retVal = this.EndGetInvoicesByDateAndStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvoicesByDateAndStatusCompleted(object state) {
            if ((this.GetInvoicesByDateAndStatusCompleted != null)) {
                System.ServiceModel.ClientBase<IInvoice>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IInvoice>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoicesByDateAndStatusCompleted(this, new GetInvoicesByDateAndStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvoicesByDateAndStatusAsync(string businessUnitGUID, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, string status, int options) {
            this.GetInvoicesByDateAndStatusAsync(businessUnitGUID, startDate, endDate, status, options, null);
        }
        
        public void GetInvoicesByDateAndStatusAsync(string businessUnitGUID, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, string status, int options, object userState) {
            if ((this.onBeginGetInvoicesByDateAndStatusDelegate == null)) {
                this.onBeginGetInvoicesByDateAndStatusDelegate = new System.ServiceModel.ClientBase<IInvoice>.BeginOperationDelegate(this.OnBeginGetInvoicesByDateAndStatus);
            }
            if ((this.onEndGetInvoicesByDateAndStatusDelegate == null)) {
                this.onEndGetInvoicesByDateAndStatusDelegate = new System.ServiceModel.ClientBase<IInvoice>.EndOperationDelegate(this.OnEndGetInvoicesByDateAndStatus);
            }
            if ((this.onGetInvoicesByDateAndStatusCompletedDelegate == null)) {
                this.onGetInvoicesByDateAndStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoicesByDateAndStatusCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvoicesByDateAndStatusDelegate, new object[] {
                        businessUnitGUID,
                        startDate,
                        endDate,
                        status,
                        options}, this.onEndGetInvoicesByDateAndStatusDelegate, this.onGetInvoicesByDateAndStatusCompletedDelegate, userState);
        }
        
        public Invoice[] GetInvoicesByStatus(string businessUnitGUID, string status, int options, System.Nullable<int> maxInvoices) {
            return base.Channel.GetInvoicesByStatus(businessUnitGUID, status, options, maxInvoices);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetInvoicesByStatus(string businessUnitGUID, string status, int options, System.Nullable<int> maxInvoices, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoicesByStatus(businessUnitGUID, status, options, maxInvoices, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Invoice[] EndGetInvoicesByStatus(System.IAsyncResult result) {
            return base.Channel.EndGetInvoicesByStatus(result);
        }
        
        private System.IAsyncResult OnBeginGetInvoicesByStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string businessUnitGUID = ((string)(inValues[0]));
            string status = ((string)(inValues[1]));
            int options = ((int)(inValues[2]));
            System.Nullable<int> maxInvoices = ((System.Nullable<int>)(inValues[3]));
            return this.BeginGetInvoicesByStatus(businessUnitGUID, status, options, maxInvoices, callback, asyncState);
        }
        
        private object[] OnEndGetInvoicesByStatus(System.IAsyncResult result) {
            Invoice[] retVal = this.EndGetInvoicesByStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvoicesByStatusCompleted(object state) {
            if ((this.GetInvoicesByStatusCompleted != null)) {
                System.ServiceModel.ClientBase<IInvoice>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IInvoice>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoicesByStatusCompleted(this, new GetInvoicesByStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvoicesByStatusAsync(string businessUnitGUID, string status, int options, System.Nullable<int> maxInvoices) {
            this.GetInvoicesByStatusAsync(businessUnitGUID, status, options, maxInvoices, null);
        }
        
        public void GetInvoicesByStatusAsync(string businessUnitGUID, string status, int options, System.Nullable<int> maxInvoices, object userState) {
            if ((this.onBeginGetInvoicesByStatusDelegate == null)) {
                this.onBeginGetInvoicesByStatusDelegate = new System.ServiceModel.ClientBase<IInvoice>.BeginOperationDelegate(this.OnBeginGetInvoicesByStatus);
            }
            if ((this.onEndGetInvoicesByStatusDelegate == null)) {
                this.onEndGetInvoicesByStatusDelegate = new System.ServiceModel.ClientBase<IInvoice>.EndOperationDelegate(this.OnEndGetInvoicesByStatus);
            }
            if ((this.onGetInvoicesByStatusCompletedDelegate == null)) {
                this.onGetInvoicesByStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoicesByStatusCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvoicesByStatusDelegate, new object[] {
                        businessUnitGUID,
                        status,
                        options,
                        maxInvoices}, this.onEndGetInvoicesByStatusDelegate, this.onGetInvoicesByStatusCompletedDelegate, userState);
        }
        
        public DalverenFinvoice[] GetFinvoicesByStatusAndDate(string finvoiceVersion, string businessUnitGUID, string invoiceStatus, System.Nullable<System.DateTime> invoiceDateStart, System.Nullable<System.DateTime> invoiceDateEnd, int options) {
            return base.Channel.GetFinvoicesByStatusAndDate(finvoiceVersion, businessUnitGUID, invoiceStatus, invoiceDateStart, invoiceDateEnd, options);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetFinvoicesByStatusAndDate(string finvoiceVersion, string businessUnitGUID, string invoiceStatus, System.Nullable<System.DateTime> invoiceDateStart, System.Nullable<System.DateTime> invoiceDateEnd, int options, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFinvoicesByStatusAndDate(finvoiceVersion, businessUnitGUID, invoiceStatus, invoiceDateStart, invoiceDateEnd, options, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public DalverenFinvoice[] EndGetFinvoicesByStatusAndDate(System.IAsyncResult result) {
            return base.Channel.EndGetFinvoicesByStatusAndDate(result);
        }
        
        private System.IAsyncResult OnBeginGetFinvoicesByStatusAndDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string finvoiceVersion = ((string)(inValues[0]));
            string businessUnitGUID = ((string)(inValues[1]));
            string invoiceStatus = ((string)(inValues[2]));
            System.Nullable<System.DateTime> invoiceDateStart = ((System.Nullable<System.DateTime>)(inValues[3]));
            System.Nullable<System.DateTime> invoiceDateEnd = ((System.Nullable<System.DateTime>)(inValues[4]));
            int options = ((int)(inValues[5]));
            return this.BeginGetFinvoicesByStatusAndDate(finvoiceVersion, businessUnitGUID, invoiceStatus, invoiceDateStart, invoiceDateEnd, options, callback, asyncState);
        }
        
        private object[] OnEndGetFinvoicesByStatusAndDate(System.IAsyncResult result) {
            DalverenFinvoice[] retVal = this.EndGetFinvoicesByStatusAndDate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetFinvoicesByStatusAndDateCompleted(object state) {
            if ((this.GetFinvoicesByStatusAndDateCompleted != null)) {
                System.ServiceModel.ClientBase<IInvoice>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IInvoice>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFinvoicesByStatusAndDateCompleted(this, new GetFinvoicesByStatusAndDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetFinvoicesByStatusAndDateAsync(string finvoiceVersion, string businessUnitGUID, string invoiceStatus, System.Nullable<System.DateTime> invoiceDateStart, System.Nullable<System.DateTime> invoiceDateEnd, int options) {
            this.GetFinvoicesByStatusAndDateAsync(finvoiceVersion, businessUnitGUID, invoiceStatus, invoiceDateStart, invoiceDateEnd, options, null);
        }
        
        public void GetFinvoicesByStatusAndDateAsync(string finvoiceVersion, string businessUnitGUID, string invoiceStatus, System.Nullable<System.DateTime> invoiceDateStart, System.Nullable<System.DateTime> invoiceDateEnd, int options, object userState) {
            if ((this.onBeginGetFinvoicesByStatusAndDateDelegate == null)) {
                this.onBeginGetFinvoicesByStatusAndDateDelegate = new System.ServiceModel.ClientBase<IInvoice>.BeginOperationDelegate(this.OnBeginGetFinvoicesByStatusAndDate);
            }
            if ((this.onEndGetFinvoicesByStatusAndDateDelegate == null)) {
                this.onEndGetFinvoicesByStatusAndDateDelegate = new System.ServiceModel.ClientBase<IInvoice>.EndOperationDelegate(this.OnEndGetFinvoicesByStatusAndDate);
            }
            if ((this.onGetFinvoicesByStatusAndDateCompletedDelegate == null)) {
                this.onGetFinvoicesByStatusAndDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFinvoicesByStatusAndDateCompleted);
            }
            base.InvokeAsync(this.onBeginGetFinvoicesByStatusAndDateDelegate, new object[] {
                        finvoiceVersion,
                        businessUnitGUID,
                        invoiceStatus,
                        invoiceDateStart,
                        invoiceDateEnd,
                        options}, this.onEndGetFinvoicesByStatusAndDateDelegate, this.onGetFinvoicesByStatusAndDateCompletedDelegate, userState);
        }
        
        public Invoice[] GetInvoicesByStatusAndBusinessUnit(string status, string businessUnitGUID) {
            return base.Channel.GetInvoicesByStatusAndBusinessUnit(status, businessUnitGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetInvoicesByStatusAndBusinessUnit(string status, string businessUnitGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoicesByStatusAndBusinessUnit(status, businessUnitGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Invoice[] EndGetInvoicesByStatusAndBusinessUnit(System.IAsyncResult result) {
            return base.Channel.EndGetInvoicesByStatusAndBusinessUnit(result);
        }
        
        private System.IAsyncResult OnBeginGetInvoicesByStatusAndBusinessUnit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string status = ((string)(inValues[0]));
            string businessUnitGUID = ((string)(inValues[1]));
            return this.BeginGetInvoicesByStatusAndBusinessUnit(status, businessUnitGUID, callback, asyncState);
        }
        
        private object[] OnEndGetInvoicesByStatusAndBusinessUnit(System.IAsyncResult result) {
            Invoice[] retVal = this.EndGetInvoicesByStatusAndBusinessUnit(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvoicesByStatusAndBusinessUnitCompleted(object state) {
            if ((this.GetInvoicesByStatusAndBusinessUnitCompleted != null)) {
                System.ServiceModel.ClientBase<IInvoice>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IInvoice>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoicesByStatusAndBusinessUnitCompleted(this, new GetInvoicesByStatusAndBusinessUnitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvoicesByStatusAndBusinessUnitAsync(string status, string businessUnitGUID) {
            this.GetInvoicesByStatusAndBusinessUnitAsync(status, businessUnitGUID, null);
        }
        
        public void GetInvoicesByStatusAndBusinessUnitAsync(string status, string businessUnitGUID, object userState) {
            if ((this.onBeginGetInvoicesByStatusAndBusinessUnitDelegate == null)) {
                this.onBeginGetInvoicesByStatusAndBusinessUnitDelegate = new System.ServiceModel.ClientBase<IInvoice>.BeginOperationDelegate(this.OnBeginGetInvoicesByStatusAndBusinessUnit);
            }
            if ((this.onEndGetInvoicesByStatusAndBusinessUnitDelegate == null)) {
                this.onEndGetInvoicesByStatusAndBusinessUnitDelegate = new System.ServiceModel.ClientBase<IInvoice>.EndOperationDelegate(this.OnEndGetInvoicesByStatusAndBusinessUnit);
            }
            if ((this.onGetInvoicesByStatusAndBusinessUnitCompletedDelegate == null)) {
                this.onGetInvoicesByStatusAndBusinessUnitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoicesByStatusAndBusinessUnitCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvoicesByStatusAndBusinessUnitDelegate, new object[] {
                        status,
                        businessUnitGUID}, this.onEndGetInvoicesByStatusAndBusinessUnitDelegate, this.onGetInvoicesByStatusAndBusinessUnitCompletedDelegate, userState);
        }
        
        public Finvoice[] GetFinvoicesByStatus(string businessUnitGUID, string status, int options) {
            return base.Channel.GetFinvoicesByStatus(businessUnitGUID, status, options);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetFinvoicesByStatus(string businessUnitGUID, string status, int options, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFinvoicesByStatus(businessUnitGUID, status, options, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Finvoice[] EndGetFinvoicesByStatus(System.IAsyncResult result) {
            return base.Channel.EndGetFinvoicesByStatus(result);
        }
        
        private System.IAsyncResult OnBeginGetFinvoicesByStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string businessUnitGUID = ((string)(inValues[0]));
            string status = ((string)(inValues[1]));
            int options = ((int)(inValues[2]));
            return this.BeginGetFinvoicesByStatus(businessUnitGUID, status, options, callback, asyncState);
        }
        
        private object[] OnEndGetFinvoicesByStatus(System.IAsyncResult result) {
            Finvoice[] retVal = this.EndGetFinvoicesByStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetFinvoicesByStatusCompleted(object state) {
            if ((this.GetFinvoicesByStatusCompleted != null)) {
                System.ServiceModel.ClientBase<IInvoice>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IInvoice>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFinvoicesByStatusCompleted(this, new GetFinvoicesByStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetFinvoicesByStatusAsync(string businessUnitGUID, string status, int options) {
            this.GetFinvoicesByStatusAsync(businessUnitGUID, status, options, null);
        }
        
        public void GetFinvoicesByStatusAsync(string businessUnitGUID, string status, int options, object userState) {
            if ((this.onBeginGetFinvoicesByStatusDelegate == null)) {
                this.onBeginGetFinvoicesByStatusDelegate = new System.ServiceModel.ClientBase<IInvoice>.BeginOperationDelegate(this.OnBeginGetFinvoicesByStatus);
            }
            if ((this.onEndGetFinvoicesByStatusDelegate == null)) {
                this.onEndGetFinvoicesByStatusDelegate = new System.ServiceModel.ClientBase<IInvoice>.EndOperationDelegate(this.OnEndGetFinvoicesByStatus);
            }
            if ((this.onGetFinvoicesByStatusCompletedDelegate == null)) {
                this.onGetFinvoicesByStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFinvoicesByStatusCompleted);
            }
            base.InvokeAsync(this.onBeginGetFinvoicesByStatusDelegate, new object[] {
                        businessUnitGUID,
                        status,
                        options}, this.onEndGetFinvoicesByStatusDelegate, this.onGetFinvoicesByStatusCompletedDelegate, userState);
        }
        
        public void SetInvoiceStatus(string invoiceGUID, string status) {
            base.Channel.SetInvoiceStatus(invoiceGUID, status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetInvoiceStatus(string invoiceGUID, string status, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetInvoiceStatus(invoiceGUID, status, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSetInvoiceStatus(System.IAsyncResult result) {
            base.Channel.EndSetInvoiceStatus(result);
        }
        
        private System.IAsyncResult OnBeginSetInvoiceStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string invoiceGUID = ((string)(inValues[0]));
            string status = ((string)(inValues[1]));
            return this.BeginSetInvoiceStatus(invoiceGUID, status, callback, asyncState);
        }
        
        private object[] OnEndSetInvoiceStatus(System.IAsyncResult result) {
            this.EndSetInvoiceStatus(result);
            return null;
        }
        
        private void OnSetInvoiceStatusCompleted(object state) {
            if ((this.SetInvoiceStatusCompleted != null)) {
                System.ServiceModel.ClientBase<IInvoice>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IInvoice>.InvokeAsyncCompletedEventArgs)(state));
                this.SetInvoiceStatusCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetInvoiceStatusAsync(string invoiceGUID, string status) {
            this.SetInvoiceStatusAsync(invoiceGUID, status, null);
        }
        
        public void SetInvoiceStatusAsync(string invoiceGUID, string status, object userState) {
            if ((this.onBeginSetInvoiceStatusDelegate == null)) {
                this.onBeginSetInvoiceStatusDelegate = new System.ServiceModel.ClientBase<IInvoice>.BeginOperationDelegate(this.OnBeginSetInvoiceStatus);
            }
            if ((this.onEndSetInvoiceStatusDelegate == null)) {
                this.onEndSetInvoiceStatusDelegate = new System.ServiceModel.ClientBase<IInvoice>.EndOperationDelegate(this.OnEndSetInvoiceStatus);
            }
            if ((this.onSetInvoiceStatusCompletedDelegate == null)) {
                this.onSetInvoiceStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetInvoiceStatusCompleted);
            }
            base.InvokeAsync(this.onBeginSetInvoiceStatusDelegate, new object[] {
                        invoiceGUID,
                        status}, this.onEndSetInvoiceStatusDelegate, this.onSetInvoiceStatusCompletedDelegate, userState);
        }
        
        public void SetInvoicePaymentDate(string invoiceGUID, System.Nullable<System.DateTime> paymentDate) {
            base.Channel.SetInvoicePaymentDate(invoiceGUID, paymentDate);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetInvoicePaymentDate(string invoiceGUID, System.Nullable<System.DateTime> paymentDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetInvoicePaymentDate(invoiceGUID, paymentDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSetInvoicePaymentDate(System.IAsyncResult result) {
            base.Channel.EndSetInvoicePaymentDate(result);
        }
        
        private System.IAsyncResult OnBeginSetInvoicePaymentDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string invoiceGUID = ((string)(inValues[0]));
            System.Nullable<System.DateTime> paymentDate = ((System.Nullable<System.DateTime>)(inValues[1]));
            return this.BeginSetInvoicePaymentDate(invoiceGUID, paymentDate, callback, asyncState);
        }
        
        private object[] OnEndSetInvoicePaymentDate(System.IAsyncResult result) {
            this.EndSetInvoicePaymentDate(result);
            return null;
        }
        
        private void OnSetInvoicePaymentDateCompleted(object state) {
            if ((this.SetInvoicePaymentDateCompleted != null)) {
                System.ServiceModel.ClientBase<IInvoice>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IInvoice>.InvokeAsyncCompletedEventArgs)(state));
                this.SetInvoicePaymentDateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetInvoicePaymentDateAsync(string invoiceGUID, System.Nullable<System.DateTime> paymentDate) {
            this.SetInvoicePaymentDateAsync(invoiceGUID, paymentDate, null);
        }
        
        public void SetInvoicePaymentDateAsync(string invoiceGUID, System.Nullable<System.DateTime> paymentDate, object userState) {
            if ((this.onBeginSetInvoicePaymentDateDelegate == null)) {
                this.onBeginSetInvoicePaymentDateDelegate = new System.ServiceModel.ClientBase<IInvoice>.BeginOperationDelegate(this.OnBeginSetInvoicePaymentDate);
            }
            if ((this.onEndSetInvoicePaymentDateDelegate == null)) {
                this.onEndSetInvoicePaymentDateDelegate = new System.ServiceModel.ClientBase<IInvoice>.EndOperationDelegate(this.OnEndSetInvoicePaymentDate);
            }
            if ((this.onSetInvoicePaymentDateCompletedDelegate == null)) {
                this.onSetInvoicePaymentDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetInvoicePaymentDateCompleted);
            }
            base.InvokeAsync(this.onBeginSetInvoicePaymentDateDelegate, new object[] {
                        invoiceGUID,
                        paymentDate}, this.onEndSetInvoicePaymentDateDelegate, this.onSetInvoicePaymentDateCompletedDelegate, userState);
        }
        
        public void SetInvoiceNumber(string invoiceGUID, int invoiceNumber, string referenceNumber, string status) {
            base.Channel.SetInvoiceNumber(invoiceGUID, invoiceNumber, referenceNumber, status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetInvoiceNumber(string invoiceGUID, int invoiceNumber, string referenceNumber, string status, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetInvoiceNumber(invoiceGUID, invoiceNumber, referenceNumber, status, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSetInvoiceNumber(System.IAsyncResult result) {
            base.Channel.EndSetInvoiceNumber(result);
        }
        
        private System.IAsyncResult OnBeginSetInvoiceNumber(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string invoiceGUID = ((string)(inValues[0]));
            int invoiceNumber = ((int)(inValues[1]));
            string referenceNumber = ((string)(inValues[2]));
            string status = ((string)(inValues[3]));
            return this.BeginSetInvoiceNumber(invoiceGUID, invoiceNumber, referenceNumber, status, callback, asyncState);
        }
        
        private object[] OnEndSetInvoiceNumber(System.IAsyncResult result) {
            this.EndSetInvoiceNumber(result);
            return null;
        }
        
        private void OnSetInvoiceNumberCompleted(object state) {
            if ((this.SetInvoiceNumberCompleted != null)) {
                System.ServiceModel.ClientBase<IInvoice>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IInvoice>.InvokeAsyncCompletedEventArgs)(state));
                this.SetInvoiceNumberCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetInvoiceNumberAsync(string invoiceGUID, int invoiceNumber, string referenceNumber, string status) {
            this.SetInvoiceNumberAsync(invoiceGUID, invoiceNumber, referenceNumber, status, null);
        }
        
        public void SetInvoiceNumberAsync(string invoiceGUID, int invoiceNumber, string referenceNumber, string status, object userState) {
            if ((this.onBeginSetInvoiceNumberDelegate == null)) {
                this.onBeginSetInvoiceNumberDelegate = new System.ServiceModel.ClientBase<IInvoice>.BeginOperationDelegate(this.OnBeginSetInvoiceNumber);
            }
            if ((this.onEndSetInvoiceNumberDelegate == null)) {
                this.onEndSetInvoiceNumberDelegate = new System.ServiceModel.ClientBase<IInvoice>.EndOperationDelegate(this.OnEndSetInvoiceNumber);
            }
            if ((this.onSetInvoiceNumberCompletedDelegate == null)) {
                this.onSetInvoiceNumberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetInvoiceNumberCompleted);
            }
            base.InvokeAsync(this.onBeginSetInvoiceNumberDelegate, new object[] {
                        invoiceGUID,
                        invoiceNumber,
                        referenceNumber,
                        status}, this.onEndSetInvoiceNumberDelegate, this.onSetInvoiceNumberCompletedDelegate, userState);
        }
        
        public byte[] GetInvoicePdf(int invoiceNumber, string invoiceNumberingBusinessUnitGUID) {
            return base.Channel.GetInvoicePdf(invoiceNumber, invoiceNumberingBusinessUnitGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetInvoicePdf(int invoiceNumber, string invoiceNumberingBusinessUnitGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoicePdf(invoiceNumber, invoiceNumberingBusinessUnitGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetInvoicePdf(System.IAsyncResult result) {
            return base.Channel.EndGetInvoicePdf(result);
        }
        
        private System.IAsyncResult OnBeginGetInvoicePdf(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int invoiceNumber = ((int)(inValues[0]));
            string invoiceNumberingBusinessUnitGUID = ((string)(inValues[1]));
            InvoicePdfGetOptions getAttachmentOnly = ((InvoicePdfGetOptions)(inValues[2]));
            return this.BeginGetInvoicePdf(invoiceNumber, invoiceNumberingBusinessUnitGUID, callback, asyncState);
        }
        
        private object[] OnEndGetInvoicePdf(System.IAsyncResult result) {
            byte[] retVal = this.EndGetInvoicePdf(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvoicePdfCompleted(object state) {
            if ((this.GetInvoicePdfCompleted != null)) {
                System.ServiceModel.ClientBase<IInvoice>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IInvoice>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoicePdfCompleted(this, new GetInvoicePdfCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvoicePdfAsync(int invoiceNumber, string invoiceNumberingBusinessUnitGUID, InvoicePdfGetOptions getAttachmentOnly) {
            this.GetInvoicePdfAsync(invoiceNumber, invoiceNumberingBusinessUnitGUID, getAttachmentOnly, null);
        }
        
        public void GetInvoicePdfAsync(int invoiceNumber, string invoiceNumberingBusinessUnitGUID, InvoicePdfGetOptions getAttachmentOnly, object userState) {
            if ((this.onBeginGetInvoicePdfDelegate == null)) {
                this.onBeginGetInvoicePdfDelegate = new System.ServiceModel.ClientBase<IInvoice>.BeginOperationDelegate(this.OnBeginGetInvoicePdf);
            }
            if ((this.onEndGetInvoicePdfDelegate == null)) {
                this.onEndGetInvoicePdfDelegate = new System.ServiceModel.ClientBase<IInvoice>.EndOperationDelegate(this.OnEndGetInvoicePdf);
            }
            if ((this.onGetInvoicePdfCompletedDelegate == null)) {
                this.onGetInvoicePdfCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoicePdfCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvoicePdfDelegate, new object[] {
                        invoiceNumber,
                        invoiceNumberingBusinessUnitGUID,
                        getAttachmentOnly}, this.onEndGetInvoicePdfDelegate, this.onGetInvoicePdfCompletedDelegate, userState);
        }
        
        public byte[] GetInvoicePdfByInvoiceGUID(string invoiceGuid, InvoicePdfGetOptions getAttachmentOnly) {
            return base.Channel.GetInvoicePdfByInvoiceGUID(invoiceGuid, getAttachmentOnly);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetInvoicePdfByInvoiceGUID(string invoiceGuid, InvoicePdfGetOptions getAttachmentOnly, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoicePdfByInvoiceGUID(invoiceGuid, getAttachmentOnly, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetInvoicePdfByInvoiceGUID(System.IAsyncResult result) {
            return base.Channel.EndGetInvoicePdfByInvoiceGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetInvoicePdfByInvoiceGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string invoiceGuid = ((string)(inValues[0]));
            InvoicePdfGetOptions getAttachmentOnly = ((InvoicePdfGetOptions)(inValues[1]));
            return this.BeginGetInvoicePdfByInvoiceGUID(invoiceGuid, getAttachmentOnly, callback, asyncState);
        }
        
        private object[] OnEndGetInvoicePdfByInvoiceGUID(System.IAsyncResult result) {
            byte[] retVal = this.EndGetInvoicePdfByInvoiceGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvoicePdfByInvoiceGUIDCompleted(object state) {
            if ((this.GetInvoicePdfByInvoiceGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<IInvoice>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IInvoice>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoicePdfByInvoiceGUIDCompleted(this, new GetInvoicePdfByInvoiceGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvoicePdfByInvoiceGUIDAsync(string invoiceGuid, InvoicePdfGetOptions getAttachmentOnly) {
            this.GetInvoicePdfByInvoiceGUIDAsync(invoiceGuid, getAttachmentOnly, null);
        }
        
        public void GetInvoicePdfByInvoiceGUIDAsync(string invoiceGuid, InvoicePdfGetOptions getAttachmentOnly, object userState) {
            if ((this.onBeginGetInvoicePdfByInvoiceGUIDDelegate == null)) {
                this.onBeginGetInvoicePdfByInvoiceGUIDDelegate = new System.ServiceModel.ClientBase<IInvoice>.BeginOperationDelegate(this.OnBeginGetInvoicePdfByInvoiceGUID);
            }
            if ((this.onEndGetInvoicePdfByInvoiceGUIDDelegate == null)) {
                this.onEndGetInvoicePdfByInvoiceGUIDDelegate = new System.ServiceModel.ClientBase<IInvoice>.EndOperationDelegate(this.OnEndGetInvoicePdfByInvoiceGUID);
            }
            if ((this.onGetInvoicePdfByInvoiceGUIDCompletedDelegate == null)) {
                this.onGetInvoicePdfByInvoiceGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoicePdfByInvoiceGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvoicePdfByInvoiceGUIDDelegate, new object[] {
                        invoiceGuid,
                        getAttachmentOnly}, this.onEndGetInvoicePdfByInvoiceGUIDDelegate, this.onGetInvoicePdfByInvoiceGUIDCompletedDelegate, userState);
        }
        
        public void AddNewInvoiceLogEntry(string invoiceGuid, string context, string text, string source, System.Nullable<System.DateTime> eventTimeUtc, bool ignoreDuplicates) {
            base.Channel.AddNewInvoiceLogEntry(invoiceGuid, context, text, source, eventTimeUtc, ignoreDuplicates);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewInvoiceLogEntry(string invoiceGuid, string context, string text, string source, System.Nullable<System.DateTime> eventTimeUtc, bool ignoreDuplicates, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNewInvoiceLogEntry(invoiceGuid, context, text, source, eventTimeUtc, ignoreDuplicates, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndAddNewInvoiceLogEntry(System.IAsyncResult result) {
            base.Channel.EndAddNewInvoiceLogEntry(result);
        }
        
        private System.IAsyncResult OnBeginAddNewInvoiceLogEntry(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string invoiceGuid = ((string)(inValues[0]));
            string context = ((string)(inValues[1]));
            string text = ((string)(inValues[2]));
            string source = ((string)(inValues[3]));
            System.Nullable<System.DateTime> eventTimeUtc = ((System.Nullable<System.DateTime>)(inValues[4]));
            bool ignoreDuplicates = ((bool)(inValues[5]));
            return this.BeginAddNewInvoiceLogEntry(invoiceGuid, context, text, source, eventTimeUtc, ignoreDuplicates, callback, asyncState);
        }
        
        private object[] OnEndAddNewInvoiceLogEntry(System.IAsyncResult result) {
            this.EndAddNewInvoiceLogEntry(result);
            return null;
        }
        
        private void OnAddNewInvoiceLogEntryCompleted(object state) {
            if ((this.AddNewInvoiceLogEntryCompleted != null)) {
                System.ServiceModel.ClientBase<IInvoice>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IInvoice>.InvokeAsyncCompletedEventArgs)(state));
                this.AddNewInvoiceLogEntryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddNewInvoiceLogEntryAsync(string invoiceGuid, string context, string text, string source, System.Nullable<System.DateTime> eventTimeUtc, bool ignoreDuplicates) {
            this.AddNewInvoiceLogEntryAsync(invoiceGuid, context, text, source, eventTimeUtc, ignoreDuplicates, null);
        }
        
        public void AddNewInvoiceLogEntryAsync(string invoiceGuid, string context, string text, string source, System.Nullable<System.DateTime> eventTimeUtc, bool ignoreDuplicates, object userState) {
            if ((this.onBeginAddNewInvoiceLogEntryDelegate == null)) {
                this.onBeginAddNewInvoiceLogEntryDelegate = new System.ServiceModel.ClientBase<IInvoice>.BeginOperationDelegate(this.OnBeginAddNewInvoiceLogEntry);
            }
            if ((this.onEndAddNewInvoiceLogEntryDelegate == null)) {
                this.onEndAddNewInvoiceLogEntryDelegate = new System.ServiceModel.ClientBase<IInvoice>.EndOperationDelegate(this.OnEndAddNewInvoiceLogEntry);
            }
            if ((this.onAddNewInvoiceLogEntryCompletedDelegate == null)) {
                this.onAddNewInvoiceLogEntryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewInvoiceLogEntryCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewInvoiceLogEntryDelegate, new object[] {
                        invoiceGuid,
                        context,
                        text,
                        source,
                        eventTimeUtc,
                        ignoreDuplicates}, this.onEndAddNewInvoiceLogEntryDelegate, this.onAddNewInvoiceLogEntryCompletedDelegate, userState);
        }
        
        public Invoice[] CreateInvoices(InvoiceInformation invoiceInformation) {
            return base.Channel.CreateInvoices(invoiceInformation);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCreateInvoices(InvoiceInformation invoiceInformation, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateInvoices(invoiceInformation, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Invoice[] EndCreateInvoices(System.IAsyncResult result) {
            return base.Channel.EndCreateInvoices(result);
        }
        
        private System.IAsyncResult OnBeginCreateInvoices(object[] inValues, System.AsyncCallback callback, object asyncState) {
            InvoiceInformation invoiceInformation = ((InvoiceInformation)(inValues[0]));
            return this.BeginCreateInvoices(invoiceInformation, callback, asyncState);
        }
        
        private object[] OnEndCreateInvoices(System.IAsyncResult result) {
            Invoice[] retVal = this.EndCreateInvoices(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCreateInvoicesCompleted(object state) {
            if ((this.CreateInvoicesCompleted != null)) {
                System.ServiceModel.ClientBase<IInvoice>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IInvoice>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateInvoicesCompleted(this, new CreateInvoicesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateInvoicesAsync(InvoiceInformation invoiceInformation) {
            this.CreateInvoicesAsync(invoiceInformation, null);
        }
        
        public void CreateInvoicesAsync(InvoiceInformation invoiceInformation, object userState) {
            if ((this.onBeginCreateInvoicesDelegate == null)) {
                this.onBeginCreateInvoicesDelegate = new System.ServiceModel.ClientBase<IInvoice>.BeginOperationDelegate(this.OnBeginCreateInvoices);
            }
            if ((this.onEndCreateInvoicesDelegate == null)) {
                this.onEndCreateInvoicesDelegate = new System.ServiceModel.ClientBase<IInvoice>.EndOperationDelegate(this.OnEndCreateInvoices);
            }
            if ((this.onCreateInvoicesCompletedDelegate == null)) {
                this.onCreateInvoicesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateInvoicesCompleted);
            }
            base.InvokeAsync(this.onBeginCreateInvoicesDelegate, new object[] {
                        invoiceInformation}, this.onEndCreateInvoicesDelegate, this.onCreateInvoicesCompletedDelegate, userState);
        }
        
        public InvoiceFile[] GetInvoiceAttachmentFileGUIDs(string invoiceGuid) {
            return base.Channel.GetInvoiceAttachmentFileGUIDs(invoiceGuid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetInvoiceAttachmentFileGUIDs(string invoiceGuid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoiceAttachmentFileGUIDs(invoiceGuid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public InvoiceFile[] EndGetInvoiceAttachmentFileGUIDs(System.IAsyncResult result) {
            return base.Channel.EndGetInvoiceAttachmentFileGUIDs(result);
        }
        
        private System.IAsyncResult OnBeginGetInvoiceAttachmentFileGUIDs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string invoiceGuid = ((string)(inValues[0]));
            return this.BeginGetInvoiceAttachmentFileGUIDs(invoiceGuid, callback, asyncState);
        }
        
        private object[] OnEndGetInvoiceAttachmentFileGUIDs(System.IAsyncResult result) {
            InvoiceFile[] retVal = this.EndGetInvoiceAttachmentFileGUIDs(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvoiceAttachmentFileGUIDsCompleted(object state) {
            if ((this.GetInvoiceAttachmentFileGUIDsCompleted != null)) {
                System.ServiceModel.ClientBase<IInvoice>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IInvoice>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoiceAttachmentFileGUIDsCompleted(this, new GetInvoiceAttachmentFileGUIDsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvoiceAttachmentFileGUIDsAsync(string invoiceGuid) {
            this.GetInvoiceAttachmentFileGUIDsAsync(invoiceGuid, null);
        }
        
        public void GetInvoiceAttachmentFileGUIDsAsync(string invoiceGuid, object userState) {
            if ((this.onBeginGetInvoiceAttachmentFileGUIDsDelegate == null)) {
                this.onBeginGetInvoiceAttachmentFileGUIDsDelegate = new System.ServiceModel.ClientBase<IInvoice>.BeginOperationDelegate(this.OnBeginGetInvoiceAttachmentFileGUIDs);
            }
            if ((this.onEndGetInvoiceAttachmentFileGUIDsDelegate == null)) {
                this.onEndGetInvoiceAttachmentFileGUIDsDelegate = new System.ServiceModel.ClientBase<IInvoice>.EndOperationDelegate(this.OnEndGetInvoiceAttachmentFileGUIDs);
            }
            if ((this.onGetInvoiceAttachmentFileGUIDsCompletedDelegate == null)) {
                this.onGetInvoiceAttachmentFileGUIDsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoiceAttachmentFileGUIDsCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvoiceAttachmentFileGUIDsDelegate, new object[] {
                        invoiceGuid}, this.onEndGetInvoiceAttachmentFileGUIDsDelegate, this.onGetInvoiceAttachmentFileGUIDsCompletedDelegate, userState);
        }
        
        public byte[] GetInvoiceAttachmentFile(string attachmentGuid) {
            return base.Channel.GetInvoiceAttachmentFile(attachmentGuid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetInvoiceAttachmentFile(string attachmentGuid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoiceAttachmentFile(attachmentGuid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetInvoiceAttachmentFile(System.IAsyncResult result) {
            return base.Channel.EndGetInvoiceAttachmentFile(result);
        }
        
        private System.IAsyncResult OnBeginGetInvoiceAttachmentFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string attachmentGuid = ((string)(inValues[0]));
            return this.BeginGetInvoiceAttachmentFile(attachmentGuid, callback, asyncState);
        }
        
        private object[] OnEndGetInvoiceAttachmentFile(System.IAsyncResult result) {
            byte[] retVal = this.EndGetInvoiceAttachmentFile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvoiceAttachmentFileCompleted(object state) {
            if ((this.GetInvoiceAttachmentFileCompleted != null)) {
                System.ServiceModel.ClientBase<IInvoice>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IInvoice>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoiceAttachmentFileCompleted(this, new GetInvoiceAttachmentFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvoiceAttachmentFileAsync(string attachmentGuid) {
            this.GetInvoiceAttachmentFileAsync(attachmentGuid, null);
        }
        
        public void GetInvoiceAttachmentFileAsync(string attachmentGuid, object userState) {
            if ((this.onBeginGetInvoiceAttachmentFileDelegate == null)) {
                this.onBeginGetInvoiceAttachmentFileDelegate = new System.ServiceModel.ClientBase<IInvoice>.BeginOperationDelegate(this.OnBeginGetInvoiceAttachmentFile);
            }
            if ((this.onEndGetInvoiceAttachmentFileDelegate == null)) {
                this.onEndGetInvoiceAttachmentFileDelegate = new System.ServiceModel.ClientBase<IInvoice>.EndOperationDelegate(this.OnEndGetInvoiceAttachmentFile);
            }
            if ((this.onGetInvoiceAttachmentFileCompletedDelegate == null)) {
                this.onGetInvoiceAttachmentFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoiceAttachmentFileCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvoiceAttachmentFileDelegate, new object[] {
                        attachmentGuid}, this.onEndGetInvoiceAttachmentFileDelegate, this.onGetInvoiceAttachmentFileCompletedDelegate, userState);
        }
        
        public InvoiceOriginDetails GetInvoiceOriginDetailsByInvoiceGUID(string invoiceGUID) {
            return base.Channel.GetInvoiceOriginDetailsByInvoiceGUID(invoiceGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetInvoiceOriginDetailsByInvoiceGUID(string invoiceGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoiceOriginDetailsByInvoiceGUID(invoiceGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public InvoiceOriginDetails EndGetInvoiceOriginDetailsByInvoiceGUID(System.IAsyncResult result) {
            return base.Channel.EndGetInvoiceOriginDetailsByInvoiceGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetInvoiceOriginDetailsByInvoiceGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string invoiceGUID = ((string)(inValues[0]));
            return this.BeginGetInvoiceOriginDetailsByInvoiceGUID(invoiceGUID, callback, asyncState);
        }
        
        private object[] OnEndGetInvoiceOriginDetailsByInvoiceGUID(System.IAsyncResult result) {
            InvoiceOriginDetails retVal = this.EndGetInvoiceOriginDetailsByInvoiceGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvoiceOriginDetailsByInvoiceGUIDCompleted(object state) {
            if ((this.GetInvoiceOriginDetailsByInvoiceGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<IInvoice>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IInvoice>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoiceOriginDetailsByInvoiceGUIDCompleted(this, new GetInvoiceOriginDetailsByInvoiceGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvoiceOriginDetailsByInvoiceGUIDAsync(string invoiceGUID) {
            this.GetInvoiceOriginDetailsByInvoiceGUIDAsync(invoiceGUID, null);
        }
        
        public void GetInvoiceOriginDetailsByInvoiceGUIDAsync(string invoiceGUID, object userState) {
            if ((this.onBeginGetInvoiceOriginDetailsByInvoiceGUIDDelegate == null)) {
                this.onBeginGetInvoiceOriginDetailsByInvoiceGUIDDelegate = new System.ServiceModel.ClientBase<IInvoice>.BeginOperationDelegate(this.OnBeginGetInvoiceOriginDetailsByInvoiceGUID);
            }
            if ((this.onEndGetInvoiceOriginDetailsByInvoiceGUIDDelegate == null)) {
                this.onEndGetInvoiceOriginDetailsByInvoiceGUIDDelegate = new System.ServiceModel.ClientBase<IInvoice>.EndOperationDelegate(this.OnEndGetInvoiceOriginDetailsByInvoiceGUID);
            }
            if ((this.onGetInvoiceOriginDetailsByInvoiceGUIDCompletedDelegate == null)) {
                this.onGetInvoiceOriginDetailsByInvoiceGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoiceOriginDetailsByInvoiceGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvoiceOriginDetailsByInvoiceGUIDDelegate, new object[] {
                        invoiceGUID}, this.onEndGetInvoiceOriginDetailsByInvoiceGUIDDelegate, this.onGetInvoiceOriginDetailsByInvoiceGUIDCompletedDelegate, userState);
        }
    }
    #pragma warning restore 1591
}

#pragma warning restore 1591
