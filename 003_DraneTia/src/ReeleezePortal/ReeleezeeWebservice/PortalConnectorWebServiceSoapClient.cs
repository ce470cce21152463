namespace DraneTia.ReeleezeePortal.ReeleezeeWebservice {
    using System.Diagnostics;
    using System.ComponentModel;
    using System;
    using System.Xml.Serialization;
    using DraneTia.ReeleezeePortal;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PortalConnectorWebServiceSoapClient : System.ServiceModel.ClientBase<PortalConnectorWebServiceSoap>, PortalConnectorWebServiceSoap {
        
        private System.ServiceModel.ClientBase<PortalConnectorWebServiceSoap>.BeginOperationDelegate onBeginUploadDelegate;
        
        private System.ServiceModel.ClientBase<PortalConnectorWebServiceSoap>.EndOperationDelegate onEndUploadDelegate;
        
        private System.Threading.SendOrPostCallback onUploadCompletedDelegate;
        
        private System.ServiceModel.ClientBase<PortalConnectorWebServiceSoap>.BeginOperationDelegate onBeginUploadBinaryDelegate;
        
        private System.ServiceModel.ClientBase<PortalConnectorWebServiceSoap>.EndOperationDelegate onEndUploadBinaryDelegate;
        
        private System.Threading.SendOrPostCallback onUploadBinaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<PortalConnectorWebServiceSoap>.BeginOperationDelegate onBeginUploadExternalDelegate;
        
        private System.ServiceModel.ClientBase<PortalConnectorWebServiceSoap>.EndOperationDelegate onEndUploadExternalDelegate;
        
        private System.Threading.SendOrPostCallback onUploadExternalCompletedDelegate;
        
        private System.ServiceModel.ClientBase<PortalConnectorWebServiceSoap>.BeginOperationDelegate onBeginPollForResultMessagesDelegate;
        
        private System.ServiceModel.ClientBase<PortalConnectorWebServiceSoap>.EndOperationDelegate onEndPollForResultMessagesDelegate;
        
        private System.Threading.SendOrPostCallback onPollForResultMessagesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<PortalConnectorWebServiceSoap>.BeginOperationDelegate onBeginPollForResultMessagesWithExcludeListDelegate;
        
        private System.ServiceModel.ClientBase<PortalConnectorWebServiceSoap>.EndOperationDelegate onEndPollForResultMessagesWithExcludeListDelegate;
        
        private System.Threading.SendOrPostCallback onPollForResultMessagesWithExcludeListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<PortalConnectorWebServiceSoap>.BeginOperationDelegate onBeginGetStatusDelegate;
        
        private System.ServiceModel.ClientBase<PortalConnectorWebServiceSoap>.EndOperationDelegate onEndGetStatusDelegate;
        
        private System.Threading.SendOrPostCallback onGetStatusCompletedDelegate;
        
        public PortalConnectorWebServiceSoapClient() {
        }
        
        public PortalConnectorWebServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PortalConnectorWebServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PortalConnectorWebServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PortalConnectorWebServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<UploadCompletedEventArgs> UploadCompleted;
        
        public event System.EventHandler<UploadBinaryCompletedEventArgs> UploadBinaryCompleted;
        
        public event System.EventHandler<UploadExternalCompletedEventArgs> UploadExternalCompleted;
        
        public event System.EventHandler<PollForResultMessagesCompletedEventArgs> PollForResultMessagesCompleted;
        
        public event System.EventHandler<PollForResultMessagesWithExcludeListCompletedEventArgs> PollForResultMessagesWithExcludeListCompleted;
        
        public event System.EventHandler<GetStatusCompletedEventArgs> GetStatusCompleted;
        
        public PortalConnectorResultMessage Upload(string userName, string password, string fileName, string data) {
            return base.Channel.Upload(userName, password, fileName, data);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpload(string userName, string password, string fileName, string data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpload(userName, password, fileName, data, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PortalConnectorResultMessage EndUpload(System.IAsyncResult result) {
            return base.Channel.EndUpload(result);
        }
        
        private System.IAsyncResult OnBeginUpload(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string fileName = ((string)(inValues[2]));
            string data = ((string)(inValues[3]));
            return this.BeginUpload(userName, password, fileName, data, callback, asyncState);
        }
        
        private object[] OnEndUpload(System.IAsyncResult result) {
            PortalConnectorResultMessage retVal = this.EndUpload(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUploadCompleted(object state) {
            if ((this.UploadCompleted != null)) {
                System.ServiceModel.ClientBase<PortalConnectorWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PortalConnectorWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.UploadCompleted(this, new UploadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UploadAsync(string userName, string password, string fileName, string data) {
            this.UploadAsync(userName, password, fileName, data, null);
        }
        
        public void UploadAsync(string userName, string password, string fileName, string data, object userState) {
            if ((this.onBeginUploadDelegate == null)) {
                this.onBeginUploadDelegate = new System.ServiceModel.ClientBase<PortalConnectorWebServiceSoap>.BeginOperationDelegate(this.OnBeginUpload);
            }
            if ((this.onEndUploadDelegate == null)) {
                this.onEndUploadDelegate = new System.ServiceModel.ClientBase<PortalConnectorWebServiceSoap>.EndOperationDelegate(this.OnEndUpload);
            }
            if ((this.onUploadCompletedDelegate == null)) {
                this.onUploadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadCompleted);
            }
            base.InvokeAsync(this.onBeginUploadDelegate, new object[] {
                        userName,
                        password,
                        fileName,
                        data}, this.onEndUploadDelegate, this.onUploadCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadBinaryResponse PortalConnectorWebServiceSoap.UploadBinary(UploadBinaryRequest request) {
            return base.Channel.UploadBinary(request);
        }
        
        public PortalConnectorResultMessage UploadBinary(string userName, string password, string fileName, byte[] data) {
            UploadBinaryRequest inValue = new UploadBinaryRequest();
            inValue.userName = userName;
            inValue.password = password;
            inValue.fileName = fileName;
            inValue.data = data;
            UploadBinaryResponse retVal = ((PortalConnectorWebServiceSoap)(this)).UploadBinary(inValue);
            return retVal.UploadBinaryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PortalConnectorWebServiceSoap.BeginUploadBinary(UploadBinaryRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadBinary(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUploadBinary(string userName, string password, string fileName, byte[] data, System.AsyncCallback callback, object asyncState) {
            UploadBinaryRequest inValue = new UploadBinaryRequest();
            inValue.userName = userName;
            inValue.password = password;
            inValue.fileName = fileName;
            inValue.data = data;
            return ((PortalConnectorWebServiceSoap)(this)).BeginUploadBinary(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadBinaryResponse PortalConnectorWebServiceSoap.EndUploadBinary(System.IAsyncResult result) {
            return base.Channel.EndUploadBinary(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PortalConnectorResultMessage EndUploadBinary(System.IAsyncResult result) {
            UploadBinaryResponse retVal = ((PortalConnectorWebServiceSoap)(this)).EndUploadBinary(result);
            return retVal.UploadBinaryResult;
        }
        
        private System.IAsyncResult OnBeginUploadBinary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string fileName = ((string)(inValues[2]));
            byte[] data = ((byte[])(inValues[3]));
            return this.BeginUploadBinary(userName, password, fileName, data, callback, asyncState);
        }
        
        private object[] OnEndUploadBinary(System.IAsyncResult result) {
            PortalConnectorResultMessage retVal = this.EndUploadBinary(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUploadBinaryCompleted(object state) {
            if ((this.UploadBinaryCompleted != null)) {
                System.ServiceModel.ClientBase<PortalConnectorWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PortalConnectorWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.UploadBinaryCompleted(this, new UploadBinaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UploadBinaryAsync(string userName, string password, string fileName, byte[] data) {
            this.UploadBinaryAsync(userName, password, fileName, data, null);
        }
        
        public void UploadBinaryAsync(string userName, string password, string fileName, byte[] data, object userState) {
            if ((this.onBeginUploadBinaryDelegate == null)) {
                this.onBeginUploadBinaryDelegate = new System.ServiceModel.ClientBase<PortalConnectorWebServiceSoap>.BeginOperationDelegate(this.OnBeginUploadBinary);
            }
            if ((this.onEndUploadBinaryDelegate == null)) {
                this.onEndUploadBinaryDelegate = new System.ServiceModel.ClientBase<PortalConnectorWebServiceSoap>.EndOperationDelegate(this.OnEndUploadBinary);
            }
            if ((this.onUploadBinaryCompletedDelegate == null)) {
                this.onUploadBinaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadBinaryCompleted);
            }
            base.InvokeAsync(this.onBeginUploadBinaryDelegate, new object[] {
                        userName,
                        password,
                        fileName,
                        data}, this.onEndUploadBinaryDelegate, this.onUploadBinaryCompletedDelegate, userState);
        }
        
        public PortalConnectorResultMessage UploadExternal(string userName, string password, string fileName, string data, string supplier) {
            return base.Channel.UploadExternal(userName, password, fileName, data, supplier);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUploadExternal(string userName, string password, string fileName, string data, string supplier, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadExternal(userName, password, fileName, data, supplier, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PortalConnectorResultMessage EndUploadExternal(System.IAsyncResult result) {
            return base.Channel.EndUploadExternal(result);
        }
        
        private System.IAsyncResult OnBeginUploadExternal(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string fileName = ((string)(inValues[2]));
            string data = ((string)(inValues[3]));
            string supplier = ((string)(inValues[4]));
            return this.BeginUploadExternal(userName, password, fileName, data, supplier, callback, asyncState);
        }
        
        private object[] OnEndUploadExternal(System.IAsyncResult result) {
            PortalConnectorResultMessage retVal = this.EndUploadExternal(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUploadExternalCompleted(object state) {
            if ((this.UploadExternalCompleted != null)) {
                System.ServiceModel.ClientBase<PortalConnectorWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PortalConnectorWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.UploadExternalCompleted(this, new UploadExternalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UploadExternalAsync(string userName, string password, string fileName, string data, string supplier) {
            this.UploadExternalAsync(userName, password, fileName, data, supplier, null);
        }
        
        public void UploadExternalAsync(string userName, string password, string fileName, string data, string supplier, object userState) {
            if ((this.onBeginUploadExternalDelegate == null)) {
                this.onBeginUploadExternalDelegate = new System.ServiceModel.ClientBase<PortalConnectorWebServiceSoap>.BeginOperationDelegate(this.OnBeginUploadExternal);
            }
            if ((this.onEndUploadExternalDelegate == null)) {
                this.onEndUploadExternalDelegate = new System.ServiceModel.ClientBase<PortalConnectorWebServiceSoap>.EndOperationDelegate(this.OnEndUploadExternal);
            }
            if ((this.onUploadExternalCompletedDelegate == null)) {
                this.onUploadExternalCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadExternalCompleted);
            }
            base.InvokeAsync(this.onBeginUploadExternalDelegate, new object[] {
                        userName,
                        password,
                        fileName,
                        data,
                        supplier}, this.onEndUploadExternalDelegate, this.onUploadExternalCompletedDelegate, userState);
        }
        
        public PortalConnectorResultMessage PollForResultMessages(string userName, string password) {
            return base.Channel.PollForResultMessages(userName, password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPollForResultMessages(string userName, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPollForResultMessages(userName, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PortalConnectorResultMessage EndPollForResultMessages(System.IAsyncResult result) {
            return base.Channel.EndPollForResultMessages(result);
        }
        
        private System.IAsyncResult OnBeginPollForResultMessages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginPollForResultMessages(userName, password, callback, asyncState);
        }
        
        private object[] OnEndPollForResultMessages(System.IAsyncResult result) {
            PortalConnectorResultMessage retVal = this.EndPollForResultMessages(result);
            return new object[] {
                    retVal};
        }
        
        private void OnPollForResultMessagesCompleted(object state) {
            if ((this.PollForResultMessagesCompleted != null)) {
                System.ServiceModel.ClientBase<PortalConnectorWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PortalConnectorWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.PollForResultMessagesCompleted(this, new PollForResultMessagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PollForResultMessagesAsync(string userName, string password) {
            this.PollForResultMessagesAsync(userName, password, null);
        }
        
        public void PollForResultMessagesAsync(string userName, string password, object userState) {
            if ((this.onBeginPollForResultMessagesDelegate == null)) {
                this.onBeginPollForResultMessagesDelegate = new System.ServiceModel.ClientBase<PortalConnectorWebServiceSoap>.BeginOperationDelegate(this.OnBeginPollForResultMessages);
            }
            if ((this.onEndPollForResultMessagesDelegate == null)) {
                this.onEndPollForResultMessagesDelegate = new System.ServiceModel.ClientBase<PortalConnectorWebServiceSoap>.EndOperationDelegate(this.OnEndPollForResultMessages);
            }
            if ((this.onPollForResultMessagesCompletedDelegate == null)) {
                this.onPollForResultMessagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPollForResultMessagesCompleted);
            }
            base.InvokeAsync(this.onBeginPollForResultMessagesDelegate, new object[] {
                        userName,
                        password}, this.onEndPollForResultMessagesDelegate, this.onPollForResultMessagesCompletedDelegate, userState);
        }
        
        public PortalConnectorResultMessage PollForResultMessagesWithExcludeList(string userName, string password, string[] shortNameList, string[] excludeList) {
            return base.Channel.PollForResultMessagesWithExcludeList(userName, password, shortNameList, excludeList);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPollForResultMessagesWithExcludeList(string userName, string password, string[] shortNameList, string[] excludeList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPollForResultMessagesWithExcludeList(userName, password, shortNameList, excludeList, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PortalConnectorResultMessage EndPollForResultMessagesWithExcludeList(System.IAsyncResult result) {
            return base.Channel.EndPollForResultMessagesWithExcludeList(result);
        }
        
        private System.IAsyncResult OnBeginPollForResultMessagesWithExcludeList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string[] shortNameList = ((string[])(inValues[2]));
            string[] excludeList = ((string[])(inValues[3]));
            return this.BeginPollForResultMessagesWithExcludeList(userName, password, shortNameList, excludeList, callback, asyncState);
        }
        
        private object[] OnEndPollForResultMessagesWithExcludeList(System.IAsyncResult result) {
            PortalConnectorResultMessage retVal = this.EndPollForResultMessagesWithExcludeList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnPollForResultMessagesWithExcludeListCompleted(object state) {
            if ((this.PollForResultMessagesWithExcludeListCompleted != null)) {
                System.ServiceModel.ClientBase<PortalConnectorWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PortalConnectorWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.PollForResultMessagesWithExcludeListCompleted(this, new PollForResultMessagesWithExcludeListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PollForResultMessagesWithExcludeListAsync(string userName, string password, string[] shortNameList, string[] excludeList) {
            this.PollForResultMessagesWithExcludeListAsync(userName, password, shortNameList, excludeList, null);
        }
        
        public void PollForResultMessagesWithExcludeListAsync(string userName, string password, string[] shortNameList, string[] excludeList, object userState) {
            if ((this.onBeginPollForResultMessagesWithExcludeListDelegate == null)) {
                this.onBeginPollForResultMessagesWithExcludeListDelegate = new System.ServiceModel.ClientBase<PortalConnectorWebServiceSoap>.BeginOperationDelegate(this.OnBeginPollForResultMessagesWithExcludeList);
            }
            if ((this.onEndPollForResultMessagesWithExcludeListDelegate == null)) {
                this.onEndPollForResultMessagesWithExcludeListDelegate = new System.ServiceModel.ClientBase<PortalConnectorWebServiceSoap>.EndOperationDelegate(this.OnEndPollForResultMessagesWithExcludeList);
            }
            if ((this.onPollForResultMessagesWithExcludeListCompletedDelegate == null)) {
                this.onPollForResultMessagesWithExcludeListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPollForResultMessagesWithExcludeListCompleted);
            }
            base.InvokeAsync(this.onBeginPollForResultMessagesWithExcludeListDelegate, new object[] {
                        userName,
                        password,
                        shortNameList,
                        excludeList}, this.onEndPollForResultMessagesWithExcludeListDelegate, this.onPollForResultMessagesWithExcludeListCompletedDelegate, userState);
        }
        
        public PortalConnectorResultMessage GetStatus(string userName, string password, string fileName, bool includeResponse, bool unprocessedOnly, bool processProcuration) {
            return base.Channel.GetStatus(userName, password, fileName, includeResponse, unprocessedOnly, processProcuration);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetStatus(string userName, string password, string fileName, bool includeResponse, bool unprocessedOnly, bool processProcuration, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetStatus(userName, password, fileName, includeResponse, unprocessedOnly, processProcuration, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PortalConnectorResultMessage EndGetStatus(System.IAsyncResult result) {
            return base.Channel.EndGetStatus(result);
        }
        
        private System.IAsyncResult OnBeginGetStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string fileName = ((string)(inValues[2]));
            bool includeResponse = ((bool)(inValues[3]));
            bool unprocessedOnly = ((bool)(inValues[4]));
            bool processProcuration = ((bool)(inValues[5]));
            return this.BeginGetStatus(userName, password, fileName, includeResponse, unprocessedOnly, processProcuration, callback, asyncState);
        }
        
        private object[] OnEndGetStatus(System.IAsyncResult result) {
            PortalConnectorResultMessage retVal = this.EndGetStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetStatusCompleted(object state) {
            if ((this.GetStatusCompleted != null)) {
                System.ServiceModel.ClientBase<PortalConnectorWebServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PortalConnectorWebServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetStatusCompleted(this, new GetStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetStatusAsync(string userName, string password, string fileName, bool includeResponse, bool unprocessedOnly, bool processProcuration) {
            this.GetStatusAsync(userName, password, fileName, includeResponse, unprocessedOnly, processProcuration, null);
        }
        
        public void GetStatusAsync(string userName, string password, string fileName, bool includeResponse, bool unprocessedOnly, bool processProcuration, object userState) {
            if ((this.onBeginGetStatusDelegate == null)) {
                this.onBeginGetStatusDelegate = new System.ServiceModel.ClientBase<PortalConnectorWebServiceSoap>.BeginOperationDelegate(this.OnBeginGetStatus);
            }
            if ((this.onEndGetStatusDelegate == null)) {
                this.onEndGetStatusDelegate = new System.ServiceModel.ClientBase<PortalConnectorWebServiceSoap>.EndOperationDelegate(this.OnEndGetStatus);
            }
            if ((this.onGetStatusCompletedDelegate == null)) {
                this.onGetStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStatusCompleted);
            }
            base.InvokeAsync(this.onBeginGetStatusDelegate, new object[] {
                        userName,
                        password,
                        fileName,
                        includeResponse,
                        unprocessedOnly,
                        processProcuration}, this.onEndGetStatusDelegate, this.onGetStatusCompletedDelegate, userState);
        }
    }
}
