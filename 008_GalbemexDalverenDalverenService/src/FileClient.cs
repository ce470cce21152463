#pragma warning disable 1591

namespace Galbemex.Dalveren.DalverenService
{
    /// <summary>
    /// The debugger steps over the members of this class instead of into them.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class FileClient : System.ServiceModel.ClientBase<IFile>, IFile
    {
        
        /// <summary>
        /// Cached adapter for InvokeAsync; it stays null until GetFilesAsync first runs and is then
        /// reused on every later call.
        /// </summary>
        private System.ServiceModel.ClientBase<IFile>.BeginOperationDelegate onBeginGetFilesDelegate;
        
        private System.ServiceModel.ClientBase<IFile>.EndOperationDelegate onEndGetFilesDelegate;
        
        /// <summary>
        /// ClientBase calls this when a GetFiles call made by GetFilesAsync finishes, passing an
        /// InvokeAsyncCompletedEventArgs as the state object.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetFilesCompletedDelegate;

        /// <summary>
        /// Same three-delegate cache as for GetFiles, filled by GetFileBytesByGUIDAsync.
        /// </summary>
        private System.ServiceModel.ClientBase<IFile>.BeginOperationDelegate onBeginGetFileBytesByGUIDDelegate;
        
        private System.ServiceModel.ClientBase<IFile>.EndOperationDelegate onEndGetFileBytesByGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetFileBytesByGUIDCompletedDelegate;

        /// <summary>
        /// Same three-delegate cache, filled by GetFileByGUIDAsync.
        /// </summary>
        private System.ServiceModel.ClientBase<IFile>.BeginOperationDelegate onBeginGetFileByGUIDDelegate;
        
        private System.ServiceModel.ClientBase<IFile>.EndOperationDelegate onEndGetFileByGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetFileByGUIDCompletedDelegate;

        #region Constructors
        
        /// <summary>
        /// Constructor for FileClient
        /// </summary>
        public FileClient()
        {
        }
        
        /// <summary>
        /// Constructor for FileClient with endpoint configuration
        /// </summary>
        public FileClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        /// <summary>
        /// Constructor for FileClient with endpoint configuration and remote address
        /// </summary>
        public FileClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        /// <summary>
        /// Constructor for FileClient with endpoint configuration and endpoint address
        /// </summary>
        public FileClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        /// <summary>
        /// Constructor for FileClient with binding and endpoint address
        /// </summary>
        public FileClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        #endregion

        #region Event Declarations

        /// <summary>
        /// Event raised when the GetFiles operation has completed.
        /// </summary>
        public event System.EventHandler<GetFilesCompletedEventArgs> GetFilesCompleted;
        
        /// <summary>
        /// Event raised when the GetFileBytesByGUID operation has completed.
        /// </summary>
        public event System.EventHandler<GetFileBytesByGUIDCompletedEventArgs> GetFileBytesByGUIDCompleted;
        
        /// <summary>
        /// Event raised when the GetFileByGUID operation has completed.
        /// </summary>
        public event System.EventHandler<GetFileByGUIDCompletedEventArgs> GetFileByGUIDCompleted;
        #endregion
        #region File Methods
        
        /// <summary>
        /// Blocks the calling thread until the service replies; any fault is thrown here rather
        /// than passed to an event.
        /// </summary>
        public File[] GetFiles()
        {
            return base.Channel.GetFiles();
        }

        /// <summary>
        /// Advanced asynchronous programming model for GetFiles. 
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetFiles(System.AsyncCallback callback, object asyncState)
        {
            // The callback and asyncState go to the channel unchanged, so the caller must later
            // pass the returned IAsyncResult to EndGetFiles.
            return base.Channel.BeginGetFiles(callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult from BeginGetFiles and returns its file array; an error from the
        /// remote call surfaces when this runs.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public File[] EndGetFiles(System.IAsyncResult result)
        {
            return base.Channel.EndGetFiles(result);
        }

        /// <summary>
        /// Matches the BeginOperationDelegate signature so InvokeAsync can start the call; inValues
        /// is ignored because GetFilesAsync passes null for it.
        /// </summary>
        private System.IAsyncResult OnBeginGetFiles(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginGetFiles(callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync expects results as an object array, so the single return value becomes
        /// element zero; that array later arrives as e.Results.
        /// </summary>
        private object[] OnEndGetFiles(System.IAsyncResult result)
        {
            File[] retVal = this.EndGetFiles(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Handles the posted completion: the state is cast back to ClientBase's completion args,
        /// and results, error, cancel flag and user state are copied into the typed args.
        /// </summary>
        private void OnGetFilesCompleted(object state)
        {
            // When nobody has subscribed, the completion is dropped, including any error it
            // carries.
            if ((this.GetFilesCompleted != null))
            {
                System.ServiceModel.ClientBase<IFile>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IFile>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFilesCompleted(this, new GetFilesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetFilesAsync()
        {
            // Without a userState, handlers see null in UserState.
            this.GetFilesAsync(null);
        }
        
        public void GetFilesAsync(object userState)
        {
            // The delegates are built only on the first call, and later calls reuse the cached
            // instances.
            if ((this.onBeginGetFilesDelegate == null))
            {
                this.onBeginGetFilesDelegate = new System.ServiceModel.ClientBase<IFile>.BeginOperationDelegate(this.OnBeginGetFiles);
            }
            if ((this.onEndGetFilesDelegate == null))
            {
                this.onEndGetFilesDelegate = new System.ServiceModel.ClientBase<IFile>.EndOperationDelegate(this.OnEndGetFiles);
            }
            if ((this.onGetFilesCompletedDelegate == null))
            {
                this.onGetFilesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFilesCompleted);
            }
            // GetFiles takes no inputs, so null is passed as the argument array; userState reaches
            // the handler through UserState.
            base.InvokeAsync(this.onBeginGetFilesDelegate, null, this.onEndGetFilesDelegate, this.onGetFilesCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends the guid string to the service as given and blocks until the byte array comes
        /// back.
        /// </summary>
        public byte[] GetFileBytesByGUID(string guid)
        {
            return base.Channel.GetFileBytesByGUID(guid);
        }

        /// <summary>
        /// Advanced asynchronous programming model for GetFileBytesByGUID. 
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetFileBytesByGUID(string guid, System.AsyncCallback callback, object asyncState)
        {
            // The guid is sent with the request, and the result must be collected through
            // EndGetFileBytesByGUID.
            return base.Channel.BeginGetFileBytesByGUID(guid, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetFileBytesByGUID(System.IAsyncResult result)
        {
            // Returns the bytes for the call started by BeginGetFileBytesByGUID and raises any
            // fault from that call.
            return base.Channel.EndGetFileBytesByGUID(result);
        }

        /// <summary>
        /// Unpacks the argument array built in GetFileBytesByGUIDAsync, so the guid must stay at
        /// index zero there.
        /// </summary>
        private System.IAsyncResult OnBeginGetFileBytesByGUID(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string guid = ((string)(inValues[0]));
            return this.BeginGetFileBytesByGUID(guid, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the byte array as the only result element for the completed event args.
        /// </summary>
        private object[] OnEndGetFileBytesByGUID(System.IAsyncResult result)
        {
            byte[] retVal = this.EndGetFileBytesByGUID(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetFileBytesByGUIDCompleted with the copied outcome, or does nothing when it has
        /// no handlers.
        /// </summary>
        private void OnGetFileBytesByGUIDCompleted(object state)
        {
            if ((this.GetFileBytesByGUIDCompleted != null))
            {
                System.ServiceModel.ClientBase<IFile>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IFile>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFileBytesByGUIDCompleted(this, new GetFileBytesByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetFileBytesByGUIDAsync(string guid)
        {
            this.GetFileBytesByGUIDAsync(guid, null);
        }
        
        /// <summary>
        /// Lazily fills the three cached delegates, then starts the call without blocking.
        /// </summary>
        public void GetFileBytesByGUIDAsync(string guid, object userState)
        {
            if ((this.onBeginGetFileBytesByGUIDDelegate == null))
            {
                this.onBeginGetFileBytesByGUIDDelegate = new System.ServiceModel.ClientBase<IFile>.BeginOperationDelegate(this.OnBeginGetFileBytesByGUID);
            }
            if ((this.onEndGetFileBytesByGUIDDelegate == null))
            {
                this.onEndGetFileBytesByGUIDDelegate = new System.ServiceModel.ClientBase<IFile>.EndOperationDelegate(this.OnEndGetFileBytesByGUID);
            }
            if ((this.onGetFileBytesByGUIDCompletedDelegate == null))
            {
                this.onGetFileBytesByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFileBytesByGUIDCompleted);
            }
            // For example, GetFileBytesByGUIDAsync(g, s) builds the array { g },
            // OnBeginGetFileBytesByGUID reads g from index zero, and s comes back as UserState.
            base.InvokeAsync(this.onBeginGetFileBytesByGUIDDelegate, new object[] {
                        guid}, this.onEndGetFileBytesByGUIDDelegate, this.onGetFileBytesByGUIDCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call that returns the service's File record for the given guid string.
        /// </summary>
        public File GetFileByGUID(string guid)
        {
            return base.Channel.GetFileByGUID(guid);
        }

        /// <summary>
        /// Advanced asynchronous programming model for GetFileByGUID. 
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetFileByGUID(string guid, System.AsyncCallback callback, object asyncState)
        {
            // Starts the lookup and returns at once; the caller ends it with EndGetFileByGUID.
            return base.Channel.BeginGetFileByGUID(guid, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public File EndGetFileByGUID(System.IAsyncResult result)
        {
            // Completes the call from BeginGetFileByGUID and returns its File, raising any fault
            // from the call.
            return base.Channel.EndGetFileByGUID(result);
        }

        /// <summary>
        /// Reads the guid from index zero of the array that GetFileByGUIDAsync builds.
        /// </summary>
        private System.IAsyncResult OnBeginGetFileByGUID(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string guid = ((string)(inValues[0]));
            return this.BeginGetFileByGUID(guid, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the File into a one-element result array for InvokeAsync.
        /// </summary>
        private object[] OnEndGetFileByGUID(System.IAsyncResult result)
        {
            File retVal = this.EndGetFileByGUID(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetFileByGUIDCompleted with the copied results, error, cancel flag and user
        /// state, but only when a handler is attached.
        /// </summary>
        private void OnGetFileByGUIDCompleted(object state)
        {
            if ((this.GetFileByGUIDCompleted != null))
            {
                System.ServiceModel.ClientBase<IFile>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IFile>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFileByGUIDCompleted(this, new GetFileByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetFileByGUIDAsync(string guid)
        {
            this.GetFileByGUIDAsync(guid, null);
        }
        
        /// <summary>
        /// Same flow as GetFileBytesByGUIDAsync: the delegates are cached on first use, then
        /// InvokeAsync starts the call with the guid as its only input.
        /// </summary>
        public void GetFileByGUIDAsync(string guid, object userState)
        {
            if ((this.onBeginGetFileByGUIDDelegate == null))
            {
                this.onBeginGetFileByGUIDDelegate = new System.ServiceModel.ClientBase<IFile>.BeginOperationDelegate(this.OnBeginGetFileByGUID);
            }
            if ((this.onEndGetFileByGUIDDelegate == null))
            {
                this.onEndGetFileByGUIDDelegate = new System.ServiceModel.ClientBase<IFile>.EndOperationDelegate(this.OnEndGetFileByGUID);
            }
            if ((this.onGetFileByGUIDCompletedDelegate == null))
            {
                this.onGetFileByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFileByGUIDCompleted);
            }
            // The argument order here must match the index that OnBeginGetFileByGUID reads.
            base.InvokeAsync(this.onBeginGetFileByGUIDDelegate, new object[] {
                        guid}, this.onEndGetFileByGUIDDelegate, this.onGetFileByGUIDCompletedDelegate, userState);
        }
        #endregion
    }
}
#pragma warning restore 1591
