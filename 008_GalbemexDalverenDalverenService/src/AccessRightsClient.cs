namespace Galbemex.Dalveren.DalverenService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AccessRightsClient : System.ServiceModel.ClientBase<IAccessRights>, IAccessRights {
        
        private System.ServiceModel.ClientBase<IAccessRights>.BeginOperationDelegate onBeginGetAllAccessRightsProfilesDelegate;
        
        private System.ServiceModel.ClientBase<IAccessRights>.EndOperationDelegate onEndGetAllAccessRightsProfilesDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllAccessRightsProfilesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAccessRights>.BeginOperationDelegate onBeginGetAccessRightsProfileByGUIDDelegate;
        
        private System.ServiceModel.ClientBase<IAccessRights>.EndOperationDelegate onEndGetAccessRightsProfileByGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetAccessRightsProfileByGUIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAccessRights>.BeginOperationDelegate onBeginGetUsersByAccessRightsProfileGUIDDelegate;
        
        private System.ServiceModel.ClientBase<IAccessRights>.EndOperationDelegate onEndGetUsersByAccessRightsProfileGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetUsersByAccessRightsProfileGUIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAccessRights>.BeginOperationDelegate onBeginAddNewAccessRightsProfileDelegate;
        
        private System.ServiceModel.ClientBase<IAccessRights>.EndOperationDelegate onEndAddNewAccessRightsProfileDelegate;
        
        private System.Threading.SendOrPostCallback onAddNewAccessRightsProfileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAccessRights>.BeginOperationDelegate onBeginUpdateAccessRightsProfileDelegate;
        
        private System.ServiceModel.ClientBase<IAccessRights>.EndOperationDelegate onEndUpdateAccessRightsProfileDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateAccessRightsProfileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAccessRights>.BeginOperationDelegate onBeginDeleteAccessRightsProfileByGUIDDelegate;
        
        private System.ServiceModel.ClientBase<IAccessRights>.EndOperationDelegate onEndDeleteAccessRightsProfileByGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteAccessRightsProfileByGUIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAccessRights>.BeginOperationDelegate onBeginGetUserRightsByUserGUIDDelegate;
        
        private System.ServiceModel.ClientBase<IAccessRights>.EndOperationDelegate onEndGetUserRightsByUserGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetUserRightsByUserGUIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAccessRights>.BeginOperationDelegate onBeginUpdateUserRightsByUserGUIDDelegate;
        
        private System.ServiceModel.ClientBase<IAccessRights>.EndOperationDelegate onEndUpdateUserRightsByUserGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateUserRightsByUserGUIDCompletedDelegate;
        
        public AccessRightsClient() {
        }
        
        public AccessRightsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AccessRightsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AccessRightsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AccessRightsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetAllAccessRightsProfilesCompletedEventArgs> GetAllAccessRightsProfilesCompleted;
        
        public event System.EventHandler<GetAccessRightsProfileByGUIDCompletedEventArgs> GetAccessRightsProfileByGUIDCompleted;
        
        public event System.EventHandler<GetUsersByAccessRightsProfileGUIDCompletedEventArgs> GetUsersByAccessRightsProfileGUIDCompleted;
        
        public event System.EventHandler<AddNewAccessRightsProfileCompletedEventArgs> AddNewAccessRightsProfileCompleted;
        
        public event System.EventHandler<UpdateAccessRightsProfileCompletedEventArgs> UpdateAccessRightsProfileCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteAccessRightsProfileByGUIDCompleted;
        
        public event System.EventHandler<GetUserRightsByUserGUIDCompletedEventArgs> GetUserRightsByUserGUIDCompleted;
        
        public event System.EventHandler<UpdateUserRightsByUserGUIDCompletedEventArgs> UpdateUserRightsByUserGUIDCompleted;
        
        public AccessRightsProfile[] GetAllAccessRightsProfiles() {
            return base.Channel.GetAllAccessRightsProfiles();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllAccessRightsProfiles(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllAccessRightsProfiles(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AccessRightsProfile[] EndGetAllAccessRightsProfiles(System.IAsyncResult result) {
            return base.Channel.EndGetAllAccessRightsProfiles(result);
        }
        
        private System.IAsyncResult OnBeginGetAllAccessRightsProfiles(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetAllAccessRightsProfiles(callback, asyncState);
        }
        
        private object[] OnEndGetAllAccessRightsProfiles(System.IAsyncResult result) {
            AccessRightsProfile[] retVal = this.EndGetAllAccessRightsProfiles(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllAccessRightsProfilesCompleted(object state) {
            if ((this.GetAllAccessRightsProfilesCompleted != null)) {
                System.ServiceModel.ClientBase<IAccessRights>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAccessRights>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllAccessRightsProfilesCompleted(this, new GetAllAccessRightsProfilesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllAccessRightsProfilesAsync() {
            this.GetAllAccessRightsProfilesAsync(null);
        }
        
        public void GetAllAccessRightsProfilesAsync(object userState) {
            if ((this.onBeginGetAllAccessRightsProfilesDelegate == null)) {
                this.onBeginGetAllAccessRightsProfilesDelegate = new System.ServiceModel.ClientBase<IAccessRights>.BeginOperationDelegate(this.OnBeginGetAllAccessRightsProfiles);
            }
            if ((this.onEndGetAllAccessRightsProfilesDelegate == null)) {
                this.onEndGetAllAccessRightsProfilesDelegate = new System.ServiceModel.ClientBase<IAccessRights>.EndOperationDelegate(this.OnEndGetAllAccessRightsProfiles);
            }
            if ((this.onGetAllAccessRightsProfilesCompletedDelegate == null)) {
                this.onGetAllAccessRightsProfilesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllAccessRightsProfilesCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllAccessRightsProfilesDelegate, null, this.onEndGetAllAccessRightsProfilesDelegate, this.onGetAllAccessRightsProfilesCompletedDelegate, userState);
        }
        
        public AccessRightsProfile GetAccessRightsProfileByGUID(string guid) {
            return base.Channel.GetAccessRightsProfileByGUID(guid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAccessRightsProfileByGUID(string guid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccessRightsProfileByGUID(guid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AccessRightsProfile EndGetAccessRightsProfileByGUID(System.IAsyncResult result) {
            return base.Channel.EndGetAccessRightsProfileByGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetAccessRightsProfileByGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string guid = ((string)(inValues[0]));
            return this.BeginGetAccessRightsProfileByGUID(guid, callback, asyncState);
        }
        
        private object[] OnEndGetAccessRightsProfileByGUID(System.IAsyncResult result) {
            AccessRightsProfile retVal = this.EndGetAccessRightsProfileByGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAccessRightsProfileByGUIDCompleted(object state) {
            if ((this.GetAccessRightsProfileByGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<IAccessRights>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAccessRights>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAccessRightsProfileByGUIDCompleted(this, new GetAccessRightsProfileByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAccessRightsProfileByGUIDAsync(string guid) {
            this.GetAccessRightsProfileByGUIDAsync(guid, null);
        }
        
        public void GetAccessRightsProfileByGUIDAsync(string guid, object userState) {
            if ((this.onBeginGetAccessRightsProfileByGUIDDelegate == null)) {
                this.onBeginGetAccessRightsProfileByGUIDDelegate = new System.ServiceModel.ClientBase<IAccessRights>.BeginOperationDelegate(this.OnBeginGetAccessRightsProfileByGUID);
            }
            if ((this.onEndGetAccessRightsProfileByGUIDDelegate == null)) {
                this.onEndGetAccessRightsProfileByGUIDDelegate = new System.ServiceModel.ClientBase<IAccessRights>.EndOperationDelegate(this.OnEndGetAccessRightsProfileByGUID);
            }
            if ((this.onGetAccessRightsProfileByGUIDCompletedDelegate == null)) {
                this.onGetAccessRightsProfileByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccessRightsProfileByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetAccessRightsProfileByGUIDDelegate, new object[] {
                        guid}, this.onEndGetAccessRightsProfileByGUIDDelegate, this.onGetAccessRightsProfileByGUIDCompletedDelegate, userState);
        }
        
        public User[] GetUsersByAccessRightsProfileGUID(string guid) {
            return base.Channel.GetUsersByAccessRightsProfileGUID(guid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetUsersByAccessRightsProfileGUID(string guid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUsersByAccessRightsProfileGUID(guid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public User[] EndGetUsersByAccessRightsProfileGUID(System.IAsyncResult result) {
            return base.Channel.EndGetUsersByAccessRightsProfileGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetUsersByAccessRightsProfileGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string guid = ((string)(inValues[0]));
            return this.BeginGetUsersByAccessRightsProfileGUID(guid, callback, asyncState);
        }
        
        private object[] OnEndGetUsersByAccessRightsProfileGUID(System.IAsyncResult result) {
            User[] retVal = this.EndGetUsersByAccessRightsProfileGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUsersByAccessRightsProfileGUIDCompleted(object state) {
            if ((this.GetUsersByAccessRightsProfileGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<IAccessRights>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAccessRights>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUsersByAccessRightsProfileGUIDCompleted(this, new GetUsersByAccessRightsProfileGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUsersByAccessRightsProfileGUIDAsync(string guid) {
            this.GetUsersByAccessRightsProfileGUIDAsync(guid, null);
        }
        
        public void GetUsersByAccessRightsProfileGUIDAsync(string guid, object userState) {
            if ((this.onBeginGetUsersByAccessRightsProfileGUIDDelegate == null)) {
                this.onBeginGetUsersByAccessRightsProfileGUIDDelegate = new System.ServiceModel.ClientBase<IAccessRights>.BeginOperationDelegate(this.OnBeginGetUsersByAccessRightsProfileGUID);
            }
            if ((this.onEndGetUsersByAccessRightsProfileGUIDDelegate == null)) {
                this.onEndGetUsersByAccessRightsProfileGUIDDelegate = new System.ServiceModel.ClientBase<IAccessRights>.EndOperationDelegate(this.OnEndGetUsersByAccessRightsProfileGUID);
            }
            if ((this.onGetUsersByAccessRightsProfileGUIDCompletedDelegate == null)) {
                this.onGetUsersByAccessRightsProfileGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUsersByAccessRightsProfileGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetUsersByAccessRightsProfileGUIDDelegate, new object[] {
                        guid}, this.onEndGetUsersByAccessRightsProfileGUIDDelegate, this.onGetUsersByAccessRightsProfileGUIDCompletedDelegate, userState);
        }
        
        public AccessRightsProfile AddNewAccessRightsProfile(AccessRightsProfile accessRightsProfile) {
            return base.Channel.AddNewAccessRightsProfile(accessRightsProfile);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewAccessRightsProfile(AccessRightsProfile accessRightsProfile, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNewAccessRightsProfile(accessRightsProfile, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AccessRightsProfile EndAddNewAccessRightsProfile(System.IAsyncResult result) {
            return base.Channel.EndAddNewAccessRightsProfile(result);
        }
        
        private System.IAsyncResult OnBeginAddNewAccessRightsProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            AccessRightsProfile accessRightsProfile = ((AccessRightsProfile)(inValues[0]));
            return this.BeginAddNewAccessRightsProfile(accessRightsProfile, callback, asyncState);
        }
        
        private object[] OnEndAddNewAccessRightsProfile(System.IAsyncResult result) {
            AccessRightsProfile retVal = this.EndAddNewAccessRightsProfile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddNewAccessRightsProfileCompleted(object state) {
            if ((this.AddNewAccessRightsProfileCompleted != null)) {
                System.ServiceModel.ClientBase<IAccessRights>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAccessRights>.InvokeAsyncCompletedEventArgs)(state));
                this.AddNewAccessRightsProfileCompleted(this, new AddNewAccessRightsProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddNewAccessRightsProfileAsync(AccessRightsProfile accessRightsProfile) {
            this.AddNewAccessRightsProfileAsync(accessRightsProfile, null);
        }
        
        public void AddNewAccessRightsProfileAsync(AccessRightsProfile accessRightsProfile, object userState) {
            if ((this.onBeginAddNewAccessRightsProfileDelegate == null)) {
                this.onBeginAddNewAccessRightsProfileDelegate = new System.ServiceModel.ClientBase<IAccessRights>.BeginOperationDelegate(this.OnBeginAddNewAccessRightsProfile);
            }
            if ((this.onEndAddNewAccessRightsProfileDelegate == null)) {
                this.onEndAddNewAccessRightsProfileDelegate = new System.ServiceModel.ClientBase<IAccessRights>.EndOperationDelegate(this.OnEndAddNewAccessRightsProfile);
            }
            if ((this.onAddNewAccessRightsProfileCompletedDelegate == null)) {
                this.onAddNewAccessRightsProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewAccessRightsProfileCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewAccessRightsProfileDelegate, new object[] {
                        accessRightsProfile}, this.onEndAddNewAccessRightsProfileDelegate, this.onAddNewAccessRightsProfileCompletedDelegate, userState);
        }
        
        public AccessRightsProfile UpdateAccessRightsProfile(AccessRightsProfile accessRightsProfile) {
            return base.Channel.UpdateAccessRightsProfile(accessRightsProfile);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateAccessRightsProfile(AccessRightsProfile accessRightsProfile, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateAccessRightsProfile(accessRightsProfile, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AccessRightsProfile EndUpdateAccessRightsProfile(System.IAsyncResult result) {
            return base.Channel.EndUpdateAccessRightsProfile(result);
        }
        
        private System.IAsyncResult OnBeginUpdateAccessRightsProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            AccessRightsProfile accessRightsProfile = ((AccessRightsProfile)(inValues[0]));
            return this.BeginUpdateAccessRightsProfile(accessRightsProfile, callback, asyncState);
        }
        
        private object[] OnEndUpdateAccessRightsProfile(System.IAsyncResult result) {
            AccessRightsProfile retVal = this.EndUpdateAccessRightsProfile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateAccessRightsProfileCompleted(object state) {
            if ((this.UpdateAccessRightsProfileCompleted != null)) {
                System.ServiceModel.ClientBase<IAccessRights>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAccessRights>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateAccessRightsProfileCompleted(this, new UpdateAccessRightsProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateAccessRightsProfileAsync(AccessRightsProfile accessRightsProfile) {
            this.UpdateAccessRightsProfileAsync(accessRightsProfile, null);
        }
        
        public void UpdateAccessRightsProfileAsync(AccessRightsProfile accessRightsProfile, object userState) {
            if ((this.onBeginUpdateAccessRightsProfileDelegate == null)) {
                this.onBeginUpdateAccessRightsProfileDelegate = new System.ServiceModel.ClientBase<IAccessRights>.BeginOperationDelegate(this.OnBeginUpdateAccessRightsProfile);
            }
            if ((this.onEndUpdateAccessRightsProfileDelegate == null)) {
                this.onEndUpdateAccessRightsProfileDelegate = new System.ServiceModel.ClientBase<IAccessRights>.EndOperationDelegate(this.OnEndUpdateAccessRightsProfile);
            }
            if ((this.onUpdateAccessRightsProfileCompletedDelegate == null)) {
                this.onUpdateAccessRightsProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateAccessRightsProfileCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateAccessRightsProfileDelegate, new object[] {
                        accessRightsProfile}, this.onEndUpdateAccessRightsProfileDelegate, this.onUpdateAccessRightsProfileCompletedDelegate, userState);
        }
        
        public void DeleteAccessRightsProfileByGUID(string guid) {
            base.Channel.DeleteAccessRightsProfileByGUID(guid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteAccessRightsProfileByGUID(string guid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteAccessRightsProfileByGUID(guid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndDeleteAccessRightsProfileByGUID(System.IAsyncResult result) {
            base.Channel.EndDeleteAccessRightsProfileByGUID(result);
        }
        
        private System.IAsyncResult OnBeginDeleteAccessRightsProfileByGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string guid = ((string)(inValues[0]));
            return this.BeginDeleteAccessRightsProfileByGUID(guid, callback, asyncState);
        }
        
        private object[] OnEndDeleteAccessRightsProfileByGUID(System.IAsyncResult result) {
            this.EndDeleteAccessRightsProfileByGUID(result);
            return null;
        }
        
        private void OnDeleteAccessRightsProfileByGUIDCompleted(object state) {
            if ((this.DeleteAccessRightsProfileByGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<IAccessRights>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAccessRights>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteAccessRightsProfileByGUIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAccessRightsProfileByGUIDAsync(string guid) {
            this.DeleteAccessRightsProfileByGUIDAsync(guid, null);
        }
        
        public void DeleteAccessRightsProfileByGUIDAsync(string guid, object userState) {
            if ((this.onBeginDeleteAccessRightsProfileByGUIDDelegate == null)) {
                this.onBeginDeleteAccessRightsProfileByGUIDDelegate = new System.ServiceModel.ClientBase<IAccessRights>.BeginOperationDelegate(this.OnBeginDeleteAccessRightsProfileByGUID);
            }
            if ((this.onEndDeleteAccessRightsProfileByGUIDDelegate == null)) {
                this.onEndDeleteAccessRightsProfileByGUIDDelegate = new System.ServiceModel.ClientBase<IAccessRights>.EndOperationDelegate(this.OnEndDeleteAccessRightsProfileByGUID);
            }
            if ((this.onDeleteAccessRightsProfileByGUIDCompletedDelegate == null)) {
                this.onDeleteAccessRightsProfileByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteAccessRightsProfileByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteAccessRightsProfileByGUIDDelegate, new object[] {
                        guid}, this.onEndDeleteAccessRightsProfileByGUIDDelegate, this.onDeleteAccessRightsProfileByGUIDCompletedDelegate, userState);
        }
        
        public UserRights GetUserRightsByUserGUID(string guid) {
            return base.Channel.GetUserRightsByUserGUID(guid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetUserRightsByUserGUID(string guid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserRightsByUserGUID(guid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public UserRights EndGetUserRightsByUserGUID(System.IAsyncResult result) {
            return base.Channel.EndGetUserRightsByUserGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetUserRightsByUserGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string guid = ((string)(inValues[0]));
            return this.BeginGetUserRightsByUserGUID(guid, callback, asyncState);
        }
        
        private object[] OnEndGetUserRightsByUserGUID(System.IAsyncResult result) {
            UserRights retVal = this.EndGetUserRightsByUserGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUserRightsByUserGUIDCompleted(object state) {
            if ((this.GetUserRightsByUserGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<IAccessRights>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAccessRights>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUserRightsByUserGUIDCompleted(this, new GetUserRightsByUserGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUserRightsByUserGUIDAsync(string guid) {
            this.GetUserRightsByUserGUIDAsync(guid, null);
        }
        
        public void GetUserRightsByUserGUIDAsync(string guid, object userState) {
            if ((this.onBeginGetUserRightsByUserGUIDDelegate == null)) {
                this.onBeginGetUserRightsByUserGUIDDelegate = new System.ServiceModel.ClientBase<IAccessRights>.BeginOperationDelegate(this.OnBeginGetUserRightsByUserGUID);
            }
            if ((this.onEndGetUserRightsByUserGUIDDelegate == null)) {
                this.onEndGetUserRightsByUserGUIDDelegate = new System.ServiceModel.ClientBase<IAccessRights>.EndOperationDelegate(this.OnEndGetUserRightsByUserGUID);
            }
            if ((this.onGetUserRightsByUserGUIDCompletedDelegate == null)) {
                this.onGetUserRightsByUserGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserRightsByUserGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetUserRightsByUserGUIDDelegate, new object[] {
                        guid}, this.onEndGetUserRightsByUserGUIDDelegate, this.onGetUserRightsByUserGUIDCompletedDelegate, userState);
        }
        
        public UserRights UpdateUserRightsByUserGUID(string guid, UserRights rights) {
            return base.Channel.UpdateUserRightsByUserGUID(guid, rights);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateUserRightsByUserGUID(string guid, UserRights rights, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateUserRightsByUserGUID(guid, rights, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public UserRights EndUpdateUserRightsByUserGUID(System.IAsyncResult result) {
            return base.Channel.EndUpdateUserRightsByUserGUID(result);
        }
        
        private System.IAsyncResult OnBeginUpdateUserRightsByUserGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string guid = ((string)(inValues[0]));
            UserRights rights = ((UserRights)(inValues[1]));
            return this.BeginUpdateUserRightsByUserGUID(guid, rights, callback, asyncState);
        }
        
        private object[] OnEndUpdateUserRightsByUserGUID(System.IAsyncResult result) {
            UserRights retVal = this.EndUpdateUserRightsByUserGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateUserRightsByUserGUIDCompleted(object state) {
            if ((this.UpdateUserRightsByUserGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<IAccessRights>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAccessRights>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateUserRightsByUserGUIDCompleted(this, new UpdateUserRightsByUserGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateUserRightsByUserGUIDAsync(string guid, UserRights rights) {
            this.UpdateUserRightsByUserGUIDAsync(guid, rights, null);
        }
        
        public void UpdateUserRightsByUserGUIDAsync(string guid, UserRights rights, object userState) {
            if ((this.onBeginUpdateUserRightsByUserGUIDDelegate == null)) {
                this.onBeginUpdateUserRightsByUserGUIDDelegate = new System.ServiceModel.ClientBase<IAccessRights>.BeginOperationDelegate(this.OnBeginUpdateUserRightsByUserGUID);
            }
            if ((this.onEndUpdateUserRightsByUserGUIDDelegate == null)) {
                this.onEndUpdateUserRightsByUserGUIDDelegate = new System.ServiceModel.ClientBase<IAccessRights>.EndOperationDelegate(this.OnEndUpdateUserRightsByUserGUID);
            }
            if ((this.onUpdateUserRightsByUserGUIDCompletedDelegate == null)) {
                this.onUpdateUserRightsByUserGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateUserRightsByUserGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateUserRightsByUserGUIDDelegate, new object[] {
                        guid,
                        rights}, this.onEndUpdateUserRightsByUserGUIDDelegate, this.onUpdateUserRightsByUserGUIDCompletedDelegate, userState);
        }
    }
}
