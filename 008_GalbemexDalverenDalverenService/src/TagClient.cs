namespace Galbemex.Dalveren.DalverenService {
    using System;
    using System.Diagnostics;
    using System.ComponentModel;
    
    
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TagClient : System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.ITag>, Galbemex.Dalveren.DalverenService.ITag {
        
        private BeginOperationDelegate onBeginGetTagByGUIDDelegate;
        
        private EndOperationDelegate onEndGetTagByGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetTagByGUIDCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTagsByCaseGUIDDelegate;
        
        private EndOperationDelegate onEndGetTagsByCaseGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetTagsByCaseGUIDCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAllCaseTagsDelegate;
        
        private EndOperationDelegate onEndGetAllCaseTagsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllCaseTagsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAllUserTagsDelegate;
        
        private EndOperationDelegate onEndGetAllUserTagsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllUserTagsCompletedDelegate;
        
        private BeginOperationDelegate onBeginAddNewCaseTagDelegate;
        
        private EndOperationDelegate onEndAddNewCaseTagDelegate;
        
        private System.Threading.SendOrPostCallback onAddNewCaseTagCompletedDelegate;
        
        private BeginOperationDelegate onBeginAddNewFileTagDelegate;
        
        private EndOperationDelegate onEndAddNewFileTagDelegate;
        
        private System.Threading.SendOrPostCallback onAddNewFileTagCompletedDelegate;
        
        private BeginOperationDelegate onBeginAddNewUserTagDelegate;
        
        private EndOperationDelegate onEndAddNewUserTagDelegate;
        
        private System.Threading.SendOrPostCallback onAddNewUserTagCompletedDelegate;
        
        private BeginOperationDelegate onBeginAddNewContactTagDelegate;
        
        private EndOperationDelegate onEndAddNewContactTagDelegate;
        
        private System.Threading.SendOrPostCallback onAddNewContactTagCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteTagDelegate;
        
        private EndOperationDelegate onEndDeleteTagDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteTagCompletedDelegate;
        
        public TagClient() {
        }
        
        public TagClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TagClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TagClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TagClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetTagByGUIDCompletedEventArgs> GetTagByGUIDCompleted;
        
        public event System.EventHandler<GetTagsByCaseGUIDCompletedEventArgs> GetTagsByCaseGUIDCompleted;
        
        public event System.EventHandler<GetAllCaseTagsCompletedEventArgs> GetAllCaseTagsCompleted;
        
        public event System.EventHandler<GetAllUserTagsCompletedEventArgs> GetAllUserTagsCompleted;
        
        public event System.EventHandler<AddNewCaseTagCompletedEventArgs> AddNewCaseTagCompleted;
        
        public event System.EventHandler<AddNewFileTagCompletedEventArgs> AddNewFileTagCompleted;
        
        public event System.EventHandler<AddNewUserTagCompletedEventArgs> AddNewUserTagCompleted;
        
        public event System.EventHandler<AddNewContactTagCompletedEventArgs> AddNewContactTagCompleted;
        
        public event System.EventHandler<DeleteTagCompletedEventArgs> DeleteTagCompleted;
        
        public Tag GetTagByGUID(string tagGUID) {
            return base.Channel.GetTagByGUID(tagGUID);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTagByGUID(string tagGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTagByGUID(tagGUID, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public Tag EndGetTagByGUID(System.IAsyncResult result) {
            return base.Channel.EndGetTagByGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetTagByGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string tagGUID = ((string)(inValues[0]));
            return this.BeginGetTagByGUID(tagGUID, callback, asyncState);
        }
        
        private object[] OnEndGetTagByGUID(System.IAsyncResult result) {
            Tag retVal = this.EndGetTagByGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTagByGUIDCompleted(object state) {
            if ((this.GetTagByGUIDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTagByGUIDCompleted(this, new GetTagByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTagByGUIDAsync(string tagGUID) {
            this.GetTagByGUIDAsync(tagGUID, null);
        }
        
        public void GetTagByGUIDAsync(string tagGUID, object userState) {
            if ((this.onBeginGetTagByGUIDDelegate == null)) {
                this.onBeginGetTagByGUIDDelegate = new BeginOperationDelegate(this.OnBeginGetTagByGUID);
            }
            if ((this.onEndGetTagByGUIDDelegate == null)) {
                this.onEndGetTagByGUIDDelegate = new EndOperationDelegate(this.OnEndGetTagByGUID);
            }
            if ((this.onGetTagByGUIDCompletedDelegate == null)) {
                this.onGetTagByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTagByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetTagByGUIDDelegate, new object[] {
                        tagGUID}, this.onEndGetTagByGUIDDelegate, this.onGetTagByGUIDCompletedDelegate, userState);
        }
        
        public Tag[] GetTagsByCaseGUID(string caseGUID) {
            return base.Channel.GetTagsByCaseGUID(caseGUID);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTagsByCaseGUID(string caseGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTagsByCaseGUID(caseGUID, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public Tag[] EndGetTagsByCaseGUID(System.IAsyncResult result) {
            return base.Channel.EndGetTagsByCaseGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetTagsByCaseGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string caseGUID = ((string)(inValues[0]));
            return this.BeginGetTagsByCaseGUID(caseGUID, callback, asyncState);
        }
        
        private object[] OnEndGetTagsByCaseGUID(System.IAsyncResult result) {
            Tag[] retVal = this.EndGetTagsByCaseGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTagsByCaseGUIDCompleted(object state) {
            if ((this.GetTagsByCaseGUIDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTagsByCaseGUIDCompleted(this, new GetTagsByCaseGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTagsByCaseGUIDAsync(string caseGUID) {
            this.GetTagsByCaseGUIDAsync(caseGUID, null);
        }
        
        public void GetTagsByCaseGUIDAsync(string caseGUID, object userState) {
            if ((this.onBeginGetTagsByCaseGUIDDelegate == null)) {
                this.onBeginGetTagsByCaseGUIDDelegate = new BeginOperationDelegate(this.OnBeginGetTagsByCaseGUID);
            }
            if ((this.onEndGetTagsByCaseGUIDDelegate == null)) {
                this.onEndGetTagsByCaseGUIDDelegate = new EndOperationDelegate(this.OnEndGetTagsByCaseGUID);
            }
            if ((this.onGetTagsByCaseGUIDCompletedDelegate == null)) {
                this.onGetTagsByCaseGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTagsByCaseGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetTagsByCaseGUIDDelegate, new object[] {
                        caseGUID}, this.onEndGetTagsByCaseGUIDDelegate, this.onGetTagsByCaseGUIDCompletedDelegate, userState);
        }
        
        public Tag[] GetAllCaseTags() {
            return base.Channel.GetAllCaseTags();
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllCaseTags(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllCaseTags(callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public Tag[] EndGetAllCaseTags(System.IAsyncResult result) {
            return base.Channel.EndGetAllCaseTags(result);
        }
        
        private System.IAsyncResult OnBeginGetAllCaseTags(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetAllCaseTags(callback, asyncState);
        }
        
        private object[] OnEndGetAllCaseTags(System.IAsyncResult result) {
            Tag[] retVal = this.EndGetAllCaseTags(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllCaseTagsCompleted(object state) {
            if ((this.GetAllCaseTagsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllCaseTagsCompleted(this, new GetAllCaseTagsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllCaseTagsAsync() {
            this.GetAllCaseTagsAsync(null);
        }
        
        public void GetAllCaseTagsAsync(object userState) {
            if ((this.onBeginGetAllCaseTagsDelegate == null)) {
                this.onBeginGetAllCaseTagsDelegate = new BeginOperationDelegate(this.OnBeginGetAllCaseTags);
            }
            if ((this.onEndGetAllCaseTagsDelegate == null)) {
                this.onEndGetAllCaseTagsDelegate = new EndOperationDelegate(this.OnEndGetAllCaseTags);
            }
            if ((this.onGetAllCaseTagsCompletedDelegate == null)) {
                this.onGetAllCaseTagsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllCaseTagsCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllCaseTagsDelegate, null, this.onEndGetAllCaseTagsDelegate, this.onGetAllCaseTagsCompletedDelegate, userState);
        }
        
        public Tag[] GetAllUserTags() {
            return base.Channel.GetAllUserTags();
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllUserTags(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUserTags(callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public Tag[] EndGetAllUserTags(System.IAsyncResult result) {
            return base.Channel.EndGetAllUserTags(result);
        }
        
        private System.IAsyncResult OnBeginGetAllUserTags(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetAllUserTags(callback, asyncState);
        }
        
        private object[] OnEndGetAllUserTags(System.IAsyncResult result) {
            Tag[] retVal = this.EndGetAllUserTags(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllUserTagsCompleted(object state) {
            if ((this.GetAllUserTagsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllUserTagsCompleted(this, new GetAllUserTagsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllUserTagsAsync() {
            this.GetAllUserTagsAsync(null);
        }
        
        public void GetAllUserTagsAsync(object userState) {
            if ((this.onBeginGetAllUserTagsDelegate == null)) {
                this.onBeginGetAllUserTagsDelegate = new BeginOperationDelegate(this.OnBeginGetAllUserTags);
            }
            if ((this.onEndGetAllUserTagsDelegate == null)) {
                this.onEndGetAllUserTagsDelegate = new EndOperationDelegate(this.OnEndGetAllUserTags);
            }
            if ((this.onGetAllUserTagsCompletedDelegate == null)) {
                this.onGetAllUserTagsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllUserTagsCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllUserTagsDelegate, null, this.onEndGetAllUserTagsDelegate, this.onGetAllUserTagsCompletedDelegate, userState);
        }
        
        public Tag[] AddNewCaseTag(string caseGUID, Tag tagInfo) {
            return base.Channel.AddNewCaseTag(caseGUID, tagInfo);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewCaseTag(string caseGUID, Tag tagInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNewCaseTag(caseGUID, tagInfo, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public Tag[] EndAddNewCaseTag(System.IAsyncResult result) {
            return base.Channel.EndAddNewCaseTag(result);
        }
        
        private System.IAsyncResult OnBeginAddNewCaseTag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string caseGUID = ((string)(inValues[0]));
            Tag tagInfo = ((Tag)(inValues[1]));
            return this.BeginAddNewCaseTag(caseGUID, tagInfo, callback, asyncState);
        }
        
        private object[] OnEndAddNewCaseTag(System.IAsyncResult result) {
            Tag[] retVal = this.EndAddNewCaseTag(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddNewCaseTagCompleted(object state) {
            if ((this.AddNewCaseTagCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddNewCaseTagCompleted(this, new AddNewCaseTagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddNewCaseTagAsync(string caseGUID, Tag tagInfo) {
            this.AddNewCaseTagAsync(caseGUID, tagInfo, null);
        }
        
        public void AddNewCaseTagAsync(string caseGUID, Tag tagInfo, object userState) {
            if ((this.onBeginAddNewCaseTagDelegate == null)) {
                this.onBeginAddNewCaseTagDelegate = new BeginOperationDelegate(this.OnBeginAddNewCaseTag);
            }
            if ((this.onEndAddNewCaseTagDelegate == null)) {
                this.onEndAddNewCaseTagDelegate = new EndOperationDelegate(this.OnEndAddNewCaseTag);
            }
            if ((this.onAddNewCaseTagCompletedDelegate == null)) {
                this.onAddNewCaseTagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewCaseTagCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewCaseTagDelegate, new object[] {
                        caseGUID,
                        tagInfo}, this.onEndAddNewCaseTagDelegate, this.onAddNewCaseTagCompletedDelegate, userState);
        }
        
        public Tag AddNewFileTag(string fileGUID, Tag tagInfo) {
            return base.Channel.AddNewFileTag(fileGUID, tagInfo);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewFileTag(string fileGUID, Tag tagInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNewFileTag(fileGUID, tagInfo, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public Tag EndAddNewFileTag(System.IAsyncResult result) {
            return base.Channel.EndAddNewFileTag(result);
        }
        
        private System.IAsyncResult OnBeginAddNewFileTag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string fileGUID = ((string)(inValues[0]));
            Tag tagInfo = ((Tag)(inValues[1]));
            return this.BeginAddNewFileTag(fileGUID, tagInfo, callback, asyncState);
        }
        
        private object[] OnEndAddNewFileTag(System.IAsyncResult result) {
            Tag retVal = this.EndAddNewFileTag(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddNewFileTagCompleted(object state) {
            if ((this.AddNewFileTagCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddNewFileTagCompleted(this, new AddNewFileTagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddNewFileTagAsync(string fileGUID, Tag tagInfo) {
            this.AddNewFileTagAsync(fileGUID, tagInfo, null);
        }
        
        public void AddNewFileTagAsync(string fileGUID, Tag tagInfo, object userState) {
            if ((this.onBeginAddNewFileTagDelegate == null)) {
                this.onBeginAddNewFileTagDelegate = new BeginOperationDelegate(this.OnBeginAddNewFileTag);
            }
            if ((this.onEndAddNewFileTagDelegate == null)) {
                this.onEndAddNewFileTagDelegate = new EndOperationDelegate(this.OnEndAddNewFileTag);
            }
            if ((this.onAddNewFileTagCompletedDelegate == null)) {
                this.onAddNewFileTagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewFileTagCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewFileTagDelegate, new object[] {
                        fileGUID,
                        tagInfo}, this.onEndAddNewFileTagDelegate, this.onAddNewFileTagCompletedDelegate, userState);
        }
        
        public Tag AddNewUserTag(string userGUID, Tag tagInfo) {
            return base.Channel.AddNewUserTag(userGUID, tagInfo);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewUserTag(string userGUID, Tag tagInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNewUserTag(userGUID, tagInfo, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public Tag EndAddNewUserTag(System.IAsyncResult result) {
            return base.Channel.EndAddNewUserTag(result);
        }
        
        private System.IAsyncResult OnBeginAddNewUserTag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userGUID = ((string)(inValues[0]));
            Tag tagInfo = ((Tag)(inValues[1]));
            return this.BeginAddNewUserTag(userGUID, tagInfo, callback, asyncState);
        }
        
        private object[] OnEndAddNewUserTag(System.IAsyncResult result) {
            Tag retVal = this.EndAddNewUserTag(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddNewUserTagCompleted(object state) {
            if ((this.AddNewUserTagCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddNewUserTagCompleted(this, new AddNewUserTagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddNewUserTagAsync(string userGUID, Tag tagInfo) {
            this.AddNewUserTagAsync(userGUID, tagInfo, null);
        }
        
        public void AddNewUserTagAsync(string userGUID, Tag tagInfo, object userState) {
            if ((this.onBeginAddNewUserTagDelegate == null)) {
                this.onBeginAddNewUserTagDelegate = new BeginOperationDelegate(this.OnBeginAddNewUserTag);
            }
            if ((this.onEndAddNewUserTagDelegate == null)) {
                this.onEndAddNewUserTagDelegate = new EndOperationDelegate(this.OnEndAddNewUserTag);
            }
            if ((this.onAddNewUserTagCompletedDelegate == null)) {
                this.onAddNewUserTagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewUserTagCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewUserTagDelegate, new object[] {
                        userGUID,
                        tagInfo}, this.onEndAddNewUserTagDelegate, this.onAddNewUserTagCompletedDelegate, userState);
        }
        
        public Tag AddNewContactTag(string contactGUID, Tag tagInfo) {
            return base.Channel.AddNewContactTag(contactGUID, tagInfo);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewContactTag(string contactGUID, Tag tagInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNewContactTag(contactGUID, tagInfo, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public Tag EndAddNewContactTag(System.IAsyncResult result) {
            return base.Channel.EndAddNewContactTag(result);
        }
        
        private System.IAsyncResult OnBeginAddNewContactTag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string contactGUID = ((string)(inValues[0]));
            Tag tagInfo = ((Tag)(inValues[1]));
            return this.BeginAddNewContactTag(contactGUID, tagInfo, callback, asyncState);
        }
        
        private object[] OnEndAddNewContactTag(System.IAsyncResult result) {
            Tag retVal = this.EndAddNewContactTag(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddNewContactTagCompleted(object state) {
            if ((this.AddNewContactTagCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddNewContactTagCompleted(this, new AddNewContactTagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddNewContactTagAsync(string contactGUID, Tag tagInfo) {
            this.AddNewContactTagAsync(contactGUID, tagInfo, null);
        }
        
        public void AddNewContactTagAsync(string contactGUID, Tag tagInfo, object userState) {
            if ((this.onBeginAddNewContactTagDelegate == null)) {
                this.onBeginAddNewContactTagDelegate = new BeginOperationDelegate(this.OnBeginAddNewContactTag);
            }
            if ((this.onEndAddNewContactTagDelegate == null)) {
                this.onEndAddNewContactTagDelegate = new EndOperationDelegate(this.OnEndAddNewContactTag);
            }
            if ((this.onAddNewContactTagCompletedDelegate == null)) {
                this.onAddNewContactTagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewContactTagCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewContactTagDelegate, new object[] {
                        contactGUID,
                        tagInfo}, this.onEndAddNewContactTagDelegate, this.onAddNewContactTagCompletedDelegate, userState);
        }
        
        public bool DeleteTag(string tagGUID) {
            return base.Channel.DeleteTag(tagGUID);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteTag(string tagGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTag(tagGUID, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool EndDeleteTag(System.IAsyncResult result) {
            return base.Channel.EndDeleteTag(result);
        }
        
        private System.IAsyncResult OnBeginDeleteTag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string tagGUID = ((string)(inValues[0]));
            return this.BeginDeleteTag(tagGUID, callback, asyncState);
        }
        
        private object[] OnEndDeleteTag(System.IAsyncResult result) {
            bool retVal = this.EndDeleteTag(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteTagCompleted(object state) {
            if ((this.DeleteTagCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteTagCompleted(this, new DeleteTagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteTagAsync(string tagGUID) {
            this.DeleteTagAsync(tagGUID, null);
        }
        
        public void DeleteTagAsync(string tagGUID, object userState) {
            if ((this.onBeginDeleteTagDelegate == null)) {
                this.onBeginDeleteTagDelegate = new BeginOperationDelegate(this.OnBeginDeleteTag);
            }
            if ((this.onEndDeleteTagDelegate == null)) {
                this.onEndDeleteTagDelegate = new EndOperationDelegate(this.OnEndDeleteTag);
            }
            if ((this.onDeleteTagCompletedDelegate == null)) {
                this.onDeleteTagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTagCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteTagDelegate, new object[] {
                        tagGUID}, this.onEndDeleteTagDelegate, this.onDeleteTagCompletedDelegate, userState);
        }
    }

    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetAllSalesProcessesCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetAllSalesProcessesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public SalesProcess[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SalesProcess[])(this.results[0]));
            }
        }
    }

    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetSalesProcessByGUIDCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetSalesProcessByGUIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public SalesProcess Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SalesProcess)(this.results[0]));
            }
        }
    }
}
