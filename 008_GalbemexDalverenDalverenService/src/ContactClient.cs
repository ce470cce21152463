#pragma warning disable 1591

namespace Galbemex.Dalveren.DalverenService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ContactClient : System.ServiceModel.ClientBase<IContact>, IContact {
        private System.ServiceModel.ClientBase<IContact>.BeginOperationDelegate onBeginGetContactByGUIDDelegate;
        private System.ServiceModel.ClientBase<IContact>.EndOperationDelegate onEndGetContactByGUIDDelegate;
        private System.Threading.SendOrPostCallback onGetContactByGUIDCompletedDelegate;
        private System.ServiceModel.ClientBase<IContact>.BeginOperationDelegate onBeginAddNewContactDelegate;
        private System.ServiceModel.ClientBase<IContact>.EndOperationDelegate onEndAddNewContactDelegate;
        private System.Threading.SendOrPostCallback onAddNewContactCompletedDelegate;
        private System.ServiceModel.ClientBase<IContact>.BeginOperationDelegate onBeginUpdateContactDelegate;
        private System.ServiceModel.ClientBase<IContact>.EndOperationDelegate onEndUpdateContactDelegate;
        private System.Threading.SendOrPostCallback onUpdateContactCompletedDelegate;
        private System.ServiceModel.ClientBase<IContact>.BeginOperationDelegate onBeginGetContactsByAccountGUIDDelegate;
        private System.ServiceModel.ClientBase<IContact>.EndOperationDelegate onEndGetContactsByAccountGUIDDelegate;
        private System.Threading.SendOrPostCallback onGetContactsByAccountGUIDCompletedDelegate;
        private System.ServiceModel.ClientBase<IContact>.BeginOperationDelegate onBeginGetContactsChangedSinceDelegate;
        private System.ServiceModel.ClientBase<IContact>.EndOperationDelegate onEndGetContactsChangedSinceDelegate;
        private System.Threading.SendOrPostCallback onGetContactsChangedSinceCompletedDelegate;
        private System.ServiceModel.ClientBase<IContact>.BeginOperationDelegate onBeginGetContactsByCommunicationMethodTypeDelegate;
        private System.ServiceModel.ClientBase<IContact>.EndOperationDelegate onEndGetContactsByCommunicationMethodTypeDelegate;
        private System.Threading.SendOrPostCallback onGetContactsByCommunicationMethodTypeCompletedDelegate;
        public ContactClient() {
        }
        public ContactClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        public ContactClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        public ContactClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        public ContactClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        public event System.EventHandler<GetContactByGUIDCompletedEventArgs> GetContactByGUIDCompleted;
        public event System.EventHandler<AddNewContactCompletedEventArgs> AddNewContactCompleted;
        public event System.EventHandler<UpdateContactCompletedEventArgs> UpdateContactCompleted;
        public event System.EventHandler<GetContactsByAccountGUIDCompletedEventArgs> GetContactsByAccountGUIDCompleted;
        public event System.EventHandler<GetContactsChangedSinceCompletedEventArgs> GetContactsChangedSinceCompleted;
        public event System.EventHandler<GetContactsByCommunicationMethodTypeCompletedEventArgs> GetContactsByCommunicationMethodTypeCompleted;
        public Contact GetContactByGUID(string contactGUID) {
            return base.Channel.GetContactByGUID(contactGUID);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetContactByGUID(string contactGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetContactByGUID(contactGUID, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Contact EndGetContactByGUID(System.IAsyncResult result) {
            return base.Channel.EndGetContactByGUID(result);
        }
        private System.IAsyncResult OnBeginGetContactByGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string contactGUID = ((string)(inValues[0]));
            return this.BeginGetContactByGUID(contactGUID, callback, asyncState);
        }
        private object[] OnEndGetContactByGUID(System.IAsyncResult result) {
            Contact retVal = this.EndGetContactByGUID(result);
            return new object[] {
                    retVal};
        }
        private void OnGetContactByGUIDCompleted(object state) {
            if ((this.GetContactByGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<IContact>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IContact>.InvokeAsyncCompletedEventArgs)(state));
                this.GetContactByGUIDCompleted(this, new GetContactByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void GetContactByGUIDAsync(string contactGUID) {
            this.GetContactByGUIDAsync(contactGUID, null);
        }
        public void GetContactByGUIDAsync(string contactGUID, object userState) {
            if ((this.onBeginGetContactByGUIDDelegate == null)) {
                this.onBeginGetContactByGUIDDelegate = new System.ServiceModel.ClientBase<IContact>.BeginOperationDelegate(this.OnBeginGetContactByGUID);
            }
            if ((this.onEndGetContactByGUIDDelegate == null)) {
                this.onEndGetContactByGUIDDelegate = new System.ServiceModel.ClientBase<IContact>.EndOperationDelegate(this.OnEndGetContactByGUID);
            }
            if ((this.onGetContactByGUIDCompletedDelegate == null)) {
                this.onGetContactByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetContactByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetContactByGUIDDelegate, new object[] {
                        contactGUID}, this.onEndGetContactByGUIDDelegate, this.onGetContactByGUIDCompletedDelegate, userState);
        }
        public Contact AddNewContact(Contact contactInfo) {
            return base.Channel.AddNewContact(contactInfo);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewContact(Contact contactInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNewContact(contactInfo, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Contact EndAddNewContact(System.IAsyncResult result) {
            return base.Channel.EndAddNewContact(result);
        }
        private System.IAsyncResult OnBeginAddNewContact(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Contact contactInfo = ((Contact)(inValues[0]));
            return this.BeginAddNewContact(contactInfo, callback, asyncState);
        }
        private object[] OnEndAddNewContact(System.IAsyncResult result) {
            Contact retVal = this.EndAddNewContact(result);
            return new object[] {
                    retVal};
        }
        private void OnAddNewContactCompleted(object state) {
            if ((this.AddNewContactCompleted != null)) {
                System.ServiceModel.ClientBase<IContact>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IContact>.InvokeAsyncCompletedEventArgs)(state));
                this.AddNewContactCompleted(this, new AddNewContactCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void AddNewContactAsync(Contact contactInfo) {
            this.AddNewContactAsync(contactInfo, null);
        }
        public void AddNewContactAsync(Contact contactInfo, object userState) {
            if ((this.onBeginAddNewContactDelegate == null)) {
                this.onBeginAddNewContactDelegate = new System.ServiceModel.ClientBase<IContact>.BeginOperationDelegate(this.OnBeginAddNewContact);
            }
            if ((this.onEndAddNewContactDelegate == null)) {
                this.onEndAddNewContactDelegate = new System.ServiceModel.ClientBase<IContact>.EndOperationDelegate(this.OnEndAddNewContact);
            }
            if ((this.onAddNewContactCompletedDelegate == null)) {
                this.onAddNewContactCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewContactCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewContactDelegate, new object[] {
                        contactInfo}, this.onEndAddNewContactDelegate, this.onAddNewContactCompletedDelegate, userState);
        }
        public Contact UpdateContact(Contact contactInfo) {
            return base.Channel.UpdateContact(contactInfo);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateContact(Contact contactInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateContact(contactInfo, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Contact EndUpdateContact(System.IAsyncResult result) {
            return base.Channel.EndUpdateContact(result);
        }
        private System.IAsyncResult OnBeginUpdateContact(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Contact contactInfo = ((Contact)(inValues[0]));
            return this.BeginUpdateContact(contactInfo, callback, asyncState);
        }
        private object[] OnEndUpdateContact(System.IAsyncResult result) {
            Contact retVal = this.EndUpdateContact(result);
            return new object[] {
                    retVal};
        }
        private void OnUpdateContactCompleted(object state) {
            if ((this.UpdateContactCompleted != null)) {
                System.ServiceModel.ClientBase<IContact>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IContact>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateContactCompleted(this, new UpdateContactCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void UpdateContactAsync(Contact contactInfo) {
            this.UpdateContactAsync(contactInfo, null);
        }
        public void UpdateContactAsync(Contact contactInfo, object userState) {
            if ((this.onBeginUpdateContactDelegate == null)) {
                this.onBeginUpdateContactDelegate = new System.ServiceModel.ClientBase<IContact>.BeginOperationDelegate(this.OnBeginUpdateContact);
            }
            if ((this.onEndUpdateContactDelegate == null)) {
                this.onEndUpdateContactDelegate = new System.ServiceModel.ClientBase<IContact>.EndOperationDelegate(this.OnEndUpdateContact);
            }
            if ((this.onUpdateContactCompletedDelegate == null)) {
                this.onUpdateContactCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateContactCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateContactDelegate, new object[] {
                        contactInfo}, this.onEndUpdateContactDelegate, this.onUpdateContactCompletedDelegate, userState);
        }
        public Contact[] GetContactsByAccountGUID(string accountGUID) {
            return base.Channel.GetContactsByAccountGUID(accountGUID);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetContactsByAccountGUID(string accountGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetContactsByAccountGUID(accountGUID, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Contact[] EndGetContactsByAccountGUID(System.IAsyncResult result) {
            return base.Channel.EndGetContactsByAccountGUID(result);
        }
        private System.IAsyncResult OnBeginGetContactsByAccountGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string accountGUID = ((string)(inValues[0]));
            return this.BeginGetContactsByAccountGUID(accountGUID, callback, asyncState);
        }
        private object[] OnEndGetContactsByAccountGUID(System.IAsyncResult result) {
            Contact[] retVal = this.EndGetContactsByAccountGUID(result);
            return new object[] {
                    retVal};
        }
        private void OnGetContactsByAccountGUIDCompleted(object state) {
            if ((this.GetContactsByAccountGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<IContact>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IContact>.InvokeAsyncCompletedEventArgs)(state));
                this.GetContactsByAccountGUIDCompleted(this, new GetContactsByAccountGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void GetContactsByAccountGUIDAsync(string accountGUID) {
            this.GetContactsByAccountGUIDAsync(accountGUID, null);
        }
        public void GetContactsByAccountGUIDAsync(string accountGUID, object userState) {
            if ((this.onBeginGetContactsByAccountGUIDDelegate == null)) {
                this.onBeginGetContactsByAccountGUIDDelegate = new System.ServiceModel.ClientBase<IContact>.BeginOperationDelegate(this.OnBeginGetContactsByAccountGUID);
            }
            if ((this.onEndGetContactsByAccountGUIDDelegate == null)) {
                this.onEndGetContactsByAccountGUIDDelegate = new System.ServiceModel.ClientBase<IContact>.EndOperationDelegate(this.OnEndGetContactsByAccountGUID);
            }
            if ((this.onGetContactsByAccountGUIDCompletedDelegate == null)) {
                this.onGetContactsByAccountGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetContactsByAccountGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetContactsByAccountGUIDDelegate, new object[] {
                        accountGUID}, this.onEndGetContactsByAccountGUIDDelegate, this.onGetContactsByAccountGUIDCompletedDelegate, userState);
        }
        public Contact[] GetContactsChangedSince(string accountGUID, System.DateTime startDateTime, int options) {
            return base.Channel.GetContactsChangedSince(accountGUID, startDateTime, options);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetContactsChangedSince(string accountGUID, System.DateTime startDateTime, int options, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetContactsChangedSince(accountGUID, startDateTime, options, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Contact[] EndGetContactsChangedSince(System.IAsyncResult result) {
            return base.Channel.EndGetContactsChangedSince(result);
        }
        private System.IAsyncResult OnBeginGetContactsChangedSince(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string accountGUID = ((string)(inValues[0]));
            System.DateTime startDateTime = ((System.DateTime)(inValues[1]));
            int options = ((int)(inValues[2]));
            return this.BeginGetContactsChangedSince(accountGUID, startDateTime, options, callback, asyncState);
        }
        private object[] OnEndGetContactsChangedSince(System.IAsyncResult result) {
            Contact[] retVal = this.EndGetContactsChangedSince(result);
            return new object[] {
                    retVal};
        }
        private void OnGetContactsChangedSinceCompleted(object state) {
            if ((this.GetContactsChangedSinceCompleted != null)) {
                System.ServiceModel.ClientBase<IContact>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IContact>.InvokeAsyncCompletedEventArgs)(state));
                this.GetContactsChangedSinceCompleted(this, new GetContactsChangedSinceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void GetContactsChangedSinceAsync(string accountGUID, System.DateTime startDateTime, int options) {
            this.GetContactsChangedSinceAsync(accountGUID, startDateTime, options, null);
        }
        public void GetContactsChangedSinceAsync(string accountGUID, System.DateTime startDateTime, int options, object userState) {
            if ((this.onBeginGetContactsChangedSinceDelegate == null)) {
                this.onBeginGetContactsChangedSinceDelegate = new System.ServiceModel.ClientBase<IContact>.BeginOperationDelegate(this.OnBeginGetContactsChangedSince);
            }
            if ((this.onEndGetContactsChangedSinceDelegate == null)) {
                this.onEndGetContactsChangedSinceDelegate = new System.ServiceModel.ClientBase<IContact>.EndOperationDelegate(this.OnEndGetContactsChangedSince);
            }
            if ((this.onGetContactsChangedSinceCompletedDelegate == null)) {
                this.onGetContactsChangedSinceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetContactsChangedSinceCompleted);
            }
            base.InvokeAsync(this.onBeginGetContactsChangedSinceDelegate, new object[] {
                        accountGUID,
                        startDateTime,
                        options}, this.onEndGetContactsChangedSinceDelegate, this.onGetContactsChangedSinceCompletedDelegate, userState);
        }
        public Contact[] GetContactsByCommunicationMethodType(CommunicationMethodType type, string value) {
            return base.Channel.GetContactsByCommunicationMethodType(type, value);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetContactsByCommunicationMethodType(CommunicationMethodType type, string value, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetContactsByCommunicationMethodType(type, value, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Contact[] EndGetContactsByCommunicationMethodType(System.IAsyncResult result) {
            return base.Channel.EndGetContactsByCommunicationMethodType(result);
        }
        private System.IAsyncResult OnBeginGetContactsByCommunicationMethodType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            CommunicationMethodType type = ((CommunicationMethodType)(inValues[0]));
            string value = ((string)(inValues[1]));
            return this.BeginGetContactsByCommunicationMethodType(type, value, callback, asyncState);
        }
        private object[] OnEndGetContactsByCommunicationMethodType(System.IAsyncResult result) {
            Contact[] retVal = this.EndGetContactsByCommunicationMethodType(result);
            return new object[] {
                    retVal};
        }
        private void OnGetContactsByCommunicationMethodTypeCompleted(object state) {
            if ((this.GetContactsByCommunicationMethodTypeCompleted != null)) {
                System.ServiceModel.ClientBase<IContact>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IContact>.InvokeAsyncCompletedEventArgs)(state));
                this.GetContactsByCommunicationMethodTypeCompleted(this, new GetContactsByCommunicationMethodTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void GetContactsByCommunicationMethodTypeAsync(CommunicationMethodType type, string value) {
            this.GetContactsByCommunicationMethodTypeAsync(type, value, null);
        }
        public void GetContactsByCommunicationMethodTypeAsync(CommunicationMethodType type, string value, object userState) {
            if ((this.onBeginGetContactsByCommunicationMethodTypeDelegate == null)) {
                this.onBeginGetContactsByCommunicationMethodTypeDelegate = new System.ServiceModel.ClientBase<IContact>.BeginOperationDelegate(this.OnBeginGetContactsByCommunicationMethodType);
            }
            if ((this.onEndGetContactsByCommunicationMethodTypeDelegate == null)) {
                this.onEndGetContactsByCommunicationMethodTypeDelegate = new System.ServiceModel.ClientBase<IContact>.EndOperationDelegate(this.OnEndGetContactsByCommunicationMethodType);
            }
            if ((this.onGetContactsByCommunicationMethodTypeCompletedDelegate == null)) {
                this.onGetContactsByCommunicationMethodTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetContactsByCommunicationMethodTypeCompleted);
            }
            base.InvokeAsync(this.onBeginGetContactsByCommunicationMethodTypeDelegate, new object[] {
                        type,
                        value}, this.onEndGetContactsByCommunicationMethodTypeDelegate, this.onGetContactsByCommunicationMethodTypeCompletedDelegate, userState);
        }
    }
}
#pragma warning restore 1591
