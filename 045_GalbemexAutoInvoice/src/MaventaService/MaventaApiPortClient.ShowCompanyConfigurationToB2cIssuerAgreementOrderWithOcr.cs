/*
 * Exposes a set of SOAP service operations in three calling styles: a direct blocking call, a
 * Begin/End pair that passes the IAsyncResult pattern straight to the WCF channel, and an
 * event-based Async method that raises a Completed event. The event-based path runs through
 * ClientBase.InvokeAsync. A private OnBegin adapter unpacks an object array of arguments, an OnEnd
 * adapter packs the single return value back into an array, and an On...Completed callback turns
 * the base class's completion data into a typed event. Each operation keeps three cached delegate
 * fields that are built on the first Async call and reused afterwards. The argument array built in
 * each Async method must list parameters in the order its OnBegin adapter reads them by index.
 */
namespace Galbemex.AutoInvoice.MaventaService {
    public partial class MaventaApiPortClient : System.ServiceModel.ClientBase<MaventaApiPort>, MaventaApiPort {
        
        /// <summary>
        /// Finishes a show_company_configuration call started by its Begin counterpart, and the
        /// handle must come from that Begin call. The Advanced editor attribute only hides the
        /// member from default IntelliSense lists and does not change behavior.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SettingValuesOut Endshow_company_configuration(System.IAsyncResult result) {
            // If the operation is still pending this blocks until the reply arrives. Any fault or
            // communication error from the call is thrown here rather than from Begin.
            return base.Channel.Endshow_company_configuration(result);
        }
        
        /// <summary>
        /// Begin step handed to InvokeAsync. inValues is the array built in
        /// show_company_configurationAsync, so index 0 holds the ApiKeys. A null element casts to
        /// null without error, while an element of another type throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginshow_company_configuration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            // Passing callback and asyncState through unchanged lets ClientBase resume with the
            // end step when the channel signals completion.
            return this.Beginshow_company_configuration(api_keys, callback, asyncState);
        }
        
        /// <summary>
        /// End step for InvokeAsync: it collects the SettingValuesOut reply and wraps it in a
        /// one-element array, the shape the base class stores as the completion Results.
        /// </summary>
        private object[] OnEndshow_company_configuration(System.IAsyncResult result) {
            // A failed call throws here, and InvokeAsync catches exceptions from the end step and
            // reports them through the completion's Error instead of a result.
            SettingValuesOut retVal = this.Endshow_company_configuration(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that InvokeAsync posts through the synchronization context captured
        /// when the Async method was called. A subscriber on a UI thread is therefore notified on
        /// that thread.
        /// </summary>
        private void Onshow_company_configurationCompleted(object state) {
            // With no handler attached, the reply and any error are discarded silently.
            if ((this.show_company_configurationCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that ClientBase builds, carrying the
                // Results array from the end step, the Error, the Cancelled flag and the caller's
                // userState.
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                // Re-wraps the untyped completion data in operation-specific event args, so
                // subscribers get a typed view of the SettingValuesOut result.
                this.show_company_configurationCompleted(this, new show_company_configurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void show_company_configurationAsync(ApiKeys api_keys) {
            // Overload without a userState: it forwards null, so completions from several
            // outstanding calls cannot be told apart by UserState.
            this.show_company_configurationAsync(api_keys, null);
        }
        
        /// <remarks/>
        public void show_company_configurationAsync(ApiKeys api_keys, object userState) {
            // The begin adapter is created on first use and stored on the client, so later calls
            // on this instance reuse it instead of allocating a new delegate.
            if ((this.onBeginshow_company_configurationDelegate == null)) {
                this.onBeginshow_company_configurationDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.BeginOperationDelegate(this.OnBeginshow_company_configuration);
            }
            // Same lazy creation for the end adapter that unwraps the reply.
            if ((this.onEndshow_company_configurationDelegate == null)) {
                this.onEndshow_company_configurationDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.EndOperationDelegate(this.OnEndshow_company_configuration);
            }
            // The completion handler is wrapped as a SendOrPostCallback, the delegate type
            // InvokeAsync posts back to the caller's context.
            if ((this.onshow_company_configurationCompletedDelegate == null)) {
                this.onshow_company_configurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onshow_company_configurationCompleted);
            }
            // Starts the call and returns at once. This one-element array is what
            // OnBeginshow_company_configuration unpacks, and userState travels through to the
            // event's UserState.
            base.InvokeAsync(this.onBeginshow_company_configurationDelegate, new object[] {
                        api_keys}, this.onEndshow_company_configurationDelegate, this.onshow_company_configurationCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string link_vendor_api_key(ApiKeys api_keys) {
            // Blocking call that waits for the service reply and returns its string. Service
            // faults surface as exceptions thrown from this call.
            return base.Channel.link_vendor_api_key(api_keys);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginlink_vendor_api_key(ApiKeys api_keys, System.AsyncCallback callback, object asyncState) {
            // Starts link_vendor_api_key without blocking. The returned handle must later go to
            // Endlink_vendor_api_key, and callback fires when the reply is ready.
            return base.Channel.Beginlink_vendor_api_key(api_keys, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endlink_vendor_api_key(System.IAsyncResult result) {
            // Completes the call, waiting if it is still pending and throwing any error raised
            // during it.
            return base.Channel.Endlink_vendor_api_key(result);
        }
        
        /// <summary>
        /// Reads the only argument, the ApiKeys, from slot 0 of the array built by
        /// link_vendor_api_keyAsync.
        /// </summary>
        private System.IAsyncResult OnBeginlink_vendor_api_key(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            // Delegates to the public Begin method so the channel call is made the same way as for
            // direct APM callers.
            return this.Beginlink_vendor_api_key(api_keys, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the string reply as element 0 of the Results array that the completion event later
        /// carries.
        /// </summary>
        private object[] OnEndlink_vendor_api_key(System.IAsyncResult result) {
            string retVal = this.Endlink_vendor_api_key(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises link_vendor_api_keyCompleted with typed args, or does nothing when no handler is
        /// attached.
        /// </summary>
        private void Onlink_vendor_api_keyCompleted(object state) {
            if ((this.link_vendor_api_keyCompleted != null)) {
                // The base class always hands its own completion args as state, so this cast
                // matches what InvokeAsync posts.
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.link_vendor_api_keyCompleted(this, new link_vendor_api_keyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void link_vendor_api_keyAsync(ApiKeys api_keys) {
            // Forwards with a null userState to the full overload.
            this.link_vendor_api_keyAsync(api_keys, null);
        }
        
        /// <remarks/>
        public void link_vendor_api_keyAsync(ApiKeys api_keys, object userState) {
            // All three delegates live on the client instance and are shared by every
            // link_vendor_api_keyAsync call made through it.
            if ((this.onBeginlink_vendor_api_keyDelegate == null)) {
                this.onBeginlink_vendor_api_keyDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.BeginOperationDelegate(this.OnBeginlink_vendor_api_key);
            }
            if ((this.onEndlink_vendor_api_keyDelegate == null)) {
                this.onEndlink_vendor_api_keyDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.EndOperationDelegate(this.OnEndlink_vendor_api_key);
            }
            if ((this.onlink_vendor_api_keyCompletedDelegate == null)) {
                this.onlink_vendor_api_keyCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onlink_vendor_api_keyCompleted);
            }
            // Hands off to InvokeAsync with a one-element argument array. Errors from the end step
            // reach the caller through the event's Error, not as an exception here.
            base.InvokeAsync(this.onBeginlink_vendor_api_keyDelegate, new object[] {
                        api_keys}, this.onEndlink_vendor_api_keyDelegate, this.onlink_vendor_api_keyCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string unlink_vendor_api_key(ApiKeys api_keys) {
            // Blocking call that returns the service's string reply for unlinking. It mirrors
            // link_vendor_api_key, taking the same ApiKeys and returning the same type.
            return base.Channel.unlink_vendor_api_key(api_keys);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginunlink_vendor_api_key(ApiKeys api_keys, System.AsyncCallback callback, object asyncState) {
            // Begin half of the unlink call. The result is only available by passing the returned
            // handle to Endunlink_vendor_api_key.
            return base.Channel.Beginunlink_vendor_api_key(api_keys, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endunlink_vendor_api_key(System.IAsyncResult result) {
            // Collects the string reply or rethrows the failure of the call begun with the given
            // handle.
            return base.Channel.Endunlink_vendor_api_key(result);
        }
        
        /// <summary>
        /// Unpacks the single ApiKeys argument, which unlink_vendor_api_keyAsync places at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginunlink_vendor_api_key(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            return this.Beginunlink_vendor_api_key(api_keys, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply as a one-element array for InvokeAsync.
        /// </summary>
        private object[] OnEndunlink_vendor_api_key(System.IAsyncResult result) {
            string retVal = this.Endunlink_vendor_api_key(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Routes the completion to unlink_vendor_api_keyCompleted subscribers, skipping the call
        /// entirely when there are none.
        /// </summary>
        private void Onunlink_vendor_api_keyCompleted(object state) {
            if ((this.unlink_vendor_api_keyCompleted != null)) {
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied in that order into the typed
                // args for this operation.
                this.unlink_vendor_api_keyCompleted(this, new unlink_vendor_api_keyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void unlink_vendor_api_keyAsync(ApiKeys api_keys) {
            // Convenience overload that passes a null userState.
            this.unlink_vendor_api_keyAsync(api_keys, null);
        }
        
        /// <remarks/>
        public void unlink_vendor_api_keyAsync(ApiKeys api_keys, object userState) {
            // Lazily builds the begin, end and completion delegates the first time unlink is
            // called asynchronously on this client.
            if ((this.onBeginunlink_vendor_api_keyDelegate == null)) {
                this.onBeginunlink_vendor_api_keyDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.BeginOperationDelegate(this.OnBeginunlink_vendor_api_key);
            }
            if ((this.onEndunlink_vendor_api_keyDelegate == null)) {
                this.onEndunlink_vendor_api_keyDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.EndOperationDelegate(this.OnEndunlink_vendor_api_key);
            }
            if ((this.onunlink_vendor_api_keyCompletedDelegate == null)) {
                this.onunlink_vendor_api_keyCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onunlink_vendor_api_keyCompleted);
            }
            // Starts the unlink call through InvokeAsync and returns without waiting for the
            // reply.
            base.InvokeAsync(this.onBeginunlink_vendor_api_keyDelegate, new object[] {
                        api_keys}, this.onEndunlink_vendor_api_keyDelegate, this.onunlink_vendor_api_keyCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public ConsumerLinkResponse get_consumer_link(ApiKeys api_keys, ConsumerInfoIn consumer) {
            // Blocking call that sends the ApiKeys and ConsumerInfoIn together and returns a
            // ConsumerLinkResponse.
            return base.Channel.get_consumer_link(api_keys, consumer);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginget_consumer_link(ApiKeys api_keys, ConsumerInfoIn consumer, System.AsyncCallback callback, object asyncState) {
            // Begin half of get_consumer_link. Both request values are passed to the channel along
            // with callback and state.
            return base.Channel.Beginget_consumer_link(api_keys, consumer, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ConsumerLinkResponse Endget_consumer_link(System.IAsyncResult result) {
            // Returns the ConsumerLinkResponse for the handle from Beginget_consumer_link, or
            // throws if the call failed.
            return base.Channel.Endget_consumer_link(result);
        }
        
        /// <summary>
        /// Unpacks two arguments: index 0 is the ApiKeys and index 1 the ConsumerInfoIn, matching
        /// the array order in get_consumer_linkAsync.
        /// </summary>
        private System.IAsyncResult OnBeginget_consumer_link(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            // If the array order in get_consumer_linkAsync were swapped, this cast would throw
            // InvalidCastException.
            ConsumerInfoIn consumer = ((ConsumerInfoIn)(inValues[1]));
            return this.Beginget_consumer_link(api_keys, consumer, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the ConsumerLinkResponse as the single element of the Results array.
        /// </summary>
        private object[] OnEndget_consumer_link(System.IAsyncResult result) {
            ConsumerLinkResponse retVal = this.Endget_consumer_link(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises get_consumer_linkCompleted with a typed view of the response. Without handlers
        /// the result is dropped.
        /// </summary>
        private void Onget_consumer_linkCompleted(object state) {
            if ((this.get_consumer_linkCompleted != null)) {
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.get_consumer_linkCompleted(this, new get_consumer_linkCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void get_consumer_linkAsync(ApiKeys api_keys, ConsumerInfoIn consumer) {
            // Forwards both request values with a null userState.
            this.get_consumer_linkAsync(api_keys, consumer, null);
        }
        
        /// <remarks/>
        public void get_consumer_linkAsync(ApiKeys api_keys, ConsumerInfoIn consumer, object userState) {
            // Cached delegate setup, identical in shape to the other operations but bound to the
            // get_consumer_link adapters.
            if ((this.onBeginget_consumer_linkDelegate == null)) {
                this.onBeginget_consumer_linkDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.BeginOperationDelegate(this.OnBeginget_consumer_link);
            }
            if ((this.onEndget_consumer_linkDelegate == null)) {
                this.onEndget_consumer_linkDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.EndOperationDelegate(this.OnEndget_consumer_link);
            }
            if ((this.onget_consumer_linkCompletedDelegate == null)) {
                this.onget_consumer_linkCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onget_consumer_linkCompleted);
            }
            // The array lists api_keys first and consumer second, the positions
            // OnBeginget_consumer_link reads.
            base.InvokeAsync(this.onBeginget_consumer_linkDelegate, new object[] {
                        api_keys,
                        consumer}, this.onEndget_consumer_linkDelegate, this.onget_consumer_linkCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string consumer_agreement_status(ApiKeys api_keys, string reference_nr) {
            // Blocking call that sends the ApiKeys and a reference_nr string and returns the
            // service's string reply.
            return base.Channel.consumer_agreement_status(api_keys, reference_nr);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginconsumer_agreement_status(ApiKeys api_keys, string reference_nr, System.AsyncCallback callback, object asyncState) {
            // Begin half of consumer_agreement_status. The reference_nr travels with the ApiKeys
            // to the channel.
            return base.Channel.Beginconsumer_agreement_status(api_keys, reference_nr, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endconsumer_agreement_status(System.IAsyncResult result) {
            // Completes the status call for the given handle, blocking if needed and throwing any
            // call error.
            return base.Channel.Endconsumer_agreement_status(result);
        }
        
        /// <summary>
        /// Index 0 holds the ApiKeys and index 1 the reference_nr string. A null reference_nr
        /// passes through the cast unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginconsumer_agreement_status(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            string reference_nr = ((string)(inValues[1]));
            return this.Beginconsumer_agreement_status(api_keys, reference_nr, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string status as a one-element Results array.
        /// </summary>
        private object[] OnEndconsumer_agreement_status(System.IAsyncResult result) {
            string retVal = this.Endconsumer_agreement_status(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the status to consumer_agreement_statusCompleted subscribers when any are
        /// attached.
        /// </summary>
        private void Onconsumer_agreement_statusCompleted(object state) {
            if ((this.consumer_agreement_statusCompleted != null)) {
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.consumer_agreement_statusCompleted(this, new consumer_agreement_statusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void consumer_agreement_statusAsync(ApiKeys api_keys, string reference_nr) {
            // Forwards with a null userState.
            this.consumer_agreement_statusAsync(api_keys, reference_nr, null);
        }
        
        /// <remarks/>
        public void consumer_agreement_statusAsync(ApiKeys api_keys, string reference_nr, object userState) {
            // Builds the delegates once per client instance on the first asynchronous status call.
            if ((this.onBeginconsumer_agreement_statusDelegate == null)) {
                this.onBeginconsumer_agreement_statusDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.BeginOperationDelegate(this.OnBeginconsumer_agreement_status);
            }
            if ((this.onEndconsumer_agreement_statusDelegate == null)) {
                this.onEndconsumer_agreement_statusDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.EndOperationDelegate(this.OnEndconsumer_agreement_status);
            }
            if ((this.onconsumer_agreement_statusCompletedDelegate == null)) {
                this.onconsumer_agreement_statusCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onconsumer_agreement_statusCompleted);
            }
            // Packs api_keys then reference_nr in the order OnBeginconsumer_agreement_status
            // expects, then starts the call.
            base.InvokeAsync(this.onBeginconsumer_agreement_statusDelegate, new object[] {
                        api_keys,
                        reference_nr}, this.onEndconsumer_agreement_statusDelegate, this.onconsumer_agreement_statusCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public ConsumerAgreementQueryResponse consumer_agreements_query(ApiKeys api_keys, ConsumerAgreementQuery query) {
            // Blocking query that sends a ConsumerAgreementQuery and returns a
            // ConsumerAgreementQueryResponse.
            return base.Channel.consumer_agreements_query(api_keys, query);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginconsumer_agreements_query(ApiKeys api_keys, ConsumerAgreementQuery query, System.AsyncCallback callback, object asyncState) {
            // Begin half of consumer_agreements_query. The query object goes to the channel
            // unchanged.
            return base.Channel.Beginconsumer_agreements_query(api_keys, query, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ConsumerAgreementQueryResponse Endconsumer_agreements_query(System.IAsyncResult result) {
            // Returns the ConsumerAgreementQueryResponse for the handle, or throws if the call
            // failed.
            return base.Channel.Endconsumer_agreements_query(result);
        }
        
        /// <summary>
        /// Reads the ApiKeys from index 0 and the ConsumerAgreementQuery from index 1.
        /// </summary>
        private System.IAsyncResult OnBeginconsumer_agreements_query(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            ConsumerAgreementQuery query = ((ConsumerAgreementQuery)(inValues[1]));
            return this.Beginconsumer_agreements_query(api_keys, query, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the query response as element 0 of the Results array.
        /// </summary>
        private object[] OnEndconsumer_agreements_query(System.IAsyncResult result) {
            ConsumerAgreementQueryResponse retVal = this.Endconsumer_agreements_query(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises consumer_agreements_queryCompleted with typed args when handlers exist.
        /// </summary>
        private void Onconsumer_agreements_queryCompleted(object state) {
            if ((this.consumer_agreements_queryCompleted != null)) {
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.consumer_agreements_queryCompleted(this, new consumer_agreements_queryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void consumer_agreements_queryAsync(ApiKeys api_keys, ConsumerAgreementQuery query) {
            // Forwards with a null userState.
            this.consumer_agreements_queryAsync(api_keys, query, null);
        }
        
        /// <remarks/>
        public void consumer_agreements_queryAsync(ApiKeys api_keys, ConsumerAgreementQuery query, object userState) {
            // Lazily creates and caches the three delegates used by the query's InvokeAsync path.
            if ((this.onBeginconsumer_agreements_queryDelegate == null)) {
                this.onBeginconsumer_agreements_queryDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.BeginOperationDelegate(this.OnBeginconsumer_agreements_query);
            }
            if ((this.onEndconsumer_agreements_queryDelegate == null)) {
                this.onEndconsumer_agreements_queryDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.EndOperationDelegate(this.OnEndconsumer_agreements_query);
            }
            if ((this.onconsumer_agreements_queryCompletedDelegate == null)) {
                this.onconsumer_agreements_queryCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onconsumer_agreements_queryCompleted);
            }
            // Starts the query with api_keys at index 0 and query at index 1.
            base.InvokeAsync(this.onBeginconsumer_agreements_queryDelegate, new object[] {
                        api_keys,
                        query}, this.onEndconsumer_agreements_queryDelegate, this.onconsumer_agreements_queryCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public VendorConsumerAgreementQueryResponse vendor_consumer_agreements_query(ApiKeys api_keys, ConsumerAgreementQuery query) {
            // Takes the same ConsumerAgreementQuery input type as consumer_agreements_query but
            // returns a VendorConsumerAgreementQueryResponse, so the two operations are not
            // interchangeable at the call site.
            return base.Channel.vendor_consumer_agreements_query(api_keys, query);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginvendor_consumer_agreements_query(ApiKeys api_keys, ConsumerAgreementQuery query, System.AsyncCallback callback, object asyncState) {
            // Begin half of vendor_consumer_agreements_query. Its handle must go to the matching
            // vendor End method, not to Endconsumer_agreements_query.
            return base.Channel.Beginvendor_consumer_agreements_query(api_keys, query, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VendorConsumerAgreementQueryResponse Endvendor_consumer_agreements_query(System.IAsyncResult result) {
            // Returns the vendor-specific response for the handle, or throws the call's error.
            return base.Channel.Endvendor_consumer_agreements_query(result);
        }
        
        /// <summary>
        /// Same two-slot layout as the non-vendor query: ApiKeys at index 0 and
        /// ConsumerAgreementQuery at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginvendor_consumer_agreements_query(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            ConsumerAgreementQuery query = ((ConsumerAgreementQuery)(inValues[1]));
            return this.Beginvendor_consumer_agreements_query(api_keys, query, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the VendorConsumerAgreementQueryResponse as the single Results element.
        /// </summary>
        private object[] OnEndvendor_consumer_agreements_query(System.IAsyncResult result) {
            VendorConsumerAgreementQueryResponse retVal = this.Endvendor_consumer_agreements_query(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises vendor_consumer_agreements_queryCompleted with typed args when subscribed.
        /// </summary>
        private void Onvendor_consumer_agreements_queryCompleted(object state) {
            if ((this.vendor_consumer_agreements_queryCompleted != null)) {
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.vendor_consumer_agreements_queryCompleted(this, new vendor_consumer_agreements_queryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void vendor_consumer_agreements_queryAsync(ApiKeys api_keys, ConsumerAgreementQuery query) {
            // Forwards with a null userState.
            this.vendor_consumer_agreements_queryAsync(api_keys, query, null);
        }
        
        /// <remarks/>
        public void vendor_consumer_agreements_queryAsync(ApiKeys api_keys, ConsumerAgreementQuery query, object userState) {
            // Delegate caching for the vendor query, kept in fields separate from the non-vendor
            // query's delegates.
            if ((this.onBeginvendor_consumer_agreements_queryDelegate == null)) {
                this.onBeginvendor_consumer_agreements_queryDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.BeginOperationDelegate(this.OnBeginvendor_consumer_agreements_query);
            }
            if ((this.onEndvendor_consumer_agreements_queryDelegate == null)) {
                this.onEndvendor_consumer_agreements_queryDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.EndOperationDelegate(this.OnEndvendor_consumer_agreements_query);
            }
            if ((this.onvendor_consumer_agreements_queryCompletedDelegate == null)) {
                this.onvendor_consumer_agreements_queryCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onvendor_consumer_agreements_queryCompleted);
            }
            // Starts the vendor query through InvokeAsync with the two-element argument array.
            base.InvokeAsync(this.onBeginvendor_consumer_agreements_queryDelegate, new object[] {
                        api_keys,
                        query}, this.onEndvendor_consumer_agreements_queryDelegate, this.onvendor_consumer_agreements_queryCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string register_duetto_payment(ApiKeys api_keys, DuettoPaymentStruct duetto_payment_struct) {
            // Blocking call that sends the ApiKeys and a DuettoPaymentStruct and returns the
            // service's string reply.
            return base.Channel.register_duetto_payment(api_keys, duetto_payment_struct);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginregister_duetto_payment(ApiKeys api_keys, DuettoPaymentStruct duetto_payment_struct, System.AsyncCallback callback, object asyncState) {
            // Begin half of register_duetto_payment, forwarding the payment struct and APM
            // callback to the channel.
            return base.Channel.Beginregister_duetto_payment(api_keys, duetto_payment_struct, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endregister_duetto_payment(System.IAsyncResult result) {
            // Completes the payment registration for the handle, returning its string or throwing
            // the call's error.
            return base.Channel.Endregister_duetto_payment(result);
        }
        
        /// <summary>
        /// ApiKeys at index 0 and DuettoPaymentStruct at index 1, the order
        /// register_duetto_paymentAsync packs them in.
        /// </summary>
        private System.IAsyncResult OnBeginregister_duetto_payment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            DuettoPaymentStruct duetto_payment_struct = ((DuettoPaymentStruct)(inValues[1]));
            return this.Beginregister_duetto_payment(api_keys, duetto_payment_struct, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply as a one-element Results array.
        /// </summary>
        private object[] OnEndregister_duetto_payment(System.IAsyncResult result) {
            string retVal = this.Endregister_duetto_payment(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises register_duetto_paymentCompleted when handlers are attached. Otherwise the
        /// outcome is dropped.
        /// </summary>
        private void Onregister_duetto_paymentCompleted(object state) {
            if ((this.register_duetto_paymentCompleted != null)) {
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.register_duetto_paymentCompleted(this, new register_duetto_paymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void register_duetto_paymentAsync(ApiKeys api_keys, DuettoPaymentStruct duetto_payment_struct) {
            // Forwards with a null userState.
            this.register_duetto_paymentAsync(api_keys, duetto_payment_struct, null);
        }
        
        /// <remarks/>
        public void register_duetto_paymentAsync(ApiKeys api_keys, DuettoPaymentStruct duetto_payment_struct, object userState) {
            // Creates the payment operation's delegates on first asynchronous use and keeps them
            // on the client.
            if ((this.onBeginregister_duetto_paymentDelegate == null)) {
                this.onBeginregister_duetto_paymentDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.BeginOperationDelegate(this.OnBeginregister_duetto_payment);
            }
            if ((this.onEndregister_duetto_paymentDelegate == null)) {
                this.onEndregister_duetto_paymentDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.EndOperationDelegate(this.OnEndregister_duetto_payment);
            }
            if ((this.onregister_duetto_paymentCompletedDelegate == null)) {
                this.onregister_duetto_paymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onregister_duetto_paymentCompleted);
            }
            // Starts the payment call with the two arguments in the order the begin adapter reads
            // them.
            base.InvokeAsync(this.onBeginregister_duetto_paymentDelegate, new object[] {
                        api_keys,
                        duetto_payment_struct}, this.onEndregister_duetto_paymentDelegate, this.onregister_duetto_paymentCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string b2c_issuer_agreement_order(ApiKeys api_keys, string signer_name, string signer_email) {
            // Blocking call that sends the ApiKeys plus the signer's name and email strings and
            // returns a string reply.
            return base.Channel.b2c_issuer_agreement_order(api_keys, signer_name, signer_email);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginb2c_issuer_agreement_order(ApiKeys api_keys, string signer_name, string signer_email, System.AsyncCallback callback, object asyncState) {
            // Begin half of b2c_issuer_agreement_order, carrying all three request values to the
            // channel.
            return base.Channel.Beginb2c_issuer_agreement_order(api_keys, signer_name, signer_email, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endb2c_issuer_agreement_order(System.IAsyncResult result) {
            // Returns the string reply for the handle, or throws if the order call failed.
            return base.Channel.Endb2c_issuer_agreement_order(result);
        }
        
        /// <summary>
        /// Reads three slots: the ApiKeys at 0, signer_name at 1 and signer_email at 2.
        /// </summary>
        private System.IAsyncResult OnBeginb2c_issuer_agreement_order(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            // Slots 1 and 2 are both strings, so swapping them in the Async method's array would
            // not fail a cast. The name and email would simply be sent in each other's place.
            string signer_name = ((string)(inValues[1]));
            string signer_email = ((string)(inValues[2]));
            return this.Beginb2c_issuer_agreement_order(api_keys, signer_name, signer_email, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply as the single Results element.
        /// </summary>
        private object[] OnEndb2c_issuer_agreement_order(System.IAsyncResult result) {
            string retVal = this.Endb2c_issuer_agreement_order(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises b2c_issuer_agreement_orderCompleted with typed args when subscribed.
        /// </summary>
        private void Onb2c_issuer_agreement_orderCompleted(object state) {
            if ((this.b2c_issuer_agreement_orderCompleted != null)) {
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.b2c_issuer_agreement_orderCompleted(this, new b2c_issuer_agreement_orderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void b2c_issuer_agreement_orderAsync(ApiKeys api_keys, string signer_name, string signer_email) {
            // Forwards all three request values with a null userState.
            this.b2c_issuer_agreement_orderAsync(api_keys, signer_name, signer_email, null);
        }
        
        /// <remarks/>
        public void b2c_issuer_agreement_orderAsync(ApiKeys api_keys, string signer_name, string signer_email, object userState) {
            // Caches the order operation's delegates on first asynchronous use.
            if ((this.onBeginb2c_issuer_agreement_orderDelegate == null)) {
                this.onBeginb2c_issuer_agreement_orderDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.BeginOperationDelegate(this.OnBeginb2c_issuer_agreement_order);
            }
            if ((this.onEndb2c_issuer_agreement_orderDelegate == null)) {
                this.onEndb2c_issuer_agreement_orderDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.EndOperationDelegate(this.OnEndb2c_issuer_agreement_order);
            }
            if ((this.onb2c_issuer_agreement_orderCompletedDelegate == null)) {
                this.onb2c_issuer_agreement_orderCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onb2c_issuer_agreement_orderCompleted);
            }
            // The array order here, api_keys, signer_name, signer_email, must match the indexes
            // OnBeginb2c_issuer_agreement_order reads.
            base.InvokeAsync(this.onBeginb2c_issuer_agreement_orderDelegate, new object[] {
                        api_keys,
                        signer_name,
                        signer_email}, this.onEndb2c_issuer_agreement_orderDelegate, this.onb2c_issuer_agreement_orderCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string b2c_issuer_agreement_order_with_ocr(ApiKeys api_keys, string signer_name, string signer_email, string ocr_account_number, string ocr_kid_length, string ocr_reference_position) {
            // Blocking call that extends b2c_issuer_agreement_order with three more strings and
            // returns a string reply. ocr_kid_length and ocr_reference_position are passed as
            // strings, with no parsing or checking here.
            return base.Channel.b2c_issuer_agreement_order_with_ocr(api_keys, signer_name, signer_email, ocr_account_number, ocr_kid_length, ocr_reference_position);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginb2c_issuer_agreement_order_with_ocr(ApiKeys api_keys, string signer_name, string signer_email, string ocr_account_number, string ocr_kid_length, string ocr_reference_position, System.AsyncCallback callback, object asyncState) {
            // Begin half of the OCR variant. All six request values go to the channel, followed by
            // the callback and state.
            return base.Channel.Beginb2c_issuer_agreement_order_with_ocr(api_keys, signer_name, signer_email, ocr_account_number, ocr_kid_length, ocr_reference_position, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endb2c_issuer_agreement_order_with_ocr(System.IAsyncResult result) {
            // Completes the OCR order call for the handle, returning its string or throwing the
            // call's error.
            return base.Channel.Endb2c_issuer_agreement_order_with_ocr(result);
        }
        
        /// <summary>
        /// Reads six slots: the ApiKeys at 0, then signer_name, signer_email, ocr_account_number,
        /// ocr_kid_length and ocr_reference_position at 1 through 5.
        /// </summary>
        private System.IAsyncResult OnBeginb2c_issuer_agreement_order_with_ocr(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            string signer_name = ((string)(inValues[1]));
            string signer_email = ((string)(inValues[2]));
            // Slots 1 through 5 are all strings, so an order mismatch with the packing side would
            // pass every cast and send values under the wrong parameter names.
            string ocr_account_number = ((string)(inValues[3]));
            string ocr_kid_length = ((string)(inValues[4]));
            string ocr_reference_position = ((string)(inValues[5]));
            return this.Beginb2c_issuer_agreement_order_with_ocr(api_keys, signer_name, signer_email, ocr_account_number, ocr_kid_length, ocr_reference_position, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply as a one-element Results array for InvokeAsync.
        /// </summary>
        private object[] OnEndb2c_issuer_agreement_order_with_ocr(System.IAsyncResult result) {
            string retVal = this.Endb2c_issuer_agreement_order_with_ocr(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises b2c_issuer_agreement_order_with_ocrCompleted with typed args when handlers are
        /// attached.
        /// </summary>
        private void Onb2c_issuer_agreement_order_with_ocrCompleted(object state) {
            if ((this.b2c_issuer_agreement_order_with_ocrCompleted != null)) {
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.b2c_issuer_agreement_order_with_ocrCompleted(this, new b2c_issuer_agreement_order_with_ocrCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void b2c_issuer_agreement_order_with_ocrAsync(ApiKeys api_keys, string signer_name, string signer_email, string ocr_account_number, string ocr_kid_length, string ocr_reference_position) {
            // Forwards all six request values with a null userState to the overload that takes a
            // userState.
            this.b2c_issuer_agreement_order_with_ocrAsync(api_keys, signer_name, signer_email, ocr_account_number, ocr_kid_length, ocr_reference_position, null);
        }
    }
}
