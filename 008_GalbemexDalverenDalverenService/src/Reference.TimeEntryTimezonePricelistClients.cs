namespace Galbemex.Dalveren.DalverenService {
    using System;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TimeEntryClient : System.ServiceModel.ClientBase<ITimeEntry>, ITimeEntry {
        
        private System.ServiceModel.ClientBase<ITimeEntry>.BeginOperationDelegate onBeginGetTimeEntriesByDateDelegate;
        
        private System.ServiceModel.ClientBase<ITimeEntry>.EndOperationDelegate onEndGetTimeEntriesByDateDelegate;
        
        private System.Threading.SendOrPostCallback onGetTimeEntriesByDateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITimeEntry>.BeginOperationDelegate onBeginGetTimeEntriesByDateAndUserGUIDDelegate;
        
        private System.ServiceModel.ClientBase<ITimeEntry>.EndOperationDelegate onEndGetTimeEntriesByDateAndUserGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetTimeEntriesByDateAndUserGUIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITimeEntry>.BeginOperationDelegate onBeginGetTimeEntriesChangedSinceDelegate;
        
        private System.ServiceModel.ClientBase<ITimeEntry>.EndOperationDelegate onEndGetTimeEntriesChangedSinceDelegate;
        
        private System.Threading.SendOrPostCallback onGetTimeEntriesChangedSinceCompletedDelegate;

        public TimeEntryClient() {
        }
        
        public TimeEntryClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TimeEntryClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TimeEntryClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TimeEntryClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetTimeEntriesByDateCompletedEventArgs> GetTimeEntriesByDateCompleted;
        
        public event System.EventHandler<GetTimeEntriesByDateAndUserGUIDCompletedEventArgs> GetTimeEntriesByDateAndUserGUIDCompleted;
        
        public event System.EventHandler<GetTimeEntriesChangedSinceCompletedEventArgs> GetTimeEntriesChangedSinceCompleted;

        public TimeEntry[] GetTimeEntriesByDate(System.DateTime eventDate) {
            return base.Channel.GetTimeEntriesByDate(eventDate);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTimeEntriesByDate(System.DateTime eventDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTimeEntriesByDate(eventDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TimeEntry[] EndGetTimeEntriesByDate(System.IAsyncResult result) {
            return base.Channel.EndGetTimeEntriesByDate(result);
        }
        
        private System.IAsyncResult OnBeginGetTimeEntriesByDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime eventDate = ((System.DateTime)(inValues[0]));
            return this.BeginGetTimeEntriesByDate(eventDate, callback, asyncState);
        }
        
        private object[] OnEndGetTimeEntriesByDate(System.IAsyncResult result) {
            TimeEntry[] retVal = this.EndGetTimeEntriesByDate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTimeEntriesByDateCompleted(object state) {
            if ((this.GetTimeEntriesByDateCompleted != null)) {
                System.ServiceModel.ClientBase<ITimeEntry>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITimeEntry>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTimeEntriesByDateCompleted(this, new GetTimeEntriesByDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTimeEntriesByDateAsync(System.DateTime eventDate) {
            this.GetTimeEntriesByDateAsync(eventDate, null);
        }
        
        public void GetTimeEntriesByDateAsync(System.DateTime eventDate, object userState) {
            if ((this.onBeginGetTimeEntriesByDateDelegate == null)) {
                this.onBeginGetTimeEntriesByDateDelegate = new System.ServiceModel.ClientBase<ITimeEntry>.BeginOperationDelegate(this.OnBeginGetTimeEntriesByDate);
            }
            if ((this.onEndGetTimeEntriesByDateDelegate == null)) {
                this.onEndGetTimeEntriesByDateDelegate = new System.ServiceModel.ClientBase<ITimeEntry>.EndOperationDelegate(this.OnEndGetTimeEntriesByDate);
            }
            if ((this.onGetTimeEntriesByDateCompletedDelegate == null)) {
                this.onGetTimeEntriesByDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTimeEntriesByDateCompleted);
            }
            base.InvokeAsync(this.onBeginGetTimeEntriesByDateDelegate, new object[] {
                        eventDate}, this.onEndGetTimeEntriesByDateDelegate, this.onGetTimeEntriesByDateCompletedDelegate, userState);
        }
        
        public TimeEntry[] GetTimeEntriesByDateAndUserGUID(System.DateTime eventDate, string userGUID) {
            return base.Channel.GetTimeEntriesByDateAndUserGUID(eventDate, userGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTimeEntriesByDateAndUserGUID(System.DateTime eventDate, string userGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTimeEntriesByDateAndUserGUID(eventDate, userGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TimeEntry[] EndGetTimeEntriesByDateAndUserGUID(System.IAsyncResult result) {
            return base.Channel.EndGetTimeEntriesByDateAndUserGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetTimeEntriesByDateAndUserGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime eventDate = ((System.DateTime)(inValues[0]));
            string userGUID = ((string)(inValues[1]));
            return this.BeginGetTimeEntriesByDateAndUserGUID(eventDate, userGUID, callback, asyncState);
        }
        
        private object[] OnEndGetTimeEntriesByDateAndUserGUID(System.IAsyncResult result) {
            TimeEntry[] retVal = this.EndGetTimeEntriesByDateAndUserGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTimeEntriesByDateAndUserGUIDCompleted(object state) {
            if ((this.GetTimeEntriesByDateAndUserGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<ITimeEntry>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITimeEntry>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTimeEntriesByDateAndUserGUIDCompleted(this, new GetTimeEntriesByDateAndUserGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTimeEntriesByDateAndUserGUIDAsync(System.DateTime eventDate, string userGUID) {
            this.GetTimeEntriesByDateAndUserGUIDAsync(eventDate, userGUID, null);
        }
        
        public void GetTimeEntriesByDateAndUserGUIDAsync(System.DateTime eventDate, string userGUID, object userState) {
            if ((this.onBeginGetTimeEntriesByDateAndUserGUIDDelegate == null)) {
                this.onBeginGetTimeEntriesByDateAndUserGUIDDelegate = new System.ServiceModel.ClientBase<ITimeEntry>.BeginOperationDelegate(this.OnBeginGetTimeEntriesByDateAndUserGUID);
            }
            if ((this.onEndGetTimeEntriesByDateAndUserGUIDDelegate == null)) {
                this.onEndGetTimeEntriesByDateAndUserGUIDDelegate = new System.ServiceModel.ClientBase<ITimeEntry>.EndOperationDelegate(this.OnEndGetTimeEntriesByDateAndUserGUID);
            }
            if ((this.onGetTimeEntriesByDateAndUserGUIDCompletedDelegate == null)) {
                this.onGetTimeEntriesByDateAndUserGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTimeEntriesByDateAndUserGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetTimeEntriesByDateAndUserGUIDDelegate, new object[] {
                        eventDate,
                        userGUID}, this.onEndGetTimeEntriesByDateAndUserGUIDDelegate, this.onGetTimeEntriesByDateAndUserGUIDCompletedDelegate, userState);
        }
        
        public TimeEntry[] GetTimeEntriesChangedSince(System.DateTime startDateTime) {
            return base.Channel.GetTimeEntriesChangedSince(startDateTime);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTimeEntriesChangedSince(System.DateTime startDateTime, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTimeEntriesChangedSince(startDateTime, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TimeEntry[] EndGetTimeEntriesChangedSince(System.IAsyncResult result) {
            return base.Channel.EndGetTimeEntriesChangedSince(result);
        }
        
        private System.IAsyncResult OnBeginGetTimeEntriesChangedSince(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime startDateTime = ((System.DateTime)(inValues[0]));
            return this.BeginGetTimeEntriesChangedSince(startDateTime, callback, asyncState);
        }
        
        private object[] OnEndGetTimeEntriesChangedSince(System.IAsyncResult result) {
            TimeEntry[] retVal = this.EndGetTimeEntriesChangedSince(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTimeEntriesChangedSinceCompleted(object state) {
            if ((this.GetTimeEntriesChangedSinceCompleted != null)) {
                System.ServiceModel.ClientBase<ITimeEntry>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITimeEntry>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTimeEntriesChangedSinceCompleted(this, new GetTimeEntriesChangedSinceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTimeEntriesChangedSinceAsync(System.DateTime startDateTime) {
            this.GetTimeEntriesChangedSinceAsync(startDateTime, null);
        }
        
        public void GetTimeEntriesChangedSinceAsync(System.DateTime startDateTime, object userState) {
            if ((this.onBeginGetTimeEntriesChangedSinceDelegate == null)) {
                this.onBeginGetTimeEntriesChangedSinceDelegate = new System.ServiceModel.ClientBase<ITimeEntry>.BeginOperationDelegate(this.OnBeginGetTimeEntriesChangedSince);
            }
            if ((this.onEndGetTimeEntriesChangedSinceDelegate == null)) {
                this.onEndGetTimeEntriesChangedSinceDelegate = new System.ServiceModel.ClientBase<ITimeEntry>.EndOperationDelegate(this.OnEndGetTimeEntriesChangedSince);
            }
            if ((this.onGetTimeEntriesChangedSinceCompletedDelegate == null)) {
                this.onGetTimeEntriesChangedSinceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTimeEntriesChangedSinceCompleted);
            }
            base.InvokeAsync(this.onBeginGetTimeEntriesChangedSinceDelegate, new object[] {
                        startDateTime}, this.onEndGetTimeEntriesChangedSinceDelegate, this.onGetTimeEntriesChangedSinceCompletedDelegate, userState);
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TimezoneClient : System.ServiceModel.ClientBase<ITimezone>, ITimezone {
        
        private System.ServiceModel.ClientBase<ITimezone>.BeginOperationDelegate onBeginGetTimezoneByGUIDDelegate;
        
        private System.ServiceModel.ClientBase<ITimezone>.EndOperationDelegate onEndGetTimezoneByGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetTimezoneByGUIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITimezone>.BeginOperationDelegate onBeginGetAllTimezonesDelegate;
        
        private System.ServiceModel.ClientBase<ITimezone>.EndOperationDelegate onEndGetAllTimezonesDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllTimezonesCompletedDelegate;

        public TimezoneClient() {
        }
        
        public TimezoneClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TimezoneClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TimezoneClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TimezoneClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetTimezoneByGUIDCompletedEventArgs> GetTimezoneByGUIDCompleted;

        public event System.EventHandler<GetAllTimezonesCompletedEventArgs> GetAllTimezonesCompleted;

        public Timezone GetTimezoneByGUID(string timezoneGuid) {
            return base.Channel.GetTimezoneByGUID(timezoneGuid);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTimezoneByGUID(string timezoneGuid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTimezoneByGUID(timezoneGuid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Timezone EndGetTimezoneByGUID(System.IAsyncResult result) {
            return base.Channel.EndGetTimezoneByGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetTimezoneByGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string timezoneGuid = ((string)(inValues[0]));
            return this.BeginGetTimezoneByGUID(timezoneGuid, callback, asyncState);
        }
        
        private object[] OnEndGetTimezoneByGUID(System.IAsyncResult result) {
            Timezone retVal = this.EndGetTimezoneByGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTimezoneByGUIDCompleted(object state) {
            if ((this.GetTimezoneByGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<ITimezone>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITimezone>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTimezoneByGUIDCompleted(this, new GetTimezoneByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTimezoneByGUIDAsync(string timezoneGuid) {
            this.GetTimezoneByGUIDAsync(timezoneGuid, null);
        }
        
        public void GetTimezoneByGUIDAsync(string timezoneGuid, object userState) {
            if ((this.onBeginGetTimezoneByGUIDDelegate == null)) {
                this.onBeginGetTimezoneByGUIDDelegate = new System.ServiceModel.ClientBase<ITimezone>.BeginOperationDelegate(this.OnBeginGetTimezoneByGUID);
            }
            if ((this.onEndGetTimezoneByGUIDDelegate == null)) {
                this.onEndGetTimezoneByGUIDDelegate = new System.ServiceModel.ClientBase<ITimezone>.EndOperationDelegate(this.OnEndGetTimezoneByGUID);
            }
            if ((this.onGetTimezoneByGUIDCompletedDelegate == null)) {
                this.onGetTimezoneByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTimezoneByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetTimezoneByGUIDDelegate, new object[] {
                        timezoneGuid}, this.onEndGetTimezoneByGUIDDelegate, this.onGetTimezoneByGUIDCompletedDelegate, userState);
        }
        
        public Timezone[] GetAllTimezones() {
            return base.Channel.GetAllTimezones();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllTimezones(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllTimezones(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Timezone[] EndGetAllTimezones(System.IAsyncResult result) {
            return base.Channel.EndGetAllTimezones(result);
        }
        
        private System.IAsyncResult OnBeginGetAllTimezones(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetAllTimezones(callback, asyncState);
        }
        
        private object[] OnEndGetAllTimezones(System.IAsyncResult result) {
            Timezone[] retVal = this.EndGetAllTimezones(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllTimezonesCompleted(object state) {
            if ((this.GetAllTimezonesCompleted != null)) {
                System.ServiceModel.ClientBase<ITimezone>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITimezone>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllTimezonesCompleted(this, new GetAllTimezonesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllTimezonesAsync() {
            this.GetAllTimezonesAsync(null);
        }
        
        public void GetAllTimezonesAsync(object userState) {
            if ((this.onBeginGetAllTimezonesDelegate == null)) {
                this.onBeginGetAllTimezonesDelegate = new System.ServiceModel.ClientBase<ITimezone>.BeginOperationDelegate(this.OnBeginGetAllTimezones);
            }
            if ((this.onEndGetAllTimezonesDelegate == null)) {
                this.onEndGetAllTimezonesDelegate = new System.ServiceModel.ClientBase<ITimezone>.EndOperationDelegate(this.OnEndGetAllTimezones);
            }
            if ((this.onGetAllTimezonesCompletedDelegate == null)) {
                this.onGetAllTimezonesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllTimezonesCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllTimezonesDelegate, null, this.onEndGetAllTimezonesDelegate, this.onGetAllTimezonesCompletedDelegate, userState);
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PricelistClient : System.ServiceModel.ClientBase<IPricelist>, IPricelist {
        
        private System.ServiceModel.ClientBase<IPricelist>.BeginOperationDelegate onBeginGetPricelistsDelegate;
        
        private System.ServiceModel.ClientBase<IPricelist>.EndOperationDelegate onEndGetPricelistsDelegate;
        
        private System.Threading.SendOrPostCallback onGetPricelistsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPricelist>.BeginOperationDelegate onBeginGetPricelistByGUIDDelegate;
        
        private System.ServiceModel.ClientBase<IPricelist>.EndOperationDelegate onEndGetPricelistByGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetPricelistByGUIDCompletedDelegate;

        public PricelistClient() {
        }
        
        public PricelistClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PricelistClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PricelistClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PricelistClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetPricelistsCompletedEventArgs> GetPricelistsCompleted;
        
        public event System.EventHandler<GetPricelistByGUIDCompletedEventArgs> GetPricelistByGUIDCompleted;

        public Pricelist[] GetPricelists() {
            return base.Channel.GetPricelists();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPricelists(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPricelists(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Pricelist[] EndGetPricelists(System.IAsyncResult result) {
            return base.Channel.EndGetPricelists(result);
        }
        
        private System.IAsyncResult OnBeginGetPricelists(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetPricelists(callback, asyncState);
        }
        
        private object[] OnEndGetPricelists(System.IAsyncResult result) {
            Pricelist[] retVal = this.EndGetPricelists(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPricelistsCompleted(object state) {
            if ((this.GetPricelistsCompleted != null)) {
                System.ServiceModel.ClientBase<IPricelist>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPricelist>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPricelistsCompleted(this, new GetPricelistsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPricelistsAsync() {
            this.GetPricelistsAsync(null);
        }
        
        public void GetPricelistsAsync(object userState) {
            if ((this.onBeginGetPricelistsDelegate == null)) {
                this.onBeginGetPricelistsDelegate = new System.ServiceModel.ClientBase<IPricelist>.BeginOperationDelegate(this.OnBeginGetPricelists);
            }
            if ((this.onEndGetPricelistsDelegate == null)) {
                this.onEndGetPricelistsDelegate = new System.ServiceModel.ClientBase<IPricelist>.EndOperationDelegate(this.OnEndGetPricelists);
            }
            if ((this.onGetPricelistsCompletedDelegate == null)) {
                this.onGetPricelistsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPricelistsCompleted);
            }
            base.InvokeAsync(this.onBeginGetPricelistsDelegate, null, this.onEndGetPricelistsDelegate, this.onGetPricelistsCompletedDelegate, userState);
        }
        
        public Pricelist GetPricelistByGUID(string pricelistGuid) {
            return base.Channel.GetPricelistByGUID(pricelistGuid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPricelistByGUID(string pricelistGuid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPricelistByGUID(pricelistGuid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Pricelist EndGetPricelistByGUID(System.IAsyncResult result) {
            return base.Channel.EndGetPricelistByGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetPricelistByGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string pricelistGuid = ((string)(inValues[0]));
            return this.BeginGetPricelistByGUID(pricelistGuid, callback, asyncState);
        }
        
        private object[] OnEndGetPricelistByGUID(System.IAsyncResult result) {
            Pricelist retVal = this.EndGetPricelistByGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPricelistByGUIDCompleted(object state) {
            if ((this.GetPricelistByGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<IPricelist>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPricelist>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPricelistByGUIDCompleted(this, new GetPricelistByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPricelistByGUIDAsync(string pricelistGuid) {
            this.GetPricelistByGUIDAsync(pricelistGuid, null);
        }
        
        public void GetPricelistByGUIDAsync(string pricelistGuid, object userState) {
            if ((this.onBeginGetPricelistByGUIDDelegate == null)) {
                this.onBeginGetPricelistByGUIDDelegate = new System.ServiceModel.ClientBase<IPricelist>.BeginOperationDelegate(this.OnBeginGetPricelistByGUID);
            }
            if ((this.onEndGetPricelistByGUIDDelegate == null)) {
                this.onEndGetPricelistByGUIDDelegate = new System.ServiceModel.ClientBase<IPricelist>.EndOperationDelegate(this.OnEndGetPricelistByGUID);
            }
            if ((this.onGetPricelistByGUIDCompletedDelegate == null)) {
                this.onGetPricelistByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPricelistByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetPricelistByGUIDDelegate, new object[] {
                        pricelistGuid}, this.onEndGetPricelistByGUIDDelegate, this.onGetPricelistByGUIDCompletedDelegate, userState);
        }
    }
}
