/*
 * Exposes a group of remote service operations on the client proxy, each reachable three ways: a
 * blocking call on the channel, a Begin/End pair on the same channel, and an event-based Async
 * method. The Async path runs in a fixed order. The public Async method packs its arguments into
 * an object array and hands three cached delegates to ClientBase.InvokeAsync. The OnBegin adapter
 * unpacks that array by index and starts the call. The OnEnd adapter wraps the reply in a
 * one-element array. The OnCompleted method then raises the matching Completed event with that
 * array, any error, the cancel flag and the caller's state. Warnings are turned off for the whole
 * file.
 */
#pragma warning disable
namespace Galbemex.AutoInvoice.MaventaService {
    using System;
    
    
    public partial class MaventaApiPortClient : System.ServiceModel.ClientBase<MaventaApiPort>, MaventaApiPort {
        
        /// <summary>
        /// Typed completion events for other operations. In the pattern shown below, an OnCompleted
        /// method checks the event for a subscriber, then builds the typed args from ClientBase's
        /// completion state. Handlers should check Error before reading a result, and should
        /// subscribe before the Async call starts.
        /// </summary>
        public event System.EventHandler<company_listCompletedEventArgs> company_listCompleted;
        public event System.EventHandler<company_showCompletedEventArgs> company_showCompleted;
        public event System.EventHandler<postal_address_createCompletedEventArgs> postal_address_createCompleted;
        public event System.EventHandler<postal_address_updateCompletedEventArgs> postal_address_updateCompleted;
        public event System.EventHandler<postal_address_deleteCompletedEventArgs> postal_address_deleteCompleted;
        public event System.EventHandler<postal_address_listCompletedEventArgs> postal_address_listCompleted;
        public event System.EventHandler<postal_address_showCompletedEventArgs> postal_address_showCompleted;
        public event System.EventHandler<invoice_put_finvoiceCompletedEventArgs> invoice_put_finvoiceCompleted;
        public event System.EventHandler<invoice_put_fileCompletedEventArgs> invoice_put_fileCompleted;
        public event System.EventHandler<hello_worldCompletedEventArgs> hello_worldCompleted;
        public event System.EventHandler<registerCompletedEventArgs> registerCompleted;
        public event System.EventHandler<register_with_passwordCompletedEventArgs> register_with_passwordCompleted;
        public event System.EventHandler<register_with_odp_company_idCompletedEventArgs> register_with_odp_company_idCompleted;
        public event System.EventHandler<invoice_put_invoiceCompletedEventArgs> invoice_put_invoiceCompleted;
        public event System.EventHandler<invoice_put_invoice_with_metadataCompletedEventArgs> invoice_put_invoice_with_metadataCompleted;
        public event System.EventHandler<enable_operatorCompletedEventArgs> enable_operatorCompleted;
        public event System.EventHandler<list_operatorsCompletedEventArgs> list_operatorsCompleted;
        public event System.EventHandler<list_schemesCompletedEventArgs> list_schemesCompleted;
        public event System.EventHandler<partner_trx_listCompletedEventArgs> partner_trx_listCompleted;
        public event System.EventHandler<company_settings_showCompletedEventArgs> company_settings_showCompleted;
        public event System.EventHandler<company_settings_updateCompletedEventArgs> company_settings_updateCompleted;
        public event System.EventHandler<update_logoCompletedEventArgs> update_logoCompleted;
        public event System.EventHandler<remove_logoCompletedEventArgs> remove_logoCompleted;
        public event System.EventHandler<user_createCompletedEventArgs> user_createCompleted;
        public event System.EventHandler<user_create_eCompletedEventArgs> user_create_eCompleted;
        public event System.EventHandler<user_updateCompletedEventArgs> user_updateCompleted;
        public event System.EventHandler<user_update_eCompletedEventArgs> user_update_eCompleted;
        public event System.EventHandler<company_lookupCompletedEventArgs> company_lookupCompleted;
        public event System.EventHandler<company_lookup_with_operatorCompletedEventArgs> company_lookup_with_operatorCompleted;
        public event System.EventHandler<get_invoice_idCompletedEventArgs> get_invoice_idCompleted;
        public event System.EventHandler<list_vendor_actionsCompletedEventArgs> list_vendor_actionsCompleted;
        public event System.EventHandler<list_vendor_inbound_invoicesCompletedEventArgs> list_vendor_inbound_invoicesCompleted;
        public event System.EventHandler<list_company_actionsCompletedEventArgs> list_company_actionsCompleted;
        public event System.EventHandler<invoice_showCompletedEventArgs> invoice_showCompleted;
        public event System.EventHandler<sedi_order_putCompletedEventArgs> sedi_order_putCompleted;
        public event System.EventHandler<sedi_order_show_inboundCompletedEventArgs> sedi_order_show_inboundCompleted;
        public event System.EventHandler<sedi_order_list_inboundCompletedEventArgs> sedi_order_list_inboundCompleted;
        public event System.EventHandler<company_order_receivingCompletedEventArgs> company_order_receivingCompleted;
        public event System.EventHandler<invoice_show_original_xmlCompletedEventArgs> invoice_show_original_xmlCompleted;
        public event System.EventHandler<invoice_show_operator_fileCompletedEventArgs> invoice_show_operator_fileCompleted;
        public event System.EventHandler<scan_account_orderCompletedEventArgs> scan_account_orderCompleted;
        public event System.EventHandler<scan_account_showCompletedEventArgs> scan_account_showCompleted;
        public event System.EventHandler<scan_account_disableCompletedEventArgs> scan_account_disableCompleted;
        public event System.EventHandler<configure_companyCompletedEventArgs> configure_companyCompleted;
        public event System.EventHandler<show_company_configurationCompletedEventArgs> show_company_configurationCompleted;
        public event System.EventHandler<link_vendor_api_keyCompletedEventArgs> link_vendor_api_keyCompleted;
        public event System.EventHandler<unlink_vendor_api_keyCompletedEventArgs> unlink_vendor_api_keyCompleted;
        public event System.EventHandler<get_consumer_linkCompletedEventArgs> get_consumer_linkCompleted;
        public event System.EventHandler<consumer_agreement_statusCompletedEventArgs> consumer_agreement_statusCompleted;
        public event System.EventHandler<consumer_agreements_queryCompletedEventArgs> consumer_agreements_queryCompleted;
        public event System.EventHandler<vendor_consumer_agreements_queryCompletedEventArgs> vendor_consumer_agreements_queryCompleted;
        public event System.EventHandler<register_duetto_paymentCompletedEventArgs> register_duetto_paymentCompleted;
        public event System.EventHandler<b2c_issuer_agreement_orderCompletedEventArgs> b2c_issuer_agreement_orderCompleted;
        public event System.EventHandler<b2c_issuer_agreement_order_with_ocrCompletedEventArgs> b2c_issuer_agreement_order_with_ocrCompleted;
        public event System.EventHandler<open_finnish_bank_agreementCompletedEventArgs> open_finnish_bank_agreementCompleted;
        public event System.EventHandler<token_loginCompletedEventArgs> token_loginCompleted;
        public event System.EventHandler<peppol_lookupCompletedEventArgs> peppol_lookupCompleted;
        public event System.EventHandler<sent_invoices_statusCompletedEventArgs> sent_invoices_statusCompleted;
        public event System.EventHandler<vipps_agreement_openCompletedEventArgs> vipps_agreement_openCompleted;
        public event System.EventHandler<invoice_rerouteCompletedEventArgs> invoice_rerouteCompleted;
        public event System.EventHandler<invoice_list_idsCompletedEventArgs> invoice_list_idsCompleted;
        public event System.EventHandler<company_auth_statusCompletedEventArgs> company_auth_statusCompleted;
        public event System.EventHandler<authorize_companyCompletedEventArgs> authorize_companyCompleted;
        public event System.EventHandler<authorize_companiesCompletedEventArgs> authorize_companiesCompleted;
        public event System.EventHandler<disable_b2c_issuer_agreementCompletedEventArgs> disable_b2c_issuer_agreementCompleted;
        public event System.EventHandler<invoice_downloadCompletedEventArgs> invoice_downloadCompleted;
        public event System.EventHandler<atg_mandate_listCompletedEventArgs> atg_mandate_listCompleted;
        public event System.EventHandler<atg_agreement_configureCompletedEventArgs> atg_agreement_configureCompleted;
        
        /// <summary>
        /// Blocks the calling thread until the service replies. Any fault or communication error
        /// comes back as an exception from the channel rather than as a return value.
        /// </summary>
        public CollectionResponse[] collection_send(ApiKeys api_keys, string[] invoices, string collection_type) {
            return base.Channel.collection_send(api_keys, invoices, collection_type);
        }
        
        /// <summary>
        /// Starts the call and returns at once. The callback runs when the reply arrives, and
        /// asyncState is carried on the returned IAsyncResult. The Advanced editor attribute only
        /// hides the member from default IntelliSense lists; it is still public.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begincollection_send(ApiKeys api_keys, string[] invoices, string collection_type, System.AsyncCallback callback, object asyncState) {
            // The IAsyncResult returned here must later be passed to Endcollection_send. That End
            // call is the only place the result or error of this call can be collected.
            return base.Channel.Begincollection_send(api_keys, invoices, collection_type, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if the call is still running, then returns the reply or rethrows the fault raised
        /// by the remote operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CollectionResponse[] Endcollection_send(System.IAsyncResult result) {
            return base.Channel.Endcollection_send(result);
        }
        
        /// <summary>
        /// Adapter with the BeginOperationDelegate shape that InvokeAsync expects. The indexes must
        /// match the packing order in collection_sendAsync: 0 is api_keys, 1 is invoices, 2 is
        /// collection_type. Swapping two entries there makes one of these casts throw
        /// InvalidCastException at run time, not at build time.
        /// </summary>
        private System.IAsyncResult OnBegincollection_send(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            string[] invoices = ((string[])(inValues[1]));
            string collection_type = ((string)(inValues[2]));
            return this.Begincollection_send(api_keys, invoices, collection_type, callback, asyncState);
        }
        
        /// <summary>
        /// EndOperationDelegate must return object[]. The single reply therefore goes in slot 0,
        /// and ClientBase later hands this array to the completion step as Results.
        /// </summary>
        private object[] OnEndcollection_send(System.IAsyncResult result) {
            CollectionResponse[] retVal = this.Endcollection_send(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this through the SynchronizationContext that was current when the call
        /// started. Under a UI context, handlers can therefore touch controls directly. With no
        /// subscriber, the reply and any Error are dropped without notice.
        /// </summary>
        private void Oncollection_sendCompleted(object state) {
            if ((this.collection_sendCompleted != null)) {
                // The state object is the completion record built by ClientBase, so this cast
                // holds only when the method is reached through InvokeAsync.
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                // When Error is set, Results may be null. The typed args receive the raw array
                // plus the error, so a handler must check Error before reading the result.
                this.collection_sendCompleted(this, new collection_sendCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState. Two calls started this way cannot be told apart in the
        /// Completed handler.
        /// </summary>
        public void collection_sendAsync(ApiKeys api_keys, string[] invoices, string collection_type) {
            this.collection_sendAsync(api_keys, invoices, collection_type, null);
        }
        
        /// <summary>
        /// userState comes back unchanged as UserState in the Completed event args, which lets one
        /// handler match overlapping calls to their requests.
        /// </summary>
        public void collection_sendAsync(ApiKeys api_keys, string[] invoices, string collection_type, object userState) {
            // Each of the three delegates is built on first use and kept in a field. Later calls
            // reuse the same instances instead of allocating new ones.
            if ((this.onBegincollection_sendDelegate == null)) {
                this.onBegincollection_sendDelegate = new BeginOperationDelegate(this.OnBegincollection_send);
            }
            if ((this.onEndcollection_sendDelegate == null)) {
                this.onEndcollection_sendDelegate = new EndOperationDelegate(this.OnEndcollection_send);
            }
            if ((this.oncollection_sendCompletedDelegate == null)) {
                this.oncollection_sendCompletedDelegate = new System.Threading.SendOrPostCallback(this.Oncollection_sendCompleted);
            }
            // InvokeAsync runs the OnBegin adapter, then calls the OnEnd adapter on completion,
            // then posts the completed callback. This array is the only route by which the
            // arguments reach OnBegincollection_send, so its element order is fixed.
            base.InvokeAsync(this.onBegincollection_sendDelegate, new object[] {
                        api_keys,
                        invoices,
                        collection_type}, this.onEndcollection_sendDelegate, this.oncollection_sendCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous invoice_create. It returns the InvoiceStatus object as deserialized from the
        /// reply and does no checking on this side.
        /// </summary>
        public InvoiceStatus invoice_create(ApiKeys api_keys, InvoiceParamsInC invoice_params) {
            return base.Channel.invoice_create(api_keys, invoice_params);
        }
        
        /// <summary>
        /// Begin half of invoice_create. The caller owns the IAsyncResult and must end it with
        /// Endinvoice_create to see the outcome.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begininvoice_create(ApiKeys api_keys, InvoiceParamsInC invoice_params, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Begininvoice_create(api_keys, invoice_params, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows here any fault from the remote invoice_create, so wrap the End call, not the
        /// Begin call, when handling service errors.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public InvoiceStatus Endinvoice_create(System.IAsyncResult result) {
            return base.Channel.Endinvoice_create(result);
        }
        
        /// <summary>
        /// Unpacks the two-slot array built in invoice_createAsync: slot 0 is ApiKeys and slot 1 is
        /// InvoiceParamsInC. A null entry casts without error and is sent as null.
        /// </summary>
        private System.IAsyncResult OnBegininvoice_create(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            InvoiceParamsInC invoice_params = ((InvoiceParamsInC)(inValues[1]));
            return this.Begininvoice_create(api_keys, invoice_params, callback, asyncState);
        }
        
        /// <summary>
        /// The one-element array makes Results[0] the InvoiceStatus for the Completed handler.
        /// </summary>
        private object[] OnEndinvoice_create(System.IAsyncResult result) {
            InvoiceStatus retVal = this.Endinvoice_create(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the captured synchronization context. If nothing subscribed to
        /// invoice_createCompleted, the outcome of the call is never observed.
        /// </summary>
        private void Oninvoice_createCompleted(object state) {
            if ((this.invoice_createCompleted != null)) {
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.invoice_createCompleted(this, new invoice_createCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorthand for the overload below with no user state.
        /// </summary>
        public void invoice_createAsync(ApiKeys api_keys, InvoiceParamsInC invoice_params) {
            this.invoice_createAsync(api_keys, invoice_params, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other Async methods. Only the first call per client
        /// instance creates the three delegates.
        /// </summary>
        public void invoice_createAsync(ApiKeys api_keys, InvoiceParamsInC invoice_params, object userState) {
            if ((this.onBegininvoice_createDelegate == null)) {
                this.onBegininvoice_createDelegate = new BeginOperationDelegate(this.OnBegininvoice_create);
            }
            if ((this.onEndinvoice_createDelegate == null)) {
                this.onEndinvoice_createDelegate = new EndOperationDelegate(this.OnEndinvoice_create);
            }
            if ((this.oninvoice_createCompletedDelegate == null)) {
                this.oninvoice_createCompletedDelegate = new System.Threading.SendOrPostCallback(this.Oninvoice_createCompleted);
            }
            // Packs api_keys then invoice_params. OnBegininvoice_create reads them back by these
            // exact positions.
            base.InvokeAsync(this.onBegininvoice_createDelegate, new object[] {
                        api_keys,
                        invoice_params}, this.onEndinvoice_createDelegate, this.oninvoice_createCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no arguments and returns the reply string as sent. Nothing here parses it as a
        /// time.
        /// </summary>
        public string server_time() {
            return base.Channel.server_time();
        }
        
        /// <summary>
        /// Begin half of server_time. The only inputs are the callback and state, because the
        /// operation has no parameters.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginserver_time(System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginserver_time(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endserver_time(System.IAsyncResult result) {
            return base.Channel.Endserver_time(result);
        }
        
        /// <summary>
        /// inValues is ignored because server_timeAsync passes null for it.
        /// </summary>
        private System.IAsyncResult OnBeginserver_time(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.Beginserver_time(callback, asyncState);
        }
        
        /// <summary>
        /// The reply string goes into slot 0 of the Results array.
        /// </summary>
        private object[] OnEndserver_time(System.IAsyncResult result) {
            string retVal = this.Endserver_time(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Wraps the completion record into server_timeCompletedEventArgs and raises the event only
        /// when at least one handler is attached.
        /// </summary>
        private void Onserver_timeCompleted(object state) {
            if ((this.server_timeCompleted != null)) {
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.server_timeCompleted(this, new server_timeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts server_time with a null userState.
        /// </summary>
        public void server_timeAsync() {
            this.server_timeAsync(null);
        }
        
        /// <summary>
        /// Builds and caches the three delegates on first use, as the other Async methods do.
        /// </summary>
        public void server_timeAsync(object userState) {
            if ((this.onBeginserver_timeDelegate == null)) {
                this.onBeginserver_timeDelegate = new BeginOperationDelegate(this.OnBeginserver_time);
            }
            if ((this.onEndserver_timeDelegate == null)) {
                this.onEndserver_timeDelegate = new EndOperationDelegate(this.OnEndserver_time);
            }
            if ((this.onserver_timeCompletedDelegate == null)) {
                this.onserver_timeCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onserver_timeCompleted);
            }
            // Passes null instead of an argument array. This works only because OnBeginserver_time
            // never reads inValues; adding a parameter would require packing an array here.
            base.InvokeAsync(this.onBeginserver_timeDelegate, null, this.onEndserver_timeDelegate, this.onserver_timeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the invoices array unchanged and returns the InvoiceState array from the reply.
        /// Whether an empty or null array is accepted is up to the service.
        /// </summary>
        public InvoiceState[] invoice_state_list(ApiKeys api_keys, string[] invoices) {
            return base.Channel.invoice_state_list(api_keys, invoices);
        }
        
        /// <summary>
        /// Begin half of invoice_state_list. The IAsyncResult must be completed with
        /// Endinvoice_state_list.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begininvoice_state_list(ApiKeys api_keys, string[] invoices, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Begininvoice_state_list(api_keys, invoices, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until complete and returns the reply array or rethrows the fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public InvoiceState[] Endinvoice_state_list(System.IAsyncResult result) {
            return base.Channel.Endinvoice_state_list(result);
        }
        
        /// <summary>
        /// Slot 0 is ApiKeys and slot 1 is string[], matching the order packed in
        /// invoice_state_listAsync.
        /// </summary>
        private System.IAsyncResult OnBegininvoice_state_list(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            string[] invoices = ((string[])(inValues[1]));
            return this.Begininvoice_state_list(api_keys, invoices, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the InvoiceState array as the only element of Results.
        /// </summary>
        private object[] OnEndinvoice_state_list(System.IAsyncResult result) {
            InvoiceState[] retVal = this.Endinvoice_state_list(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the outcome through invoice_state_listCompleted when a handler exists, and does
        /// nothing otherwise.
        /// </summary>
        private void Oninvoice_state_listCompleted(object state) {
            if ((this.invoice_state_listCompleted != null)) {
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.invoice_state_listCompleted(this, new invoice_state_listCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with null userState.
        /// </summary>
        public void invoice_state_listAsync(ApiKeys api_keys, string[] invoices) {
            this.invoice_state_listAsync(api_keys, invoices, null);
        }
        
        /// <summary>
        /// Caches the begin, end and completed delegates in fields so repeated calls reuse them.
        /// </summary>
        public void invoice_state_listAsync(ApiKeys api_keys, string[] invoices, object userState) {
            if ((this.onBegininvoice_state_listDelegate == null)) {
                this.onBegininvoice_state_listDelegate = new BeginOperationDelegate(this.OnBegininvoice_state_list);
            }
            if ((this.onEndinvoice_state_listDelegate == null)) {
                this.onEndinvoice_state_listDelegate = new EndOperationDelegate(this.OnEndinvoice_state_list);
            }
            if ((this.oninvoice_state_listCompletedDelegate == null)) {
                this.oninvoice_state_listCompletedDelegate = new System.Threading.SendOrPostCallback(this.Oninvoice_state_listCompleted);
            }
            // Order here is the contract with OnBegininvoice_state_list: keys first, invoice ids
            // second.
            base.InvokeAsync(this.onBegininvoice_state_listDelegate, new object[] {
                        api_keys,
                        invoices}, this.onEndinvoice_state_listDelegate, this.oninvoice_state_listCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Both timestamps are forwarded as raw strings, and all is forwarded as an int. No date
        /// parsing or range check happens on this side.
        /// </summary>
        public InvoiceParamsOutC[] invoice_list_between_dates(ApiKeys api_keys, string timestamp_start, string timestamp_end, int all) {
            return base.Channel.invoice_list_between_dates(api_keys, timestamp_start, timestamp_end, all);
        }
        
        /// <summary>
        /// Begin half of invoice_list_between_dates. It forwards all four inputs plus the callback
        /// and state to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begininvoice_list_between_dates(ApiKeys api_keys, string timestamp_start, string timestamp_end, int all, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Begininvoice_list_between_dates(api_keys, timestamp_start, timestamp_end, all, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the InvoiceParamsOutC array, or rethrows the fault from the remote call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public InvoiceParamsOutC[] Endinvoice_list_between_dates(System.IAsyncResult result) {
            return base.Channel.Endinvoice_list_between_dates(result);
        }
        
        /// <summary>
        /// Unpacks four slots in the order invoice_list_between_datesAsync packed them.
        /// </summary>
        private System.IAsyncResult OnBegininvoice_list_between_dates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            string timestamp_start = ((string)(inValues[1]));
            string timestamp_end = ((string)(inValues[2]));
            // Unboxing needs the boxed value to be exactly an Int32. For example, all = 1 is boxed
            // as Int32 in the Async method and unboxes here to 1. A long placed in that slot would
            // throw InvalidCastException.
            int all = ((int)(inValues[3]));
            return this.Begininvoice_list_between_dates(api_keys, timestamp_start, timestamp_end, all, callback, asyncState);
        }
        
        /// <summary>
        /// Places the reply array in slot 0 of Results.
        /// </summary>
        private object[] OnEndinvoice_list_between_dates(System.IAsyncResult result) {
            InvoiceParamsOutC[] retVal = this.Endinvoice_list_between_dates(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards Results, Error, Cancelled and UserState into the typed args when a subscriber
        /// exists.
        /// </summary>
        private void Oninvoice_list_between_datesCompleted(object state) {
            if ((this.invoice_list_between_datesCompleted != null)) {
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.invoice_list_between_datesCompleted(this, new invoice_list_between_datesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with null userState.
        /// </summary>
        public void invoice_list_between_datesAsync(ApiKeys api_keys, string timestamp_start, string timestamp_end, int all) {
            this.invoice_list_between_datesAsync(api_keys, timestamp_start, timestamp_end, all, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the three delegates.
        /// </summary>
        public void invoice_list_between_datesAsync(ApiKeys api_keys, string timestamp_start, string timestamp_end, int all, object userState) {
            if ((this.onBegininvoice_list_between_datesDelegate == null)) {
                this.onBegininvoice_list_between_datesDelegate = new BeginOperationDelegate(this.OnBegininvoice_list_between_dates);
            }
            if ((this.onEndinvoice_list_between_datesDelegate == null)) {
                this.onEndinvoice_list_between_datesDelegate = new EndOperationDelegate(this.OnEndinvoice_list_between_dates);
            }
            if ((this.oninvoice_list_between_datesCompletedDelegate == null)) {
                this.oninvoice_list_between_datesCompletedDelegate = new System.Threading.SendOrPostCallback(this.Oninvoice_list_between_datesCompleted);
            }
            // The int all is boxed when the array is built, and OnBegininvoice_list_between_dates
            // unboxes it from slot 3.
            base.InvokeAsync(this.onBegininvoice_list_between_datesDelegate, new object[] {
                        api_keys,
                        timestamp_start,
                        timestamp_end,
                        all}, this.onEndinvoice_list_between_datesDelegate, this.oninvoice_list_between_datesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Like invoice_list_between_dates but with no all argument. It returns
        /// InboundInvoiceParamsOutC items.
        /// </summary>
        public InboundInvoiceParamsOutC[] invoice_list_inbound_between_dates(ApiKeys api_keys, string timestamp_start, string timestamp_end) {
            return base.Channel.invoice_list_inbound_between_dates(api_keys, timestamp_start, timestamp_end);
        }
        
        /// <summary>
        /// Begin half. It passes the two timestamp strings through untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begininvoice_list_inbound_between_dates(ApiKeys api_keys, string timestamp_start, string timestamp_end, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Begininvoice_list_inbound_between_dates(api_keys, timestamp_start, timestamp_end, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the Begin call, returning the inbound array or rethrowing the fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public InboundInvoiceParamsOutC[] Endinvoice_list_inbound_between_dates(System.IAsyncResult result) {
            return base.Channel.Endinvoice_list_inbound_between_dates(result);
        }
        
        /// <summary>
        /// Reads three slots: ApiKeys, start string, end string.
        /// </summary>
        private System.IAsyncResult OnBegininvoice_list_inbound_between_dates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            string timestamp_start = ((string)(inValues[1]));
            string timestamp_end = ((string)(inValues[2]));
            return this.Begininvoice_list_inbound_between_dates(api_keys, timestamp_start, timestamp_end, callback, asyncState);
        }
        
        /// <summary>
        /// The reply array becomes Results[0].
        /// </summary>
        private object[] OnEndinvoice_list_inbound_between_dates(System.IAsyncResult result) {
            InboundInvoiceParamsOutC[] retVal = this.Endinvoice_list_inbound_between_dates(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised through the captured context, and skipped when no handler is attached.
        /// </summary>
        private void Oninvoice_list_inbound_between_datesCompleted(object state) {
            if ((this.invoice_list_inbound_between_datesCompleted != null)) {
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.invoice_list_inbound_between_datesCompleted(this, new invoice_list_inbound_between_datesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with null userState.
        /// </summary>
        public void invoice_list_inbound_between_datesAsync(ApiKeys api_keys, string timestamp_start, string timestamp_end) {
            this.invoice_list_inbound_between_datesAsync(api_keys, timestamp_start, timestamp_end, null);
        }
        
        /// <summary>
        /// Same cached-delegate setup as the other Async methods.
        /// </summary>
        public void invoice_list_inbound_between_datesAsync(ApiKeys api_keys, string timestamp_start, string timestamp_end, object userState) {
            if ((this.onBegininvoice_list_inbound_between_datesDelegate == null)) {
                this.onBegininvoice_list_inbound_between_datesDelegate = new BeginOperationDelegate(this.OnBegininvoice_list_inbound_between_dates);
            }
            if ((this.onEndinvoice_list_inbound_between_datesDelegate == null)) {
                this.onEndinvoice_list_inbound_between_datesDelegate = new EndOperationDelegate(this.OnEndinvoice_list_inbound_between_dates);
            }
            if ((this.oninvoice_list_inbound_between_datesCompletedDelegate == null)) {
                this.oninvoice_list_inbound_between_datesCompletedDelegate = new System.Threading.SendOrPostCallback(this.Oninvoice_list_inbound_between_datesCompleted);
            }
            // Packs keys, start, end in the order the OnBegin adapter expects.
            base.InvokeAsync(this.onBegininvoice_list_inbound_between_datesDelegate, new object[] {
                        api_keys,
                        timestamp_start,
                        timestamp_end}, this.onEndinvoice_list_inbound_between_datesDelegate, this.oninvoice_list_inbound_between_datesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns a single InboundInvoiceParamsOutC rather than an array. include_files and
        /// xmlformat go to the service unchanged.
        /// </summary>
        public InboundInvoiceParamsOutC inbound_invoice_show(ApiKeys api_keys, string id, bool include_files, string xmlformat) {
            return base.Channel.inbound_invoice_show(api_keys, id, include_files, xmlformat);
        }
        
        /// <summary>
        /// Begin half of inbound_invoice_show. It carries the same four inputs as the synchronous
        /// form.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begininbound_invoice_show(ApiKeys api_keys, string id, bool include_files, string xmlformat, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Begininbound_invoice_show(api_keys, id, include_files, xmlformat, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call and returns the single object or rethrows the fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public InboundInvoiceParamsOutC Endinbound_invoice_show(System.IAsyncResult result) {
            return base.Channel.Endinbound_invoice_show(result);
        }
        
        /// <summary>
        /// Slot 2 holds a boxed bool and slot 3 a string. The order must match
        /// inbound_invoice_showAsync.
        /// </summary>
        private System.IAsyncResult OnBegininbound_invoice_show(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            string id = ((string)(inValues[1]));
            // Unboxing needs a boxed bool in slot 2. For example, true packed at 443 reads back as
            // true here.
            bool include_files = ((bool)(inValues[2]));
            string xmlformat = ((string)(inValues[3]));
            return this.Begininbound_invoice_show(api_keys, id, include_files, xmlformat, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single result in a one-element array.
        /// </summary>
        private object[] OnEndinbound_invoice_show(System.IAsyncResult result) {
            InboundInvoiceParamsOutC retVal = this.Endinbound_invoice_show(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises inbound_invoice_showCompleted only when handlers are attached. Otherwise the
        /// reply is discarded.
        /// </summary>
        private void Oninbound_invoice_showCompleted(object state) {
            if ((this.inbound_invoice_showCompleted != null)) {
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.inbound_invoice_showCompleted(this, new inbound_invoice_showCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with null userState.
        /// </summary>
        public void inbound_invoice_showAsync(ApiKeys api_keys, string id, bool include_files, string xmlformat) {
            this.inbound_invoice_showAsync(api_keys, id, include_files, xmlformat, null);
        }
        
        /// <summary>
        /// Builds the three delegates once per client instance and reuses them afterwards.
        /// </summary>
        public void inbound_invoice_showAsync(ApiKeys api_keys, string id, bool include_files, string xmlformat, object userState) {
            if ((this.onBegininbound_invoice_showDelegate == null)) {
                this.onBegininbound_invoice_showDelegate = new BeginOperationDelegate(this.OnBegininbound_invoice_show);
            }
            if ((this.onEndinbound_invoice_showDelegate == null)) {
                this.onEndinbound_invoice_showDelegate = new EndOperationDelegate(this.OnEndinbound_invoice_show);
            }
            if ((this.oninbound_invoice_showCompletedDelegate == null)) {
                this.oninbound_invoice_showCompletedDelegate = new System.Threading.SendOrPostCallback(this.Oninbound_invoice_showCompleted);
            }
            // Four-slot argument array: keys, id, include_files, xmlformat.
            base.InvokeAsync(this.onBegininbound_invoice_showDelegate, new object[] {
                        api_keys,
                        id,
                        include_files,
                        xmlformat}, this.onEndinbound_invoice_showDelegate, this.oninbound_invoice_showCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns an array of FileAttachment. image_format is forwarded as a string with no check
        /// on this side.
        /// </summary>
        public FileAttachment[] get_invoice_image_as_format(ApiKeys api_keys, string id, string image_format) {
            return base.Channel.get_invoice_image_as_format(api_keys, id, image_format);
        }
        
        /// <summary>
        /// Begin half of get_invoice_image_as_format. It must be paired with
        /// Endget_invoice_image_as_format.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginget_invoice_image_as_format(ApiKeys api_keys, string id, string image_format, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginget_invoice_image_as_format(api_keys, id, image_format, callback, asyncState);
        }

        /// <summary>
        /// Returns the attachment array, or rethrows the fault from the remote call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public FileAttachment[] Endget_invoice_image_as_format(System.IAsyncResult result) {
            return base.Channel.Endget_invoice_image_as_format(result);
        }

        /// <summary>
        /// Reads keys, id and image_format from slots 0, 1 and 2.
        /// </summary>
        private System.IAsyncResult OnBeginget_invoice_image_as_format(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            string id = ((string)(inValues[1]));
            string image_format = ((string)(inValues[2]));
            return this.Beginget_invoice_image_as_format(api_keys, id, image_format, callback, asyncState);
        }

        /// <summary>
        /// The attachment array becomes Results[0] for the completion step.
        /// </summary>
        private object[] OnEndget_invoice_image_as_format(System.IAsyncResult result) {
            FileAttachment[] retVal = this.Endget_invoice_image_as_format(result);
            return new object[] {
                retVal};
        }
        
        /// <summary>
        /// When no handler is attached to get_invoice_image_as_formatCompleted, the attachments and
        /// any error are discarded.
        /// </summary>
        private void Onget_invoice_image_as_formatCompleted(object state) {
            if ((this.get_invoice_image_as_formatCompleted != null)) {
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.get_invoice_image_as_formatCompleted(this, new get_invoice_image_as_formatCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the four-argument overload with a null userState, so the Completed handler
        /// gets no caller state to match on.
        /// </summary>
        public void get_invoice_image_as_formatAsync(ApiKeys api_keys, string id, string image_format) {
            this.get_invoice_image_as_formatAsync(api_keys, id, image_format, null);
        }
    }
    
}
