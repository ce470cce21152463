namespace Galbemex.Dalveren.DalverenService
{
    using System;
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    /// <summary>
    /// Dalveren Language Service
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LanguageClient : System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.ILanguage>, Galbemex.Dalveren.DalverenService.ILanguage {
        
        private BeginOperationDelegate onBeginGetLanguageByGUIDDelegate;
        
        private EndOperationDelegate onEndGetLanguageByGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetLanguageByGUIDCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetLanguageByIetfTagDelegate;
        
        private EndOperationDelegate onEndGetLanguageByIetfTagDelegate;
        
        private System.Threading.SendOrPostCallback onGetLanguageByIetfTagCompletedDelegate;
        
        public LanguageClient() {
        }
        
        public LanguageClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LanguageClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LanguageClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LanguageClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetLanguageByGUIDCompletedEventArgs> GetLanguageByGUIDCompleted;
        
        public event System.EventHandler<GetLanguageByIetfTagCompletedEventArgs> GetLanguageByIetfTagCompleted;
        
        public Language GetLanguageByGUID(string languageGUID) {
            return base.Channel.GetLanguageByGUID(languageGUID);
        }

        /// <summary>
        /// SevService -method for getting single Language from database queried by GUID
        /// Searches for Language from database matching the languageGUID given as parameter
        /// Return      - object Language - queried Language from database
        /// ErrCode     - success, if found exactly one match
        ///             - null-result & ErrCode=failure, if no matches found
        ///             - Exception, if more than one match found
        /// </summary>
        /// <param name="languageGUID">GUID of queried Language</param>
        /// <returns>
        /// Exactly one Language or null if not found
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLanguageByGUID(string languageGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLanguageByGUID(languageGUID, callback, asyncState);
        }
        
        /// <summary>
        /// SevService -method for getting single Language from database queried by GUID
        /// Searches for Language from database matching the languageGUID given as parameter
        /// Return      - object Language - queried Language from database
        /// ErrCode     - success, if found exactly one match
        ///             - null-result & ErrCode=failure, if no matches found
        ///             - Exception, if more than one match found
        /// </summary>
        /// <param name="languageGUID">GUID of queried Language</param>
        /// <returns>
        /// Exactly one Language or null if not found
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Language EndGetLanguageByGUID(System.IAsyncResult result) {
            return base.Channel.EndGetLanguageByGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetLanguageByGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string languageGUID = ((string)(inValues[0]));
            return this.BeginGetLanguageByGUID(languageGUID, callback, asyncState);
        }
        
        private object[] OnEndGetLanguageByGUID(System.IAsyncResult result) {
            Language retVal = this.EndGetLanguageByGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLanguageByGUIDCompleted(object state) {
            if ((this.GetLanguageByGUIDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLanguageByGUIDCompleted(this, new GetLanguageByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLanguageByGUIDAsync(string languageGUID) {
            this.GetLanguageByGUIDAsync(languageGUID, null);
        }
        
        public void GetLanguageByGUIDAsync(string languageGUID, object userState) {
            if ((this.onBeginGetLanguageByGUIDDelegate == null)) {
                this.onBeginGetLanguageByGUIDDelegate = new BeginOperationDelegate(this.OnBeginGetLanguageByGUID);
            }
            if ((this.onEndGetLanguageByGUIDDelegate == null)) {
                this.onEndGetLanguageByGUIDDelegate = new EndOperationDelegate(this.OnEndGetLanguageByGUID);
            }
            if ((this.onGetLanguageByGUIDCompletedDelegate == null)) {
                this.onGetLanguageByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLanguageByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetLanguageByGUIDDelegate, new object[] {
                        languageGUID}, this.onEndGetLanguageByGUIDDelegate, this.onGetLanguageByGUIDCompletedDelegate, userState);
        }
        
        public Language GetLanguageByIetfTag(string ietfLanguageTag) {
            return base.Channel.GetLanguageByIetfTag(ietfLanguageTag);
        }

        /// <summary>
        /// SevService -method for getting single Language from database queried by IetfLanguageTag
        /// Searches for Language from database matching the ietfLanguageTag given as parameter
        /// Return      - object Language - queried Language from database
        /// ErrCode     - success, if found exactly one match
        ///             - null-result & ErrCode=failure, if no matches found
        ///             - Exception, if more than one match found
        /// </summary>
        /// <param name="ietfLanguageTag">IETF Language Tag of queried Language</param>
        /// <returns>
        /// Exactly one Language or null if not found
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLanguageByIetfTag(string ietfLanguageTag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLanguageByIetfTag(ietfLanguageTag, callback, asyncState);
        }
        
        /// <summary>
        /// SevService -method for getting single Language from database queried by IetfLanguageTag
        /// Searches for Language from database matching the ietfLanguageTag given as parameter
        /// Return      - object Language - queried Language from database
        /// ErrCode     - success, if found exactly one match
        ///             - null-result & ErrCode=failure, if no matches found
        ///             - Exception, if more than one match found
        /// </summary>
        /// <param name="ietfLanguageTag">IETF Language Tag of queried Language</param>
        /// <returns>
        /// Exactly one Language or null if not found
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Language EndGetLanguageByIetfTag(System.IAsyncResult result) {
            return base.Channel.EndGetLanguageByIetfTag(result);
        }
        
        private System.IAsyncResult OnBeginGetLanguageByIetfTag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ietfLanguageTag = ((string)(inValues[0]));
            return this.BeginGetLanguageByIetfTag(ietfLanguageTag, callback, asyncState);
        }
        
        private object[] OnEndGetLanguageByIetfTag(System.IAsyncResult result) {
            Language retVal = this.EndGetLanguageByIetfTag(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLanguageByIetfTagCompleted(object state) {
            if ((this.GetLanguageByIetfTagCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLanguageByIetfTagCompleted(this, new GetLanguageByIetfTagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLanguageByIetfTagAsync(string ietfLanguageTag) {
            this.GetLanguageByIetfTagAsync(ietfLanguageTag, null);
        }
        
        public void GetLanguageByIetfTagAsync(string ietfLanguageTag, object userState) {
            if ((this.onBeginGetLanguageByIetfTagDelegate == null)) {
                this.onBeginGetLanguageByIetfTagDelegate = new BeginOperationDelegate(this.OnBeginGetLanguageByIetfTag);
            }
            if ((this.onEndGetLanguageByIetfTagDelegate == null)) {
                this.onEndGetLanguageByIetfTagDelegate = new EndOperationDelegate(this.OnEndGetLanguageByIetfTag);
            }
            if ((this.onGetLanguageByIetfTagCompletedDelegate == null)) {
                this.onGetLanguageByIetfTagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLanguageByIetfTagCompleted);
            }
            base.InvokeAsync(this.onBeginGetLanguageByIetfTagDelegate, new object[] {
                        ietfLanguageTag}, this.onEndGetLanguageByIetfTagDelegate, this.onGetLanguageByIetfTagCompletedDelegate, userState);
        }
    }
}
