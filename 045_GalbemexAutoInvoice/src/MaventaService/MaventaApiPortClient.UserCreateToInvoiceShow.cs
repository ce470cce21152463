namespace Galbemex.AutoInvoice.MaventaService
{
    using System;
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    public partial class MaventaApiPortClient : System.ServiceModel.ClientBase<MaventaApiPort>, MaventaApiPort
    {
        
        /// <remarks/>
        public void user_createAsync(ApiKeys api_keys, UserParamsInD user_params, object userState)
        {
            // The three delegates are created on the first call and kept in fields, so later calls
            // on the same client reuse them instead of allocating new ones.
            if ((this.onBeginuser_createDelegate == null))
            {
                this.onBeginuser_createDelegate = new BeginOperationDelegate(this.OnBeginuser_create);
            }
            if ((this.onEnduser_createDelegate == null))
            {
                this.onEnduser_createDelegate = new EndOperationDelegate(this.OnEnduser_create);
            }
            if ((this.onuser_createCompletedDelegate == null))
            {
                this.onuser_createCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onuser_createCompleted);
            }
            // The begin delegate unpacks this array by index, so the order must stay api keys,
            // then user parameters.
            base.InvokeAsync(this.onBeginuser_createDelegate, new object[] {
                        api_keys,
                        user_params}, this.onEnduser_createDelegate, this.onuser_createCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string user_create_e(ApiKeys api_keys, UserParamsInE user_params)
        {
            // Blocks until the service replies. A service fault or a transport failure is thrown
            // here, not returned as a string.
            return base.Channel.user_create_e(api_keys, user_params);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginuser_create_e(ApiKeys api_keys, UserParamsInE user_params, System.AsyncCallback callback, object asyncState)
        {
            // Starts the call without blocking. The caller must pass the returned IAsyncResult to
            // Enduser_create_e to get the result or the exception.
            return base.Channel.Beginuser_create_e(api_keys, user_params, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Enduser_create_e(System.IAsyncResult result)
        {
            // Expects the IAsyncResult from Beginuser_create_e on this client, and blocks if that
            // call has not finished yet.
            return base.Channel.Enduser_create_e(result);
        }
        
        /// <summary>
        /// Index 0 holds the api keys and index 1 the UserParamsInE value, matching the array built
        /// in user_create_eAsync. Any other order fails these casts with InvalidCastException
        /// before anything is sent.
        /// </summary>
        private System.IAsyncResult OnBeginuser_create_e(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            UserParamsInE user_params = ((UserParamsInE)(inValues[1]));
            return this.Beginuser_create_e(api_keys, user_params, callback, asyncState);
        }
        
        /// <summary>
        /// The string result goes into a one-element array because InvokeAsync carries results as
        /// an object array, which the completed handler later sees as e.Results.
        /// </summary>
        private object[] OnEnduser_create_e(System.IAsyncResult result)
        {
            string retVal = this.Enduser_create_e(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the synchronization context captured when the Async method was called, so a
        /// UI subscriber is called back on its own thread. If no handler is attached, the result
        /// and any error are discarded.
        /// </summary>
        private void Onuser_create_eCompleted(object state)
        {
            if ((this.user_create_eCompleted != null))
            {
                // The posted state is the InvokeAsyncCompletedEventArgs built by the base class.
                // Its results, error, cancel flag and user state are passed into the typed event
                // args.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.user_create_eCompleted(this, new user_create_eCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void user_create_eAsync(ApiKeys api_keys, UserParamsInE user_params)
        {
            // Passes a null user state. Callers that run several of these calls at once and need
            // to tell the completions apart should use the overload that takes one.
            this.user_create_eAsync(api_keys, user_params, null);
        }
        
        /// <remarks/>
        public void user_create_eAsync(ApiKeys api_keys, UserParamsInE user_params, object userState)
        {
            // The completed callback is a SendOrPostCallback so that the base class can post it
            // through the captured context instead of running it on the I/O thread.
            if ((this.onBeginuser_create_eDelegate == null))
            {
                this.onBeginuser_create_eDelegate = new BeginOperationDelegate(this.OnBeginuser_create_e);
            }
            if ((this.onEnduser_create_eDelegate == null))
            {
                this.onEnduser_create_eDelegate = new EndOperationDelegate(this.OnEnduser_create_e);
            }
            if ((this.onuser_create_eCompletedDelegate == null))
            {
                this.onuser_create_eCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onuser_create_eCompleted);
            }
            // Same positional layout that OnBeginuser_create_e reads: api keys, then user
            // parameters.
            base.InvokeAsync(this.onBeginuser_create_eDelegate, new object[] {
                        api_keys,
                        user_params}, this.onEnduser_create_eDelegate, this.onuser_create_eCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string user_update(ApiKeys api_keys, string id, UserParamsInD user_params)
        {
            return base.Channel.user_update(api_keys, id, user_params);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginuser_update(ApiKeys api_keys, string id, UserParamsInD user_params, System.AsyncCallback callback, object asyncState)
        {
            // Nothing is checked here. id and user_params go to the channel exactly as given, and
            // null handling is left to the service.
            return base.Channel.Beginuser_update(api_keys, id, user_params, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Enduser_update(System.IAsyncResult result)
        {
            return base.Channel.Enduser_update(result);
        }
        
        /// <summary>
        /// Three positional slots: [0] api keys, [1] id, [2] user parameters. id is a string and
        /// user_params is not, so swapping them in the array fails at this cast rather than at the
        /// service.
        /// </summary>
        private System.IAsyncResult OnBeginuser_update(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            string id = ((string)(inValues[1]));
            UserParamsInD user_params = ((UserParamsInD)(inValues[2]));
            return this.Beginuser_update(api_keys, id, user_params, callback, asyncState);
        }
        
        /// <summary>
        /// One-element result array, in the same shape the completed event args read from
        /// e.Results.
        /// </summary>
        private object[] OnEnduser_update(System.IAsyncResult result)
        {
            string retVal = this.Enduser_update(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber the outcome is dropped, including any error from the call.
        /// </summary>
        private void Onuser_updateCompleted(object state)
        {
            if ((this.user_updateCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.user_updateCompleted(this, new user_updateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void user_updateAsync(ApiKeys api_keys, string id, UserParamsInD user_params)
        {
            // Null user state, so the completion cannot be matched back to this particular call.
            this.user_updateAsync(api_keys, id, user_params, null);
        }
        
        /// <remarks/>
        public void user_updateAsync(ApiKeys api_keys, string id, UserParamsInD user_params, object userState)
        {
            // The delegates are built lazily and reused, as for the other operations in this
            // class.
            if ((this.onBeginuser_updateDelegate == null))
            {
                this.onBeginuser_updateDelegate = new BeginOperationDelegate(this.OnBeginuser_update);
            }
            if ((this.onEnduser_updateDelegate == null))
            {
                this.onEnduser_updateDelegate = new EndOperationDelegate(this.OnEnduser_update);
            }
            if ((this.onuser_updateCompletedDelegate == null))
            {
                this.onuser_updateCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onuser_updateCompleted);
            }
            // Keep id at index 1 and the parameters at index 2; OnBeginuser_update casts them in
            // that order.
            base.InvokeAsync(this.onBeginuser_updateDelegate, new object[] {
                        api_keys,
                        id,
                        user_params}, this.onEnduser_updateDelegate, this.onuser_updateCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string user_update_e(ApiKeys api_keys, string id, UserParamsInE user_params)
        {
            // Same arguments as user_update except for the parameter type, UserParamsInE instead
            // of UserParamsInD. The two operations are not interchangeable.
            return base.Channel.user_update_e(api_keys, id, user_params);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginuser_update_e(ApiKeys api_keys, string id, UserParamsInE user_params, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Beginuser_update_e(api_keys, id, user_params, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Enduser_update_e(System.IAsyncResult result)
        {
            return base.Channel.Enduser_update_e(result);
        }
        
        /// <summary>
        /// Same three-slot layout as user_update, but slot 2 must hold a UserParamsInE. A
        /// UserParamsInD in that slot fails the cast.
        /// </summary>
        private System.IAsyncResult OnBeginuser_update_e(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            string id = ((string)(inValues[1]));
            UserParamsInE user_params = ((UserParamsInE)(inValues[2]));
            return this.Beginuser_update_e(api_keys, id, user_params, callback, asyncState);
        }
        
        private object[] OnEnduser_update_e(System.IAsyncResult result)
        {
            // The service reply is a single string and is passed on in a one-element array.
            string retVal = this.Enduser_update_e(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// No handler means the result and any error are silently lost.
        /// </summary>
        private void Onuser_update_eCompleted(object state)
        {
            if ((this.user_update_eCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.user_update_eCompleted(this, new user_update_eCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void user_update_eAsync(ApiKeys api_keys, string id, UserParamsInE user_params)
        {
            this.user_update_eAsync(api_keys, id, user_params, null);
        }
        
        /// <remarks/>
        public void user_update_eAsync(ApiKeys api_keys, string id, UserParamsInE user_params, object userState)
        {
            if ((this.onBeginuser_update_eDelegate == null))
            {
                this.onBeginuser_update_eDelegate = new BeginOperationDelegate(this.OnBeginuser_update_e);
            }
            if ((this.onEnduser_update_eDelegate == null))
            {
                this.onEnduser_update_eDelegate = new EndOperationDelegate(this.OnEnduser_update_e);
            }
            if ((this.onuser_update_eCompletedDelegate == null))
            {
                this.onuser_update_eCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onuser_update_eCompleted);
            }
            // The slot order here must match OnBeginuser_update_e: api keys, id, parameters.
            base.InvokeAsync(this.onBeginuser_update_eDelegate, new object[] {
                        api_keys,
                        id,
                        user_params}, this.onEnduser_update_eDelegate, this.onuser_update_eCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public CompanyLookupOutD[] company_lookup(ApiKeys api_keys, CompanyLookupParams company_lookup_params)
        {
            // Returns the whole array from one blocking call. No filtering or paging happens on
            // this side.
            return base.Channel.company_lookup(api_keys, company_lookup_params);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begincompany_lookup(ApiKeys api_keys, CompanyLookupParams company_lookup_params, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Begincompany_lookup(api_keys, company_lookup_params, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CompanyLookupOutD[] Endcompany_lookup(System.IAsyncResult result)
        {
            return base.Channel.Endcompany_lookup(result);
        }
        
        /// <summary>
        /// [0] api keys, [1] lookup parameters. The same CompanyLookupParams type is also used by
        /// company_lookup_with_operator, so only the array order guards against a mix-up.
        /// </summary>
        private System.IAsyncResult OnBegincompany_lookup(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            CompanyLookupParams company_lookup_params = ((CompanyLookupParams)(inValues[1]));
            return this.Begincompany_lookup(api_keys, company_lookup_params, callback, asyncState);
        }
        
        private object[] OnEndcompany_lookup(System.IAsyncResult result)
        {
            // The whole result array goes into slot 0, so e.Results has one element that holds the
            // array, not one element per company.
            CompanyLookupOutD[] retVal = this.Endcompany_lookup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivered through the captured synchronization context. Without a subscriber the lookup
        /// result is discarded.
        /// </summary>
        private void Oncompany_lookupCompleted(object state)
        {
            if ((this.company_lookupCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.company_lookupCompleted(this, new company_lookupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void company_lookupAsync(ApiKeys api_keys, CompanyLookupParams company_lookup_params)
        {
            this.company_lookupAsync(api_keys, company_lookup_params, null);
        }
        
        /// <remarks/>
        public void company_lookupAsync(ApiKeys api_keys, CompanyLookupParams company_lookup_params, object userState)
        {
            // Delegates are cached after the first call, so repeated lookups reuse the same three
            // instances.
            if ((this.onBegincompany_lookupDelegate == null))
            {
                this.onBegincompany_lookupDelegate = new BeginOperationDelegate(this.OnBegincompany_lookup);
            }
            if ((this.onEndcompany_lookupDelegate == null))
            {
                this.onEndcompany_lookupDelegate = new EndOperationDelegate(this.OnEndcompany_lookup);
            }
            if ((this.oncompany_lookupCompletedDelegate == null))
            {
                this.oncompany_lookupCompletedDelegate = new System.Threading.SendOrPostCallback(this.Oncompany_lookupCompleted);
            }
            base.InvokeAsync(this.onBegincompany_lookupDelegate, new object[] {
                        api_keys,
                        company_lookup_params}, this.onEndcompany_lookupDelegate, this.oncompany_lookupCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public CompanyLookupOutExtended[] company_lookup_with_operator(ApiKeys api_keys, CompanyLookupParams company_lookup_params)
        {
            // Same input as company_lookup but a different result type, CompanyLookupOutExtended.
            return base.Channel.company_lookup_with_operator(api_keys, company_lookup_params);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begincompany_lookup_with_operator(ApiKeys api_keys, CompanyLookupParams company_lookup_params, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Begincompany_lookup_with_operator(api_keys, company_lookup_params, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CompanyLookupOutExtended[] Endcompany_lookup_with_operator(System.IAsyncResult result)
        {
            return base.Channel.Endcompany_lookup_with_operator(result);
        }
        
        /// <summary>
        /// Reads the same two slots as OnBegincompany_lookup. The array built in
        /// company_lookup_with_operatorAsync must keep that order.
        /// </summary>
        private System.IAsyncResult OnBegincompany_lookup_with_operator(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            CompanyLookupParams company_lookup_params = ((CompanyLookupParams)(inValues[1]));
            return this.Begincompany_lookup_with_operator(api_keys, company_lookup_params, callback, asyncState);
        }
        
        private object[] OnEndcompany_lookup_with_operator(System.IAsyncResult result)
        {
            // As with company_lookup, the array is stored as one element of the result array, not
            // spread out.
            CompanyLookupOutExtended[] retVal = this.Endcompany_lookup_with_operator(result);
            return new object[] {
                    retVal};
        }
        
        private void Oncompany_lookup_with_operatorCompleted(object state)
        {
            if ((this.company_lookup_with_operatorCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.company_lookup_with_operatorCompleted(this, new company_lookup_with_operatorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void company_lookup_with_operatorAsync(ApiKeys api_keys, CompanyLookupParams company_lookup_params)
        {
            this.company_lookup_with_operatorAsync(api_keys, company_lookup_params, null);
        }
        
        /// <remarks/>
        public void company_lookup_with_operatorAsync(ApiKeys api_keys, CompanyLookupParams company_lookup_params, object userState)
        {
            if ((this.onBegincompany_lookup_with_operatorDelegate == null))
            {
                this.onBegincompany_lookup_with_operatorDelegate = new BeginOperationDelegate(this.OnBegincompany_lookup_with_operator);
            }
            if ((this.onEndcompany_lookup_with_operatorDelegate == null))
            {
                this.onEndcompany_lookup_with_operatorDelegate = new EndOperationDelegate(this.OnEndcompany_lookup_with_operator);
            }
            if ((this.oncompany_lookup_with_operatorCompletedDelegate == null))
            {
                this.oncompany_lookup_with_operatorCompletedDelegate = new System.Threading.SendOrPostCallback(this.Oncompany_lookup_with_operatorCompleted);
            }
            // The order is api keys, then lookup parameters.
            base.InvokeAsync(this.onBegincompany_lookup_with_operatorDelegate, new object[] {
                        api_keys,
                        company_lookup_params}, this.onEndcompany_lookup_with_operatorDelegate, this.oncompany_lookup_with_operatorCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string get_invoice_id(ApiKeys api_keys, string invoice_number)
        {
            // invoice_number is forwarded unchanged. The string that comes back is passed through
            // as the service sends it.
            return base.Channel.get_invoice_id(api_keys, invoice_number);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginget_invoice_id(ApiKeys api_keys, string invoice_number, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Beginget_invoice_id(api_keys, invoice_number, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endget_invoice_id(System.IAsyncResult result)
        {
            return base.Channel.Endget_invoice_id(result);
        }
        
        /// <summary>
        /// Slot 1 is the invoice number as a string, so any object other than a string or null in
        /// that slot fails the cast.
        /// </summary>
        private System.IAsyncResult OnBeginget_invoice_id(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            string invoice_number = ((string)(inValues[1]));
            return this.Beginget_invoice_id(api_keys, invoice_number, callback, asyncState);
        }
        
        private object[] OnEndget_invoice_id(System.IAsyncResult result)
        {
            string retVal = this.Endget_invoice_id(result);
            return new object[] {
                    retVal};
        }
        
        private void Onget_invoice_idCompleted(object state)
        {
            if ((this.get_invoice_idCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.get_invoice_idCompleted(this, new get_invoice_idCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void get_invoice_idAsync(ApiKeys api_keys, string invoice_number)
        {
            this.get_invoice_idAsync(api_keys, invoice_number, null);
        }
        
        /// <remarks/>
        public void get_invoice_idAsync(ApiKeys api_keys, string invoice_number, object userState)
        {
            // Lazy creation of the delegates, kept in fields for reuse on later calls.
            if ((this.onBeginget_invoice_idDelegate == null))
            {
                this.onBeginget_invoice_idDelegate = new BeginOperationDelegate(this.OnBeginget_invoice_id);
            }
            if ((this.onEndget_invoice_idDelegate == null))
            {
                this.onEndget_invoice_idDelegate = new EndOperationDelegate(this.OnEndget_invoice_id);
            }
            if ((this.onget_invoice_idCompletedDelegate == null))
            {
                this.onget_invoice_idCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onget_invoice_idCompleted);
            }
            base.InvokeAsync(this.onBeginget_invoice_idDelegate, new object[] {
                        api_keys,
                        invoice_number}, this.onEndget_invoice_idDelegate, this.onget_invoice_idCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public VendorActionOutput list_vendor_actions(ApiKeys api_keys, string timestamp)
        {
            // timestamp is passed through as a string, without parsing or format checks on this
            // side.
            return base.Channel.list_vendor_actions(api_keys, timestamp);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginlist_vendor_actions(ApiKeys api_keys, string timestamp, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Beginlist_vendor_actions(api_keys, timestamp, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VendorActionOutput Endlist_vendor_actions(System.IAsyncResult result)
        {
            return base.Channel.Endlist_vendor_actions(result);
        }
        
        /// <summary>
        /// Slot 1 holds the timestamp string. A null there casts without error and is sent as it
        /// is.
        /// </summary>
        private System.IAsyncResult OnBeginlist_vendor_actions(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            string timestamp = ((string)(inValues[1]));
            return this.Beginlist_vendor_actions(api_keys, timestamp, callback, asyncState);
        }
        
        private object[] OnEndlist_vendor_actions(System.IAsyncResult result)
        {
            VendorActionOutput retVal = this.Endlist_vendor_actions(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The VendorActionOutput reaches subscribers only if a handler is attached when the call
        /// completes.
        /// </summary>
        private void Onlist_vendor_actionsCompleted(object state)
        {
            if ((this.list_vendor_actionsCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.list_vendor_actionsCompleted(this, new list_vendor_actionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void list_vendor_actionsAsync(ApiKeys api_keys, string timestamp)
        {
            this.list_vendor_actionsAsync(api_keys, timestamp, null);
        }
        
        /// <remarks/>
        public void list_vendor_actionsAsync(ApiKeys api_keys, string timestamp, object userState)
        {
            if ((this.onBeginlist_vendor_actionsDelegate == null))
            {
                this.onBeginlist_vendor_actionsDelegate = new BeginOperationDelegate(this.OnBeginlist_vendor_actions);
            }
            if ((this.onEndlist_vendor_actionsDelegate == null))
            {
                this.onEndlist_vendor_actionsDelegate = new EndOperationDelegate(this.OnEndlist_vendor_actions);
            }
            if ((this.onlist_vendor_actionsCompletedDelegate == null))
            {
                this.onlist_vendor_actionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onlist_vendor_actionsCompleted);
            }
            base.InvokeAsync(this.onBeginlist_vendor_actionsDelegate, new object[] {
                        api_keys,
                        timestamp}, this.onEndlist_vendor_actionsDelegate, this.onlist_vendor_actionsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public InboundInvoiceList list_vendor_inbound_invoices(ApiKeys api_keys, string timestamp_start, string timestamp_end)
        {
            // Both bounds are strings and are sent without validation, so nothing here checks that
            // start comes before end.
            return base.Channel.list_vendor_inbound_invoices(api_keys, timestamp_start, timestamp_end);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginlist_vendor_inbound_invoices(ApiKeys api_keys, string timestamp_start, string timestamp_end, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Beginlist_vendor_inbound_invoices(api_keys, timestamp_start, timestamp_end, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public InboundInvoiceList Endlist_vendor_inbound_invoices(System.IAsyncResult result)
        {
            return base.Channel.Endlist_vendor_inbound_invoices(result);
        }
        
        /// <summary>
        /// Start is read from index 1 and end from index 2. Both are strings, so a swap in the
        /// array passes the casts and sends the two values the other way round.
        /// </summary>
        private System.IAsyncResult OnBeginlist_vendor_inbound_invoices(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            string timestamp_start = ((string)(inValues[1]));
            string timestamp_end = ((string)(inValues[2]));
            return this.Beginlist_vendor_inbound_invoices(api_keys, timestamp_start, timestamp_end, callback, asyncState);
        }
        
        private object[] OnEndlist_vendor_inbound_invoices(System.IAsyncResult result)
        {
            // The InboundInvoiceList is passed on as the only element of the result array.
            InboundInvoiceList retVal = this.Endlist_vendor_inbound_invoices(result);
            return new object[] {
                    retVal};
        }
        
        private void Onlist_vendor_inbound_invoicesCompleted(object state)
        {
            if ((this.list_vendor_inbound_invoicesCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.list_vendor_inbound_invoicesCompleted(this, new list_vendor_inbound_invoicesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void list_vendor_inbound_invoicesAsync(ApiKeys api_keys, string timestamp_start, string timestamp_end)
        {
            this.list_vendor_inbound_invoicesAsync(api_keys, timestamp_start, timestamp_end, null);
        }
        
        /// <remarks/>
        public void list_vendor_inbound_invoicesAsync(ApiKeys api_keys, string timestamp_start, string timestamp_end, object userState)
        {
            if ((this.onBeginlist_vendor_inbound_invoicesDelegate == null))
            {
                this.onBeginlist_vendor_inbound_invoicesDelegate = new BeginOperationDelegate(this.OnBeginlist_vendor_inbound_invoices);
            }
            if ((this.onEndlist_vendor_inbound_invoicesDelegate == null))
            {
                this.onEndlist_vendor_inbound_invoicesDelegate = new EndOperationDelegate(this.OnEndlist_vendor_inbound_invoices);
            }
            if ((this.onlist_vendor_inbound_invoicesCompletedDelegate == null))
            {
                this.onlist_vendor_inbound_invoicesCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onlist_vendor_inbound_invoicesCompleted);
            }
            // Keep timestamp_start before timestamp_end, because the casts in
            // OnBeginlist_vendor_inbound_invoices cannot catch a swap.
            base.InvokeAsync(this.onBeginlist_vendor_inbound_invoicesDelegate, new object[] {
                        api_keys,
                        timestamp_start,
                        timestamp_end}, this.onEndlist_vendor_inbound_invoicesDelegate, this.onlist_vendor_inbound_invoicesCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public CompanyActionOutput list_company_actions(ApiKeys api_keys, string timestamp)
        {
            // Same argument shape as list_vendor_actions but a different result type,
            // CompanyActionOutput.
            return base.Channel.list_company_actions(api_keys, timestamp);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginlist_company_actions(ApiKeys api_keys, string timestamp, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Beginlist_company_actions(api_keys, timestamp, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CompanyActionOutput Endlist_company_actions(System.IAsyncResult result)
        {
            return base.Channel.Endlist_company_actions(result);
        }
        
        /// <summary>
        /// [0] api keys, [1] timestamp string. A swap would fail the first cast, because ApiKeys is
        /// not a string.
        /// </summary>
        private System.IAsyncResult OnBeginlist_company_actions(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            string timestamp = ((string)(inValues[1]));
            return this.Beginlist_company_actions(api_keys, timestamp, callback, asyncState);
        }
        
        private object[] OnEndlist_company_actions(System.IAsyncResult result)
        {
            CompanyActionOutput retVal = this.Endlist_company_actions(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a subscriber the CompanyActionOutput and any error are discarded.
        /// </summary>
        private void Onlist_company_actionsCompleted(object state)
        {
            if ((this.list_company_actionsCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.list_company_actionsCompleted(this, new list_company_actionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void list_company_actionsAsync(ApiKeys api_keys, string timestamp)
        {
            this.list_company_actionsAsync(api_keys, timestamp, null);
        }
        
        /// <remarks/>
        public void list_company_actionsAsync(ApiKeys api_keys, string timestamp, object userState)
        {
            if ((this.onBeginlist_company_actionsDelegate == null))
            {
                this.onBeginlist_company_actionsDelegate = new BeginOperationDelegate(this.OnBeginlist_company_actions);
            }
            if ((this.onEndlist_company_actionsDelegate == null))
            {
                this.onEndlist_company_actionsDelegate = new EndOperationDelegate(this.OnEndlist_company_actions);
            }
            if ((this.onlist_company_actionsCompletedDelegate == null))
            {
                this.onlist_company_actionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onlist_company_actionsCompleted);
            }
            base.InvokeAsync(this.onBeginlist_company_actionsDelegate, new object[] {
                        api_keys,
                        timestamp}, this.onEndlist_company_actionsDelegate, this.onlist_company_actionsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public InvoiceParamsOutD invoice_show(ApiKeys api_keys, string id, bool include_files, string xmlformat)
        {
            // include_files and xmlformat are sent as given. What they select in the reply is
            // decided by the service.
            return base.Channel.invoice_show(api_keys, id, include_files, xmlformat);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begininvoice_show(ApiKeys api_keys, string id, bool include_files, string xmlformat, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Begininvoice_show(api_keys, id, include_files, xmlformat, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public InvoiceParamsOutD Endinvoice_show(System.IAsyncResult result)
        {
            return base.Channel.Endinvoice_show(result);
        }
        
        /// <summary>
        /// Slot 2 is unboxed to bool. It must hold a boxed bool: a null there throws
        /// NullReferenceException, and a boxed value of another type throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBegininvoice_show(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            string id = ((string)(inValues[1]));
            bool include_files = ((bool)(inValues[2]));
            string xmlformat = ((string)(inValues[3]));
            return this.Begininvoice_show(api_keys, id, include_files, xmlformat, callback, asyncState);
        }
        
        private object[] OnEndinvoice_show(System.IAsyncResult result)
        {
            // The InvoiceParamsOutD is stored as the single element of the result array.
            InvoiceParamsOutD retVal = this.Endinvoice_show(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted through the captured context. With no handler attached, the invoice and any error
        /// are lost.
        /// </summary>
        private void Oninvoice_showCompleted(object state)
        {
            if ((this.invoice_showCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.invoice_showCompleted(this, new invoice_showCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void invoice_showAsync(ApiKeys api_keys, string id, bool include_files, string xmlformat)
        {
            // Passes a null user state. include_files and xmlformat are forwarded unchanged.
            this.invoice_showAsync(api_keys, id, include_files, xmlformat, null);
        }
    }
}
