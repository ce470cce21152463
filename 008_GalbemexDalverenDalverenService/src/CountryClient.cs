namespace Galbemex.Dalveren.DalverenService
{
    using System;
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    /// <summary>
    /// Dalveren Country Service
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CountryClient : System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.ICountry>, Galbemex.Dalveren.DalverenService.ICountry {
        
        private BeginOperationDelegate onBeginGetCountryByGUIDDelegate;
        
        private EndOperationDelegate onEndGetCountryByGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetCountryByGUIDCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCountryByISODelegate;
        
        private EndOperationDelegate onEndGetCountryByISODelegate;
        
        private System.Threading.SendOrPostCallback onGetCountryByISOCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCountryByNameDelegate;
        
        private EndOperationDelegate onEndGetCountryByNameDelegate;
        
        private System.Threading.SendOrPostCallback onGetCountryByNameCompletedDelegate;
        
        public CountryClient() {
        }
        
        public CountryClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CountryClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CountryClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CountryClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetCountryByGUIDCompletedEventArgs> GetCountryByGUIDCompleted;
        
        public event System.EventHandler<GetCountryByISOCompletedEventArgs> GetCountryByISOCompleted;
        
        public event System.EventHandler<GetCountryByNameCompletedEventArgs> GetCountryByNameCompleted;
        
        public Country GetCountryByGUID(string countryGUID) {
            return base.Channel.GetCountryByGUID(countryGUID);
        }

        /// <summary>
        /// SevServiceMethod -method for getting single Country from database queried by GUID
        /// Searches for Country from database matching the countryGUID given as parameter
        /// Return      - object Country - queried Country from database
        /// ErrCode     - success, if found exactly one match
        ///             - null-result & ErrCode=failure, if no matches found
        ///             - Exception, if more than one match found
        /// </summary>
        /// <param name="countryGUID">GUID of queried Country</param>
        /// <returns>
        /// Exactly one Country or null if not found
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCountryByGUID(string countryGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCountryByGUID(countryGUID, callback, asyncState);
        }
        
        /// <summary>
        /// SevServiceMethod -method for getting single Country from database queried by GUID
        /// Searches for Country from database matching the countryGUID given as parameter
        /// Return      - object Country - queried Country from database
        /// ErrCode     - success, if found exactly one match
        ///             - null-result & ErrCode=failure, if no matches found
        ///             - Exception, if more than one match found
        /// </summary>
        /// <param name="countryGUID">GUID of queried Country</param>
        /// <returns>
        /// Exactly one Country or null if not found
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Country EndGetCountryByGUID(System.IAsyncResult result) {
            return base.Channel.EndGetCountryByGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetCountryByGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string countryGUID = ((string)(inValues[0]));
            return this.BeginGetCountryByGUID(countryGUID, callback, asyncState);
        }
        
        private object[] OnEndGetCountryByGUID(System.IAsyncResult result) {
            Country retVal = this.EndGetCountryByGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCountryByGUIDCompleted(object state) {
            if ((this.GetCountryByGUIDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCountryByGUIDCompleted(this, new GetCountryByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCountryByGUIDAsync(string countryGUID) {
            this.GetCountryByGUIDAsync(countryGUID, null);
        }
        
        public void GetCountryByGUIDAsync(string countryGUID, object userState) {
            if ((this.onBeginGetCountryByGUIDDelegate == null)) {
                this.onBeginGetCountryByGUIDDelegate = new BeginOperationDelegate(this.OnBeginGetCountryByGUID);
            }
            if ((this.onEndGetCountryByGUIDDelegate == null)) {
                this.onEndGetCountryByGUIDDelegate = new EndOperationDelegate(this.OnEndGetCountryByGUID);
            }
            if ((this.onGetCountryByGUIDCompletedDelegate == null)) {
                this.onGetCountryByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCountryByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetCountryByGUIDDelegate, new object[] {
                        countryGUID}, this.onEndGetCountryByGUIDDelegate, this.onGetCountryByGUIDCompletedDelegate, userState);
        }
        
        public Country GetCountryByISO(string isoName) {
            return base.Channel.GetCountryByISO(isoName);
        }

        /// <summary>
        /// SevService -method for getting single Country from database queried by ISOName
        /// Searches for Country from database matching the ISOName given as parameter
        /// Return      - object Country - queried Country from database
        /// ErrCode     - success, if found exactly one match
        ///             - null-result & ErrCode=failure, if no matches found
        ///             - Exception, if more than one match found
        /// </summary>
        /// <param name="isoName">ISO of queried Country</param>
        /// <returns>
        /// Exactly one Country or null if not found
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCountryByISO(string isoName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCountryByISO(isoName, callback, asyncState);
        }
        
        /// <summary>
        /// SevService -method for getting single Country from database queried by ISOName
        /// Searches for Country from database matching the ISOName given as parameter
        /// Return      - object Country - queried Country from database
        /// ErrCode     - success, if found exactly one match
        ///             - null-result & ErrCode=failure, if no matches found
        ///             - Exception, if more than one match found
        /// </summary>
        /// <param name="isoName">ISO of queried Country</param>
        /// <returns>
        /// Exactly one Country or null if not found
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Country EndGetCountryByISO(System.IAsyncResult result) {
            return base.Channel.EndGetCountryByISO(result);
        }
        
        private System.IAsyncResult OnBeginGetCountryByISO(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string isoName = ((string)(inValues[0]));
            return this.BeginGetCountryByISO(isoName, callback, asyncState);
        }
        
        private object[] OnEndGetCountryByISO(System.IAsyncResult result) {
            Country retVal = this.EndGetCountryByISO(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCountryByISOCompleted(object state) {
            if ((this.GetCountryByISOCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCountryByISOCompleted(this, new GetCountryByISOCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCountryByISOAsync(string isoName) {
            this.GetCountryByISOAsync(isoName, null);
        }
        
        public void GetCountryByISOAsync(string isoName, object userState) {
            if ((this.onBeginGetCountryByISODelegate == null)) {
                this.onBeginGetCountryByISODelegate = new BeginOperationDelegate(this.OnBeginGetCountryByISO);
            }
            if ((this.onEndGetCountryByISODelegate == null)) {
                this.onEndGetCountryByISODelegate = new EndOperationDelegate(this.OnEndGetCountryByISO);
            }
            if ((this.onGetCountryByISOCompletedDelegate == null)) {
                this.onGetCountryByISOCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCountryByISOCompleted);
            }
            base.InvokeAsync(this.onBeginGetCountryByISODelegate, new object[] {
                        isoName}, this.onEndGetCountryByISODelegate, this.onGetCountryByISOCompletedDelegate, userState);
        }
        
        public Country GetCountryByName(string countryName) {
            return base.Channel.GetCountryByName(countryName);
        }

        /// <summary>
        /// SevService -method for getting single Country from database queried by Name
        /// Searches for Country from database matching the countryName given as parameter
        /// Return      - object Country - queried Country from database
        /// ErrCode     - success, if found exactly one match
        ///             - null-result & ErrCode=failure, if no matches found
        ///             - Exception, if more than one match found
        /// </summary>
        /// <param name="countryName">Name of queried Country</param>
        /// <returns>
        /// Exactly one Country or null if not found
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCountryByName(string countryName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCountryByName(countryName, callback, asyncState);
        }
        
        /// <summary>
        /// SevService -method for getting single Country from database queried by Name
        /// Searches for Country from database matching the countryName given as parameter
        /// Return      - object Country - queried Country from database
        /// ErrCode     - success, if found exactly one match
        ///             - null-result & ErrCode=failure, if no matches found
        ///             - Exception, if more than one match found
        /// </summary>
        /// <param name="countryName">Name of queried Country</param>
        /// <returns>
        /// Exactly one Country or null if not found
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Country EndGetCountryByName(System.IAsyncResult result) {
            return base.Channel.EndGetCountryByName(result);
        }
        
        private System.IAsyncResult OnBeginGetCountryByName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string countryName = ((string)(inValues[0]));
            return this.BeginGetCountryByName(countryName, callback, asyncState);
        }
        
        private object[] OnEndGetCountryByName(System.IAsyncResult result) {
            Country retVal = this.EndGetCountryByName(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCountryByNameCompleted(object state) {
            if ((this.GetCountryByNameCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCountryByNameCompleted(this, new GetCountryByNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCountryByNameAsync(string countryName) {
            this.GetCountryByNameAsync(countryName, null);
        }
        
        public void GetCountryByNameAsync(string countryName, object userState) {
            if ((this.onBeginGetCountryByNameDelegate == null)) {
                this.onBeginGetCountryByNameDelegate = new BeginOperationDelegate(this.OnBeginGetCountryByName);
            }
            if ((this.onEndGetCountryByNameDelegate == null)) {
                this.onEndGetCountryByNameDelegate = new EndOperationDelegate(this.OnEndGetCountryByName);
            }
            if ((this.onGetCountryByNameCompletedDelegate == null)) {
                this.onGetCountryByNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCountryByNameCompleted);
            }
            base.InvokeAsync(this.onBeginGetCountryByNameDelegate, new object[] {
                        countryName}, this.onEndGetCountryByNameDelegate, this.onGetCountryByNameCompletedDelegate, userState);
        }
    }
}
