namespace Galbemex.Dalveren.DalverenService {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ServiceModel;





    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AccountGroupClient : System.ServiceModel.ClientBase<IAccountGroup>, IAccountGroup {
        
        private System.ServiceModel.ClientBase<IAccountGroup>.BeginOperationDelegate onBeginGetAccountGroupsDelegate;

        private System.ServiceModel.ClientBase<IAccountGroup>.EndOperationDelegate onEndGetAccountGroupsDelegate;

        private System.Threading.SendOrPostCallback onGetAccountGroupsCompletedDelegate;

        private System.ServiceModel.ClientBase<IAccountGroup>.BeginOperationDelegate onBeginGetAccountGroupsByAccountGUIDDelegate;

        private System.ServiceModel.ClientBase<IAccountGroup>.EndOperationDelegate onEndGetAccountGroupsByAccountGUIDDelegate;

        private System.Threading.SendOrPostCallback onGetAccountGroupsByAccountGUIDCompletedDelegate;

        private System.ServiceModel.ClientBase<IAccountGroup>.BeginOperationDelegate onBeginAddNewAccountGroupDelegate;

        private System.ServiceModel.ClientBase<IAccountGroup>.EndOperationDelegate onEndAddNewAccountGroupDelegate;

        private System.Threading.SendOrPostCallback onAddNewAccountGroupCompletedDelegate;

        private System.ServiceModel.ClientBase<IAccountGroup>.BeginOperationDelegate onBeginAddNewAccountGroupMembersDelegate;

        private System.ServiceModel.ClientBase<IAccountGroup>.EndOperationDelegate onEndAddNewAccountGroupMembersDelegate;

        private System.Threading.SendOrPostCallback onAddNewAccountGroupMembersCompletedDelegate;

        private System.ServiceModel.ClientBase<IAccountGroup>.BeginOperationDelegate onBeginRemoveAccountGroupMembersDelegate;

        private System.ServiceModel.ClientBase<IAccountGroup>.EndOperationDelegate onEndRemoveAccountGroupMembersDelegate;

        private System.Threading.SendOrPostCallback onRemoveAccountGroupMembersCompletedDelegate;
        
        public AccountGroupClient() {
        }
        
        public AccountGroupClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AccountGroupClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AccountGroupClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AccountGroupClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetAccountGroupsCompletedEventArgs> GetAccountGroupsCompleted;
        
        public event System.EventHandler<GetAccountGroupsByAccountGUIDCompletedEventArgs> GetAccountGroupsByAccountGUIDCompleted;
        
        public event System.EventHandler<AddNewAccountGroupCompletedEventArgs> AddNewAccountGroupCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddNewAccountGroupMembersCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RemoveAccountGroupMembersCompleted;
        
        public AccountGroup[] GetAccountGroups(int options) {
            return base.Channel.GetAccountGroups(options);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAccountGroups(int options, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountGroups(options, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AccountGroup[] EndGetAccountGroups(System.IAsyncResult result) {
            return base.Channel.EndGetAccountGroups(result);
        }
        
        private System.IAsyncResult OnBeginGetAccountGroups(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int options = ((int)(inValues[0]));
            return this.BeginGetAccountGroups(options, callback, asyncState);
        }
        
        private object[] OnEndGetAccountGroups(System.IAsyncResult result) {
            AccountGroup[] retVal = this.EndGetAccountGroups(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAccountGroupsCompleted(object state) {
            if ((this.GetAccountGroupsCompleted != null)) {
                System.ServiceModel.ClientBase<IAccountGroup>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAccountGroup>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAccountGroupsCompleted(this, new GetAccountGroupsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAccountGroupsAsync(int options) {
            this.GetAccountGroupsAsync(options, null);
        }
        
        public void GetAccountGroupsAsync(int options, object userState) {
            if ((this.onBeginGetAccountGroupsDelegate == null)) {
                this.onBeginGetAccountGroupsDelegate = new System.ServiceModel.ClientBase<IAccountGroup>.BeginOperationDelegate(this.OnBeginGetAccountGroups);
            }
            if ((this.onEndGetAccountGroupsDelegate == null)) {
                this.onEndGetAccountGroupsDelegate = new System.ServiceModel.ClientBase<IAccountGroup>.EndOperationDelegate(this.OnEndGetAccountGroups);
            }
            if ((this.onGetAccountGroupsCompletedDelegate == null)) {
                this.onGetAccountGroupsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccountGroupsCompleted);
            }
            base.InvokeAsync(this.onBeginGetAccountGroupsDelegate, new object[] {
                        options}, this.onEndGetAccountGroupsDelegate, this.onGetAccountGroupsCompletedDelegate, userState);
        }
        
        public AccountGroup[] GetAccountGroupsByAccountGUID(string accountGuid, int options) {
            return base.Channel.GetAccountGroupsByAccountGUID(accountGuid, options);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAccountGroupsByAccountGUID(string accountGuid, int options, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountGroupsByAccountGUID(accountGuid, options, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AccountGroup[] EndGetAccountGroupsByAccountGUID(System.IAsyncResult result) {
            return base.Channel.EndGetAccountGroupsByAccountGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetAccountGroupsByAccountGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string accountGuid = ((string)(inValues[0]));
            int options = ((int)(inValues[1]));
            return this.BeginGetAccountGroupsByAccountGUID(accountGuid, options, callback, asyncState);
        }
        
        private object[] OnEndGetAccountGroupsByAccountGUID(System.IAsyncResult result) {
            AccountGroup[] retVal = this.EndGetAccountGroupsByAccountGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAccountGroupsByAccountGUIDCompleted(object state) {
            if ((this.GetAccountGroupsByAccountGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<IAccountGroup>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAccountGroup>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAccountGroupsByAccountGUIDCompleted(this, new GetAccountGroupsByAccountGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAccountGroupsByAccountGUIDAsync(string accountGuid, int options) {
            this.GetAccountGroupsByAccountGUIDAsync(accountGuid, options, null);
        }
        
        public void GetAccountGroupsByAccountGUIDAsync(string accountGuid, int options, object userState) {
            if ((this.onBeginGetAccountGroupsByAccountGUIDDelegate == null)) {
                this.onBeginGetAccountGroupsByAccountGUIDDelegate = new System.ServiceModel.ClientBase<IAccountGroup>.BeginOperationDelegate(this.OnBeginGetAccountGroupsByAccountGUID);
            }
            if ((this.onEndGetAccountGroupsByAccountGUIDDelegate == null)) {
                this.onEndGetAccountGroupsByAccountGUIDDelegate = new System.ServiceModel.ClientBase<IAccountGroup>.EndOperationDelegate(this.OnEndGetAccountGroupsByAccountGUID);
            }
            if ((this.onGetAccountGroupsByAccountGUIDCompletedDelegate == null)) {
                this.onGetAccountGroupsByAccountGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccountGroupsByAccountGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetAccountGroupsByAccountGUIDDelegate, new object[] {
                        accountGuid,
                        options}, this.onEndGetAccountGroupsByAccountGUIDDelegate, this.onGetAccountGroupsByAccountGUIDCompletedDelegate, userState);
        }
        
        public AccountGroup AddNewAccountGroup(AccountGroup accountGroupInfo) {
            return base.Channel.AddNewAccountGroup(accountGroupInfo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewAccountGroup(AccountGroup accountGroupInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNewAccountGroup(accountGroupInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AccountGroup EndAddNewAccountGroup(System.IAsyncResult result) {
            return base.Channel.EndAddNewAccountGroup(result);
        }
        
        private System.IAsyncResult OnBeginAddNewAccountGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            AccountGroup accountGroupInfo = ((AccountGroup)(inValues[0]));
            return this.BeginAddNewAccountGroup(accountGroupInfo, callback, asyncState);
        }
        
        private object[] OnEndAddNewAccountGroup(System.IAsyncResult result) {
            AccountGroup retVal = this.EndAddNewAccountGroup(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddNewAccountGroupCompleted(object state) {
            if ((this.AddNewAccountGroupCompleted != null)) {
                System.ServiceModel.ClientBase<IAccountGroup>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAccountGroup>.InvokeAsyncCompletedEventArgs)(state));
                this.AddNewAccountGroupCompleted(this, new AddNewAccountGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddNewAccountGroupAsync(AccountGroup accountGroupInfo) {
            this.AddNewAccountGroupAsync(accountGroupInfo, null);
        }
        
        public void AddNewAccountGroupAsync(AccountGroup accountGroupInfo, object userState) {
            if ((this.onBeginAddNewAccountGroupDelegate == null)) {
                this.onBeginAddNewAccountGroupDelegate = new System.ServiceModel.ClientBase<IAccountGroup>.BeginOperationDelegate(this.OnBeginAddNewAccountGroup);
            }
            if ((this.onEndAddNewAccountGroupDelegate == null)) {
                this.onEndAddNewAccountGroupDelegate = new System.ServiceModel.ClientBase<IAccountGroup>.EndOperationDelegate(this.OnEndAddNewAccountGroup);
            }
            if ((this.onAddNewAccountGroupCompletedDelegate == null)) {
                this.onAddNewAccountGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewAccountGroupCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewAccountGroupDelegate, new object[] {
                        accountGroupInfo}, this.onEndAddNewAccountGroupDelegate, this.onAddNewAccountGroupCompletedDelegate, userState);
        }
        
        public void AddNewAccountGroupMembers(string accountGUID, string[] accountGroupGUIDs) {
            base.Channel.AddNewAccountGroupMembers(accountGUID, accountGroupGUIDs);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewAccountGroupMembers(string accountGUID, string[] accountGroupGUIDs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNewAccountGroupMembers(accountGUID, accountGroupGUIDs, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndAddNewAccountGroupMembers(System.IAsyncResult result) {
            base.Channel.EndAddNewAccountGroupMembers(result);
        }
        
        private System.IAsyncResult OnBeginAddNewAccountGroupMembers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string accountGUID = ((string)(inValues[0]));
            string[] accountGroupGUIDs = ((string[])(inValues[1]));
            return this.BeginAddNewAccountGroupMembers(accountGUID, accountGroupGUIDs, callback, asyncState);
        }
        
        private object[] OnEndAddNewAccountGroupMembers(System.IAsyncResult result) {
            this.EndAddNewAccountGroupMembers(result);
            return null;
        }
        
        private void OnAddNewAccountGroupMembersCompleted(object state) {
            if ((this.AddNewAccountGroupMembersCompleted != null)) {
                System.ServiceModel.ClientBase<IAccountGroup>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAccountGroup>.InvokeAsyncCompletedEventArgs)(state));
                this.AddNewAccountGroupMembersCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddNewAccountGroupMembersAsync(string accountGUID, string[] accountGroupGUIDs) {
            this.AddNewAccountGroupMembersAsync(accountGUID, accountGroupGUIDs, null);
        }
        
        public void AddNewAccountGroupMembersAsync(string accountGUID, string[] accountGroupGUIDs, object userState) {
            if ((this.onBeginAddNewAccountGroupMembersDelegate == null)) {
                this.onBeginAddNewAccountGroupMembersDelegate = new System.ServiceModel.ClientBase<IAccountGroup>.BeginOperationDelegate(this.OnBeginAddNewAccountGroupMembers);
            }
            if ((this.onEndAddNewAccountGroupMembersDelegate == null)) {
                this.onEndAddNewAccountGroupMembersDelegate = new System.ServiceModel.ClientBase<IAccountGroup>.EndOperationDelegate(this.OnEndAddNewAccountGroupMembers);
            }
            if ((this.onAddNewAccountGroupMembersCompletedDelegate == null)) {
                this.onAddNewAccountGroupMembersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewAccountGroupMembersCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewAccountGroupMembersDelegate, new object[] {
                        accountGUID,
                        accountGroupGUIDs}, this.onEndAddNewAccountGroupMembersDelegate, this.onAddNewAccountGroupMembersCompletedDelegate, userState);
        }
        
        public void RemoveAccountGroupMembers(string accountGUID, string[] accountGroupGUIDs) {
            base.Channel.RemoveAccountGroupMembers(accountGUID, accountGroupGUIDs);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRemoveAccountGroupMembers(string accountGUID, string[] accountGroupGUIDs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveAccountGroupMembers(accountGUID, accountGroupGUIDs, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndRemoveAccountGroupMembers(System.IAsyncResult result) {
            base.Channel.EndRemoveAccountGroupMembers(result);
        }
        
        private System.IAsyncResult OnBeginRemoveAccountGroupMembers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string accountGUID = ((string)(inValues[0]));
            string[] accountGroupGUIDs = ((string[])(inValues[1]));
            return this.BeginRemoveAccountGroupMembers(accountGUID, accountGroupGUIDs, callback, asyncState);
        }
        
        private object[] OnEndRemoveAccountGroupMembers(System.IAsyncResult result) {
            this.EndRemoveAccountGroupMembers(result);
            return null;
        }
        
        private void OnRemoveAccountGroupMembersCompleted(object state) {
            if ((this.RemoveAccountGroupMembersCompleted != null)) {
                System.ServiceModel.ClientBase<IAccountGroup>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAccountGroup>.InvokeAsyncCompletedEventArgs)(state));
                this.RemoveAccountGroupMembersCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RemoveAccountGroupMembersAsync(string accountGUID, string[] accountGroupGUIDs) {
            this.RemoveAccountGroupMembersAsync(accountGUID, accountGroupGUIDs, null);
        }
        
        public void RemoveAccountGroupMembersAsync(string accountGUID, string[] accountGroupGUIDs, object userState) {
            if ((this.onBeginRemoveAccountGroupMembersDelegate == null)) {
                this.onBeginRemoveAccountGroupMembersDelegate = new System.ServiceModel.ClientBase<IAccountGroup>.BeginOperationDelegate(this.OnBeginRemoveAccountGroupMembers);
            }
            if ((this.onEndRemoveAccountGroupMembersDelegate == null)) {
                this.onEndRemoveAccountGroupMembersDelegate = new System.ServiceModel.ClientBase<IAccountGroup>.EndOperationDelegate(this.OnEndRemoveAccountGroupMembers);
            }
            if ((this.onRemoveAccountGroupMembersCompletedDelegate == null)) {
                this.onRemoveAccountGroupMembersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveAccountGroupMembersCompleted);
            }
            base.InvokeAsync(this.onBeginRemoveAccountGroupMembersDelegate, new object[] {
                        accountGUID,
                        accountGroupGUIDs}, this.onEndRemoveAccountGroupMembersDelegate, this.onRemoveAccountGroupMembersCompletedDelegate, userState);
        }
    }
}
