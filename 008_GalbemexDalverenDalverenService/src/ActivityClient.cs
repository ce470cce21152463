namespace Galbemex.Dalveren.DalverenService {
    using System;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ActivityClient : System.ServiceModel.ClientBase<IActivity>, IActivity {
        
        private System.ServiceModel.ClientBase<IActivity>.BeginOperationDelegate onBeginGetActivityByGUIDDelegate;
        
        private System.ServiceModel.ClientBase<IActivity>.EndOperationDelegate onEndGetActivityByGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetActivityByGUIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IActivity>.BeginOperationDelegate onBeginGetActivityInstancesDelegate;
        
        private System.ServiceModel.ClientBase<IActivity>.EndOperationDelegate onEndGetActivityInstancesDelegate;
        
        private System.Threading.SendOrPostCallback onGetActivityInstancesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IActivity>.BeginOperationDelegate onBeginAddNewActivityDelegate;
        
        private System.ServiceModel.ClientBase<IActivity>.EndOperationDelegate onEndAddNewActivityDelegate;
        
        private System.Threading.SendOrPostCallback onAddNewActivityCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IActivity>.BeginOperationDelegate onBeginUpdateActivityDelegate;
        
        private System.ServiceModel.ClientBase<IActivity>.EndOperationDelegate onEndUpdateActivityDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateActivityCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IActivity>.BeginOperationDelegate onBeginDeleteActivityDelegate;
        
        private System.ServiceModel.ClientBase<IActivity>.EndOperationDelegate onEndDeleteActivityDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteActivityCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IActivity>.BeginOperationDelegate onBeginGetAllActivityParticipantsDelegate;
        
        private System.ServiceModel.ClientBase<IActivity>.EndOperationDelegate onEndGetAllActivityParticipantsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllActivityParticipantsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IActivity>.BeginOperationDelegate onBeginGetActivityUserParticipantsDelegate;
        
        private System.ServiceModel.ClientBase<IActivity>.EndOperationDelegate onEndGetActivityUserParticipantsDelegate;
        
        private System.Threading.SendOrPostCallback onGetActivityUserParticipantsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IActivity>.BeginOperationDelegate onBeginAddNewActivityUserParticipantDelegate;
        
        private System.ServiceModel.ClientBase<IActivity>.EndOperationDelegate onEndAddNewActivityUserParticipantDelegate;
        
        private System.Threading.SendOrPostCallback onAddNewActivityUserParticipantCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IActivity>.BeginOperationDelegate onBeginRemoveActivityUserParticipantDelegate;
        
        private System.ServiceModel.ClientBase<IActivity>.EndOperationDelegate onEndRemoveActivityUserParticipantDelegate;
        
        private System.Threading.SendOrPostCallback onRemoveActivityUserParticipantCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IActivity>.BeginOperationDelegate onBeginGetActivityContactParticipantsDelegate;
        
        private System.ServiceModel.ClientBase<IActivity>.EndOperationDelegate onEndGetActivityContactParticipantsDelegate;
        
        private System.Threading.SendOrPostCallback onGetActivityContactParticipantsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IActivity>.BeginOperationDelegate onBeginAddNewActivityContactParticipantDelegate;
        
        private System.ServiceModel.ClientBase<IActivity>.EndOperationDelegate onEndAddNewActivityContactParticipantDelegate;
        
        private System.Threading.SendOrPostCallback onAddNewActivityContactParticipantCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IActivity>.BeginOperationDelegate onBeginRemoveActivityContactParticipantDelegate;
        
        private System.ServiceModel.ClientBase<IActivity>.EndOperationDelegate onEndRemoveActivityContactParticipantDelegate;
        
        private System.Threading.SendOrPostCallback onRemoveActivityContactParticipantCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IActivity>.BeginOperationDelegate onBeginGetActivityResourceParticipantsDelegate;
        
        private System.ServiceModel.ClientBase<IActivity>.EndOperationDelegate onEndGetActivityResourceParticipantsDelegate;
        
        private System.Threading.SendOrPostCallback onGetActivityResourceParticipantsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IActivity>.BeginOperationDelegate onBeginAddNewActivityResourceParticipantDelegate;
        
        private System.ServiceModel.ClientBase<IActivity>.EndOperationDelegate onEndAddNewActivityResourceParticipantDelegate;
        
        private System.Threading.SendOrPostCallback onAddNewActivityResourceParticipantCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IActivity>.BeginOperationDelegate onBeginRemoveActivityResourceParticipantDelegate;
        
        private System.ServiceModel.ClientBase<IActivity>.EndOperationDelegate onEndRemoveActivityResourceParticipantDelegate;
        
        private System.Threading.SendOrPostCallback onRemoveActivityResourceParticipantCompletedDelegate;
        
        public ActivityClient() {
        }
        
        public ActivityClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ActivityClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ActivityClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ActivityClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetActivityByGUIDCompletedEventArgs> GetActivityByGUIDCompleted;
        
        public event System.EventHandler<GetActivityInstancesCompletedEventArgs> GetActivityInstancesCompleted;
        
        public event System.EventHandler<AddNewActivityCompletedEventArgs> AddNewActivityCompleted;
        
        public event System.EventHandler<UpdateActivityCompletedEventArgs> UpdateActivityCompleted;
        
        public event System.EventHandler<DeleteActivityCompletedEventArgs> DeleteActivityCompleted;

        public event System.EventHandler<GetAllActivityParticipantsCompletedEventArgs> GetAllActivityParticipantsCompleted;
        
        public event System.EventHandler<GetActivityUserParticipantsCompletedEventArgs> GetActivityUserParticipantsCompleted;
        
        public event System.EventHandler<AddNewActivityUserParticipantCompletedEventArgs> AddNewActivityUserParticipantCompleted;
        
        public event System.EventHandler<RemoveActivityUserParticipantCompletedEventArgs> RemoveActivityUserParticipantCompleted;
        
        public event System.EventHandler<GetActivityContactParticipantsCompletedEventArgs> GetActivityContactParticipantsCompleted;
        
        public event System.EventHandler<AddNewActivityContactParticipantCompletedEventArgs> AddNewActivityContactParticipantCompleted;
        
        public event System.EventHandler<RemoveActivityContactParticipantCompletedEventArgs> RemoveActivityContactParticipantCompleted;
        
        public event System.EventHandler<GetActivityResourceParticipantsCompletedEventArgs> GetActivityResourceParticipantsCompleted;
        
        public event System.EventHandler<AddNewActivityResourceParticipantCompletedEventArgs> AddNewActivityResourceParticipantCompleted;
        
        public event System.EventHandler<RemoveActivityResourceParticipantCompletedEventArgs> RemoveActivityResourceParticipantCompleted;
        
        public Activity GetActivityByGUID(string activityGUID) {
            return base.Channel.GetActivityByGUID(activityGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetActivityByGUID(string activityGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActivityByGUID(activityGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Activity EndGetActivityByGUID(System.IAsyncResult result) {
            return base.Channel.EndGetActivityByGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetActivityByGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string activityGUID = ((string)(inValues[0]));
            return this.BeginGetActivityByGUID(activityGUID, callback, asyncState);
        }
        
        private object[] OnEndGetActivityByGUID(System.IAsyncResult result) {
            Activity retVal = this.EndGetActivityByGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetActivityByGUIDCompleted(object state) {
            if ((this.GetActivityByGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<IActivity>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IActivity>.InvokeAsyncCompletedEventArgs)(state));
                this.GetActivityByGUIDCompleted(this, new GetActivityByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetActivityByGUIDAsync(string activityGUID) {
            this.GetActivityByGUIDAsync(activityGUID, null);
        }
        
        public void GetActivityByGUIDAsync(string activityGUID, object userState) {
            if ((this.onBeginGetActivityByGUIDDelegate == null)) {
                this.onBeginGetActivityByGUIDDelegate = new System.ServiceModel.ClientBase<IActivity>.BeginOperationDelegate(this.OnBeginGetActivityByGUID);
            }
            if ((this.onEndGetActivityByGUIDDelegate == null)) {
                this.onEndGetActivityByGUIDDelegate = new System.ServiceModel.ClientBase<IActivity>.EndOperationDelegate(this.OnEndGetActivityByGUID);
            }
            if ((this.onGetActivityByGUIDCompletedDelegate == null)) {
                this.onGetActivityByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetActivityByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetActivityByGUIDDelegate, new object[] {
                        activityGUID}, this.onEndGetActivityByGUIDDelegate, this.onGetActivityByGUIDCompletedDelegate, userState);
        }
        
        public Activity[] GetActivityInstances(string userGUID, System.Nullable<System.DateTime> startsAfter, System.Nullable<System.DateTime> startsBefore, System.Nullable<System.DateTime> endsAfter, System.Nullable<System.DateTime> endsBefore, string activityTypeGUID, string accountGUID, string caseGUID, System.Nullable<int> firstRow, System.Nullable<int> maxRows) {
            return base.Channel.GetActivityInstances(userGUID, startsAfter, startsBefore, endsAfter, endsBefore, activityTypeGUID, accountGUID, caseGUID, firstRow, maxRows);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetActivityInstances(string userGUID, System.Nullable<System.DateTime> startsAfter, System.Nullable<System.DateTime> startsBefore, System.Nullable<System.DateTime> endsAfter, System.Nullable<System.DateTime> endsBefore, string activityTypeGUID, string accountGUID, string caseGUID, System.Nullable<int> firstRow, System.Nullable<int> maxRows, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActivityInstances(userGUID, startsAfter, startsBefore, endsAfter, endsBefore, activityTypeGUID, accountGUID, caseGUID, firstRow, maxRows, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Activity[] EndGetActivityInstances(System.IAsyncResult result) {
            return base.Channel.EndGetActivityInstances(result);
        }
        
        private System.IAsyncResult OnBeginGetActivityInstances(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userGUID = ((string)(inValues[0]));
            System.Nullable<System.DateTime> startsAfter = ((System.Nullable<System.DateTime>)(inValues[1]));
            System.Nullable<System.DateTime> startsBefore = ((System.Nullable<System.DateTime>)(inValues[2]));
            System.Nullable<System.DateTime> endsAfter = ((System.Nullable<System.DateTime>)(inValues[3]));
            System.Nullable<System.DateTime> endsBefore = ((System.Nullable<System.DateTime>)(inValues[4]));
            string activityTypeGUID = ((string)(inValues[5]));
            string accountGUID = ((string)(inValues[6]));
            string caseGUID = ((string)(inValues[7]));
            System.Nullable<int> firstRow = ((System.Nullable<int>)(inValues[8]));
            System.Nullable<int> maxRows = ((System.Nullable<int>)(inValues[9]));
            return this.BeginGetActivityInstances(userGUID, startsAfter, startsBefore, endsAfter, endsBefore, activityTypeGUID, accountGUID, caseGUID, firstRow, maxRows, callback, asyncState);
        }
        
        private object[] OnEndGetActivityInstances(System.IAsyncResult result) {
            Activity[] retVal = this.EndGetActivityInstances(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetActivityInstancesCompleted(object state) {
            if ((this.GetActivityInstancesCompleted != null)) {
                System.ServiceModel.ClientBase<IActivity>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IActivity>.InvokeAsyncCompletedEventArgs)(state));
                this.GetActivityInstancesCompleted(this, new GetActivityInstancesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetActivityInstancesAsync(string userGUID, System.Nullable<System.DateTime> startsAfter, System.Nullable<System.DateTime> startsBefore, System.Nullable<System.DateTime> endsAfter, System.Nullable<System.DateTime> endsBefore, string activityTypeGUID, string accountGUID, string caseGUID, System.Nullable<int> firstRow, System.Nullable<int> maxRows) {
            this.GetActivityInstancesAsync(userGUID, startsAfter, startsBefore, endsAfter, endsBefore, activityTypeGUID, accountGUID, caseGUID, firstRow, maxRows, null);
        }
        
        public void GetActivityInstancesAsync(string userGUID, System.Nullable<System.DateTime> startsAfter, System.Nullable<System.DateTime> startsBefore, System.Nullable<System.DateTime> endsAfter, System.Nullable<System.DateTime> endsBefore, string activityTypeGUID, string accountGUID, string caseGUID, System.Nullable<int> firstRow, System.Nullable<int> maxRows, object userState) {
            if ((this.onBeginGetActivityInstancesDelegate == null)) {
                this.onBeginGetActivityInstancesDelegate = new System.ServiceModel.ClientBase<IActivity>.BeginOperationDelegate(this.OnBeginGetActivityInstances);
            }
            if ((this.onEndGetActivityInstancesDelegate == null)) {
                this.onEndGetActivityInstancesDelegate = new System.ServiceModel.ClientBase<IActivity>.EndOperationDelegate(this.OnEndGetActivityInstances);
            }
            if ((this.onGetActivityInstancesCompletedDelegate == null)) {
                this.onGetActivityInstancesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetActivityInstancesCompleted);
            }
            base.InvokeAsync(this.onBeginGetActivityInstancesDelegate, new object[] {
                        userGUID,
                        startsAfter,
                        startsBefore,
                        endsAfter,
                        endsBefore,
                        activityTypeGUID,
                        accountGUID,
                        caseGUID,
                        firstRow,
                        maxRows}, this.onEndGetActivityInstancesDelegate, this.onGetActivityInstancesCompletedDelegate, userState);
        }
        
        public Activity AddNewActivity(Activity activityInfo) {
            return base.Channel.AddNewActivity(activityInfo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewActivity(Activity activityInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNewActivity(activityInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Activity EndAddNewActivity(System.IAsyncResult result) {
            return base.Channel.EndAddNewActivity(result);
        }
        
        private System.IAsyncResult OnBeginAddNewActivity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Activity activityInfo = ((Activity)(inValues[0]));
            return this.BeginAddNewActivity(activityInfo, callback, asyncState);
        }
        
        private object[] OnEndAddNewActivity(System.IAsyncResult result) {
            Activity retVal = this.EndAddNewActivity(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddNewActivityCompleted(object state) {
            if ((this.AddNewActivityCompleted != null)) {
                System.ServiceModel.ClientBase<IActivity>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IActivity>.InvokeAsyncCompletedEventArgs)(state));
                this.AddNewActivityCompleted(this, new AddNewActivityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddNewActivityAsync(Activity activityInfo) {
            this.AddNewActivityAsync(activityInfo, null);
        }
        
        public void AddNewActivityAsync(Activity activityInfo, object userState) {
            if ((this.onBeginAddNewActivityDelegate == null)) {
                this.onBeginAddNewActivityDelegate = new System.ServiceModel.ClientBase<IActivity>.BeginOperationDelegate(this.OnBeginAddNewActivity);
            }
            if ((this.onEndAddNewActivityDelegate == null)) {
                this.onEndAddNewActivityDelegate = new System.ServiceModel.ClientBase<IActivity>.EndOperationDelegate(this.OnEndAddNewActivity);
            }
            if ((this.onAddNewActivityCompletedDelegate == null)) {
                this.onAddNewActivityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewActivityCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewActivityDelegate, new object[] {
                        activityInfo}, this.onEndAddNewActivityDelegate, this.onAddNewActivityCompletedDelegate, userState);
        }
        
        public Activity UpdateActivity(Activity activityInfo) {
            return base.Channel.UpdateActivity(activityInfo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateActivity(Activity activityInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateActivity(activityInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Activity EndUpdateActivity(System.IAsyncResult result) {
            return base.Channel.EndUpdateActivity(result);
        }
        
        private System.IAsyncResult OnBeginUpdateActivity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Activity activityInfo = ((Activity)(inValues[0]));
            return this.BeginUpdateActivity(activityInfo, callback, asyncState);
        }
        
        private object[] OnEndUpdateActivity(System.IAsyncResult result) {
            Activity retVal = this.EndUpdateActivity(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateActivityCompleted(object state) {
            if ((this.UpdateActivityCompleted != null)) {
                System.ServiceModel.ClientBase<IActivity>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IActivity>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateActivityCompleted(this, new UpdateActivityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateActivityAsync(Activity activityInfo) {
            this.UpdateActivityAsync(activityInfo, null);
        }
        
        public void UpdateActivityAsync(Activity activityInfo, object userState) {
            if ((this.onBeginUpdateActivityDelegate == null)) {
                this.onBeginUpdateActivityDelegate = new System.ServiceModel.ClientBase<IActivity>.BeginOperationDelegate(this.OnBeginUpdateActivity);
            }
            if ((this.onEndUpdateActivityDelegate == null)) {
                this.onEndUpdateActivityDelegate = new System.ServiceModel.ClientBase<IActivity>.EndOperationDelegate(this.OnEndUpdateActivity);
            }
            if ((this.onUpdateActivityCompletedDelegate == null)) {
                this.onUpdateActivityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateActivityCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateActivityDelegate, new object[] {
                        activityInfo}, this.onEndUpdateActivityDelegate, this.onUpdateActivityCompletedDelegate, userState);
        }
        
        public bool DeleteActivity(string activityGUID) {
            return base.Channel.DeleteActivity(activityGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteActivity(string activityGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteActivity(activityGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndDeleteActivity(System.IAsyncResult result) {
            return base.Channel.EndDeleteActivity(result);
        }
        
        private System.IAsyncResult OnBeginDeleteActivity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string activityGUID = ((string)(inValues[0]));
            return this.BeginDeleteActivity(activityGUID, callback, asyncState);
        }
        
        private object[] OnEndDeleteActivity(System.IAsyncResult result) {
            bool retVal = this.EndDeleteActivity(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteActivityCompleted(object state) {
            if ((this.DeleteActivityCompleted != null)) {
                System.ServiceModel.ClientBase<IActivity>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IActivity>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteActivityCompleted(this, new DeleteActivityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteActivityAsync(string activityGUID) {
            this.DeleteActivityAsync(activityGUID, null);
        }
        
        public void DeleteActivityAsync(string activityGUID, object userState) {
            if ((this.onBeginDeleteActivityDelegate == null)) {
                this.onBeginDeleteActivityDelegate = new System.ServiceModel.ClientBase<IActivity>.BeginOperationDelegate(this.OnBeginDeleteActivity);
            }
            if ((this.onEndDeleteActivityDelegate == null)) {
                this.onEndDeleteActivityDelegate = new System.ServiceModel.ClientBase<IActivity>.EndOperationDelegate(this.OnEndDeleteActivity);
            }
            if ((this.onDeleteActivityCompletedDelegate == null)) {
                this.onDeleteActivityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteActivityCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteActivityDelegate, new object[] {
                        activityGUID}, this.onEndDeleteActivityDelegate, this.onDeleteActivityCompletedDelegate, userState);
        }

        public ActivityParticipant[] GetAllActivityParticipants(string activityGUID) {
            return base.Channel.GetAllActivityParticipants(activityGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllActivityParticipants(string activityGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllActivityParticipants(activityGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ActivityParticipant[] EndGetAllActivityParticipants(System.IAsyncResult result) {
            return base.Channel.EndGetAllActivityParticipants(result);
        }
        
        private System.IAsyncResult OnBeginGetAllActivityParticipants(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string activityGUID = ((string)(inValues[0]));
            return this.BeginGetAllActivityParticipants(activityGUID, callback, asyncState);
        }
        
        private object[] OnEndGetAllActivityParticipants(System.IAsyncResult result) {
            ActivityParticipant[] retVal = this.EndGetAllActivityParticipants(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllActivityParticipantsCompleted(object state) {
            if ((this.GetAllActivityParticipantsCompleted != null)) {
                System.ServiceModel.ClientBase<IActivity>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IActivity>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllActivityParticipantsCompleted(this, new GetAllActivityParticipantsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllActivityParticipantsAsync(string activityGUID) {
            this.GetAllActivityParticipantsAsync(activityGUID, null);
        }
        
        public void GetAllActivityParticipantsAsync(string activityGUID, object userState) {
            if ((this.onBeginGetAllActivityParticipantsDelegate == null)) {
                this.onBeginGetAllActivityParticipantsDelegate = new System.ServiceModel.ClientBase<IActivity>.BeginOperationDelegate(this.OnBeginGetAllActivityParticipants);
            }
            if ((this.onEndGetAllActivityParticipantsDelegate == null)) {
                this.onEndGetAllActivityParticipantsDelegate = new System.ServiceModel.ClientBase<IActivity>.EndOperationDelegate(this.OnEndGetAllActivityParticipants);
            }
            if ((this.onGetAllActivityParticipantsCompletedDelegate == null)) {
                this.onGetAllActivityParticipantsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllActivityParticipantsCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllActivityParticipantsDelegate, new object[] {
                        activityGUID}, this.onEndGetAllActivityParticipantsDelegate, this.onGetAllActivityParticipantsCompletedDelegate, userState);
        }
        
        public ActivityParticipant[] GetActivityUserParticipants(string activityGUID) {
            return base.Channel.GetActivityUserParticipants(activityGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetActivityUserParticipants(string activityGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActivityUserParticipants(activityGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ActivityParticipant[] EndGetActivityUserParticipants(System.IAsyncResult result) {
            return base.Channel.EndGetActivityUserParticipants(result);
        }
        
        private System.IAsyncResult OnBeginGetActivityUserParticipants(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string activityGUID = ((string)(inValues[0]));
            return this.BeginGetActivityUserParticipants(activityGUID, callback, asyncState);
        }
        
        private object[] OnEndGetActivityUserParticipants(System.IAsyncResult result) {
            ActivityParticipant[] retVal = this.EndGetActivityUserParticipants(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetActivityUserParticipantsCompleted(object state) {
            if ((this.GetActivityUserParticipantsCompleted != null)) {
                System.ServiceModel.ClientBase<IActivity>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IActivity>.InvokeAsyncCompletedEventArgs)(state));
                this.GetActivityUserParticipantsCompleted(this, new GetActivityUserParticipantsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetActivityUserParticipantsAsync(string activityGUID) {
            this.GetActivityUserParticipantsAsync(activityGUID, null);
        }
        
        public void GetActivityUserParticipantsAsync(string activityGUID, object userState) {
            if ((this.onBeginGetActivityUserParticipantsDelegate == null)) {
                this.onBeginGetActivityUserParticipantsDelegate = new System.ServiceModel.ClientBase<IActivity>.BeginOperationDelegate(this.OnBeginGetActivityUserParticipants);
            }
            if ((this.onEndGetActivityUserParticipantsDelegate == null)) {
                this.onEndGetActivityUserParticipantsDelegate = new System.ServiceModel.ClientBase<IActivity>.EndOperationDelegate(this.OnEndGetActivityUserParticipants);
            }
            if ((this.onGetActivityUserParticipantsCompletedDelegate == null)) {
                this.onGetActivityUserParticipantsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetActivityUserParticipantsCompleted);
            }
            base.InvokeAsync(this.onBeginGetActivityUserParticipantsDelegate, new object[] {
                        activityGUID}, this.onEndGetActivityUserParticipantsDelegate, this.onGetActivityUserParticipantsCompletedDelegate, userState);
        }
        
        public bool AddNewActivityUserParticipant(string activityGUID, string userGUID, byte memberStatus) {
            return base.Channel.AddNewActivityUserParticipant(activityGUID, userGUID, memberStatus);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewActivityUserParticipant(string activityGUID, string userGUID, byte memberStatus, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNewActivityUserParticipant(activityGUID, userGUID, memberStatus, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndAddNewActivityUserParticipant(System.IAsyncResult result) {
            return base.Channel.EndAddNewActivityUserParticipant(result);
        }
        
        private System.IAsyncResult OnBeginAddNewActivityUserParticipant(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string activityGUID = ((string)(inValues[0]));
            string userGUID = ((string)(inValues[1]));
            byte memberStatus = ((byte)(inValues[2]));
            return this.BeginAddNewActivityUserParticipant(activityGUID, userGUID, memberStatus, callback, asyncState);
        }
        
        private object[] OnEndAddNewActivityUserParticipant(System.IAsyncResult result) {
            bool retVal = this.EndAddNewActivityUserParticipant(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddNewActivityUserParticipantCompleted(object state) {
            if ((this.AddNewActivityUserParticipantCompleted != null)) {
                System.ServiceModel.ClientBase<IActivity>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IActivity>.InvokeAsyncCompletedEventArgs)(state));
                this.AddNewActivityUserParticipantCompleted(this, new AddNewActivityUserParticipantCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddNewActivityUserParticipantAsync(string activityGUID, string userGUID, byte memberStatus) {
            this.AddNewActivityUserParticipantAsync(activityGUID, userGUID, memberStatus, null);
        }
        
        public void AddNewActivityUserParticipantAsync(string activityGUID, string userGUID, byte memberStatus, object userState) {
            if ((this.onBeginAddNewActivityUserParticipantDelegate == null)) {
                this.onBeginAddNewActivityUserParticipantDelegate = new System.ServiceModel.ClientBase<IActivity>.BeginOperationDelegate(this.OnBeginAddNewActivityUserParticipant);
            }
            if ((this.onEndAddNewActivityUserParticipantDelegate == null)) {
                this.onEndAddNewActivityUserParticipantDelegate = new System.ServiceModel.ClientBase<IActivity>.EndOperationDelegate(this.OnEndAddNewActivityUserParticipant);
            }
            if ((this.onAddNewActivityUserParticipantCompletedDelegate == null)) {
                this.onAddNewActivityUserParticipantCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewActivityUserParticipantCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewActivityUserParticipantDelegate, new object[] {
                        activityGUID,
                        userGUID,
                        memberStatus}, this.onEndAddNewActivityUserParticipantDelegate, this.onAddNewActivityUserParticipantCompletedDelegate, userState);
        }
        
        public bool RemoveActivityUserParticipant(string activityGUID, string userGUID) {
            return base.Channel.RemoveActivityUserParticipant(activityGUID, userGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRemoveActivityUserParticipant(string activityGUID, string userGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveActivityUserParticipant(activityGUID, userGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndRemoveActivityUserParticipant(System.IAsyncResult result) {
            return base.Channel.EndRemoveActivityUserParticipant(result);
        }
        
        private System.IAsyncResult OnBeginRemoveActivityUserParticipant(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string activityGUID = ((string)(inValues[0]));
            string userGUID = ((string)(inValues[1]));
            return this.BeginRemoveActivityUserParticipant(activityGUID, userGUID, callback, asyncState);
        }
        
        private object[] OnEndRemoveActivityUserParticipant(System.IAsyncResult result) {
            bool retVal = this.EndRemoveActivityUserParticipant(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRemoveActivityUserParticipantCompleted(object state) {
            if ((this.RemoveActivityUserParticipantCompleted != null)) {
                System.ServiceModel.ClientBase<IActivity>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IActivity>.InvokeAsyncCompletedEventArgs)(state));
                this.RemoveActivityUserParticipantCompleted(this, new RemoveActivityUserParticipantCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RemoveActivityUserParticipantAsync(string activityGUID, string userGUID) {
            this.RemoveActivityUserParticipantAsync(activityGUID, userGUID, null);
        }
        
        public void RemoveActivityUserParticipantAsync(string activityGUID, string userGUID, object userState) {
            if ((this.onBeginRemoveActivityUserParticipantDelegate == null)) {
                this.onBeginRemoveActivityUserParticipantDelegate = new System.ServiceModel.ClientBase<IActivity>.BeginOperationDelegate(this.OnBeginRemoveActivityUserParticipant);
            }
            if ((this.onEndRemoveActivityUserParticipantDelegate == null)) {
                this.onEndRemoveActivityUserParticipantDelegate = new System.ServiceModel.ClientBase<IActivity>.EndOperationDelegate(this.OnEndRemoveActivityUserParticipant);
            }
            if ((this.onRemoveActivityUserParticipantCompletedDelegate == null)) {
                this.onRemoveActivityUserParticipantCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveActivityUserParticipantCompleted);
            }
            base.InvokeAsync(this.onBeginRemoveActivityUserParticipantDelegate, new object[] {
                        activityGUID,
                        userGUID}, this.onEndRemoveActivityUserParticipantDelegate, this.onRemoveActivityUserParticipantCompletedDelegate, userState);
        }
        
        public ActivityParticipant[] GetActivityContactParticipants(string activityGUID) {
            return base.Channel.GetActivityContactParticipants(activityGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetActivityContactParticipants(string activityGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActivityContactParticipants(activityGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ActivityParticipant[] EndGetActivityContactParticipants(System.IAsyncResult result) {
            return base.Channel.EndGetActivityContactParticipants(result);
        }
        
        private System.IAsyncResult OnBeginGetActivityContactParticipants(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string activityGUID = ((string)(inValues[0]));
            return this.BeginGetActivityContactParticipants(activityGUID, callback, asyncState);
        }
        
        private object[] OnEndGetActivityContactParticipants(System.IAsyncResult result) {
            ActivityParticipant[] retVal = this.EndGetActivityContactParticipants(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetActivityContactParticipantsCompleted(object state) {
            if ((this.GetActivityContactParticipantsCompleted != null)) {
                System.ServiceModel.ClientBase<IActivity>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IActivity>.InvokeAsyncCompletedEventArgs)(state));
                this.GetActivityContactParticipantsCompleted(this, new GetActivityContactParticipantsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetActivityContactParticipantsAsync(string activityGUID) {
            this.GetActivityContactParticipantsAsync(activityGUID, null);
        }
        
        public void GetActivityContactParticipantsAsync(string activityGUID, object userState) {
            if ((this.onBeginGetActivityContactParticipantsDelegate == null)) {
                this.onBeginGetActivityContactParticipantsDelegate = new System.ServiceModel.ClientBase<IActivity>.BeginOperationDelegate(this.OnBeginGetActivityContactParticipants);
            }
            if ((this.onEndGetActivityContactParticipantsDelegate == null)) {
                this.onEndGetActivityContactParticipantsDelegate = new System.ServiceModel.ClientBase<IActivity>.EndOperationDelegate(this.OnEndGetActivityContactParticipants);
            }
            if ((this.onGetActivityContactParticipantsCompletedDelegate == null)) {
                this.onGetActivityContactParticipantsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetActivityContactParticipantsCompleted);
            }
            base.InvokeAsync(this.onBeginGetActivityContactParticipantsDelegate, new object[] {
                        activityGUID}, this.onEndGetActivityContactParticipantsDelegate, this.onGetActivityContactParticipantsCompletedDelegate, userState);
        }
        
        public bool AddNewActivityContactParticipant(string activityGUID, string contactGUID) {
            return base.Channel.AddNewActivityContactParticipant(activityGUID, contactGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewActivityContactParticipant(string activityGUID, string contactGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNewActivityContactParticipant(activityGUID, contactGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndAddNewActivityContactParticipant(System.IAsyncResult result) {
            return base.Channel.EndAddNewActivityContactParticipant(result);
        }
        
        private System.IAsyncResult OnBeginAddNewActivityContactParticipant(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string activityGUID = ((string)(inValues[0]));
            string contactGUID = ((string)(inValues[1]));
            return this.BeginAddNewActivityContactParticipant(activityGUID, contactGUID, callback, asyncState);
        }
        
        private object[] OnEndAddNewActivityContactParticipant(System.IAsyncResult result) {
            bool retVal = this.EndAddNewActivityContactParticipant(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddNewActivityContactParticipantCompleted(object state) {
            if ((this.AddNewActivityContactParticipantCompleted != null)) {
                System.ServiceModel.ClientBase<IActivity>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IActivity>.InvokeAsyncCompletedEventArgs)(state));
                this.AddNewActivityContactParticipantCompleted(this, new AddNewActivityContactParticipantCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddNewActivityContactParticipantAsync(string activityGUID, string contactGUID) {
            this.AddNewActivityContactParticipantAsync(activityGUID, contactGUID, null);
        }
        
        public void AddNewActivityContactParticipantAsync(string activityGUID, string contactGUID, object userState) {
            if ((this.onBeginAddNewActivityContactParticipantDelegate == null)) {
                this.onBeginAddNewActivityContactParticipantDelegate = new System.ServiceModel.ClientBase<IActivity>.BeginOperationDelegate(this.OnBeginAddNewActivityContactParticipant);
            }
            if ((this.onEndAddNewActivityContactParticipantDelegate == null)) {
                this.onEndAddNewActivityContactParticipantDelegate = new System.ServiceModel.ClientBase<IActivity>.EndOperationDelegate(this.OnEndAddNewActivityContactParticipant);
            }
            if ((this.onAddNewActivityContactParticipantCompletedDelegate == null)) {
                this.onAddNewActivityContactParticipantCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewActivityContactParticipantCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewActivityContactParticipantDelegate, new object[] {
                        activityGUID,
                        contactGUID}, this.onEndAddNewActivityContactParticipantDelegate, this.onAddNewActivityContactParticipantCompletedDelegate, userState);
        }
        
        public bool RemoveActivityContactParticipant(string activityGUID, string contactGUID) {
            return base.Channel.RemoveActivityContactParticipant(activityGUID, contactGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRemoveActivityContactParticipant(string activityGUID, string contactGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveActivityContactParticipant(activityGUID, contactGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndRemoveActivityContactParticipant(System.IAsyncResult result) {
            return base.Channel.EndRemoveActivityContactParticipant(result);
        }
        
        private System.IAsyncResult OnBeginRemoveActivityContactParticipant(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string activityGUID = ((string)(inValues[0]));
            string contactGUID = ((string)(inValues[1]));
            return this.BeginRemoveActivityContactParticipant(activityGUID, contactGUID, callback, asyncState);
        }
        
        private object[] OnEndRemoveActivityContactParticipant(System.IAsyncResult result) {
            bool retVal = this.EndRemoveActivityContactParticipant(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRemoveActivityContactParticipantCompleted(object state) {
            if ((this.RemoveActivityContactParticipantCompleted != null)) {
                System.ServiceModel.ClientBase<IActivity>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IActivity>.InvokeAsyncCompletedEventArgs)(state));
                this.RemoveActivityContactParticipantCompleted(this, new RemoveActivityContactParticipantCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RemoveActivityContactParticipantAsync(string activityGUID, string contactGUID) {
            this.RemoveActivityContactParticipantAsync(activityGUID, contactGUID, null);
        }
        
        public void RemoveActivityContactParticipantAsync(string activityGUID, string contactGUID, object userState) {
            if ((this.onBeginRemoveActivityContactParticipantDelegate == null)) {
                this.onBeginRemoveActivityContactParticipantDelegate = new System.ServiceModel.ClientBase<IActivity>.BeginOperationDelegate(this.OnBeginRemoveActivityContactParticipant);
            }
            if ((this.onEndRemoveActivityContactParticipantDelegate == null)) {
                this.onEndRemoveActivityContactParticipantDelegate = new System.ServiceModel.ClientBase<IActivity>.EndOperationDelegate(this.OnEndRemoveActivityContactParticipant);
            }
            if ((this.onRemoveActivityContactParticipantCompletedDelegate == null)) {
                this.onRemoveActivityContactParticipantCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveActivityContactParticipantCompleted);
            }
            base.InvokeAsync(this.onBeginRemoveActivityContactParticipantDelegate, new object[] {
                        activityGUID,
                        contactGUID}, this.onEndRemoveActivityContactParticipantDelegate, this.onRemoveActivityContactParticipantCompletedDelegate, userState);
        }
        
        public ActivityParticipant[] GetActivityResourceParticipants(string activityGUID) {
            return base.Channel.GetActivityResourceParticipants(activityGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetActivityResourceParticipants(string activityGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActivityResourceParticipants(activityGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ActivityParticipant[] EndGetActivityResourceParticipants(System.IAsyncResult result) {
            return base.Channel.EndGetActivityResourceParticipants(result);
        }
        
        private System.IAsyncResult OnBeginGetActivityResourceParticipants(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string activityGUID = ((string)(inValues[0]));
            return this.BeginGetActivityResourceParticipants(activityGUID, callback, asyncState);
        }
        
        private object[] OnEndGetActivityResourceParticipants(System.IAsyncResult result) {
            ActivityParticipant[] retVal = this.EndGetActivityResourceParticipants(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetActivityResourceParticipantsCompleted(object state) {
            if ((this.GetActivityResourceParticipantsCompleted != null)) {
                System.ServiceModel.ClientBase<IActivity>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IActivity>.InvokeAsyncCompletedEventArgs)(state));
                this.GetActivityResourceParticipantsCompleted(this, new GetActivityResourceParticipantsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetActivityResourceParticipantsAsync(string activityGUID) {
            this.GetActivityResourceParticipantsAsync(activityGUID, null);
        }
        
        public void GetActivityResourceParticipantsAsync(string activityGUID, object userState) {
            if ((this.onBeginGetActivityResourceParticipantsDelegate == null)) {
                this.onBeginGetActivityResourceParticipantsDelegate = new System.ServiceModel.ClientBase<IActivity>.BeginOperationDelegate(this.OnBeginGetActivityResourceParticipants);
            }
            if ((this.onEndGetActivityResourceParticipantsDelegate == null)) {
                this.onEndGetActivityResourceParticipantsDelegate = new System.ServiceModel.ClientBase<IActivity>.EndOperationDelegate(this.OnEndGetActivityResourceParticipants);
            }
            if ((this.onGetActivityResourceParticipantsCompletedDelegate == null)) {
                this.onGetActivityResourceParticipantsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetActivityResourceParticipantsCompleted);
            }
            base.InvokeAsync(this.onBeginGetActivityResourceParticipantsDelegate, new object[] {
                        activityGUID}, this.onEndGetActivityResourceParticipantsDelegate, this.onGetActivityResourceParticipantsCompletedDelegate, userState);
        }
        
        public bool AddNewActivityResourceParticipant(string activityGUID, string resourceGUID) {
            return base.Channel.AddNewActivityResourceParticipant(activityGUID, resourceGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewActivityResourceParticipant(string activityGUID, string resourceGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNewActivityResourceParticipant(activityGUID, resourceGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndAddNewActivityResourceParticipant(System.IAsyncResult result) {
            return base.Channel.EndAddNewActivityResourceParticipant(result);
        }
        
        private System.IAsyncResult OnBeginAddNewActivityResourceParticipant(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string activityGUID = ((string)(inValues[0]));
            string resourceGUID = ((string)(inValues[1]));
            return this.BeginAddNewActivityResourceParticipant(activityGUID, resourceGUID, callback, asyncState);
        }
        
        private object[] OnEndAddNewActivityResourceParticipant(System.IAsyncResult result) {
            bool retVal = this.EndAddNewActivityResourceParticipant(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddNewActivityResourceParticipantCompleted(object state) {
            if ((this.AddNewActivityResourceParticipantCompleted != null)) {
                System.ServiceModel.ClientBase<IActivity>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IActivity>.InvokeAsyncCompletedEventArgs)(state));
                this.AddNewActivityResourceParticipantCompleted(this, new AddNewActivityResourceParticipantCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddNewActivityResourceParticipantAsync(string activityGUID, string resourceGUID) {
            this.AddNewActivityResourceParticipantAsync(activityGUID, resourceGUID, null);
        }
        
        public void AddNewActivityResourceParticipantAsync(string activityGUID, string resourceGUID, object userState) {
            if ((this.onBeginAddNewActivityResourceParticipantDelegate == null)) {
                this.onBeginAddNewActivityResourceParticipantDelegate = new System.ServiceModel.ClientBase<IActivity>.BeginOperationDelegate(this.OnBeginAddNewActivityResourceParticipant);
            }
            if ((this.onEndAddNewActivityResourceParticipantDelegate == null)) {
                this.onEndAddNewActivityResourceParticipantDelegate = new System.ServiceModel.ClientBase<IActivity>.EndOperationDelegate(this.OnEndAddNewActivityResourceParticipant);
            }
            if ((this.onAddNewActivityResourceParticipantCompletedDelegate == null)) {
                this.onAddNewActivityResourceParticipantCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewActivityResourceParticipantCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewActivityResourceParticipantDelegate, new object[] {
                        activityGUID,
                        resourceGUID}, this.onEndAddNewActivityResourceParticipantDelegate, this.onAddNewActivityResourceParticipantCompletedDelegate, userState);
        }
        
        public bool RemoveActivityResourceParticipant(string activityGUID, string resourceGUID) {
            return base.Channel.RemoveActivityResourceParticipant(activityGUID, resourceGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRemoveActivityResourceParticipant(string activityGUID, string resourceGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveActivityResourceParticipant(activityGUID, resourceGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndRemoveActivityResourceParticipant(System.IAsyncResult result) {
            return base.Channel.EndRemoveActivityResourceParticipant(result);
        }
        
        private System.IAsyncResult OnBeginRemoveActivityResourceParticipant(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string activityGUID = ((string)(inValues[0]));
            string resourceGUID = ((string)(inValues[1]));
            return this.BeginRemoveActivityResourceParticipant(activityGUID, resourceGUID, callback, asyncState);
        }
        
        private object[] OnEndRemoveActivityResourceParticipant(System.IAsyncResult result) {
            bool retVal = this.EndRemoveActivityResourceParticipant(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRemoveActivityResourceParticipantCompleted(object state) {
            if ((this.RemoveActivityResourceParticipantCompleted != null)) {
                System.ServiceModel.ClientBase<IActivity>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IActivity>.InvokeAsyncCompletedEventArgs)(state));
                this.RemoveActivityResourceParticipantCompleted(this, new RemoveActivityResourceParticipantCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RemoveActivityResourceParticipantAsync(string activityGUID, string resourceGUID) {
            this.RemoveActivityResourceParticipantAsync(activityGUID, resourceGUID, null);
        }
        
        public void RemoveActivityResourceParticipantAsync(string activityGUID, string resourceGUID, object userState) {
            if ((this.onBeginRemoveActivityResourceParticipantDelegate == null)) {
                this.onBeginRemoveActivityResourceParticipantDelegate = new System.ServiceModel.ClientBase<IActivity>.BeginOperationDelegate(this.OnBeginRemoveActivityResourceParticipant);
            }
            if ((this.onEndRemoveActivityResourceParticipantDelegate == null)) {
                this.onEndRemoveActivityResourceParticipantDelegate = new System.ServiceModel.ClientBase<IActivity>.EndOperationDelegate(this.OnEndRemoveActivityResourceParticipant);
            }
            if ((this.onRemoveActivityResourceParticipantCompletedDelegate == null)) {
                this.onRemoveActivityResourceParticipantCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveActivityResourceParticipantCompleted);
            }
            base.InvokeAsync(this.onBeginRemoveActivityResourceParticipantDelegate, new object[] {
                        activityGUID,
                        resourceGUID}, this.onEndRemoveActivityResourceParticipantDelegate, this.onRemoveActivityResourceParticipantCompletedDelegate, userState);
        }
    }
}
