namespace Galbemex.Dalveren.DalverenService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class APIClient : System.ServiceModel.ClientBase<IAPI>, IAPI
    {
        private System.ServiceModel.ClientBase<IAPI>.BeginOperationDelegate onBeginGetVersionDelegate;

        private System.ServiceModel.ClientBase<IAPI>.EndOperationDelegate onEndGetVersionDelegate;

        private System.Threading.SendOrPostCallback onGetVersionCompletedDelegate;

        private System.ServiceModel.ClientBase<IAPI>.BeginOperationDelegate onBeginGetEntitySchemaVersionDelegate;

        private System.ServiceModel.ClientBase<IAPI>.EndOperationDelegate onEndGetEntitySchemaVersionDelegate;

        private System.Threading.SendOrPostCallback onGetEntitySchemaVersionCompletedDelegate;

        public APIClient()
        {
        }

        public APIClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public APIClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public APIClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public APIClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public event System.EventHandler<GetVersionCompletedEventArgs> GetVersionCompleted;

        public event System.EventHandler<GetEntitySchemaVersionCompletedEventArgs> GetEntitySchemaVersionCompleted;

        public string GetVersion()
        {
            return base.Channel.GetVersion();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetVersion(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetVersion(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetVersion(System.IAsyncResult result)
        {
            return base.Channel.EndGetVersion(result);
        }

        private System.IAsyncResult OnBeginGetVersion(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginGetVersion(callback, asyncState);
        }

        private object[] OnEndGetVersion(System.IAsyncResult result)
        {
            string retVal = this.EndGetVersion(result);
            return new object[] {
                    retVal};
        }

        private void OnGetVersionCompleted(object state)
        {
            if ((this.GetVersionCompleted != null))
            {
                System.ServiceModel.ClientBase<IAPI>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAPI>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVersionCompleted(this, new GetVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetVersionAsync()
        {
            this.GetVersionAsync(null);
        }

        public void GetVersionAsync(object userState)
        {
            if ((this.onBeginGetVersionDelegate == null))
            {
                this.onBeginGetVersionDelegate = new System.ServiceModel.ClientBase<IAPI>.BeginOperationDelegate(this.OnBeginGetVersion);
            }
            if ((this.onEndGetVersionDelegate == null))
            {
                this.onEndGetVersionDelegate = new System.ServiceModel.ClientBase<IAPI>.EndOperationDelegate(this.OnEndGetVersion);
            }
            if ((this.onGetVersionCompletedDelegate == null))
            {
                this.onGetVersionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVersionCompleted);
            }
            base.InvokeAsync(this.onBeginGetVersionDelegate, null, this.onEndGetVersionDelegate, this.onGetVersionCompletedDelegate, userState);
        }

        public string GetEntitySchemaVersion()
        {
            return base.Channel.GetEntitySchemaVersion();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetEntitySchemaVersion(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetEntitySchemaVersion(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetEntitySchemaVersion(System.IAsyncResult result)
        {
            return base.Channel.EndGetEntitySchemaVersion(result);
        }

        private System.IAsyncResult OnBeginGetEntitySchemaVersion(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginGetEntitySchemaVersion(callback, asyncState);
        }

        private object[] OnEndGetEntitySchemaVersion(System.IAsyncResult result)
        {
            string retVal = this.EndGetEntitySchemaVersion(result);
            return new object[] {
                    retVal};
        }

        private void OnGetEntitySchemaVersionCompleted(object state)
        {
            if ((this.GetEntitySchemaVersionCompleted != null))
            {
                System.ServiceModel.ClientBase<IAPI>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAPI>.InvokeAsyncCompletedEventArgs)(state));
                this.GetEntitySchemaVersionCompleted(this, new GetEntitySchemaVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetEntitySchemaVersionAsync()
        {
            this.GetEntitySchemaVersionAsync(null);
        }

        public void GetEntitySchemaVersionAsync(object userState)
        {
            if ((this.onBeginGetEntitySchemaVersionDelegate == null))
            {
                this.onBeginGetEntitySchemaVersionDelegate = new System.ServiceModel.ClientBase<IAPI>.BeginOperationDelegate(this.OnBeginGetEntitySchemaVersion);
            }
            if ((this.onEndGetEntitySchemaVersionDelegate == null))
            {
                this.onEndGetEntitySchemaVersionDelegate = new System.ServiceModel.ClientBase<IAPI>.EndOperationDelegate(this.OnEndGetEntitySchemaVersion);
            }
            if ((this.onGetEntitySchemaVersionCompletedDelegate == null))
            {
                this.onGetEntitySchemaVersionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEntitySchemaVersionCompleted);
            }
            base.InvokeAsync(this.onBeginGetEntitySchemaVersionDelegate, null, this.onEndGetEntitySchemaVersionDelegate, this.onGetEntitySchemaVersionCompletedDelegate, userState);
        }
    }
}
