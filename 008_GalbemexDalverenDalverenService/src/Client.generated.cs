/*
 * Exposes the remote IUser operations to callers in three styles, and every style forwards to the
 * channel that ClientBase<IUser> opens for the configured or given endpoint. A blocking method
 * returns the reply directly. A Begin/End pair passes the channel's IAsyncResult straight through.
 * An XAsync method packs its arguments into an object array and hands them to
 * ClientBase.InvokeAsync, which calls the private OnBeginX adapter, then OnEndX, then posts
 * OnXCompleted to raise the public XCompleted event. The class's own state is three delegate
 * fields per operation, which the XAsync methods create and which are then reused.
 */
namespace Galbemex.Dalveren.DalverenService {
    /// <summary>
    /// Implements IUser itself as well as deriving from ClientBase&lt;IUser&gt;, so the proxy can
    /// be passed wherever the contract is expected, while each contract member is served by
    /// base.Channel. The DebuggerStepThrough attribute makes the debugger step over these one-line
    /// forwards instead of into them.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UserClient : System.ServiceModel.ClientBase<IUser>, IUser {
        
        /// <summary>
        /// The begin delegate, end delegate and completion callback of each operation stay null
        /// until the matching XAsync overload first runs. After that the same three instances are
        /// passed to InvokeAsync on every later call of that operation on this proxy.
        /// </summary>
        private System.ServiceModel.ClientBase<IUser>.BeginOperationDelegate onBeginGetAllUsersDelegate;
        
        /// <summary>
        /// Turns the finished IAsyncResult into the object array that InvokeAsync stores as the
        /// Results of the completion arguments.
        /// </summary>
        private System.ServiceModel.ClientBase<IUser>.EndOperationDelegate onEndGetAllUsersDelegate;
        
        /// <summary>
        /// A SendOrPostCallback, because InvokeAsync posts completion through the synchronization
        /// context that was current when GetAllUsersAsync was called. On a UI thread the handler
        /// therefore runs on that thread and not on the thread that received the reply.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetAllUsersCompletedDelegate;
        
        /// <summary>
        /// GetUserByNameAsync binds these to OnBeginGetUserByName, OnEndGetUserByName and
        /// OnGetUserByNameCompleted.
        /// </summary>
        private System.ServiceModel.ClientBase<IUser>.BeginOperationDelegate onBeginGetUserByNameDelegate;
        
        private System.ServiceModel.ClientBase<IUser>.EndOperationDelegate onEndGetUserByNameDelegate;
        
        private System.Threading.SendOrPostCallback onGetUserByNameCompletedDelegate;
        
        /// <summary>
        /// GetUserByGUIDAsync binds these to the three GetUserByGUID adapters below.
        /// </summary>
        private System.ServiceModel.ClientBase<IUser>.BeginOperationDelegate onBeginGetUserByGUIDDelegate;
        
        private System.ServiceModel.ClientBase<IUser>.EndOperationDelegate onEndGetUserByGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetUserByGUIDCompletedDelegate;
        
        /// <summary>
        /// GetUsersByGUIDsAsync binds these to the three GetUsersByGUIDs adapters below.
        /// </summary>
        private System.ServiceModel.ClientBase<IUser>.BeginOperationDelegate onBeginGetUsersByGUIDsDelegate;
        
        private System.ServiceModel.ClientBase<IUser>.EndOperationDelegate onEndGetUsersByGUIDsDelegate;
        
        private System.Threading.SendOrPostCallback onGetUsersByGUIDsCompletedDelegate;
        
        /// <summary>
        /// GetUsersByUserKeywordsAsync binds these to its three adapters.
        /// </summary>
        private System.ServiceModel.ClientBase<IUser>.BeginOperationDelegate onBeginGetUsersByUserKeywordsDelegate;
        
        private System.ServiceModel.ClientBase<IUser>.EndOperationDelegate onEndGetUsersByUserKeywordsDelegate;
        
        private System.Threading.SendOrPostCallback onGetUsersByUserKeywordsCompletedDelegate;
        
        /// <summary>
        /// GetUserByCodeAsync binds these to its three adapters.
        /// </summary>
        private System.ServiceModel.ClientBase<IUser>.BeginOperationDelegate onBeginGetUserByCodeDelegate;
        
        private System.ServiceModel.ClientBase<IUser>.EndOperationDelegate onEndGetUserByCodeDelegate;
        
        private System.Threading.SendOrPostCallback onGetUserByCodeCompletedDelegate;
        
        /// <summary>
        /// GetUsersChangedSinceAsync binds these to the adapters that unpack its three arguments.
        /// </summary>
        private System.ServiceModel.ClientBase<IUser>.BeginOperationDelegate onBeginGetUsersChangedSinceDelegate;
        
        private System.ServiceModel.ClientBase<IUser>.EndOperationDelegate onEndGetUsersChangedSinceDelegate;
        
        private System.Threading.SendOrPostCallback onGetUsersChangedSinceCompletedDelegate;
        
        /// <summary>
        /// AddNewUserAsync binds these to its three adapters.
        /// </summary>
        private System.ServiceModel.ClientBase<IUser>.BeginOperationDelegate onBeginAddNewUserDelegate;
        
        private System.ServiceModel.ClientBase<IUser>.EndOperationDelegate onEndAddNewUserDelegate;
        
        private System.Threading.SendOrPostCallback onAddNewUserCompletedDelegate;
        
        /// <summary>
        /// UpdateUserAsync binds these to its three adapters.
        /// </summary>
        private System.ServiceModel.ClientBase<IUser>.BeginOperationDelegate onBeginUpdateUserDelegate;
        
        private System.ServiceModel.ClientBase<IUser>.EndOperationDelegate onEndUpdateUserDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateUserCompletedDelegate;
        
        /// <summary>
        /// DisableUserAsync binds these to the adapters whose result is a boxed bool.
        /// </summary>
        private System.ServiceModel.ClientBase<IUser>.BeginOperationDelegate onBeginDisableUserDelegate;
        
        private System.ServiceModel.ClientBase<IUser>.EndOperationDelegate onEndDisableUserDelegate;
        
        private System.Threading.SendOrPostCallback onDisableUserCompletedDelegate;
        
        /// <summary>
        /// EnableUserAsync binds these to the adapters whose result is a boxed bool.
        /// </summary>
        private System.ServiceModel.ClientBase<IUser>.BeginOperationDelegate onBeginEnableUserDelegate;
        
        private System.ServiceModel.ClientBase<IUser>.EndOperationDelegate onEndEnableUserDelegate;
        
        private System.Threading.SendOrPostCallback onEnableUserCompletedDelegate;
        
        /// <summary>
        /// ChangePasswordAsync binds these to its three adapters.
        /// </summary>
        private System.ServiceModel.ClientBase<IUser>.BeginOperationDelegate onBeginChangePasswordDelegate;
        
        private System.ServiceModel.ClientBase<IUser>.EndOperationDelegate onEndChangePasswordDelegate;
        
        private System.Threading.SendOrPostCallback onChangePasswordCompletedDelegate;
        
        /// <summary>
        /// Takes the binding and the address from the client endpoint configuration for IUser.
        /// ClientBase fails here when it cannot pick a single configured endpoint for the contract.
        /// </summary>
        public UserClient() {
        }
        
        /// <summary>
        /// Chooses the configured client endpoint whose name equals endpointConfigurationName. Both
        /// its binding and its address are used.
        /// </summary>
        public UserClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Keeps the binding of the named endpoint but sends to remoteAddress instead of the
        /// configured address. The string is turned into an EndpointAddress, so it must parse as an
        /// absolute URI.
        /// </summary>
        public UserClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Same as the string form, but the caller supplies a ready EndpointAddress, which can also
        /// carry identity and headers.
        /// </summary>
        public UserClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Uses no configuration at all. The binding and the address must both match what the
        /// service exposes, or the first call fails.
        /// </summary>
        public UserClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Raised from OnGetAllUsersCompleted, once for each GetAllUsersAsync call that reaches
        /// completion while a handler is attached. When several calls overlap, the userState passed
        /// to each call is the only way to match a raised event to its request.
        /// </summary>
        public event System.EventHandler<GetAllUsersCompletedEventArgs> GetAllUsersCompleted;
        
        /// <summary>
        /// Like the other Completed events, a handler added after the reply is posted misses it.
        /// Attach handlers before starting the call.
        /// </summary>
        public event System.EventHandler<GetUserByNameCompletedEventArgs> GetUserByNameCompleted;
        
        public event System.EventHandler<GetUserByGUIDCompletedEventArgs> GetUserByGUIDCompleted;
        
        /// <summary>
        /// The arguments carry the error, cancellation flag and user state of the call next to the
        /// reply array.
        /// </summary>
        public event System.EventHandler<GetUsersByGUIDsCompletedEventArgs> GetUsersByGUIDsCompleted;
        
        public event System.EventHandler<GetUsersByUserKeywordsCompletedEventArgs> GetUsersByUserKeywordsCompleted;
        
        public event System.EventHandler<GetUserByCodeCompletedEventArgs> GetUserByCodeCompleted;
        
        /// <summary>
        /// Raised for GetUsersChangedSinceAsync, on the synchronization context captured when that
        /// call started.
        /// </summary>
        public event System.EventHandler<GetUsersChangedSinceCompletedEventArgs> GetUsersChangedSinceCompleted;
        
        public event System.EventHandler<AddNewUserCompletedEventArgs> AddNewUserCompleted;
        
        public event System.EventHandler<UpdateUserCompletedEventArgs> UpdateUserCompleted;
        
        /// <summary>
        /// DisableUser, EnableUser and ChangePassword report a boxed bool through their events
        /// rather than a User.
        /// </summary>
        public event System.EventHandler<DisableUserCompletedEventArgs> DisableUserCompleted;
        
        public event System.EventHandler<EnableUserCompletedEventArgs> EnableUserCompleted;
        
        public event System.EventHandler<ChangePasswordCompletedEventArgs> ChangePasswordCompleted;
        
        /// <summary>
        /// Blocks the calling thread until the reply arrives. Faults and communication failures
        /// come back as exceptions thrown by the channel, not as an empty array.
        /// </summary>
        public Galbemex.Dalveren.DalverenService.User[] GetAllUsers(string businessUnitGUID, bool includeInactive) {
            return base.Channel.GetAllUsers(businessUnitGUID, includeInactive);
        }
        
        /// <summary>
        /// Starts the call without blocking. callback runs when the reply is in, and asyncState
        /// comes back as IAsyncResult.AsyncState. The returned IAsyncResult must be handed to
        /// EndGetAllUsers to obtain the users or the failure.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllUsers(string businessUnitGUID, bool includeInactive, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsers(businessUnitGUID, includeInactive, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks if the call has not finished yet, and rethrows here any exception the call
        /// produced.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.User[] EndGetAllUsers(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsers(result);
        }
        
        /// <summary>
        /// InvokeAsync calls this with the array built in GetAllUsersAsync. Index 0 is the string
        /// and index 1 the boxed bool, so for the array {"bu", true} the casts yield "bu" and true.
        /// Reordering either side makes the unboxing cast at index 1 throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllUsers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string businessUnitGUID = ((string)(inValues[0]));
            bool includeInactive = ((bool)(inValues[1]));
            return this.BeginGetAllUsers(businessUnitGUID, includeInactive, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single return value so that it becomes Results[0] of the completion arguments.
        /// If EndGetAllUsers throws, InvokeAsync records the exception as Error instead, and this
        /// array is never built.
        /// </summary>
        private object[] OnEndGetAllUsers(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.User[] retVal = this.EndGetAllUsers(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured synchronization context, so state is the
        /// InvokeAsyncCompletedEventArgs that InvokeAsync posted. With no handler attached, the
        /// reply and any error in it are dropped without notice.
        /// </summary>
        private void OnGetAllUsersCompleted(object state) {
            if ((this.GetAllUsersCompleted != null)) {
                System.ServiceModel.ClientBase<IUser>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IUser>.InvokeAsyncCompletedEventArgs)(state));
                // The four values are copied into the typed argument class. When the call failed,
                // e.Error holds the exception and no reply is carried in e.Results.
                this.GetAllUsersCompleted(this, new GetAllUsersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so handlers cannot tell overlapping GetAllUsers calls apart by
        /// their state.
        /// </summary>
        public void GetAllUsersAsync(string businessUnitGUID, bool includeInactive) {
            this.GetAllUsersAsync(businessUnitGUID, includeInactive, null);
        }
        
        /// <summary>
        /// Creates the three delegates on first use and then starts the call. The method returns at
        /// once, and the outcome reaches the caller only through GetAllUsersCompleted.
        /// </summary>
        public void GetAllUsersAsync(string businessUnitGUID, bool includeInactive, object userState) {
            if ((this.onBeginGetAllUsersDelegate == null)) {
                this.onBeginGetAllUsersDelegate = new System.ServiceModel.ClientBase<IUser>.BeginOperationDelegate(this.OnBeginGetAllUsers);
            }
            if ((this.onEndGetAllUsersDelegate == null)) {
                this.onEndGetAllUsersDelegate = new System.ServiceModel.ClientBase<IUser>.EndOperationDelegate(this.OnEndGetAllUsers);
            }
            if ((this.onGetAllUsersCompletedDelegate == null)) {
                this.onGetAllUsersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllUsersCompleted);
            }
            // The array order here is the contract with OnBeginGetAllUsers: businessUnitGUID
            // first, then includeInactive boxed as a bool.
            base.InvokeAsync(this.onBeginGetAllUsersDelegate, new object[] {
                        businessUnitGUID,
                        includeInactive}, this.onEndGetAllUsersDelegate, this.onGetAllUsersCompletedDelegate, userState);
        }

        /// <summary>
        /// Returns whatever User the service sends back. The proxy does not check firstName or
        /// lastName before sending them.
        /// </summary>
        public Galbemex.Dalveren.DalverenService.User GetUserByName(string firstName, string lastName) {
            return base.Channel.GetUserByName(firstName, lastName);
        }
        
        /// <summary>
        /// The pair's IAsyncResult, from the channel, must go back to EndGetUserByName and not to
        /// another End method.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetUserByName(string firstName, string lastName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserByName(firstName, lastName, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.User EndGetUserByName(System.IAsyncResult result) {
            return base.Channel.EndGetUserByName(result);
        }
        
        /// <summary>
        /// Both slots hold strings, so swapping the two sides would not fail any cast. The service
        /// would then silently receive the names exchanged, for example {"Smith", "Ann"} read as
        /// firstName "Smith".
        /// </summary>
        private System.IAsyncResult OnBeginGetUserByName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string firstName = ((string)(inValues[0]));
            string lastName = ((string)(inValues[1]));
            return this.BeginGetUserByName(firstName, lastName, callback, asyncState);
        }
        
        /// <summary>
        /// The User reply, which may be null, is stored as Results[0].
        /// </summary>
        private object[] OnEndGetUserByName(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.User retVal = this.EndGetUserByName(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the posted state back to the base event arguments before the typed
        /// GetUserByName arguments are built.
        /// </summary>
        private void OnGetUserByNameCompleted(object state) {
            if ((this.GetUserByNameCompleted != null)) {
                System.ServiceModel.ClientBase<IUser>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IUser>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUserByNameCompleted(this, new GetUserByNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void GetUserByNameAsync(string firstName, string lastName) {
            this.GetUserByNameAsync(firstName, lastName, null);
        }
        
        /// <summary>
        /// Each delegate is created only when its field is still null, so repeated calls reuse the
        /// ones built by the first call.
        /// </summary>
        public void GetUserByNameAsync(string firstName, string lastName, object userState) {
            if ((this.onBeginGetUserByNameDelegate == null)) {
                this.onBeginGetUserByNameDelegate = new System.ServiceModel.ClientBase<IUser>.BeginOperationDelegate(this.OnBeginGetUserByName);
            }
            if ((this.onEndGetUserByNameDelegate == null)) {
                this.onEndGetUserByNameDelegate = new System.ServiceModel.ClientBase<IUser>.EndOperationDelegate(this.OnEndGetUserByName);
            }
            if ((this.onGetUserByNameCompletedDelegate == null)) {
                this.onGetUserByNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserByNameCompleted);
            }
            // firstName goes to index 0 and lastName to index 1, matching OnBeginGetUserByName.
            base.InvokeAsync(this.onBeginGetUserByNameDelegate, new object[] {
                        firstName,
                        lastName}, this.onEndGetUserByNameDelegate, this.onGetUserByNameCompletedDelegate, userState);
        }

        /// <summary>
        /// userGUID is sent as a plain string. No format check is made on this side.
        /// </summary>
        public Galbemex.Dalveren.DalverenService.User GetUserByGUID(string userGUID) {
            return base.Channel.GetUserByGUID(userGUID);
        }
        
        /// <summary>
        /// The channel performs the call. This member only passes the arguments through.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetUserByGUID(string userGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserByGUID(userGUID, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.User EndGetUserByGUID(System.IAsyncResult result) {
            return base.Channel.EndGetUserByGUID(result);
        }
        
        /// <summary>
        /// The array built by GetUserByGUIDAsync has a single element, the GUID string.
        /// </summary>
        private System.IAsyncResult OnBeginGetUserByGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userGUID = ((string)(inValues[0]));
            return this.BeginGetUserByGUID(userGUID, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single User so that it arrives as Results[0].
        /// </summary>
        private object[] OnEndGetUserByGUID(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.User retVal = this.EndGetUserByGUID(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetUserByGUIDCompleted only when a handler is attached at the moment the posted
        /// callback runs.
        /// </summary>
        private void OnGetUserByGUIDCompleted(object state) {
            if ((this.GetUserByGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<IUser>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IUser>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUserByGUIDCompleted(this, new GetUserByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUserByGUIDAsync(string userGUID) {
            this.GetUserByGUIDAsync(userGUID, null);
        }
        
        /// <summary>
        /// Same lazy setup as the other XAsync methods, then hands off to InvokeAsync.
        /// </summary>
        public void GetUserByGUIDAsync(string userGUID, object userState) {
            if ((this.onBeginGetUserByGUIDDelegate == null)) {
                this.onBeginGetUserByGUIDDelegate = new System.ServiceModel.ClientBase<IUser>.BeginOperationDelegate(this.OnBeginGetUserByGUID);
            }
            if ((this.onEndGetUserByGUIDDelegate == null)) {
                this.onEndGetUserByGUIDDelegate = new System.ServiceModel.ClientBase<IUser>.EndOperationDelegate(this.OnEndGetUserByGUID);
            }
            if ((this.onGetUserByGUIDCompletedDelegate == null)) {
                this.onGetUserByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetUserByGUIDDelegate, new object[] {
                        userGUID}, this.onEndGetUserByGUIDDelegate, this.onGetUserByGUIDCompletedDelegate, userState);
        }

        /// <summary>
        /// The array is serialized into the request, and the reply is a new array of User objects.
        /// </summary>
        public Galbemex.Dalveren.DalverenService.User[] GetUsersByGUIDs(string[] userGUIDs) {
            return base.Channel.GetUsersByGUIDs(userGUIDs);
        }
        
        /// <summary>
        /// The string array is passed as is. Changing it before the request is sent alters what is
        /// serialized.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetUsersByGUIDs(string[] userGUIDs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUsersByGUIDs(userGUIDs, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.User[] EndGetUsersByGUIDs(System.IAsyncResult result) {
            return base.Channel.EndGetUsersByGUIDs(result);
        }
        
        private System.IAsyncResult OnBeginGetUsersByGUIDs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the whole string array, because GetUsersByGUIDsAsync wraps it in a new
            // one-element object array instead of spreading it. For {ids} with three ids,
            // inValues.Length is 1 and the cast returns all three.
            string[] userGUIDs = ((string[])(inValues[0]));
            return this.BeginGetUsersByGUIDs(userGUIDs, callback, asyncState);
        }
        
        /// <summary>
        /// The reply array as a whole becomes Results[0].
        /// </summary>
        private object[] OnEndGetUsersByGUIDs(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.User[] retVal = this.EndGetUsersByGUIDs(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds typed arguments only when GetUsersByGUIDsCompleted has a handler.
        /// </summary>
        private void OnGetUsersByGUIDsCompleted(object state) {
            if ((this.GetUsersByGUIDsCompleted != null)) {
                System.ServiceModel.ClientBase<IUser>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IUser>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUsersByGUIDsCompleted(this, new GetUsersByGUIDsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUsersByGUIDsAsync(string[] userGUIDs) {
            this.GetUsersByGUIDsAsync(userGUIDs, null);
        }
        
        /// <summary>
        /// The explicit object[] wrapper is what keeps userGUIDs a single argument.
        /// </summary>
        public void GetUsersByGUIDsAsync(string[] userGUIDs, object userState) {
            if ((this.onBeginGetUsersByGUIDsDelegate == null)) {
                this.onBeginGetUsersByGUIDsDelegate = new System.ServiceModel.ClientBase<IUser>.BeginOperationDelegate(this.OnBeginGetUsersByGUIDs);
            }
            if ((this.onEndGetUsersByGUIDsDelegate == null)) {
                this.onEndGetUsersByGUIDsDelegate = new System.ServiceModel.ClientBase<IUser>.EndOperationDelegate(this.OnEndGetUsersByGUIDs);
            }
            if ((this.onGetUsersByGUIDsCompletedDelegate == null)) {
                this.onGetUsersByGUIDsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUsersByGUIDsCompleted);
            }
            base.InvokeAsync(this.onBeginGetUsersByGUIDsDelegate, new object[] {
                        userGUIDs}, this.onEndGetUsersByGUIDsDelegate, this.onGetUsersByGUIDsCompletedDelegate, userState);
        }

        /// <summary>
        /// businessUnitGUID and the keyword array go to the service unchanged.
        /// </summary>
        public Galbemex.Dalveren.DalverenService.User[] GetUsersByUserKeywords(string businessUnitGUID, string[] userKeywords) {
            return base.Channel.GetUsersByUserKeywords(businessUnitGUID, userKeywords);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetUsersByUserKeywords(string businessUnitGUID, string[] userKeywords, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUsersByUserKeywords(businessUnitGUID, userKeywords, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.User[] EndGetUsersByUserKeywords(System.IAsyncResult result) {
            return base.Channel.EndGetUsersByUserKeywords(result);
        }
        
        /// <summary>
        /// Index 0 is the business unit string and index 1 the keyword array. Swapping them makes
        /// one of the casts throw, since a string is not a string array.
        /// </summary>
        private System.IAsyncResult OnBeginGetUsersByUserKeywords(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string businessUnitGUID = ((string)(inValues[0]));
            string[] userKeywords = ((string[])(inValues[1]));
            return this.BeginGetUsersByUserKeywords(businessUnitGUID, userKeywords, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the reply array as the only result.
        /// </summary>
        private object[] OnEndGetUsersByUserKeywords(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.User[] retVal = this.EndGetUsersByUserKeywords(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the error, cancellation flag and user state together with the results.
        /// </summary>
        private void OnGetUsersByUserKeywordsCompleted(object state) {
            if ((this.GetUsersByUserKeywordsCompleted != null)) {
                System.ServiceModel.ClientBase<IUser>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IUser>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUsersByUserKeywordsCompleted(this, new GetUsersByUserKeywordsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUsersByUserKeywordsAsync(string businessUnitGUID, string[] userKeywords) {
            this.GetUsersByUserKeywordsAsync(businessUnitGUID, userKeywords, null);
        }
        
        /// <summary>
        /// Packs businessUnitGUID before userKeywords, the order OnBeginGetUsersByUserKeywords
        /// reads.
        /// </summary>
        public void GetUsersByUserKeywordsAsync(string businessUnitGUID, string[] userKeywords, object userState) {
            if ((this.onBeginGetUsersByUserKeywordsDelegate == null)) {
                this.onBeginGetUsersByUserKeywordsDelegate = new System.ServiceModel.ClientBase<IUser>.BeginOperationDelegate(this.OnBeginGetUsersByUserKeywords);
            }
            if ((this.onEndGetUsersByUserKeywordsDelegate == null)) {
                this.onEndGetUsersByUserKeywordsDelegate = new System.ServiceModel.ClientBase<IUser>.EndOperationDelegate(this.OnEndGetUsersByUserKeywords);
            }
            if ((this.onGetUsersByUserKeywordsCompletedDelegate == null)) {
                this.onGetUsersByUserKeywordsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUsersByUserKeywordsCompleted);
            }
            base.InvokeAsync(this.onBeginGetUsersByUserKeywordsDelegate, new object[] {
                        businessUnitGUID,
                        userKeywords}, this.onEndGetUsersByUserKeywordsDelegate, this.onGetUsersByUserKeywordsCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends userCode unchanged and returns the User the service replies with.
        /// </summary>
        public Galbemex.Dalveren.DalverenService.User GetUserByCode(string userCode) {
            return base.Channel.GetUserByCode(userCode);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetUserByCode(string userCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserByCode(userCode, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.User EndGetUserByCode(System.IAsyncResult result) {
            return base.Channel.EndGetUserByCode(result);
        }
        
        /// <summary>
        /// Reads the one string argument packed by GetUserByCodeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetUserByCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userCode = ((string)(inValues[0]));
            return this.BeginGetUserByCode(userCode, callback, asyncState);
        }
        
        /// <summary>
        /// The User reply becomes Results[0].
        /// </summary>
        private object[] OnEndGetUserByCode(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.User retVal = this.EndGetUserByCode(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Drops the completion when GetUserByCodeCompleted has no handler.
        /// </summary>
        private void OnGetUserByCodeCompleted(object state) {
            if ((this.GetUserByCodeCompleted != null)) {
                System.ServiceModel.ClientBase<IUser>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IUser>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUserByCodeCompleted(this, new GetUserByCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUserByCodeAsync(string userCode) {
            this.GetUserByCodeAsync(userCode, null);
        }
        
        /// <summary>
        /// Lazily creates the delegates for this operation, then starts the call.
        /// </summary>
        public void GetUserByCodeAsync(string userCode, object userState) {
            if ((this.onBeginGetUserByCodeDelegate == null)) {
                this.onBeginGetUserByCodeDelegate = new System.ServiceModel.ClientBase<IUser>.BeginOperationDelegate(this.OnBeginGetUserByCode);
            }
            if ((this.onEndGetUserByCodeDelegate == null)) {
                this.onEndGetUserByCodeDelegate = new System.ServiceModel.ClientBase<IUser>.EndOperationDelegate(this.OnEndGetUserByCode);
            }
            if ((this.onGetUserByCodeCompletedDelegate == null)) {
                this.onGetUserByCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserByCodeCompleted);
            }
            base.InvokeAsync(this.onBeginGetUserByCodeDelegate, new object[] {
                        userCode}, this.onEndGetUserByCodeDelegate, this.onGetUserByCodeCompletedDelegate, userState);
        }

        /// <summary>
        /// startDateTime and options go to the service exactly as given. The proxy does not
        /// interpret the options value.
        /// </summary>
        public Galbemex.Dalveren.DalverenService.User[] GetUsersChangedSince(string businessUnitGUID, System.DateTime startDateTime, int options) {
            return base.Channel.GetUsersChangedSince(businessUnitGUID, startDateTime, options);
        }
        
        /// <summary>
        /// Passes the three arguments, the callback and the state straight to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetUsersChangedSince(string businessUnitGUID, System.DateTime startDateTime, int options, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUsersChangedSince(businessUnitGUID, startDateTime, options, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.User[] EndGetUsersChangedSince(System.IAsyncResult result) {
            return base.Channel.EndGetUsersChangedSince(result);
        }
        
        /// <summary>
        /// DateTime and int arrive boxed. The array built by GetUsersChangedSinceAsync, {"bu",
        /// someDateTime, 3}, unboxes to exactly those values. The int cast needs a boxed int, which
        /// the typed parameter of the async method guarantees.
        /// </summary>
        private System.IAsyncResult OnBeginGetUsersChangedSince(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string businessUnitGUID = ((string)(inValues[0]));
            System.DateTime startDateTime = ((System.DateTime)(inValues[1]));
            int options = ((int)(inValues[2]));
            return this.BeginGetUsersChangedSince(businessUnitGUID, startDateTime, options, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply array for InvokeAsync.
        /// </summary>
        private object[] OnEndGetUsersChangedSince(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.User[] retVal = this.EndGetUsersChangedSince(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetUsersChangedSinceCompleted with the packed results when a handler is attached.
        /// </summary>
        private void OnGetUsersChangedSinceCompleted(object state) {
            if ((this.GetUsersChangedSinceCompleted != null)) {
                System.ServiceModel.ClientBase<IUser>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IUser>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUsersChangedSinceCompleted(this, new GetUsersChangedSinceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUsersChangedSinceAsync(string businessUnitGUID, System.DateTime startDateTime, int options) {
            this.GetUsersChangedSinceAsync(businessUnitGUID, startDateTime, options, null);
        }
        
        /// <summary>
        /// Order in the array: businessUnitGUID, startDateTime, options.
        /// OnBeginGetUsersChangedSince unpacks by these indexes.
        /// </summary>
        public void GetUsersChangedSinceAsync(string businessUnitGUID, System.DateTime startDateTime, int options, object userState) {
            if ((this.onBeginGetUsersChangedSinceDelegate == null)) {
                this.onBeginGetUsersChangedSinceDelegate = new System.ServiceModel.ClientBase<IUser>.BeginOperationDelegate(this.OnBeginGetUsersChangedSince);
            }
            if ((this.onEndGetUsersChangedSinceDelegate == null)) {
                this.onEndGetUsersChangedSinceDelegate = new System.ServiceModel.ClientBase<IUser>.EndOperationDelegate(this.OnEndGetUsersChangedSince);
            }
            if ((this.onGetUsersChangedSinceCompletedDelegate == null)) {
                this.onGetUsersChangedSinceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUsersChangedSinceCompleted);
            }
            base.InvokeAsync(this.onBeginGetUsersChangedSinceDelegate, new object[] {
                        businessUnitGUID,
                        startDateTime,
                        options}, this.onEndGetUsersChangedSinceDelegate, this.onGetUsersChangedSinceCompletedDelegate, userState);
        }

        /// <summary>
        /// userInfo is serialized into the request. The returned User is a separate object read
        /// from the reply, so anything the service sets is seen only in the return value and not in
        /// userInfo.
        /// </summary>
        public Galbemex.Dalveren.DalverenService.User AddNewUser(Galbemex.Dalveren.DalverenService.User userInfo) {
            return base.Channel.AddNewUser(userInfo);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewUser(Galbemex.Dalveren.DalverenService.User userInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNewUser(userInfo, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.User EndAddNewUser(System.IAsyncResult result) {
            return base.Channel.EndAddNewUser(result);
        }
        
        /// <summary>
        /// The one slot holds the User passed to AddNewUserAsync.
        /// </summary>
        private System.IAsyncResult OnBeginAddNewUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Galbemex.Dalveren.DalverenService.User userInfo = ((Galbemex.Dalveren.DalverenService.User)(inValues[0]));
            return this.BeginAddNewUser(userInfo, callback, asyncState);
        }
        
        /// <summary>
        /// The service's User reply is stored as Results[0].
        /// </summary>
        private object[] OnEndAddNewUser(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.User retVal = this.EndAddNewUser(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Handlers receive the added user, or the error, through AddNewUserCompletedEventArgs.
        /// </summary>
        private void OnAddNewUserCompleted(object state) {
            if ((this.AddNewUserCompleted != null)) {
                System.ServiceModel.ClientBase<IUser>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IUser>.InvokeAsyncCompletedEventArgs)(state));
                this.AddNewUserCompleted(this, new AddNewUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddNewUserAsync(Galbemex.Dalveren.DalverenService.User userInfo) {
            this.AddNewUserAsync(userInfo, null);
        }
        
        /// <summary>
        /// Creates the delegates if needed and starts the add without blocking.
        /// </summary>
        public void AddNewUserAsync(Galbemex.Dalveren.DalverenService.User userInfo, object userState) {
            if ((this.onBeginAddNewUserDelegate == null)) {
                this.onBeginAddNewUserDelegate = new System.ServiceModel.ClientBase<IUser>.BeginOperationDelegate(this.OnBeginAddNewUser);
            }
            if ((this.onEndAddNewUserDelegate == null)) {
                this.onEndAddNewUserDelegate = new System.ServiceModel.ClientBase<IUser>.EndOperationDelegate(this.OnEndAddNewUser);
            }
            if ((this.onAddNewUserCompletedDelegate == null)) {
                this.onAddNewUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewUserCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewUserDelegate, new object[] {
                        userInfo}, this.onEndAddNewUserDelegate, this.onAddNewUserCompletedDelegate, userState);
        }
        
        /// <summary>
        /// As with AddNewUser, the updated state comes back as a new object. userInfo itself is
        /// left as the caller sent it.
        /// </summary>
        public Galbemex.Dalveren.DalverenService.User UpdateUser(Galbemex.Dalveren.DalverenService.User userInfo) {
            return base.Channel.UpdateUser(userInfo);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateUser(Galbemex.Dalveren.DalverenService.User userInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateUser(userInfo, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.User EndUpdateUser(System.IAsyncResult result) {
            return base.Channel.EndUpdateUser(result);
        }
        
        /// <summary>
        /// Unpacks the User placed in slot 0 by UpdateUserAsync.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Galbemex.Dalveren.DalverenService.User userInfo = ((Galbemex.Dalveren.DalverenService.User)(inValues[0]));
            return this.BeginUpdateUser(userInfo, callback, asyncState);
        }
        
        /// <summary>
        /// The returned User becomes Results[0].
        /// </summary>
        private object[] OnEndUpdateUser(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.User retVal = this.EndUpdateUser(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Silently ignores the completion when UpdateUserCompleted has no handler.
        /// </summary>
        private void OnUpdateUserCompleted(object state) {
            if ((this.UpdateUserCompleted != null)) {
                System.ServiceModel.ClientBase<IUser>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IUser>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateUserCompleted(this, new UpdateUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateUserAsync(Galbemex.Dalveren.DalverenService.User userInfo) {
            this.UpdateUserAsync(userInfo, null);
        }
        
        /// <summary>
        /// Same lazy setup and hand-off to InvokeAsync as the other XAsync methods.
        /// </summary>
        public void UpdateUserAsync(Galbemex.Dalveren.DalverenService.User userInfo, object userState) {
            if ((this.onBeginUpdateUserDelegate == null)) {
                this.onBeginUpdateUserDelegate = new System.ServiceModel.ClientBase<IUser>.BeginOperationDelegate(this.OnBeginUpdateUser);
            }
            if ((this.onEndUpdateUserDelegate == null)) {
                this.onEndUpdateUserDelegate = new System.ServiceModel.ClientBase<IUser>.EndOperationDelegate(this.OnEndUpdateUser);
            }
            if ((this.onUpdateUserCompletedDelegate == null)) {
                this.onUpdateUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateUserCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateUserDelegate, new object[] {
                        userInfo}, this.onEndUpdateUserDelegate, this.onUpdateUserCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The bool is the service's reply. A false comes back as a value, whereas a failed call
        /// throws.
        /// </summary>
        public bool DisableUser(string userGUID) {
            return base.Channel.DisableUser(userGUID);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDisableUser(string userGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDisableUser(userGUID, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndDisableUser(System.IAsyncResult result) {
            return base.Channel.EndDisableUser(result);
        }
        
        /// <summary>
        /// The one slot holds the GUID string.
        /// </summary>
        private System.IAsyncResult OnBeginDisableUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userGUID = ((string)(inValues[0]));
            return this.BeginDisableUser(userGUID, callback, asyncState);
        }
        
        /// <summary>
        /// The bool result is boxed so that it fits the object array. Handlers receive it through
        /// DisableUserCompletedEventArgs.
        /// </summary>
        private object[] OnEndDisableUser(System.IAsyncResult result) {
            bool retVal = this.EndDisableUser(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Only raised while a handler is attached.
        /// </summary>
        private void OnDisableUserCompleted(object state) {
            if ((this.DisableUserCompleted != null)) {
                System.ServiceModel.ClientBase<IUser>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IUser>.InvokeAsyncCompletedEventArgs)(state));
                this.DisableUserCompleted(this, new DisableUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DisableUserAsync(string userGUID) {
            this.DisableUserAsync(userGUID, null);
        }
        
        /// <summary>
        /// Starts the disable without blocking, and the reply arrives through DisableUserCompleted.
        /// </summary>
        public void DisableUserAsync(string userGUID, object userState) {
            if ((this.onBeginDisableUserDelegate == null)) {
                this.onBeginDisableUserDelegate = new System.ServiceModel.ClientBase<IUser>.BeginOperationDelegate(this.OnBeginDisableUser);
            }
            if ((this.onEndDisableUserDelegate == null)) {
                this.onEndDisableUserDelegate = new System.ServiceModel.ClientBase<IUser>.EndOperationDelegate(this.OnEndDisableUser);
            }
            if ((this.onDisableUserCompletedDelegate == null)) {
                this.onDisableUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDisableUserCompleted);
            }
            base.InvokeAsync(this.onBeginDisableUserDelegate, new object[] {
                        userGUID}, this.onEndDisableUserDelegate, this.onDisableUserCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the service's bool reply. Transport failures throw instead.
        /// </summary>
        public bool EnableUser(string userGUID) {
            return base.Channel.EnableUser(userGUID);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEnableUser(string userGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEnableUser(userGUID, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndEnableUser(System.IAsyncResult result) {
            return base.Channel.EndEnableUser(result);
        }
        
        /// <summary>
        /// Reads the single GUID string packed by EnableUserAsync.
        /// </summary>
        private System.IAsyncResult OnBeginEnableUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userGUID = ((string)(inValues[0]));
            return this.BeginEnableUser(userGUID, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool reply as Results[0].
        /// </summary>
        private object[] OnEndEnableUser(System.IAsyncResult result) {
            bool retVal = this.EndEnableUser(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises EnableUserCompleted with the boxed result, or with the error of the call.
        /// </summary>
        private void OnEnableUserCompleted(object state) {
            if ((this.EnableUserCompleted != null)) {
                System.ServiceModel.ClientBase<IUser>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IUser>.InvokeAsyncCompletedEventArgs)(state));
                this.EnableUserCompleted(this, new EnableUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void EnableUserAsync(string userGUID) {
            this.EnableUserAsync(userGUID, null);
        }
        
        /// <summary>
        /// Lazy delegate creation, then InvokeAsync with a one-element argument array.
        /// </summary>
        public void EnableUserAsync(string userGUID, object userState) {
            if ((this.onBeginEnableUserDelegate == null)) {
                this.onBeginEnableUserDelegate = new System.ServiceModel.ClientBase<IUser>.BeginOperationDelegate(this.OnBeginEnableUser);
            }
            if ((this.onEndEnableUserDelegate == null)) {
                this.onEndEnableUserDelegate = new System.ServiceModel.ClientBase<IUser>.EndOperationDelegate(this.OnEndEnableUser);
            }
            if ((this.onEnableUserCompletedDelegate == null)) {
                this.onEnableUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEnableUserCompleted);
            }
            base.InvokeAsync(this.onBeginEnableUserDelegate, new object[] {
                        userGUID}, this.onEndEnableUserDelegate, this.onEnableUserCompletedDelegate, userState);
        }

        /// <summary>
        /// newPassword is placed in the request as given. Any protection of it in transit comes
        /// from the binding chosen when the proxy was constructed.
        /// </summary>
        public bool ChangePassword(string userGUID, string newPassword) {
            return base.Channel.ChangePassword(userGUID, newPassword);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginChangePassword(string userGUID, string newPassword, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChangePassword(userGUID, newPassword, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndChangePassword(System.IAsyncResult result) {
            return base.Channel.EndChangePassword(result);
        }
        
        /// <summary>
        /// Index 0 is userGUID and index 1 newPassword. Both are strings, so swapping them would
        /// raise no cast error and would send the GUID as the password.
        /// </summary>
        private System.IAsyncResult OnBeginChangePassword(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userGUID = ((string)(inValues[0]));
            string newPassword = ((string)(inValues[1]));
            return this.BeginChangePassword(userGUID, newPassword, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool reply as the single result.
        /// </summary>
        private object[] OnEndChangePassword(System.IAsyncResult result) {
            bool retVal = this.EndChangePassword(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Drops the completion when ChangePasswordCompleted has no handler.
        /// </summary>
        private void OnChangePasswordCompleted(object state) {
            if ((this.ChangePasswordCompleted != null)) {
                System.ServiceModel.ClientBase<IUser>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IUser>.InvokeAsyncCompletedEventArgs)(state));
                this.ChangePasswordCompleted(this, new ChangePasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ChangePasswordAsync(string userGUID, string newPassword) {
            this.ChangePasswordAsync(userGUID, newPassword, null);
        }
        
        /// <summary>
        /// Packs userGUID before newPassword, the order that OnBeginChangePassword expects.
        /// </summary>
        public void ChangePasswordAsync(string userGUID, string newPassword, object userState) {
            if ((this.onBeginChangePasswordDelegate == null)) {
                this.onBeginChangePasswordDelegate = new System.ServiceModel.ClientBase<IUser>.BeginOperationDelegate(this.OnBeginChangePassword);
            }
            if ((this.onEndChangePasswordDelegate == null)) {
                this.onEndChangePasswordDelegate = new System.ServiceModel.ClientBase<IUser>.EndOperationDelegate(this.OnEndChangePassword);
            }
            if ((this.onChangePasswordCompletedDelegate == null)) {
                this.onChangePasswordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangePasswordCompleted);
            }
            base.InvokeAsync(this.onBeginChangePasswordDelegate, new object[] {
                        userGUID,
                        newPassword}, this.onEndChangePasswordDelegate, this.onChangePasswordCompletedDelegate, userState);
        }
    }
}
