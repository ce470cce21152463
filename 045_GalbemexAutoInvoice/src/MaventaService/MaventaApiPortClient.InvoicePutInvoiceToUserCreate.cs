/*
 * Calls the Maventa SOAP service through a WCF ClientBase and offers each operation in three
 * forms. The first is a blocking method that forwards straight to base.Channel. The second is a
 * Begin/End pair over IAsyncResult. The third is an event-based XAsync method: it packs its
 * arguments into an object array and hands that to ClientBase.InvokeAsync together with three
 * adapters, OnBeginX to unpack and start the call, OnEndX to finish it and wrap the result, and
 * OnXCompleted to raise the XCompleted event. Those adapter delegates are cached in per-operation
 * fields of the client instance. The events are per-instance state too, so results of event-based
 * calls reach only handlers subscribed on the same client object.
 */
namespace Galbemex.AutoInvoice.MaventaService {
    public partial class MaventaApiPortClient : System.ServiceModel.ClientBase<MaventaApiPort>, MaventaApiPort {
        
        /// <summary>
        /// Begin adapter that InvokeAsync calls with the array built by invoice_put_invoiceAsync.
        /// The callback and asyncState belong to InvokeAsync, which uses them to run
        /// OnEndinvoice_put_invoice once the service replies.
        /// </summary>
        private System.IAsyncResult OnBegininvoice_put_invoice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The casts read the array by position, so they must follow the order used in
            // invoice_put_invoiceAsync: keys at 0, file at 1, format at 2. A swapped entry shows
            // up as an InvalidCastException when the call starts, not as a compile error.
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            FileAttachment file_in = ((FileAttachment)(inValues[1]));
            string xmlformat = ((string)(inValues[2]));
            return this.Begininvoice_put_invoice(api_keys, file_in, xmlformat, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter, run by InvokeAsync after the call completes. Ending the call here rethrows
        /// any fault or communication error, and InvokeAsync then reports it through the completion
        /// event's Error with no Results.
        /// </summary>
        private object[] OnEndinvoice_put_invoice(System.IAsyncResult result) {
            Galbemex.AutoInvoice.MaventaService.InvoiceStatus retVal = this.Endinvoice_put_invoice(result);
            // The single InvoiceStatus is wrapped in a one-element array because InvokeAsync
            // carries results as object[]; it arrives as Results[0] in the completion handler.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that InvokeAsync posts through the synchronization context captured
        /// when the call started. When invoice_put_invoiceAsync was called on a UI thread,
        /// subscribers therefore run on that thread.
        /// </summary>
        private void Oninvoice_put_invoiceCompleted(object state) {
            // When nothing is subscribed, the outcome of the call is discarded here, including any
            // error.
            if ((this.invoice_put_invoiceCompleted != null)) {
                // InvokeAsync always supplies its own InvokeAsyncCompletedEventArgs as state for
                // callbacks registered through invoice_put_invoiceAsync, so this cast holds for
                // every completion routed here.
                System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                // Copies results, error, cancel flag and user state into the operation's own args
                // type, which subscribers use to read the typed InvoiceStatus.
                this.invoice_put_invoiceCompleted(this, new invoice_put_invoiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null user state. Overlapping calls made this way
        /// cannot be told apart in the handler by UserState.
        /// </summary>
        public void invoice_put_invoiceAsync(ApiKeys api_keys, FileAttachment file_in, string xmlformat) {
            this.invoice_put_invoiceAsync(api_keys, file_in, xmlformat, null);
        }
        
        /// <summary>
        /// Returns at once and reports through invoice_put_invoiceCompleted. Each of the three
        /// adapter delegates is created only while its field is still null, so later calls on this
        /// client reuse the same instances.
        /// </summary>
        public void invoice_put_invoiceAsync(ApiKeys api_keys, FileAttachment file_in, string xmlformat, object userState) {
            if ((this.onBegininvoice_put_invoiceDelegate == null)) {
                this.onBegininvoice_put_invoiceDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.BeginOperationDelegate(this.OnBegininvoice_put_invoice);
            }
            if ((this.onEndinvoice_put_invoiceDelegate == null)) {
                this.onEndinvoice_put_invoiceDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.EndOperationDelegate(this.OnEndinvoice_put_invoice);
            }
            if ((this.oninvoice_put_invoiceCompletedDelegate == null)) {
                this.oninvoice_put_invoiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.Oninvoice_put_invoiceCompleted);
            }
            // This array order is the contract with OnBegininvoice_put_invoice, which reads it by
            // index. userState is passed through untouched and comes back as UserState on the
            // completion args.
            base.InvokeAsync(this.onBegininvoice_put_invoiceDelegate, new object[] {
                        api_keys,
                        file_in,
                        xmlformat}, this.onEndinvoice_put_invoiceDelegate, this.oninvoice_put_invoiceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocks until the service answers. It takes the same arguments as invoice_put_invoice
        /// plus a metadata string, and it returns an InvoiceStatus. ClientBase opens the channel on
        /// the first call if Open was not called beforehand.
        /// </summary>
        public Galbemex.AutoInvoice.MaventaService.InvoiceStatus invoice_put_invoice_with_metadata(ApiKeys api_keys, FileAttachment file_in, string xmlformat, string metadata) {
            return base.Channel.invoice_put_invoice_with_metadata(api_keys, file_in, xmlformat, metadata);
        }
        
        /// <summary>
        /// Begin half of the IAsyncResult pattern, marked Advanced so that editors may leave it out
        /// of completion lists. The returned handle must later be given to
        /// Endinvoice_put_invoice_with_metadata.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begininvoice_put_invoice_with_metadata(ApiKeys api_keys, FileAttachment file_in, string xmlformat, string metadata, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Begininvoice_put_invoice_with_metadata(api_keys, file_in, xmlformat, metadata, callback, asyncState);
        }
        
        /// <summary>
        /// Needs the IAsyncResult from the matching Begin call. It blocks if the call is still
        /// running and rethrows any fault raised by the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.AutoInvoice.MaventaService.InvoiceStatus Endinvoice_put_invoice_with_metadata(System.IAsyncResult result) {
            return base.Channel.Endinvoice_put_invoice_with_metadata(result);
        }
        
        /// <summary>
        /// Same unpacking as OnBegininvoice_put_invoice with one extra slot. Index 3 holds the
        /// metadata string placed there by invoice_put_invoice_with_metadataAsync.
        /// </summary>
        private System.IAsyncResult OnBegininvoice_put_invoice_with_metadata(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            FileAttachment file_in = ((FileAttachment)(inValues[1]));
            string xmlformat = ((string)(inValues[2]));
            string metadata = ((string)(inValues[3]));
            return this.Begininvoice_put_invoice_with_metadata(api_keys, file_in, xmlformat, metadata, callback, asyncState);
        }
        
        /// <summary>
        /// Any exception from the End call propagates to InvokeAsync, which turns it into the
        /// completion event's Error.
        /// </summary>
        private object[] OnEndinvoice_put_invoice_with_metadata(System.IAsyncResult result) {
            Galbemex.AutoInvoice.MaventaService.InvoiceStatus retVal = this.Endinvoice_put_invoice_with_metadata(result);
            // One-element result array; the status ends up as Results[0].
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises invoice_put_invoice_with_metadataCompleted on the captured synchronization
        /// context. It does nothing when the event has no subscribers.
        /// </summary>
        private void Oninvoice_put_invoice_with_metadataCompleted(object state) {
            if ((this.invoice_put_invoice_with_metadataCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs created by InvokeAsync for this
                // operation.
                System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.invoice_put_invoice_with_metadataCompleted(this, new invoice_put_invoice_with_metadataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void invoice_put_invoice_with_metadataAsync(ApiKeys api_keys, FileAttachment file_in, string xmlformat, string metadata) {
            this.invoice_put_invoice_with_metadataAsync(api_keys, file_in, xmlformat, metadata, null);
        }
        
        /// <summary>
        /// The three adapter delegates are built on first use and then stay cached in this client's
        /// fields for later calls of this operation.
        /// </summary>
        public void invoice_put_invoice_with_metadataAsync(ApiKeys api_keys, FileAttachment file_in, string xmlformat, string metadata, object userState) {
            if ((this.onBegininvoice_put_invoice_with_metadataDelegate == null)) {
                this.onBegininvoice_put_invoice_with_metadataDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.BeginOperationDelegate(this.OnBegininvoice_put_invoice_with_metadata);
            }
            if ((this.onEndinvoice_put_invoice_with_metadataDelegate == null)) {
                this.onEndinvoice_put_invoice_with_metadataDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.EndOperationDelegate(this.OnEndinvoice_put_invoice_with_metadata);
            }
            if ((this.oninvoice_put_invoice_with_metadataCompletedDelegate == null)) {
                this.oninvoice_put_invoice_with_metadataCompletedDelegate = new System.Threading.SendOrPostCallback(this.Oninvoice_put_invoice_with_metadataCompleted);
            }
            // Four entries whose positions must match the indexes read in
            // OnBegininvoice_put_invoice_with_metadata. Adding a parameter means changing both
            // places together.
            base.InvokeAsync(this.onBegininvoice_put_invoice_with_metadataDelegate, new object[] {
                        api_keys,
                        file_in,
                        xmlformat,
                        metadata}, this.onEndinvoice_put_invoice_with_metadataDelegate, this.oninvoice_put_invoice_with_metadataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the service's string reply unchanged; this client does not interpret it.
        /// </summary>
        public string enable_operator(ApiKeys api_keys, OperatorStruct operator_struct) {
            return base.Channel.enable_operator(api_keys, operator_struct);
        }
        
        /// <summary>
        /// The callback runs when the reply arrives; pass the returned handle to Endenable_operator
        /// to get the string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginenable_operator(ApiKeys api_keys, OperatorStruct operator_struct, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginenable_operator(api_keys, operator_struct, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endenable_operator(System.IAsyncResult result) {
            return base.Channel.Endenable_operator(result);
        }
        
        /// <summary>
        /// Two-slot array from enable_operatorAsync: the keys at index 0 and the OperatorStruct at
        /// index 1.
        /// </summary>
        private System.IAsyncResult OnBeginenable_operator(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            OperatorStruct operator_struct = ((OperatorStruct)(inValues[1]));
            return this.Beginenable_operator(api_keys, operator_struct, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply is boxed into the single-element result array that the completion args
        /// receive.
        /// </summary>
        private object[] OnEndenable_operator(System.IAsyncResult result) {
            string retVal = this.Endenable_operator(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises enable_operatorCompleted only when a handler is attached; otherwise the reply or
        /// error is dropped.
        /// </summary>
        private void Onenable_operatorCompleted(object state) {
            if ((this.enable_operatorCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.enable_operatorCompleted(this, new enable_operatorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void enable_operatorAsync(ApiKeys api_keys, OperatorStruct operator_struct) {
            this.enable_operatorAsync(api_keys, operator_struct, null);
        }
        
        /// <summary>
        /// Event-based form of enable_operator. The delegate fields are filled on first use and
        /// reused afterwards by this client instance.
        /// </summary>
        public void enable_operatorAsync(ApiKeys api_keys, OperatorStruct operator_struct, object userState) {
            if ((this.onBeginenable_operatorDelegate == null)) {
                this.onBeginenable_operatorDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.BeginOperationDelegate(this.OnBeginenable_operator);
            }
            if ((this.onEndenable_operatorDelegate == null)) {
                this.onEndenable_operatorDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.EndOperationDelegate(this.OnEndenable_operator);
            }
            if ((this.onenable_operatorCompletedDelegate == null)) {
                this.onenable_operatorCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onenable_operatorCompleted);
            }
            // The order keys, then operator_struct, must stay in step with the casts in
            // OnBeginenable_operator.
            base.InvokeAsync(this.onBeginenable_operatorDelegate, new object[] {
                        api_keys,
                        operator_struct}, this.onEndenable_operatorDelegate, this.onenable_operatorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no arguments, not even API keys, and returns whatever OperatorInfo array the
        /// service sends back.
        /// </summary>
        public OperatorInfo[] list_operators() {
            return base.Channel.list_operators();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginlist_operators(System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginlist_operators(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OperatorInfo[] Endlist_operators(System.IAsyncResult result) {
            return base.Channel.Endlist_operators(result);
        }
        
        /// <summary>
        /// inValues is null for this operation because list_operatorsAsync passes null. This
        /// adapter never reads the array, so no argument array is needed.
        /// </summary>
        private System.IAsyncResult OnBeginlist_operators(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.Beginlist_operators(callback, asyncState);
        }
        
        /// <summary>
        /// The OperatorInfo array becomes Results[0]; a failed call surfaces as the event's Error
        /// instead.
        /// </summary>
        private object[] OnEndlist_operators(System.IAsyncResult result) {
            Galbemex.AutoInvoice.MaventaService.OperatorInfo[] retVal = this.Endlist_operators(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises list_operatorsCompleted with the wrapped array, on the context captured at start.
        /// </summary>
        private void Onlist_operatorsCompleted(object state) {
            if ((this.list_operatorsCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.list_operatorsCompleted(this, new list_operatorsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void list_operatorsAsync() {
            this.list_operatorsAsync(null);
        }
        
        /// <summary>
        /// Only the user state is accepted because the operation itself has no parameters.
        /// </summary>
        public void list_operatorsAsync(object userState) {
            if ((this.onBeginlist_operatorsDelegate == null)) {
                this.onBeginlist_operatorsDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.BeginOperationDelegate(this.OnBeginlist_operators);
            }
            if ((this.onEndlist_operatorsDelegate == null)) {
                this.onEndlist_operatorsDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.EndOperationDelegate(this.OnEndlist_operators);
            }
            if ((this.onlist_operatorsCompletedDelegate == null)) {
                this.onlist_operatorsCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onlist_operatorsCompleted);
            }
            // null goes in where other operations pass an argument array. That works only because
            // OnBeginlist_operators reads nothing from it.
            base.InvokeAsync(this.onBeginlist_operatorsDelegate, null, this.onEndlist_operatorsDelegate, this.onlist_operatorsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// country is forwarded exactly as given; no format check happens on this side.
        /// </summary>
        public IssuingAgencyInfo[] list_schemes(string country) {
            return base.Channel.list_schemes(country);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginlist_schemes(string country, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginlist_schemes(country, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IssuingAgencyInfo[] Endlist_schemes(System.IAsyncResult result) {
            return base.Channel.Endlist_schemes(result);
        }
        
        /// <summary>
        /// Single slot: index 0 is the country string from list_schemesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginlist_schemes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string country = ((string)(inValues[0]));
            return this.Beginlist_schemes(country, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the IssuingAgencyInfo array for the completion event.
        /// </summary>
        private object[] OnEndlist_schemes(System.IAsyncResult result) {
            Galbemex.AutoInvoice.MaventaService.IssuingAgencyInfo[] retVal = this.Endlist_schemes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises list_schemesCompleted when subscribed; otherwise the result and any error are
        /// discarded.
        /// </summary>
        private void Onlist_schemesCompleted(object state) {
            if ((this.list_schemesCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.list_schemesCompleted(this, new list_schemesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void list_schemesAsync(string country) {
            this.list_schemesAsync(country, null);
        }
        
        /// <summary>
        /// Caches the adapter delegates on first use, then starts the call through InvokeAsync with
        /// a one-element argument array.
        /// </summary>
        public void list_schemesAsync(string country, object userState) {
            if ((this.onBeginlist_schemesDelegate == null)) {
                this.onBeginlist_schemesDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.BeginOperationDelegate(this.OnBeginlist_schemes);
            }
            if ((this.onEndlist_schemesDelegate == null)) {
                this.onEndlist_schemesDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.EndOperationDelegate(this.OnEndlist_schemes);
            }
            if ((this.onlist_schemesCompletedDelegate == null)) {
                this.onlist_schemesCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onlist_schemesCompleted);
            }
            base.InvokeAsync(this.onBeginlist_schemesDelegate, new object[] {
                        country}, this.onEndlist_schemesDelegate, this.onlist_schemesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// date_start and date_end are strings handed to the service without parsing or validation
        /// here. csv_file is a plain flag sent along with them.
        /// </summary>
        public Galbemex.AutoInvoice.MaventaService.TrxListResponseD partner_trx_list(ApiKeys api_keys, string date_start, string date_end, bool csv_file) {
            return base.Channel.partner_trx_list(api_keys, date_start, date_end, csv_file);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginpartner_trx_list(ApiKeys api_keys, string date_start, string date_end, bool csv_file, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginpartner_trx_list(api_keys, date_start, date_end, csv_file, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.AutoInvoice.MaventaService.TrxListResponseD Endpartner_trx_list(System.IAsyncResult result) {
            return base.Channel.Endpartner_trx_list(result);
        }
        
        private System.IAsyncResult OnBeginpartner_trx_list(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            string date_start = ((string)(inValues[1]));
            string date_end = ((string)(inValues[2]));
            // Unboxes the flag at index 3. This succeeds because partner_trx_listAsync always puts
            // a boxed bool there; a null or a value of another type in that slot would throw here.
            bool csv_file = ((bool)(inValues[3]));
            return this.Beginpartner_trx_list(api_keys, date_start, date_end, csv_file, callback, asyncState);
        }
        
        /// <summary>
        /// The TrxListResponseD reply is wrapped as Results[0] for partner_trx_listCompleted.
        /// </summary>
        private object[] OnEndpartner_trx_list(System.IAsyncResult result) {
            Galbemex.AutoInvoice.MaventaService.TrxListResponseD retVal = this.Endpartner_trx_list(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises partner_trx_listCompleted on the captured context, only when a handler exists.
        /// </summary>
        private void Onpartner_trx_listCompleted(object state) {
            if ((this.partner_trx_listCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.partner_trx_listCompleted(this, new partner_trx_listCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void partner_trx_listAsync(ApiKeys api_keys, string date_start, string date_end, bool csv_file) {
            this.partner_trx_listAsync(api_keys, date_start, date_end, csv_file, null);
        }
        
        /// <summary>
        /// Event-based variant; the adapter delegates are built once per client instance and then
        /// reused.
        /// </summary>
        public void partner_trx_listAsync(ApiKeys api_keys, string date_start, string date_end, bool csv_file, object userState) {
            if ((this.onBeginpartner_trx_listDelegate == null)) {
                this.onBeginpartner_trx_listDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.BeginOperationDelegate(this.OnBeginpartner_trx_list);
            }
            if ((this.onEndpartner_trx_listDelegate == null)) {
                this.onEndpartner_trx_listDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.EndOperationDelegate(this.OnEndpartner_trx_list);
            }
            if ((this.onpartner_trx_listCompletedDelegate == null)) {
                this.onpartner_trx_listCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onpartner_trx_listCompleted);
            }
            // Keys, start, end and flag, in exactly the order OnBeginpartner_trx_list reads them;
            // csv_file is boxed into the array here.
            base.InvokeAsync(this.onBeginpartner_trx_listDelegate, new object[] {
                        api_keys,
                        date_start,
                        date_end,
                        csv_file}, this.onEndpartner_trx_listDelegate, this.onpartner_trx_listCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the company settings as a CompanySettingsParamsD, the same type that
        /// company_settings_update accepts.
        /// </summary>
        public Galbemex.AutoInvoice.MaventaService.CompanySettingsParamsD company_settings_show(ApiKeys api_keys) {
            return base.Channel.company_settings_show(api_keys);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begincompany_settings_show(ApiKeys api_keys, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Begincompany_settings_show(api_keys, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.AutoInvoice.MaventaService.CompanySettingsParamsD Endcompany_settings_show(System.IAsyncResult result) {
            return base.Channel.Endcompany_settings_show(result);
        }
        
        /// <summary>
        /// Only the keys travel in the array, at index 0.
        /// </summary>
        private System.IAsyncResult OnBegincompany_settings_show(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            return this.Begincompany_settings_show(api_keys, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the settings object for company_settings_showCompleted.
        /// </summary>
        private object[] OnEndcompany_settings_show(System.IAsyncResult result) {
            Galbemex.AutoInvoice.MaventaService.CompanySettingsParamsD retVal = this.Endcompany_settings_show(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises company_settings_showCompleted when subscribed.
        /// </summary>
        private void Oncompany_settings_showCompleted(object state) {
            if ((this.company_settings_showCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.company_settings_showCompleted(this, new company_settings_showCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void company_settings_showAsync(ApiKeys api_keys) {
            this.company_settings_showAsync(api_keys, null);
        }
        
        /// <summary>
        /// Starts the call and returns immediately; the settings arrive later through
        /// company_settings_showCompleted.
        /// </summary>
        public void company_settings_showAsync(ApiKeys api_keys, object userState) {
            if ((this.onBegincompany_settings_showDelegate == null)) {
                this.onBegincompany_settings_showDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.BeginOperationDelegate(this.OnBegincompany_settings_show);
            }
            if ((this.onEndcompany_settings_showDelegate == null)) {
                this.onEndcompany_settings_showDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.EndOperationDelegate(this.OnEndcompany_settings_show);
            }
            if ((this.oncompany_settings_showCompletedDelegate == null)) {
                this.oncompany_settings_showCompletedDelegate = new System.Threading.SendOrPostCallback(this.Oncompany_settings_showCompleted);
            }
            base.InvokeAsync(this.onBegincompany_settings_showDelegate, new object[] {
                        api_keys}, this.onEndcompany_settings_showDelegate, this.oncompany_settings_showCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a CompanySettingsParamsD and returns the service's string reply unchanged.
        /// </summary>
        public string company_settings_update(ApiKeys api_keys, CompanySettingsParamsD company_setting_params) {
            return base.Channel.company_settings_update(api_keys, company_setting_params);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begincompany_settings_update(ApiKeys api_keys, CompanySettingsParamsD company_setting_params, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Begincompany_settings_update(api_keys, company_setting_params, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endcompany_settings_update(System.IAsyncResult result) {
            return base.Channel.Endcompany_settings_update(result);
        }
        
        /// <summary>
        /// Index 0 holds the keys and index 1 the settings object, in the order
        /// company_settings_updateAsync builds them.
        /// </summary>
        private System.IAsyncResult OnBegincompany_settings_update(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            CompanySettingsParamsD company_setting_params = ((CompanySettingsParamsD)(inValues[1]));
            return this.Begincompany_settings_update(api_keys, company_setting_params, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply, or an exception rethrown by the End call, is passed on to the
        /// completion event.
        /// </summary>
        private object[] OnEndcompany_settings_update(System.IAsyncResult result) {
            string retVal = this.Endcompany_settings_update(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises company_settings_updateCompleted only when something is subscribed.
        /// </summary>
        private void Oncompany_settings_updateCompleted(object state) {
            if ((this.company_settings_updateCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.company_settings_updateCompleted(this, new company_settings_updateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void company_settings_updateAsync(ApiKeys api_keys, CompanySettingsParamsD company_setting_params) {
            this.company_settings_updateAsync(api_keys, company_setting_params, null);
        }
        
        /// <summary>
        /// The adapter delegates are created lazily and cached; the array order below must match
        /// OnBegincompany_settings_update.
        /// </summary>
        public void company_settings_updateAsync(ApiKeys api_keys, CompanySettingsParamsD company_setting_params, object userState) {
            if ((this.onBegincompany_settings_updateDelegate == null)) {
                this.onBegincompany_settings_updateDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.BeginOperationDelegate(this.OnBegincompany_settings_update);
            }
            if ((this.onEndcompany_settings_updateDelegate == null)) {
                this.onEndcompany_settings_updateDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.EndOperationDelegate(this.OnEndcompany_settings_update);
            }
            if ((this.oncompany_settings_updateCompletedDelegate == null)) {
                this.oncompany_settings_updateCompletedDelegate = new System.Threading.SendOrPostCallback(this.Oncompany_settings_updateCompleted);
            }
            base.InvokeAsync(this.onBegincompany_settings_updateDelegate, new object[] {
                        api_keys,
                        company_setting_params}, this.onEndcompany_settings_updateDelegate, this.oncompany_settings_updateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the logo parameters as given and returns the service's string reply.
        /// </summary>
        public string update_logo(ApiKeys api_keys, CompanyLogoParams company_logo_params) {
            return base.Channel.update_logo(api_keys, company_logo_params);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginupdate_logo(ApiKeys api_keys, CompanyLogoParams company_logo_params, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginupdate_logo(api_keys, company_logo_params, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endupdate_logo(System.IAsyncResult result) {
            return base.Channel.Endupdate_logo(result);
        }
        
        /// <summary>
        /// Two-slot array: the keys at 0 and the CompanyLogoParams at 1.
        /// </summary>
        private System.IAsyncResult OnBeginupdate_logo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            CompanyLogoParams company_logo_params = ((CompanyLogoParams)(inValues[1]));
            return this.Beginupdate_logo(api_keys, company_logo_params, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply as Results[0] for update_logoCompleted.
        /// </summary>
        private object[] OnEndupdate_logo(System.IAsyncResult result) {
            string retVal = this.Endupdate_logo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises update_logoCompleted when a handler is attached; otherwise the result and any
        /// error are dropped.
        /// </summary>
        private void Onupdate_logoCompleted(object state) {
            if ((this.update_logoCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.update_logoCompleted(this, new update_logoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void update_logoAsync(ApiKeys api_keys, CompanyLogoParams company_logo_params) {
            this.update_logoAsync(api_keys, company_logo_params, null);
        }
        
        /// <summary>
        /// Event-based update_logo; later calls reuse the delegates cached on the first one.
        /// </summary>
        public void update_logoAsync(ApiKeys api_keys, CompanyLogoParams company_logo_params, object userState) {
            if ((this.onBeginupdate_logoDelegate == null)) {
                this.onBeginupdate_logoDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.BeginOperationDelegate(this.OnBeginupdate_logo);
            }
            if ((this.onEndupdate_logoDelegate == null)) {
                this.onEndupdate_logoDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.EndOperationDelegate(this.OnEndupdate_logo);
            }
            if ((this.onupdate_logoCompletedDelegate == null)) {
                this.onupdate_logoCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onupdate_logoCompleted);
            }
            base.InvokeAsync(this.onBeginupdate_logoDelegate, new object[] {
                        api_keys,
                        company_logo_params}, this.onEndupdate_logoDelegate, this.onupdate_logoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Needs only the API keys and returns the service's string reply.
        /// </summary>
        public string remove_logo(ApiKeys api_keys) {
            return base.Channel.remove_logo(api_keys);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginremove_logo(ApiKeys api_keys, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginremove_logo(api_keys, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endremove_logo(System.IAsyncResult result) {
            return base.Channel.Endremove_logo(result);
        }
        
        /// <summary>
        /// The single argument, the keys, sits at index 0 of the array from remove_logoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginremove_logo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            return this.Beginremove_logo(api_keys, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply, or a fault rethrown by the End call, goes on to remove_logoCompleted.
        /// </summary>
        private object[] OnEndremove_logo(System.IAsyncResult result) {
            string retVal = this.Endremove_logo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises remove_logoCompleted on the captured context when subscribed.
        /// </summary>
        private void Onremove_logoCompleted(object state) {
            if ((this.remove_logoCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.remove_logoCompleted(this, new remove_logoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void remove_logoAsync(ApiKeys api_keys) {
            this.remove_logoAsync(api_keys, null);
        }
        
        /// <summary>
        /// Builds the adapter delegates on first use and starts the call with a one-element
        /// argument array.
        /// </summary>
        public void remove_logoAsync(ApiKeys api_keys, object userState) {
            if ((this.onBeginremove_logoDelegate == null)) {
                this.onBeginremove_logoDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.BeginOperationDelegate(this.OnBeginremove_logo);
            }
            if ((this.onEndremove_logoDelegate == null)) {
                this.onEndremove_logoDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.EndOperationDelegate(this.OnEndremove_logo);
            }
            if ((this.onremove_logoCompletedDelegate == null)) {
                this.onremove_logoCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onremove_logoCompleted);
            }
            base.InvokeAsync(this.onBeginremove_logoDelegate, new object[] {
                        api_keys}, this.onEndremove_logoDelegate, this.onremove_logoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the user parameters as given and returns the service's string reply without
        /// inspecting it.
        /// </summary>
        public string user_create(ApiKeys api_keys, UserParamsInD user_params) {
            return base.Channel.user_create(api_keys, user_params);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginuser_create(ApiKeys api_keys, UserParamsInD user_params, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginuser_create(api_keys, user_params, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Enduser_create(System.IAsyncResult result) {
            return base.Channel.Enduser_create(result);
        }
        
        /// <summary>
        /// Keys at index 0 and UserParamsInD at index 1, matching the order used when the call is
        /// started.
        /// </summary>
        private System.IAsyncResult OnBeginuser_create(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            UserParamsInD user_params = ((UserParamsInD)(inValues[1]));
            return this.Beginuser_create(api_keys, user_params, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply as the single result for user_createCompleted.
        /// </summary>
        private object[] OnEnduser_create(System.IAsyncResult result) {
            string retVal = this.Enduser_create(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises user_createCompleted only when subscribed; otherwise the reply or error is
        /// discarded.
        /// </summary>
        private void Onuser_createCompleted(object state) {
            if ((this.user_createCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.user_createCompleted(this, new user_createCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the overload that takes a user state, passing null.
        /// </summary>
        public void user_createAsync(ApiKeys api_keys, UserParamsInD user_params) {
            this.user_createAsync(api_keys, user_params, null);
        }
    }
}
