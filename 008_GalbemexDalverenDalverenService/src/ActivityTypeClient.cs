using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Galbemex.Dalveren.DalverenService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ActivityTypeClient : System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IActivityType>, Galbemex.Dalveren.DalverenService.IActivityType {

        private BeginOperationDelegate onBeginGetActivityTypeByGUIDDelegate;

        private EndOperationDelegate onEndGetActivityTypeByGUIDDelegate;

        private System.Threading.SendOrPostCallback onGetActivityTypeByGUIDCompletedDelegate;

        private BeginOperationDelegate onBeginGetAllActivityTypesDelegate;

        private EndOperationDelegate onEndGetAllActivityTypesDelegate;

        private System.Threading.SendOrPostCallback onGetAllActivityTypesCompletedDelegate;

        private BeginOperationDelegate onBeginAddNewActivityTypeDelegate;

        private EndOperationDelegate onEndAddNewActivityTypeDelegate;

        private System.Threading.SendOrPostCallback onAddNewActivityTypeCompletedDelegate;

        private BeginOperationDelegate onBeginUpdateActivityTypeDelegate;

        private EndOperationDelegate onEndUpdateActivityTypeDelegate;

        private System.Threading.SendOrPostCallback onUpdateActivityTypeCompletedDelegate;

        private BeginOperationDelegate onBeginDeleteActivityTypeDelegate;

        private EndOperationDelegate onEndDeleteActivityTypeDelegate;

        private System.Threading.SendOrPostCallback onDeleteActivityTypeCompletedDelegate;

        public ActivityTypeClient() {
        }

        public ActivityTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public ActivityTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public ActivityTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public ActivityTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public event System.EventHandler<GetActivityTypeByGUIDCompletedEventArgs> GetActivityTypeByGUIDCompleted;

        public event System.EventHandler<GetAllActivityTypesCompletedEventArgs> GetAllActivityTypesCompleted;

        public event System.EventHandler<AddNewActivityTypeCompletedEventArgs> AddNewActivityTypeCompleted;

        public event System.EventHandler<UpdateActivityTypeCompletedEventArgs> UpdateActivityTypeCompleted;

        public event System.EventHandler<DeleteActivityTypeCompletedEventArgs> DeleteActivityTypeCompleted;

        public Galbemex.Dalveren.DalverenService.ActivityType GetActivityTypeByGUID(string activityTypeGUID) {
            return base.Channel.GetActivityTypeByGUID(activityTypeGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetActivityTypeByGUID(string activityTypeGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActivityTypeByGUID(activityTypeGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.ActivityType EndGetActivityTypeByGUID(System.IAsyncResult result) {
            return base.Channel.EndGetActivityTypeByGUID(result);
        }

        private System.IAsyncResult OnBeginGetActivityTypeByGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string activityTypeGUID = ((string)(inValues[0]));
            return this.BeginGetActivityTypeByGUID(activityTypeGUID, callback, asyncState);
        }

        private object[] OnEndGetActivityTypeByGUID(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.ActivityType retVal = this.EndGetActivityTypeByGUID(result);
            return new object[] {
                    retVal};
        }

        private void OnGetActivityTypeByGUIDCompleted(object state) {
            if ((this.GetActivityTypeByGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IActivityType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IActivityType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetActivityTypeByGUIDCompleted(this, new GetActivityTypeByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetActivityTypeByGUIDAsync(string activityTypeGUID) {
            this.GetActivityTypeByGUIDAsync(activityTypeGUID, null);
        }

        public void GetActivityTypeByGUIDAsync(string activityTypeGUID, object userState) {
            if ((this.onBeginGetActivityTypeByGUIDDelegate == null)) {
                this.onBeginGetActivityTypeByGUIDDelegate = new BeginOperationDelegate(this.OnBeginGetActivityTypeByGUID);
            }
            if ((this.onEndGetActivityTypeByGUIDDelegate == null)) {
                this.onEndGetActivityTypeByGUIDDelegate = new EndOperationDelegate(this.OnEndGetActivityTypeByGUID);
            }
            if ((this.onGetActivityTypeByGUIDCompletedDelegate == null)) {
                this.onGetActivityTypeByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetActivityTypeByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetActivityTypeByGUIDDelegate, new object[] {
                        activityTypeGUID}, this.onEndGetActivityTypeByGUIDDelegate, this.onGetActivityTypeByGUIDCompletedDelegate, userState);
        }

        public Galbemex.Dalveren.DalverenService.ActivityType[] GetAllActivityTypes() {
            return base.Channel.GetAllActivityTypes();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllActivityTypes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllActivityTypes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.ActivityType[] EndGetAllActivityTypes(System.IAsyncResult result) {
            return base.Channel.EndGetAllActivityTypes(result);
        }

        private System.IAsyncResult OnBeginGetAllActivityTypes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetAllActivityTypes(callback, asyncState);
        }

        private object[] OnEndGetAllActivityTypes(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.ActivityType[] retVal = this.EndGetAllActivityTypes(result);
            return new object[] {
                    retVal};
        }

        private void OnGetAllActivityTypesCompleted(object state) {
            if ((this.GetAllActivityTypesCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IActivityType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IActivityType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllActivityTypesCompleted(this, new GetAllActivityTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetAllActivityTypesAsync() {
            this.GetAllActivityTypesAsync(null);
        }

        public void GetAllActivityTypesAsync(object userState) {
            if ((this.onBeginGetAllActivityTypesDelegate == null)) {
                this.onBeginGetAllActivityTypesDelegate = new BeginOperationDelegate(this.OnBeginGetAllActivityTypes);
            }
            if ((this.onEndGetAllActivityTypesDelegate == null)) {
                this.onEndGetAllActivityTypesDelegate = new EndOperationDelegate(this.OnEndGetAllActivityTypes);
            }
            if ((this.onGetAllActivityTypesCompletedDelegate == null)) {
                this.onGetAllActivityTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllActivityTypesCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllActivityTypesDelegate, null, this.onEndGetAllActivityTypesDelegate, this.onGetAllActivityTypesCompletedDelegate, userState);
        }

        public Galbemex.Dalveren.DalverenService.ActivityType AddNewActivityType(Galbemex.Dalveren.DalverenService.ActivityType activityTypeInfo) {
            return base.Channel.AddNewActivityType(activityTypeInfo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewActivityType(Galbemex.Dalveren.DalverenService.ActivityType activityTypeInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNewActivityType(activityTypeInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.ActivityType EndAddNewActivityType(System.IAsyncResult result) {
            return base.Channel.EndAddNewActivityType(result);
        }

        private System.IAsyncResult OnBeginAddNewActivityType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Galbemex.Dalveren.DalverenService.ActivityType activityTypeInfo = ((Galbemex.Dalveren.DalverenService.ActivityType)(inValues[0]));
            return this.BeginAddNewActivityType(activityTypeInfo, callback, asyncState);
        }

        private object[] OnEndAddNewActivityType(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.ActivityType retVal = this.EndAddNewActivityType(result);
            return new object[] {
                    retVal};
        }

        private void OnAddNewActivityTypeCompleted(object state) {
            if ((this.AddNewActivityTypeCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IActivityType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IActivityType>.InvokeAsyncCompletedEventArgs)(state));
                this.AddNewActivityTypeCompleted(this, new AddNewActivityTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void AddNewActivityTypeAsync(Galbemex.Dalveren.DalverenService.ActivityType activityTypeInfo) {
            this.AddNewActivityTypeAsync(activityTypeInfo, null);
        }

        public void AddNewActivityTypeAsync(Galbemex.Dalveren.DalverenService.ActivityType activityTypeInfo, object userState) {
            if ((this.onBeginAddNewActivityTypeDelegate == null)) {
                this.onBeginAddNewActivityTypeDelegate = new BeginOperationDelegate(this.OnBeginAddNewActivityType);
            }
            if ((this.onEndAddNewActivityTypeDelegate == null)) {
                this.onEndAddNewActivityTypeDelegate = new EndOperationDelegate(this.OnEndAddNewActivityType);
            }
            if ((this.onAddNewActivityTypeCompletedDelegate == null)) {
                this.onAddNewActivityTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewActivityTypeCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewActivityTypeDelegate, new object[] {
                        activityTypeInfo}, this.onEndAddNewActivityTypeDelegate, this.onAddNewActivityTypeCompletedDelegate, userState);
        }

        public Galbemex.Dalveren.DalverenService.ActivityType UpdateActivityType(Galbemex.Dalveren.DalverenService.ActivityType activityTypeInfo) {
            return base.Channel.UpdateActivityType(activityTypeInfo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateActivityType(Galbemex.Dalveren.DalverenService.ActivityType activityTypeInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateActivityType(activityTypeInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.ActivityType EndUpdateActivityType(System.IAsyncResult result) {
            return base.Channel.EndUpdateActivityType(result);
        }

        private System.IAsyncResult OnBeginUpdateActivityType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Galbemex.Dalveren.DalverenService.ActivityType activityTypeInfo = ((Galbemex.Dalveren.DalverenService.ActivityType)(inValues[0]));
            return this.BeginUpdateActivityType(activityTypeInfo, callback, asyncState);
        }

        private object[] OnEndUpdateActivityType(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.ActivityType retVal = this.EndUpdateActivityType(result);
            return new object[] {
                    retVal};
        }

        private void OnUpdateActivityTypeCompleted(object state) {
            if ((this.UpdateActivityTypeCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IActivityType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IActivityType>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateActivityTypeCompleted(this, new UpdateActivityTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void UpdateActivityTypeAsync(Galbemex.Dalveren.DalverenService.ActivityType activityTypeInfo) {
            this.UpdateActivityTypeAsync(activityTypeInfo, null);
        }

        public void UpdateActivityTypeAsync(Galbemex.Dalveren.DalverenService.ActivityType activityTypeInfo, object userState) {
            if ((this.onBeginUpdateActivityTypeDelegate == null)) {
                this.onBeginUpdateActivityTypeDelegate = new BeginOperationDelegate(this.OnBeginUpdateActivityType);
            }
            if ((this.onEndUpdateActivityTypeDelegate == null)) {
                this.onEndUpdateActivityTypeDelegate = new EndOperationDelegate(this.OnEndUpdateActivityType);
            }
            if ((this.onUpdateActivityTypeCompletedDelegate == null)) {
                this.onUpdateActivityTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateActivityTypeCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateActivityTypeDelegate, new object[] {
                        activityTypeInfo}, this.onEndUpdateActivityTypeDelegate, this.onUpdateActivityTypeCompletedDelegate, userState);
        }

        public bool DeleteActivityType(string activityTypeGUID, string replacementActivityTypeGUID) {
            return base.Channel.DeleteActivityType(activityTypeGUID, replacementActivityTypeGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteActivityType(string activityTypeGUID, string replacementActivityTypeGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteActivityType(activityTypeGUID, replacementActivityTypeGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool EndDeleteActivityType(System.IAsyncResult result) {
            return base.Channel.EndDeleteActivityType(result);
        }

        private System.IAsyncResult OnBeginDeleteActivityType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string activityTypeGUID = ((string)(inValues[0]));
            string replacementActivityTypeGUID = ((string)(inValues[1]));
            return this.BeginDeleteActivityType(activityTypeGUID, replacementActivityTypeGUID, callback, asyncState);
        }

        private object[] OnEndDeleteActivityType(System.IAsyncResult result) {
            bool retVal = this.EndDeleteActivityType(result);
            return new object[] {
                    retVal};
        }

        private void OnDeleteActivityTypeCompleted(object state) {
            if ((this.DeleteActivityTypeCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IActivityType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IActivityType>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteActivityTypeCompleted(this, new DeleteActivityTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeleteActivityTypeAsync(string activityTypeGUID, string replacementActivityTypeGUID) {
            this.DeleteActivityTypeAsync(activityTypeGUID, replacementActivityTypeGUID, null);
        }

        public void DeleteActivityTypeAsync(string activityTypeGUID, string replacementActivityTypeGUID, object userState) {
            if ((this.onBeginDeleteActivityTypeDelegate == null)) {
                this.onBeginDeleteActivityTypeDelegate = new BeginOperationDelegate(this.OnBeginDeleteActivityType);
            }
            if ((this.onEndDeleteActivityTypeDelegate == null)) {
                this.onEndDeleteActivityTypeDelegate = new EndOperationDelegate(this.OnEndDeleteActivityType);
            }
            if ((this.onDeleteActivityTypeCompletedDelegate == null)) {
                this.onDeleteActivityTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteActivityTypeCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteActivityTypeDelegate, new object[] {
                        activityTypeGUID,
                        replacementActivityTypeGUID}, this.onEndDeleteActivityTypeDelegate, this.onDeleteActivityTypeCompletedDelegate, userState);
        }
    }
}
