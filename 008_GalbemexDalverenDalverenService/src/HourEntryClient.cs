namespace Galbemex.Dalveren.DalverenService {
    using System.Diagnostics;
    using System.ComponentModel;
    using System;
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class HourEntryClient : System.ServiceModel.ClientBase<IHourEntry>, IHourEntry {
        
        private System.ServiceModel.ClientBase<IHourEntry>.BeginOperationDelegate onBeginGetWorkDayInfoByDateRangeAndUserGUIDDelegate;
        
        private System.ServiceModel.ClientBase<IHourEntry>.EndOperationDelegate onEndGetWorkDayInfoByDateRangeAndUserGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetWorkDayInfoByDateRangeAndUserGUIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IHourEntry>.BeginOperationDelegate onBeginGetInvoicedHourEntriesByCaseGUIDDelegate;
        
        private System.ServiceModel.ClientBase<IHourEntry>.EndOperationDelegate onEndGetInvoicedHourEntriesByCaseGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvoicedHourEntriesByCaseGUIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IHourEntry>.BeginOperationDelegate onBeginGetHourEntryByGUIDDelegate;
        
        private System.ServiceModel.ClientBase<IHourEntry>.EndOperationDelegate onEndGetHourEntryByGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetHourEntryByGUIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IHourEntry>.BeginOperationDelegate onBeginGetReimbursedHourEntryByGUIDDelegate;
        
        private System.ServiceModel.ClientBase<IHourEntry>.EndOperationDelegate onEndGetReimbursedHourEntryByGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetReimbursedHourEntryByGUIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IHourEntry>.BeginOperationDelegate onBeginGetHourEntriesByDateDelegate;
        
        private System.ServiceModel.ClientBase<IHourEntry>.EndOperationDelegate onEndGetHourEntriesByDateDelegate;
        
        private System.Threading.SendOrPostCallback onGetHourEntriesByDateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IHourEntry>.BeginOperationDelegate onBeginGetReimbursedHourEntriesByDateDelegate;
        
        private System.ServiceModel.ClientBase<IHourEntry>.EndOperationDelegate onEndGetReimbursedHourEntriesByDateDelegate;
        
        private System.Threading.SendOrPostCallback onGetReimbursedHourEntriesByDateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IHourEntry>.BeginOperationDelegate onBeginGetHourEntriesByDateAndUserGUIDDelegate;
        
        private System.ServiceModel.ClientBase<IHourEntry>.EndOperationDelegate onEndGetHourEntriesByDateAndUserGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetHourEntriesByDateAndUserGUIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IHourEntry>.BeginOperationDelegate onBeginAddNewHourEntryDelegate;
        
        private System.ServiceModel.ClientBase<IHourEntry>.EndOperationDelegate onEndAddNewHourEntryDelegate;
        
        private System.Threading.SendOrPostCallback onAddNewHourEntryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IHourEntry>.BeginOperationDelegate onBeginUpdateHourEntryDelegate;
        
        private System.ServiceModel.ClientBase<IHourEntry>.EndOperationDelegate onEndUpdateHourEntryDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateHourEntryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IHourEntry>.BeginOperationDelegate onBeginDeleteHourEntryDelegate;
        
        private System.ServiceModel.ClientBase<IHourEntry>.EndOperationDelegate onEndDeleteHourEntryDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteHourEntryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IHourEntry>.BeginOperationDelegate onBeginGetHourEntriesByCaseGUIDDelegate;
        
        private System.ServiceModel.ClientBase<IHourEntry>.EndOperationDelegate onEndGetHourEntriesByCaseGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetHourEntriesByCaseGUIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IHourEntry>.BeginOperationDelegate onBeginGetHourEntriesChangedSinceDelegate;
        
        private System.ServiceModel.ClientBase<IHourEntry>.EndOperationDelegate onEndGetHourEntriesChangedSinceDelegate;
        
        private System.Threading.SendOrPostCallback onGetHourEntriesChangedSinceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IHourEntry>.BeginOperationDelegate onBeginGetReimbursedHourEntriesChangedSinceDelegate;
        
        private System.ServiceModel.ClientBase<IHourEntry>.EndOperationDelegate onEndGetReimbursedHourEntriesChangedSinceDelegate;
        
        private System.Threading.SendOrPostCallback onGetReimbursedHourEntriesChangedSinceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IHourEntry>.BeginOperationDelegate onBeginGetHourEntriesByDateAndUserDelegate;
        
        private System.ServiceModel.ClientBase<IHourEntry>.EndOperationDelegate onEndGetHourEntriesByDateAndUserDelegate;
        
        private System.Threading.SendOrPostCallback onGetHourEntriesByDateAndUserCompletedDelegate;
        
        public HourEntryClient() {
        }
        
        public HourEntryClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public HourEntryClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HourEntryClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HourEntryClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetWorkDayInfoByDateRangeAndUserGUIDCompletedEventArgs> GetWorkDayInfoByDateRangeAndUserGUIDCompleted;
        
        public event System.EventHandler<GetInvoicedHourEntriesByCaseGUIDCompletedEventArgs> GetInvoicedHourEntriesByCaseGUIDCompleted;
        
        public event System.EventHandler<GetHourEntryByGUIDCompletedEventArgs> GetHourEntryByGUIDCompleted;
        
        public event System.EventHandler<GetReimbursedHourEntryByGUIDCompletedEventArgs> GetReimbursedHourEntryByGUIDCompleted;
        
        public event System.EventHandler<GetHourEntriesByDateCompletedEventArgs> GetHourEntriesByDateCompleted;
        
        public event System.EventHandler<GetReimbursedHourEntriesByDateCompletedEventArgs> GetReimbursedHourEntriesByDateCompleted;
        
        public event System.EventHandler<GetHourEntriesByDateAndUserGUIDCompletedEventArgs> GetHourEntriesByDateAndUserGUIDCompleted;
        
        public event System.EventHandler<AddNewHourEntryCompletedEventArgs> AddNewHourEntryCompleted;
        
        public event System.EventHandler<UpdateHourEntryCompletedEventArgs> UpdateHourEntryCompleted;
        
        public event System.EventHandler<DeleteHourEntryCompletedEventArgs> DeleteHourEntryCompleted;
        
        public event System.EventHandler<GetHourEntriesByCaseGUIDCompletedEventArgs> GetHourEntriesByCaseGUIDCompleted;
        
        public event System.EventHandler<GetHourEntriesChangedSinceCompletedEventArgs> GetHourEntriesChangedSinceCompleted;
        
        public event System.EventHandler<GetReimbursedHourEntriesChangedSinceCompletedEventArgs> GetReimbursedHourEntriesChangedSinceCompleted;
        
        public event System.EventHandler<GetHourEntriesByDateAndUserCompletedEventArgs> GetHourEntriesByDateAndUserCompleted;
        
        public WorkDayInfo[] GetWorkDayInfoByDateRangeAndUserGUID(string businessUnitGUID, System.DateTime startdate, System.DateTime enddate, string userGUID, bool includeUnPaidAbsenses, bool includeInfoForInactiveUser) {
            return base.Channel.GetWorkDayInfoByDateRangeAndUserGUID(businessUnitGUID, startdate, enddate, userGUID, includeUnPaidAbsenses, includeInfoForInactiveUser);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetWorkDayInfoByDateRangeAndUserGUID(string businessUnitGUID, System.DateTime startdate, System.DateTime enddate, string userGUID, bool includeUnPaidAbsenses, bool includeInfoForInactiveUser, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWorkDayInfoByDateRangeAndUserGUID(businessUnitGUID, startdate, enddate, userGUID, includeUnPaidAbsenses, includeInfoForInactiveUser, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WorkDayInfo[] EndGetWorkDayInfoByDateRangeAndUserGUID(System.IAsyncResult result) {
            return base.Channel.EndGetWorkDayInfoByDateRangeAndUserGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetWorkDayInfoByDateRangeAndUserGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string businessUnitGUID = ((string)(inValues[0]));
            System.DateTime startdate = ((System.DateTime)(inValues[1]));
            System.DateTime enddate = ((System.DateTime)(inValues[2]));
            string userGUID = ((string)(inValues[3]));
            bool includeUnPaidAbsenses = ((bool)(inValues[4]));
            bool includeInfoForInactiveUser = ((bool)(inValues[5]));
            return this.BeginGetWorkDayInfoByDateRangeAndUserGUID(businessUnitGUID, startdate, enddate, userGUID, includeUnPaidAbsenses, includeInfoForInactiveUser, callback, asyncState);
        }
        
        private object[] OnEndGetWorkDayInfoByDateRangeAndUserGUID(System.IAsyncResult result) {
            WorkDayInfo[] retVal = this.EndGetWorkDayInfoByDateRangeAndUserGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetWorkDayInfoByDateRangeAndUserGUIDCompleted(object state) {
            if ((this.GetWorkDayInfoByDateRangeAndUserGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<IHourEntry>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IHourEntry>.InvokeAsyncCompletedEventArgs)(state));
                this.GetWorkDayInfoByDateRangeAndUserGUIDCompleted(this, new GetWorkDayInfoByDateRangeAndUserGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetWorkDayInfoByDateRangeAndUserGUIDAsync(string businessUnitGUID, System.DateTime startdate, System.DateTime enddate, string userGUID, bool includeUnPaidAbsenses, bool includeInfoForInactiveUser) {
            this.GetWorkDayInfoByDateRangeAndUserGUIDAsync(businessUnitGUID, startdate, enddate, userGUID, includeUnPaidAbsenses, includeInfoForInactiveUser, null);
        }
        
        public void GetWorkDayInfoByDateRangeAndUserGUIDAsync(string businessUnitGUID, System.DateTime startdate, System.DateTime enddate, string userGUID, bool includeUnPaidAbsenses, bool includeInfoForInactiveUser, object userState) {
            if ((this.onBeginGetWorkDayInfoByDateRangeAndUserGUIDDelegate == null)) {
                this.onBeginGetWorkDayInfoByDateRangeAndUserGUIDDelegate = new System.ServiceModel.ClientBase<IHourEntry>.BeginOperationDelegate(this.OnBeginGetWorkDayInfoByDateRangeAndUserGUID);
            }
            if ((this.onEndGetWorkDayInfoByDateRangeAndUserGUIDDelegate == null)) {
                this.onEndGetWorkDayInfoByDateRangeAndUserGUIDDelegate = new System.ServiceModel.ClientBase<IHourEntry>.EndOperationDelegate(this.OnEndGetWorkDayInfoByDateRangeAndUserGUID);
            }
            if ((this.onGetWorkDayInfoByDateRangeAndUserGUIDCompletedDelegate == null)) {
                this.onGetWorkDayInfoByDateRangeAndUserGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWorkDayInfoByDateRangeAndUserGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetWorkDayInfoByDateRangeAndUserGUIDDelegate, new object[] {
                        businessUnitGUID,
                        startdate,
                        enddate,
                        userGUID,
                        includeUnPaidAbsenses,
                        includeInfoForInactiveUser}, this.onEndGetWorkDayInfoByDateRangeAndUserGUIDDelegate, this.onGetWorkDayInfoByDateRangeAndUserGUIDCompletedDelegate, userState);
        }
        
        public HourEntry[] GetInvoicedHourEntriesByCaseGUID(string caseGuid) {
            return base.Channel.GetInvoicedHourEntriesByCaseGUID(caseGuid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetInvoicedHourEntriesByCaseGUID(string caseGuid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoicedHourEntriesByCaseGUID(caseGuid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public HourEntry[] EndGetInvoicedHourEntriesByCaseGUID(System.IAsyncResult result) {
            return base.Channel.EndGetInvoicedHourEntriesByCaseGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetInvoicedHourEntriesByCaseGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string caseGuid = ((string)(inValues[0]));
            return this.BeginGetInvoicedHourEntriesByCaseGUID(caseGuid, callback, asyncState);
        }
        
        private object[] OnEndGetInvoicedHourEntriesByCaseGUID(System.IAsyncResult result) {
            HourEntry[] retVal = this.EndGetInvoicedHourEntriesByCaseGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvoicedHourEntriesByCaseGUIDCompleted(object state) {
            if ((this.GetInvoicedHourEntriesByCaseGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<IHourEntry>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IHourEntry>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoicedHourEntriesByCaseGUIDCompleted(this, new GetInvoicedHourEntriesByCaseGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvoicedHourEntriesByCaseGUIDAsync(string caseGuid) {
            this.GetInvoicedHourEntriesByCaseGUIDAsync(caseGuid, null);
        }
        
        public void GetInvoicedHourEntriesByCaseGUIDAsync(string caseGuid, object userState) {
            if ((this.onBeginGetInvoicedHourEntriesByCaseGUIDDelegate == null)) {
                this.onBeginGetInvoicedHourEntriesByCaseGUIDDelegate = new System.ServiceModel.ClientBase<IHourEntry>.BeginOperationDelegate(this.OnBeginGetInvoicedHourEntriesByCaseGUID);
            }
            if ((this.onEndGetInvoicedHourEntriesByCaseGUIDDelegate == null)) {
                this.onEndGetInvoicedHourEntriesByCaseGUIDDelegate = new System.ServiceModel.ClientBase<IHourEntry>.EndOperationDelegate(this.OnEndGetInvoicedHourEntriesByCaseGUID);
            }
            if ((this.onGetInvoicedHourEntriesByCaseGUIDCompletedDelegate == null)) {
                this.onGetInvoicedHourEntriesByCaseGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoicedHourEntriesByCaseGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvoicedHourEntriesByCaseGUIDDelegate, new object[] {
                        caseGuid}, this.onEndGetInvoicedHourEntriesByCaseGUIDDelegate, this.onGetInvoicedHourEntriesByCaseGUIDCompletedDelegate, userState);
        }
        
        public HourEntry GetHourEntryByGUID(string hourEntryGUID) {
            return base.Channel.GetHourEntryByGUID(hourEntryGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetHourEntryByGUID(string hourEntryGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHourEntryByGUID(hourEntryGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public HourEntry EndGetHourEntryByGUID(System.IAsyncResult result) {
            return base.Channel.EndGetHourEntryByGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetHourEntryByGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string hourEntryGUID = ((string)(inValues[0]));
            return this.BeginGetHourEntryByGUID(hourEntryGUID, callback, asyncState);
        }
        
        private object[] OnEndGetHourEntryByGUID(System.IAsyncResult result) {
            HourEntry retVal = this.EndGetHourEntryByGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetHourEntryByGUIDCompleted(object state) {
            if ((this.GetHourEntryByGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<IHourEntry>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IHourEntry>.InvokeAsyncCompletedEventArgs)(state));
                this.GetHourEntryByGUIDCompleted(this, new GetHourEntryByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetHourEntryByGUIDAsync(string hourEntryGUID) {
            this.GetHourEntryByGUIDAsync(hourEntryGUID, null);
        }
        
        public void GetHourEntryByGUIDAsync(string hourEntryGUID, object userState) {
            if ((this.onBeginGetHourEntryByGUIDDelegate == null)) {
                this.onBeginGetHourEntryByGUIDDelegate = new System.ServiceModel.ClientBase<IHourEntry>.BeginOperationDelegate(this.OnBeginGetHourEntryByGUID);
            }
            if ((this.onEndGetHourEntryByGUIDDelegate == null)) {
                this.onEndGetHourEntryByGUIDDelegate = new System.ServiceModel.ClientBase<IHourEntry>.EndOperationDelegate(this.OnEndGetHourEntryByGUID);
            }
            if ((this.onGetHourEntryByGUIDCompletedDelegate == null)) {
                this.onGetHourEntryByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHourEntryByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetHourEntryByGUIDDelegate, new object[] {
                        hourEntryGUID}, this.onEndGetHourEntryByGUIDDelegate, this.onGetHourEntryByGUIDCompletedDelegate, userState);
        }
        
        public HourEntry GetReimbursedHourEntryByGUID(string hourEntryGUID) {
            return base.Channel.GetReimbursedHourEntryByGUID(hourEntryGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetReimbursedHourEntryByGUID(string hourEntryGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetReimbursedHourEntryByGUID(hourEntryGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public HourEntry EndGetReimbursedHourEntryByGUID(System.IAsyncResult result) {
            return base.Channel.EndGetReimbursedHourEntryByGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetReimbursedHourEntryByGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string hourEntryGUID = ((string)(inValues[0]));
            return this.BeginGetReimbursedHourEntryByGUID(hourEntryGUID, callback, asyncState);
        }
        
        private object[] OnEndGetReimbursedHourEntryByGUID(System.IAsyncResult result) {
            HourEntry retVal = this.EndGetReimbursedHourEntryByGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetReimbursedHourEntryByGUIDCompleted(object state) {
            if ((this.GetReimbursedHourEntryByGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<IHourEntry>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IHourEntry>.InvokeAsyncCompletedEventArgs)(state));
                this.GetReimbursedHourEntryByGUIDCompleted(this, new GetReimbursedHourEntryByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetReimbursedHourEntryByGUIDAsync(string hourEntryGUID) {
            this.GetReimbursedHourEntryByGUIDAsync(hourEntryGUID, null);
        }
        
        public void GetReimbursedHourEntryByGUIDAsync(string hourEntryGUID, object userState) {
            if ((this.onBeginGetReimbursedHourEntryByGUIDDelegate == null)) {
                this.onBeginGetReimbursedHourEntryByGUIDDelegate = new System.ServiceModel.ClientBase<IHourEntry>.BeginOperationDelegate(this.OnBeginGetReimbursedHourEntryByGUID);
            }
            if ((this.onEndGetReimbursedHourEntryByGUIDDelegate == null)) {
                this.onEndGetReimbursedHourEntryByGUIDDelegate = new System.ServiceModel.ClientBase<IHourEntry>.EndOperationDelegate(this.OnEndGetReimbursedHourEntryByGUID);
            }
            if ((this.onGetReimbursedHourEntryByGUIDCompletedDelegate == null)) {
                this.onGetReimbursedHourEntryByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetReimbursedHourEntryByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetReimbursedHourEntryByGUIDDelegate, new object[] {
                        hourEntryGUID}, this.onEndGetReimbursedHourEntryByGUIDDelegate, this.onGetReimbursedHourEntryByGUIDCompletedDelegate, userState);
        }
        
        public HourEntry[] GetHourEntriesByDate(string businessUnitGUID, System.Nullable<System.DateTime> startdate, System.Nullable<System.DateTime> enddate) {
            return base.Channel.GetHourEntriesByDate(businessUnitGUID, startdate, enddate);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetHourEntriesByDate(string businessUnitGUID, System.Nullable<System.DateTime> startdate, System.Nullable<System.DateTime> enddate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHourEntriesByDate(businessUnitGUID, startdate, enddate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public HourEntry[] EndGetHourEntriesByDate(System.IAsyncResult result) {
            return base.Channel.EndGetHourEntriesByDate(result);
        }
        
        private System.IAsyncResult OnBeginGetHourEntriesByDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string businessUnitGUID = ((string)(inValues[0]));
            System.Nullable<System.DateTime> startdate = ((System.Nullable<System.DateTime>)(inValues[1]));
            System.Nullable<System.DateTime> enddate = ((System.Nullable<System.DateTime>)(inValues[2]));
            return this.BeginGetHourEntriesByDate(businessUnitGUID, startdate, enddate, callback, asyncState);
        }
        
        private object[] OnEndGetHourEntriesByDate(System.IAsyncResult result) {
            HourEntry[] retVal = this.EndGetHourEntriesByDate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetHourEntriesByDateCompleted(object state) {
            if ((this.GetHourEntriesByDateCompleted != null)) {
                System.ServiceModel.ClientBase<IHourEntry>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IHourEntry>.InvokeAsyncCompletedEventArgs)(state));
                this.GetHourEntriesByDateCompleted(this, new GetHourEntriesByDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetHourEntriesByDateAsync(string businessUnitGUID, System.Nullable<System.DateTime> startdate, System.Nullable<System.DateTime> enddate) {
            this.GetHourEntriesByDateAsync(businessUnitGUID, startdate, enddate, null);
        }
        
        public void GetHourEntriesByDateAsync(string businessUnitGUID, System.Nullable<System.DateTime> startdate, System.Nullable<System.DateTime> enddate, object userState) {
            if ((this.onBeginGetHourEntriesByDateDelegate == null)) {
                this.onBeginGetHourEntriesByDateDelegate = new System.ServiceModel.ClientBase<IHourEntry>.BeginOperationDelegate(this.OnBeginGetHourEntriesByDate);
            }
            if ((this.onEndGetHourEntriesByDateDelegate == null)) {
                this.onEndGetHourEntriesByDateDelegate = new System.ServiceModel.ClientBase<IHourEntry>.EndOperationDelegate(this.OnEndGetHourEntriesByDate);
            }
            if ((this.onGetHourEntriesByDateCompletedDelegate == null)) {
                this.onGetHourEntriesByDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHourEntriesByDateCompleted);
            }
            base.InvokeAsync(this.onBeginGetHourEntriesByDateDelegate, new object[] {
                        businessUnitGUID,
                        startdate,
                        enddate}, this.onEndGetHourEntriesByDateDelegate, this.onGetHourEntriesByDateCompletedDelegate, userState);
        }
        
        public HourEntry[] GetReimbursedHourEntriesByDate(string businessUnitGUID, System.Nullable<System.DateTime> startdate, System.Nullable<System.DateTime> enddate, System.Nullable<bool> inCreditNote) {
            return base.Channel.GetReimbursedHourEntriesByDate(businessUnitGUID, startdate, enddate, inCreditNote);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetReimbursedHourEntriesByDate(string businessUnitGUID, System.Nullable<System.DateTime> startdate, System.Nullable<System.DateTime> enddate, System.Nullable<bool> inCreditNote, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetReimbursedHourEntriesByDate(businessUnitGUID, startdate, enddate, inCreditNote, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public HourEntry[] EndGetReimbursedHourEntriesByDate(System.IAsyncResult result) {
            return base.Channel.EndGetReimbursedHourEntriesByDate(result);
        }
        
        private System.IAsyncResult OnBeginGetReimbursedHourEntriesByDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string businessUnitGUID = ((string)(inValues[0]));
            System.Nullable<System.DateTime> startdate = ((System.Nullable<System.DateTime>)(inValues[1]));
            System.Nullable<System.DateTime> enddate = ((System.Nullable<System.DateTime>)(inValues[2]));
            System.Nullable<bool> inCreditNote = ((System.Nullable<bool>)(inValues[3]));
            return this.BeginGetReimbursedHourEntriesByDate(businessUnitGUID, startdate, enddate, inCreditNote, callback, asyncState);
        }
        
        private object[] OnEndGetReimbursedHourEntriesByDate(System.IAsyncResult result) {
            HourEntry[] retVal = this.EndGetReimbursedHourEntriesByDate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetReimbursedHourEntriesByDateCompleted(object state) {
            if ((this.GetReimbursedHourEntriesByDateCompleted != null)) {
                System.ServiceModel.ClientBase<IHourEntry>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IHourEntry>.InvokeAsyncCompletedEventArgs)(state));
                this.GetReimbursedHourEntriesByDateCompleted(this, new GetReimbursedHourEntriesByDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetReimbursedHourEntriesByDateAsync(string businessUnitGUID, System.Nullable<System.DateTime> startdate, System.Nullable<System.DateTime> enddate, System.Nullable<bool> inCreditNote) {
            this.GetReimbursedHourEntriesByDateAsync(businessUnitGUID, startdate, enddate, inCreditNote, null);
        }
        
        public void GetReimbursedHourEntriesByDateAsync(string businessUnitGUID, System.Nullable<System.DateTime> startdate, System.Nullable<System.DateTime> enddate, System.Nullable<bool> inCreditNote, object userState) {
            if ((this.onBeginGetReimbursedHourEntriesByDateDelegate == null)) {
                this.onBeginGetReimbursedHourEntriesByDateDelegate = new System.ServiceModel.ClientBase<IHourEntry>.BeginOperationDelegate(this.OnBeginGetReimbursedHourEntriesByDate);
            }
            if ((this.onEndGetReimbursedHourEntriesByDateDelegate == null)) {
                this.onEndGetReimbursedHourEntriesByDateDelegate = new System.ServiceModel.ClientBase<IHourEntry>.EndOperationDelegate(this.OnEndGetReimbursedHourEntriesByDate);
            }
            if ((this.onGetReimbursedHourEntriesByDateCompletedDelegate == null)) {
                this.onGetReimbursedHourEntriesByDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetReimbursedHourEntriesByDateCompleted);
            }
            base.InvokeAsync(this.onBeginGetReimbursedHourEntriesByDateDelegate, new object[] {
                        businessUnitGUID,
                        startdate,
                        enddate,
                        inCreditNote}, this.onEndGetReimbursedHourEntriesByDateDelegate, this.onGetReimbursedHourEntriesByDateCompletedDelegate, userState);
        }
        
        public HourEntry[] GetHourEntriesByDateAndUserGUID(string businessUnitGUID, System.Nullable<System.DateTime> startdate, System.Nullable<System.DateTime> enddate, string userGUID) {
            return base.Channel.GetHourEntriesByDateAndUserGUID(businessUnitGUID, startdate, enddate, userGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetHourEntriesByDateAndUserGUID(string businessUnitGUID, System.Nullable<System.DateTime> startdate, System.Nullable<System.DateTime> enddate, string userGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHourEntriesByDateAndUserGUID(businessUnitGUID, startdate, enddate, userGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public HourEntry[] EndGetHourEntriesByDateAndUserGUID(System.IAsyncResult result) {
            return base.Channel.EndGetHourEntriesByDateAndUserGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetHourEntriesByDateAndUserGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string businessUnitGUID = ((string)(inValues[0]));
            System.Nullable<System.DateTime> startdate = ((System.Nullable<System.DateTime>)(inValues[1]));
            System.Nullable<System.DateTime> enddate = ((System.Nullable<System.DateTime>)(inValues[2]));
            string userGUID = ((string)(inValues[3]));
            return this.BeginGetHourEntriesByDateAndUserGUID(businessUnitGUID, startdate, enddate, userGUID, callback, asyncState);
        }
        
        private object[] OnEndGetHourEntriesByDateAndUserGUID(System.IAsyncResult result) {
            HourEntry[] retVal = this.EndGetHourEntriesByDateAndUserGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetHourEntriesByDateAndUserGUIDCompleted(object state) {
            if ((this.GetHourEntriesByDateAndUserGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<IHourEntry>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IHourEntry>.InvokeAsyncCompletedEventArgs)(state));
                this.GetHourEntriesByDateAndUserGUIDCompleted(this, new GetHourEntriesByDateAndUserGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetHourEntriesByDateAndUserGUIDAsync(string businessUnitGUID, System.Nullable<System.DateTime> startdate, System.Nullable<System.DateTime> enddate, string userGUID) {
            this.GetHourEntriesByDateAndUserGUIDAsync(businessUnitGUID, startdate, enddate, userGUID, null);
        }
        
        public void GetHourEntriesByDateAndUserGUIDAsync(string businessUnitGUID, System.Nullable<System.DateTime> startdate, System.Nullable<System.DateTime> enddate, string userGUID, object userState) {
            if ((this.onBeginGetHourEntriesByDateAndUserGUIDDelegate == null)) {
                this.onBeginGetHourEntriesByDateAndUserGUIDDelegate = new System.ServiceModel.ClientBase<IHourEntry>.BeginOperationDelegate(this.OnBeginGetHourEntriesByDateAndUserGUID);
            }
            if ((this.onEndGetHourEntriesByDateAndUserGUIDDelegate == null)) {
                this.onEndGetHourEntriesByDateAndUserGUIDDelegate = new System.ServiceModel.ClientBase<IHourEntry>.EndOperationDelegate(this.OnEndGetHourEntriesByDateAndUserGUID);
            }
            if ((this.onGetHourEntriesByDateAndUserGUIDCompletedDelegate == null)) {
                this.onGetHourEntriesByDateAndUserGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHourEntriesByDateAndUserGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetHourEntriesByDateAndUserGUIDDelegate, new object[] {
                        businessUnitGUID,
                        startdate,
                        enddate,
                        userGUID}, this.onEndGetHourEntriesByDateAndUserGUIDDelegate, this.onGetHourEntriesByDateAndUserGUIDCompletedDelegate, userState);
        }
        
        public HourEntry AddNewHourEntry(HourEntry hourEntryInfo) {
            return base.Channel.AddNewHourEntry(hourEntryInfo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewHourEntry(HourEntry hourEntryInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNewHourEntry(hourEntryInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public HourEntry EndAddNewHourEntry(System.IAsyncResult result) {
            return base.Channel.EndAddNewHourEntry(result);
        }
        
        private System.IAsyncResult OnBeginAddNewHourEntry(object[] inValues, System.AsyncCallback callback, object asyncState) {
            HourEntry hourEntryInfo = ((HourEntry)(inValues[0]));
            return this.BeginAddNewHourEntry(hourEntryInfo, callback, asyncState);
        }
        
        private object[] OnEndAddNewHourEntry(System.IAsyncResult result) {
            HourEntry retVal = this.EndAddNewHourEntry(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddNewHourEntryCompleted(object state) {
            if ((this.AddNewHourEntryCompleted != null)) {
                System.ServiceModel.ClientBase<IHourEntry>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IHourEntry>.InvokeAsyncCompletedEventArgs)(state));
                this.AddNewHourEntryCompleted(this, new AddNewHourEntryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddNewHourEntryAsync(HourEntry hourEntryInfo) {
            this.AddNewHourEntryAsync(hourEntryInfo, null);
        }
        
        public void AddNewHourEntryAsync(HourEntry hourEntryInfo, object userState) {
            if ((this.onBeginAddNewHourEntryDelegate == null)) {
                this.onBeginAddNewHourEntryDelegate = new System.ServiceModel.ClientBase<IHourEntry>.BeginOperationDelegate(this.OnBeginAddNewHourEntry);
            }
            if ((this.onEndAddNewHourEntryDelegate == null)) {
                this.onEndAddNewHourEntryDelegate = new System.ServiceModel.ClientBase<IHourEntry>.EndOperationDelegate(this.OnEndAddNewHourEntry);
            }
            if ((this.onAddNewHourEntryCompletedDelegate == null)) {
                this.onAddNewHourEntryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewHourEntryCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewHourEntryDelegate, new object[] {
                        hourEntryInfo}, this.onEndAddNewHourEntryDelegate, this.onAddNewHourEntryCompletedDelegate, userState);
        }
        
        public HourEntry UpdateHourEntry(HourEntry hourEntryInfo) {
            return base.Channel.UpdateHourEntry(hourEntryInfo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateHourEntry(HourEntry hourEntryInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateHourEntry(hourEntryInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public HourEntry EndUpdateHourEntry(System.IAsyncResult result) {
            return base.Channel.EndUpdateHourEntry(result);
        }
        
        private System.IAsyncResult OnBeginUpdateHourEntry(object[] inValues, System.AsyncCallback callback, object asyncState) {
            HourEntry hourEntryInfo = ((HourEntry)(inValues[0]));
            return this.BeginUpdateHourEntry(hourEntryInfo, callback, asyncState);
        }
        
        private object[] OnEndUpdateHourEntry(System.IAsyncResult result) {
            HourEntry retVal = this.EndUpdateHourEntry(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateHourEntryCompleted(object state) {
            if ((this.UpdateHourEntryCompleted != null)) {
                System.ServiceModel.ClientBase<IHourEntry>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IHourEntry>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateHourEntryCompleted(this, new UpdateHourEntryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateHourEntryAsync(HourEntry hourEntryInfo) {
            this.UpdateHourEntryAsync(hourEntryInfo, null);
        }
        
        public void UpdateHourEntryAsync(HourEntry hourEntryInfo, object userState) {
            if ((this.onBeginUpdateHourEntryDelegate == null)) {
                this.onBeginUpdateHourEntryDelegate = new System.ServiceModel.ClientBase<IHourEntry>.BeginOperationDelegate(this.OnBeginUpdateHourEntry);
            }
            if ((this.onEndUpdateHourEntryDelegate == null)) {
                this.onEndUpdateHourEntryDelegate = new System.ServiceModel.ClientBase<IHourEntry>.EndOperationDelegate(this.OnEndUpdateHourEntry);
            }
            if ((this.onUpdateHourEntryCompletedDelegate == null)) {
                this.onUpdateHourEntryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateHourEntryCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateHourEntryDelegate, new object[] {
                        hourEntryInfo}, this.onEndUpdateHourEntryDelegate, this.onUpdateHourEntryCompletedDelegate, userState);
        }
        
        public bool DeleteHourEntry(string hourEntryGUID) {
            return base.Channel.DeleteHourEntry(hourEntryGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteHourEntry(string hourEntryGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteHourEntry(hourEntryGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndDeleteHourEntry(System.IAsyncResult result) {
            return base.Channel.EndDeleteHourEntry(result);
        }
        
        private System.IAsyncResult OnBeginDeleteHourEntry(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string hourEntryGUID = ((string)(inValues[0]));
            return this.BeginDeleteHourEntry(hourEntryGUID, callback, asyncState);
        }
        
        private object[] OnEndDeleteHourEntry(System.IAsyncResult result) {
            bool retVal = this.EndDeleteHourEntry(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteHourEntryCompleted(object state) {
            if ((this.DeleteHourEntryCompleted != null)) {
                System.ServiceModel.ClientBase<IHourEntry>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IHourEntry>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteHourEntryCompleted(this, new DeleteHourEntryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteHourEntryAsync(string hourEntryGUID) {
            this.DeleteHourEntryAsync(hourEntryGUID, null);
        }
        
        public void DeleteHourEntryAsync(string hourEntryGUID, object userState) {
            if ((this.onBeginDeleteHourEntryDelegate == null)) {
                this.onBeginDeleteHourEntryDelegate = new System.ServiceModel.ClientBase<IHourEntry>.BeginOperationDelegate(this.OnBeginDeleteHourEntry);
            }
            if ((this.onEndDeleteHourEntryDelegate == null)) {
                this.onEndDeleteHourEntryDelegate = new System.ServiceModel.ClientBase<IHourEntry>.EndOperationDelegate(this.OnEndDeleteHourEntry);
            }
            if ((this.onDeleteHourEntryCompletedDelegate == null)) {
                this.onDeleteHourEntryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteHourEntryCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteHourEntryDelegate, new object[] {
                        hourEntryGUID}, this.onEndDeleteHourEntryDelegate, this.onDeleteHourEntryCompletedDelegate, userState);
        }
        
        public HourEntry[] GetHourEntriesByCaseGUID(string caseGuid, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate) {
            return base.Channel.GetHourEntriesByCaseGUID(caseGuid, startDate, endDate);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetHourEntriesByCaseGUID(string caseGuid, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHourEntriesByCaseGUID(caseGuid, startDate, endDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public HourEntry[] EndGetHourEntriesByCaseGUID(System.IAsyncResult result) {
            return base.Channel.EndGetHourEntriesByCaseGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetHourEntriesByCaseGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string caseGuid = ((string)(inValues[0]));
            System.Nullable<System.DateTime> startDate = ((System.Nullable<System.DateTime>)(inValues[1]));
            System.Nullable<System.DateTime> endDate = ((System.Nullable<System.DateTime>)(inValues[2]));
            return this.BeginGetHourEntriesByCaseGUID(caseGuid, startDate, endDate, callback, asyncState);
        }
        
        private object[] OnEndGetHourEntriesByCaseGUID(System.IAsyncResult result) {
            HourEntry[] retVal = this.EndGetHourEntriesByCaseGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetHourEntriesByCaseGUIDCompleted(object state) {
            if ((this.GetHourEntriesByCaseGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<IHourEntry>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IHourEntry>.InvokeAsyncCompletedEventArgs)(state));
                this.GetHourEntriesByCaseGUIDCompleted(this, new GetHourEntriesByCaseGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetHourEntriesByCaseGUIDAsync(string caseGuid, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate) {
            this.GetHourEntriesByCaseGUIDAsync(caseGuid, startDate, endDate, null);
        }
        
        public void GetHourEntriesByCaseGUIDAsync(string caseGuid, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, object userState) {
            if ((this.onBeginGetHourEntriesByCaseGUIDDelegate == null)) {
                this.onBeginGetHourEntriesByCaseGUIDDelegate = new System.ServiceModel.ClientBase<IHourEntry>.BeginOperationDelegate(this.OnBeginGetHourEntriesByCaseGUID);
            }
            if ((this.onEndGetHourEntriesByCaseGUIDDelegate == null)) {
                this.onEndGetHourEntriesByCaseGUIDDelegate = new System.ServiceModel.ClientBase<IHourEntry>.EndOperationDelegate(this.OnEndGetHourEntriesByCaseGUID);
            }
            if ((this.onGetHourEntriesByCaseGUIDCompletedDelegate == null)) {
                this.onGetHourEntriesByCaseGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHourEntriesByCaseGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetHourEntriesByCaseGUIDDelegate, new object[] {
                        caseGuid,
                        startDate,
                        endDate}, this.onEndGetHourEntriesByCaseGUIDDelegate, this.onGetHourEntriesByCaseGUIDCompletedDelegate, userState);
        }
        
        public HourEntry[] GetHourEntriesChangedSince(System.DateTime startDate) {
            return base.Channel.GetHourEntriesChangedSince(startDate);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetHourEntriesChangedSince(System.DateTime startDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHourEntriesChangedSince(startDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public HourEntry[] EndGetHourEntriesChangedSince(System.IAsyncResult result) {
            return base.Channel.EndGetHourEntriesChangedSince(result);
        }
        
        private System.IAsyncResult OnBeginGetHourEntriesChangedSince(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime startDate = ((System.DateTime)(inValues[0]));
            return this.BeginGetHourEntriesChangedSince(startDate, callback, asyncState);
        }
        
        private object[] OnEndGetHourEntriesChangedSince(System.IAsyncResult result) {
            HourEntry[] retVal = this.EndGetHourEntriesChangedSince(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetHourEntriesChangedSinceCompleted(object state) {
            if ((this.GetHourEntriesChangedSinceCompleted != null)) {
                System.ServiceModel.ClientBase<IHourEntry>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IHourEntry>.InvokeAsyncCompletedEventArgs)(state));
                this.GetHourEntriesChangedSinceCompleted(this, new GetHourEntriesChangedSinceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetHourEntriesChangedSinceAsync(System.DateTime startDate) {
            this.GetHourEntriesChangedSinceAsync(startDate, null);
        }
        
        public void GetHourEntriesChangedSinceAsync(System.DateTime startDate, object userState) {
            if ((this.onBeginGetHourEntriesChangedSinceDelegate == null)) {
                this.onBeginGetHourEntriesChangedSinceDelegate = new System.ServiceModel.ClientBase<IHourEntry>.BeginOperationDelegate(this.OnBeginGetHourEntriesChangedSince);
            }
            if ((this.onEndGetHourEntriesChangedSinceDelegate == null)) {
                this.onEndGetHourEntriesChangedSinceDelegate = new System.ServiceModel.ClientBase<IHourEntry>.EndOperationDelegate(this.OnEndGetHourEntriesChangedSince);
            }
            if ((this.onGetHourEntriesChangedSinceCompletedDelegate == null)) {
                this.onGetHourEntriesChangedSinceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHourEntriesChangedSinceCompleted);
            }
            base.InvokeAsync(this.onBeginGetHourEntriesChangedSinceDelegate, new object[] {
                        startDate}, this.onEndGetHourEntriesChangedSinceDelegate, this.onGetHourEntriesChangedSinceCompletedDelegate, userState);
        }
        
        public HourEntry[] GetReimbursedHourEntriesChangedSince(System.DateTime startDate, System.Nullable<bool> inCreditNote) {
            return base.Channel.GetReimbursedHourEntriesChangedSince(startDate, inCreditNote);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetReimbursedHourEntriesChangedSince(System.DateTime startDate, System.Nullable<bool> inCreditNote, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetReimbursedHourEntriesChangedSince(startDate, inCreditNote, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public HourEntry[] EndGetReimbursedHourEntriesChangedSince(System.IAsyncResult result) {
            return base.Channel.EndGetReimbursedHourEntriesChangedSince(result);
        }
        
        private System.IAsyncResult OnBeginGetReimbursedHourEntriesChangedSince(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime startDate = ((System.DateTime)(inValues[0]));
            System.Nullable<bool> inCreditNote = ((System.Nullable<bool>)(inValues[1]));
            return this.BeginGetReimbursedHourEntriesChangedSince(startDate, inCreditNote, callback, asyncState);
        }
        
        private object[] OnEndGetReimbursedHourEntriesChangedSince(System.IAsyncResult result) {
            HourEntry[] retVal = this.EndGetReimbursedHourEntriesChangedSince(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetReimbursedHourEntriesChangedSinceCompleted(object state) {
            if ((this.GetReimbursedHourEntriesChangedSinceCompleted != null)) {
                System.ServiceModel.ClientBase<IHourEntry>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IHourEntry>.InvokeAsyncCompletedEventArgs)(state));
                this.GetReimbursedHourEntriesChangedSinceCompleted(this, new GetReimbursedHourEntriesChangedSinceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetReimbursedHourEntriesChangedSinceAsync(System.DateTime startDate, System.Nullable<bool> inCreditNote) {
            this.GetReimbursedHourEntriesChangedSinceAsync(startDate, inCreditNote, null);
        }
        
        public void GetReimbursedHourEntriesChangedSinceAsync(System.DateTime startDate, System.Nullable<bool> inCreditNote, object userState) {
            if ((this.onBeginGetReimbursedHourEntriesChangedSinceDelegate == null)) {
                this.onBeginGetReimbursedHourEntriesChangedSinceDelegate = new System.ServiceModel.ClientBase<IHourEntry>.BeginOperationDelegate(this.OnBeginGetReimbursedHourEntriesChangedSince);
            }
            if ((this.onEndGetReimbursedHourEntriesChangedSinceDelegate == null)) {
                this.onEndGetReimbursedHourEntriesChangedSinceDelegate = new System.ServiceModel.ClientBase<IHourEntry>.EndOperationDelegate(this.OnEndGetReimbursedHourEntriesChangedSince);
            }
            if ((this.onGetReimbursedHourEntriesChangedSinceCompletedDelegate == null)) {
                this.onGetReimbursedHourEntriesChangedSinceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetReimbursedHourEntriesChangedSinceCompleted);
            }
            base.InvokeAsync(this.onBeginGetReimbursedHourEntriesChangedSinceDelegate, new object[] {
                        startDate,
                        inCreditNote}, this.onEndGetReimbursedHourEntriesChangedSinceDelegate, this.onGetReimbursedHourEntriesChangedSinceCompletedDelegate, userState);
        }
        
        public HourEntry[] GetHourEntriesByDateAndUser(string businessUnitGUID, System.Nullable<System.DateTime> startdate, System.Nullable<System.DateTime> enddate, string userGUID) {
            return base.Channel.GetHourEntriesByDateAndUser(businessUnitGUID, startdate, enddate, userGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetHourEntriesByDateAndUser(string businessUnitGUID, System.Nullable<System.DateTime> startdate, System.Nullable<System.DateTime> enddate, string userGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHourEntriesByDateAndUser(businessUnitGUID, startdate, enddate, userGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public HourEntry[] EndGetHourEntriesByDateAndUser(System.IAsyncResult result) {
            return base.Channel.EndGetHourEntriesByDateAndUser(result);
        }
        
        private System.IAsyncResult OnBeginGetHourEntriesByDateAndUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string businessUnitGUID = ((string)(inValues[0]));
            System.Nullable<System.DateTime> startdate = ((System.Nullable<System.DateTime>)(inValues[1]));
            System.Nullable<System.DateTime> enddate = ((System.Nullable<System.DateTime>)(inValues[2]));
            string userGUID = ((string)(inValues[3]));
            return this.BeginGetHourEntriesByDateAndUser(businessUnitGUID, startdate, enddate, userGUID, callback, asyncState);
        }
        
        private object[] OnEndGetHourEntriesByDateAndUser(System.IAsyncResult result) {
            HourEntry[] retVal = this.EndGetHourEntriesByDateAndUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetHourEntriesByDateAndUserCompleted(object state) {
            if ((this.GetHourEntriesByDateAndUserCompleted != null)) {
                System.ServiceModel.ClientBase<IHourEntry>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IHourEntry>.InvokeAsyncCompletedEventArgs)(state));
                this.GetHourEntriesByDateAndUserCompleted(this, new GetHourEntriesByDateAndUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetHourEntriesByDateAndUserAsync(string businessUnitGUID, System.Nullable<System.DateTime> startdate, System.Nullable<System.DateTime> enddate, string userGUID) {
            this.GetHourEntriesByDateAndUserAsync(businessUnitGUID, startdate, enddate, userGUID, null);
        }
        
        public void GetHourEntriesByDateAndUserAsync(string businessUnitGUID, System.Nullable<System.DateTime> startdate, System.Nullable<System.DateTime> enddate, string userGUID, object userState) {
            if ((this.onBeginGetHourEntriesByDateAndUserDelegate == null)) {
                this.onBeginGetHourEntriesByDateAndUserDelegate = new System.ServiceModel.ClientBase<IHourEntry>.BeginOperationDelegate(this.OnBeginGetHourEntriesByDateAndUser);
            }
            if ((this.onEndGetHourEntriesByDateAndUserDelegate == null)) {
                this.onEndGetHourEntriesByDateAndUserDelegate = new System.ServiceModel.ClientBase<IHourEntry>.EndOperationDelegate(this.OnEndGetHourEntriesByDateAndUser);
            }
            if ((this.onGetHourEntriesByDateAndUserCompletedDelegate == null)) {
                this.onGetHourEntriesByDateAndUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHourEntriesByDateAndUserCompleted);
            }
            base.InvokeAsync(this.onBeginGetHourEntriesByDateAndUserDelegate, new object[] {
                        businessUnitGUID,
                        startdate,
                        enddate,
                        userGUID}, this.onEndGetHourEntriesByDateAndUserDelegate, this.onGetHourEntriesByDateAndUserCompletedDelegate, userState);
        }
    }
}
