/*
 * Exposes the SOAP operations of MaventaApiPort through a ClientBase proxy in three calling
 * styles. Blocking calls forward straight to base.Channel. Begin/End pairs follow the IAsyncResult
 * pattern, and XxxAsync methods report through XxxCompleted events. For the event style, each
 * XxxAsync packs its arguments into an object[] and hands three cached delegates to
 * ClientBase.InvokeAsync: OnBegin unpacks the array by position and calls Begin, OnEnd calls End
 * and wraps the return value in a one-element array, and the completion callback turns
 * InvokeAsyncCompletedEventArgs into the operation's own event args. The only state these methods
 * touch is the per-operation delegate fields, which are filled on first use and then reused.
 */
using System.ServiceModel;

namespace Galbemex.AutoInvoice.MaventaService
{
    public partial class MaventaApiPortClient : System.ServiceModel.ClientBase<MaventaApiPort>, MaventaApiPort
    {
        /// <summary>
        /// Event-based entry point for postal_address_create. It returns without waiting for the
        /// service reply, and the outcome arrives later through the completion callback. userState
        /// is carried through unchanged into the event args, so a caller can tell overlapping
        /// create calls apart.
        /// </summary>
        public void postal_address_createAsync(ApiKeys api_keys, PostalAddressParamsIn postal_address_params, object userState)
        {
            // Each of the three delegates is built on the first call and stored in a field, so
            // later calls on this client reuse the same delegate instances instead of allocating
            // new ones every time.
            if ((this.onBeginpostal_address_createDelegate == null))
            {
                this.onBeginpostal_address_createDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.BeginOperationDelegate(this.OnBeginpostal_address_create);
            }
            if ((this.onEndpostal_address_createDelegate == null))
            {
                this.onEndpostal_address_createDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.EndOperationDelegate(this.OnEndpostal_address_create);
            }
            if ((this.onpostal_address_createCompletedDelegate == null))
            {
                this.onpostal_address_createCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onpostal_address_createCompleted);
            }
            // The array order here (api_keys at index 0, postal_address_params at index 1) is the
            // order the OnBegin delegate reads back by index. Both sides must change together when
            // a parameter is added or moved.
            base.InvokeAsync(this.onBeginpostal_address_createDelegate, new object[] {
                        api_keys,
                        postal_address_params}, this.onEndpostal_address_createDelegate, this.onpostal_address_createCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call that forwards to the channel proxy and waits for the service reply. A
        /// communication failure or SOAP fault surfaces as an exception from this call rather than
        /// as a return value, so callers need their own try/catch.
        /// </summary>
        public string postal_address_update(ApiKeys api_keys, string id, PostalAddressParamsIn postal_address_params)
        {
            return base.Channel.postal_address_update(api_keys, id, postal_address_params);
        }

        /// <summary>
        /// The EditorBrowsable Advanced setting hides this method from default IntelliSense
        /// listings. It starts the update without waiting, and the returned IAsyncResult must later
        /// be passed to Endpostal_address_update to collect the string result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginpostal_address_update(ApiKeys api_keys, string id, PostalAddressParamsIn postal_address_params, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Beginpostal_address_update(api_keys, id, postal_address_params, callback, asyncState);
        }

        /// <summary>
        /// Completes a call started by Beginpostal_address_update. If the operation has not
        /// finished yet, End blocks until it does, and any fault raised by the service is rethrown
        /// here instead of in Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endpostal_address_update(System.IAsyncResult result)
        {
            return base.Channel.Endpostal_address_update(result);
        }

        /// <summary>
        /// Adapter invoked by InvokeAsync. It receives the object[] built in
        /// postal_address_updateAsync and restores the typed arguments by position before starting
        /// the channel call.
        /// </summary>
        private System.IAsyncResult OnBeginpostal_address_update(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Example: for postal_address_updateAsync(keys, "42", p) the array is {keys, "42", p}.
            // Index 0 is cast back to ApiKeys, index 1 to string and index 2 to
            // PostalAddressParamsIn. With non-null values, a mismatched order would throw
            // InvalidCastException here.
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            string id = ((string)(inValues[1]));
            PostalAddressParamsIn postal_address_params = ((PostalAddressParamsIn)(inValues[2]));
            return this.Beginpostal_address_update(api_keys, id, postal_address_params, callback, asyncState);
        }

        /// <summary>
        /// Collects the result through Endpostal_address_update and wraps it in a one-element
        /// array, the shape InvokeAsync expects back from an EndOperationDelegate. The string reply
        /// sits at index 0 of the Results handed to the completed event.
        /// </summary>
        private object[] OnEndpostal_address_update(System.IAsyncResult result)
        {
            string retVal = this.Endpostal_address_update(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback, run through the SendOrPostCallback given to InvokeAsync. When
        /// nothing is subscribed to postal_address_updateCompleted, the result, including any
        /// error, is dropped without notice.
        /// </summary>
        private void Onpostal_address_updateCompleted(object state)
        {
            if ((this.postal_address_updateCompleted != null))
            {
                // The state object is cast to InvokeAsyncCompletedEventArgs. It carries the
                // Results from OnEndpostal_address_update, the Error captured if the call failed,
                // the Cancelled flag and the caller's UserState, and all four are passed into the
                // typed event args.
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.postal_address_updateCompleted(this, new postal_address_updateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes a null userState. Use the four-argument form when
        /// several updates may be outstanding at once and their completions must be told apart.
        /// </summary>
        public void postal_address_updateAsync(ApiKeys api_keys, string id, PostalAddressParamsIn postal_address_params)
        {
            this.postal_address_updateAsync(api_keys, id, postal_address_params, null);
        }

        public void postal_address_updateAsync(ApiKeys api_keys, string id, PostalAddressParamsIn postal_address_params, object userState)
        {
            // Lazily creates the begin, end and completion delegates for the update operation.
            // Each field is set once per client instance and reused on every later call.
            if ((this.onBeginpostal_address_updateDelegate == null))
            {
                this.onBeginpostal_address_updateDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.BeginOperationDelegate(this.OnBeginpostal_address_update);
            }
            if ((this.onEndpostal_address_updateDelegate == null))
            {
                this.onEndpostal_address_updateDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.EndOperationDelegate(this.OnEndpostal_address_update);
            }
            if ((this.onpostal_address_updateCompletedDelegate == null))
            {
                this.onpostal_address_updateCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onpostal_address_updateCompleted);
            }
            // Packs id between api_keys and postal_address_params. OnBeginpostal_address_update
            // relies on exactly this order of indexes 0, 1 and 2.
            base.InvokeAsync(this.onBeginpostal_address_updateDelegate, new object[] {
                        api_keys,
                        id,
                        postal_address_params}, this.onEndpostal_address_updateDelegate, this.onpostal_address_updateCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking delete by id. It returns the service's string reply, and transport errors or
        /// faults come back as exceptions rather than as a status value.
        /// </summary>
        public string postal_address_delete(ApiKeys api_keys, string id)
        {
            return base.Channel.postal_address_delete(api_keys, id);
        }

        /// <summary>
        /// Starts the delete in the IAsyncResult pattern. callback runs when the reply is ready,
        /// and asyncState is exposed as AsyncState on the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginpostal_address_delete(ApiKeys api_keys, string id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Beginpostal_address_delete(api_keys, id, callback, asyncState);
        }

        /// <summary>
        /// Ends a Beginpostal_address_delete call and must receive the same IAsyncResult that Begin
        /// returned. It waits if the reply has not arrived and rethrows any fault from the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endpostal_address_delete(System.IAsyncResult result)
        {
            return base.Channel.Endpostal_address_delete(result);
        }

        /// <summary>
        /// Reads api_keys from index 0 and id from index 1, matching the two-element array built in
        /// postal_address_deleteAsync.
        /// </summary>
        private System.IAsyncResult OnBeginpostal_address_delete(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            string id = ((string)(inValues[1]));
            return this.Beginpostal_address_delete(api_keys, id, callback, asyncState);
        }

        /// <summary>
        /// Returns the delete reply as the single element of Results, so index 0 is the only slot a
        /// completion handler can read.
        /// </summary>
        private object[] OnEndpostal_address_delete(System.IAsyncResult result)
        {
            string retVal = this.Endpostal_address_delete(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises postal_address_deleteCompleted only when a handler is attached. The null check
        /// keeps an unsubscribed client from throwing NullReferenceException inside the completion
        /// callback.
        /// </summary>
        private void Onpostal_address_deleteCompleted(object state)
        {
            if ((this.postal_address_deleteCompleted != null))
            {
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.postal_address_deleteCompleted(this, new postal_address_deleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the delete with no userState, so every handler sees UserState as null for this
        /// call.
        /// </summary>
        public void postal_address_deleteAsync(ApiKeys api_keys, string id)
        {
            this.postal_address_deleteAsync(api_keys, id, null);
        }

        public void postal_address_deleteAsync(ApiKeys api_keys, string id, object userState)
        {
            if ((this.onBeginpostal_address_deleteDelegate == null))
            {
                this.onBeginpostal_address_deleteDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.BeginOperationDelegate(this.OnBeginpostal_address_delete);
            }
            if ((this.onEndpostal_address_deleteDelegate == null))
            {
                this.onEndpostal_address_deleteDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.EndOperationDelegate(this.OnEndpostal_address_delete);
            }
            if ((this.onpostal_address_deleteCompletedDelegate == null))
            {
                this.onpostal_address_deleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onpostal_address_deleteCompleted);
            }
            // Two-element argument array {api_keys, id}. Its length and order must match the index
            // reads in OnBeginpostal_address_delete.
            base.InvokeAsync(this.onBeginpostal_address_deleteDelegate, new object[] {
                        api_keys,
                        id}, this.onEndpostal_address_deleteDelegate, this.onpostal_address_deleteCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call that returns the array of PostalAddressParamsOut deserialized from the
        /// reply. Callers should not assume the array is non-null or non-empty.
        /// </summary>
        public PostalAddressParamsOut[] postal_address_list(ApiKeys api_keys)
        {
            return base.Channel.postal_address_list(api_keys);
        }

        /// <summary>
        /// Starts the list call without blocking. Pair it with Endpostal_address_list to obtain the
        /// array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginpostal_address_list(ApiKeys api_keys, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Beginpostal_address_list(api_keys, callback, asyncState);
        }

        /// <summary>
        /// Returns the array for a Beginpostal_address_list call, blocking until the reply is
        /// available and rethrowing any fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PostalAddressParamsOut[] Endpostal_address_list(System.IAsyncResult result)
        {
            return base.Channel.Endpostal_address_list(result);
        }

        /// <summary>
        /// The list operation takes only api_keys, so only index 0 of the one-element array is
        /// read.
        /// </summary>
        private System.IAsyncResult OnBeginpostal_address_list(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            return this.Beginpostal_address_list(api_keys, callback, asyncState);
        }

        /// <summary>
        /// The whole array becomes the single element of Results. With three addresses, Results
        /// still has length 1, and its index 0 holds an array of length 3.
        /// </summary>
        private object[] OnEndpostal_address_list(System.IAsyncResult result)
        {
            PostalAddressParamsOut[] retVal = this.Endpostal_address_list(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Forwards the list result, error, cancellation flag and userState to
        /// postal_address_listCompleted, but only when that event has a subscriber.
        /// </summary>
        private void Onpostal_address_listCompleted(object state)
        {
            if ((this.postal_address_listCompleted != null))
            {
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.postal_address_listCompleted(this, new postal_address_listCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void postal_address_listAsync(ApiKeys api_keys)
        {
            this.postal_address_listAsync(api_keys, null);
        }

        /// <summary>
        /// Event-based list call. Like the other XxxAsync methods, it reuses cached delegates and
        /// returns before the reply arrives.
        /// </summary>
        public void postal_address_listAsync(ApiKeys api_keys, object userState)
        {
            if ((this.onBeginpostal_address_listDelegate == null))
            {
                this.onBeginpostal_address_listDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.BeginOperationDelegate(this.OnBeginpostal_address_list);
            }
            if ((this.onEndpostal_address_listDelegate == null))
            {
                this.onEndpostal_address_listDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.EndOperationDelegate(this.OnEndpostal_address_list);
            }
            if ((this.onpostal_address_listCompletedDelegate == null))
            {
                this.onpostal_address_listCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onpostal_address_listCompleted);
            }
            // Single-element argument array holding api_keys, read back at index 0 by
            // OnBeginpostal_address_list.
            base.InvokeAsync(this.onBeginpostal_address_listDelegate, new object[] {
                        api_keys}, this.onEndpostal_address_listDelegate, this.onpostal_address_listCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking fetch of one postal address by id, returned as a single PostalAddressParamsOut
        /// rather than an array.
        /// </summary>
        public PostalAddressParamsOut postal_address_show(ApiKeys api_keys, string id)
        {
            return base.Channel.postal_address_show(api_keys, id);
        }

        /// <summary>
        /// The show Begin/End pair follows the same contract as the other operations: exactly one
        /// End call per Begin, using the IAsyncResult that Begin returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginpostal_address_show(ApiKeys api_keys, string id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Beginpostal_address_show(api_keys, id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PostalAddressParamsOut Endpostal_address_show(System.IAsyncResult result)
        {
            return base.Channel.Endpostal_address_show(result);
        }

        /// <summary>
        /// Unpacks {api_keys, id} from indexes 0 and 1 before starting the show call on the
        /// channel.
        /// </summary>
        private System.IAsyncResult OnBeginpostal_address_show(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            string id = ((string)(inValues[1]));
            return this.Beginpostal_address_show(api_keys, id, callback, asyncState);
        }

        /// <summary>
        /// Wraps the fetched address in a one-element Results array for InvokeAsync.
        /// </summary>
        private object[] OnEndpostal_address_show(System.IAsyncResult result)
        {
            PostalAddressParamsOut retVal = this.Endpostal_address_show(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Relays the show result, error and cancellation flag to postal_address_showCompleted
        /// subscribers, and does nothing when there are none.
        /// </summary>
        private void Onpostal_address_showCompleted(object state)
        {
            if ((this.postal_address_showCompleted != null))
            {
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.postal_address_showCompleted(this, new postal_address_showCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void postal_address_showAsync(ApiKeys api_keys, string id)
        {
            this.postal_address_showAsync(api_keys, id, null);
        }

        public void postal_address_showAsync(ApiKeys api_keys, string id, object userState)
        {
            if ((this.onBeginpostal_address_showDelegate == null))
            {
                this.onBeginpostal_address_showDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.BeginOperationDelegate(this.OnBeginpostal_address_show);
            }
            if ((this.onEndpostal_address_showDelegate == null))
            {
                this.onEndpostal_address_showDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.EndOperationDelegate(this.OnEndpostal_address_show);
            }
            if ((this.onpostal_address_showCompletedDelegate == null))
            {
                this.onpostal_address_showCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onpostal_address_showCompleted);
            }
            // The {api_keys, id} order must stay aligned with the reads in
            // OnBeginpostal_address_show.
            base.InvokeAsync(this.onBeginpostal_address_showDelegate, new object[] {
                        api_keys,
                        id}, this.onEndpostal_address_showDelegate, this.onpostal_address_showCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking submission of a FinvoiceTrx. The returned InvoiceStatus is the service's reply
        /// for that submission, and failures surface as exceptions.
        /// </summary>
        public InvoiceStatus invoice_put_finvoice(ApiKeys api_keys, FinvoiceTrx finvoice_in)
        {
            return base.Channel.invoice_put_finvoice(api_keys, finvoice_in);
        }

        /// <summary>
        /// Starts the Finvoice submission without blocking. The result is available only through
        /// Endinvoice_put_finvoice.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begininvoice_put_finvoice(ApiKeys api_keys, FinvoiceTrx finvoice_in, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Begininvoice_put_finvoice(api_keys, finvoice_in, callback, asyncState);
        }

        /// <summary>
        /// Completes a Begininvoice_put_finvoice call, waiting if needed and rethrowing any fault
        /// the service returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public InvoiceStatus Endinvoice_put_finvoice(System.IAsyncResult result)
        {
            return base.Channel.Endinvoice_put_finvoice(result);
        }

        /// <summary>
        /// Index 0 holds api_keys and index 1 the FinvoiceTrx, as packed by
        /// invoice_put_finvoiceAsync.
        /// </summary>
        private System.IAsyncResult OnBegininvoice_put_finvoice(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            FinvoiceTrx finvoice_in = ((FinvoiceTrx)(inValues[1]));
            return this.Begininvoice_put_finvoice(api_keys, finvoice_in, callback, asyncState);
        }

        /// <summary>
        /// Wraps the InvoiceStatus in a one-element array, the only shape InvokeAsync accepts from
        /// an end delegate.
        /// </summary>
        private object[] OnEndinvoice_put_finvoice(System.IAsyncResult result)
        {
            InvoiceStatus retVal = this.Endinvoice_put_finvoice(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises invoice_put_finvoiceCompleted when subscribed. If the call failed, Error holds
        /// the exception, so handlers should check it before using the result.
        /// </summary>
        private void Oninvoice_put_finvoiceCompleted(object state)
        {
            if ((this.invoice_put_finvoiceCompleted != null))
            {
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.invoice_put_finvoiceCompleted(this, new invoice_put_finvoiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void invoice_put_finvoiceAsync(ApiKeys api_keys, FinvoiceTrx finvoice_in)
        {
            this.invoice_put_finvoiceAsync(api_keys, finvoice_in, null);
        }

        /// <summary>
        /// Event-based Finvoice submission. A later call reuses the delegates created by the first
        /// one on this client.
        /// </summary>
        public void invoice_put_finvoiceAsync(ApiKeys api_keys, FinvoiceTrx finvoice_in, object userState)
        {
            if ((this.onBegininvoice_put_finvoiceDelegate == null))
            {
                this.onBegininvoice_put_finvoiceDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.BeginOperationDelegate(this.OnBegininvoice_put_finvoice);
            }
            if ((this.onEndinvoice_put_finvoiceDelegate == null))
            {
                this.onEndinvoice_put_finvoiceDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.EndOperationDelegate(this.OnEndinvoice_put_finvoice);
            }
            if ((this.oninvoice_put_finvoiceCompletedDelegate == null))
            {
                this.oninvoice_put_finvoiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.Oninvoice_put_finvoiceCompleted);
            }
            // Order {api_keys, finvoice_in} matches the casts in OnBegininvoice_put_finvoice.
            base.InvokeAsync(this.onBegininvoice_put_finvoiceDelegate, new object[] {
                        api_keys,
                        finvoice_in}, this.onEndinvoice_put_finvoiceDelegate, this.oninvoice_put_finvoiceCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking upload of a FileAttachment. Unlike invoice_put_finvoice, it returns an array of
        /// FileStatus rather than a single status object.
        /// </summary>
        public FileStatus[] invoice_put_file(ApiKeys api_keys, FileAttachment file_in)
        {
            return base.Channel.invoice_put_file(api_keys, file_in);
        }

        /// <summary>
        /// Starts the file upload in the IAsyncResult pattern, passing callback and asyncState
        /// through to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begininvoice_put_file(ApiKeys api_keys, FileAttachment file_in, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Begininvoice_put_file(api_keys, file_in, callback, asyncState);
        }

        /// <summary>
        /// Completes the file upload and returns the FileStatus array, blocking until the reply
        /// arrives.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public FileStatus[] Endinvoice_put_file(System.IAsyncResult result)
        {
            return base.Channel.Endinvoice_put_file(result);
        }

        /// <summary>
        /// Casts index 1 to FileAttachment. The order {api_keys, file_in} comes from
        /// invoice_put_fileAsync.
        /// </summary>
        private System.IAsyncResult OnBegininvoice_put_file(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            FileAttachment file_in = ((FileAttachment)(inValues[1]));
            return this.Begininvoice_put_file(api_keys, file_in, callback, asyncState);
        }

        /// <summary>
        /// The FileStatus array is kept whole as the one element of Results instead of being spread
        /// across it.
        /// </summary>
        private object[] OnEndinvoice_put_file(System.IAsyncResult result)
        {
            FileStatus[] retVal = this.Endinvoice_put_file(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Hands the upload outcome to invoice_put_fileCompleted when a handler is attached.
        /// </summary>
        private void Oninvoice_put_fileCompleted(object state)
        {
            if ((this.invoice_put_fileCompleted != null))
            {
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.invoice_put_fileCompleted(this, new invoice_put_fileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void invoice_put_fileAsync(ApiKeys api_keys, FileAttachment file_in)
        {
            this.invoice_put_fileAsync(api_keys, file_in, null);
        }

        public void invoice_put_fileAsync(ApiKeys api_keys, FileAttachment file_in, object userState)
        {
            if ((this.onBegininvoice_put_fileDelegate == null))
            {
                this.onBegininvoice_put_fileDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.BeginOperationDelegate(this.OnBegininvoice_put_file);
            }
            if ((this.onEndinvoice_put_fileDelegate == null))
            {
                this.onEndinvoice_put_fileDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.EndOperationDelegate(this.OnEndinvoice_put_file);
            }
            if ((this.oninvoice_put_fileCompletedDelegate == null))
            {
                this.oninvoice_put_fileCompletedDelegate = new System.Threading.SendOrPostCallback(this.Oninvoice_put_fileCompleted);
            }
            // The two-element array must keep api_keys first and file_in second for
            // OnBegininvoice_put_file.
            base.InvokeAsync(this.onBegininvoice_put_fileDelegate, new object[] {
                        api_keys,
                        file_in}, this.onEndinvoice_put_fileDelegate, this.oninvoice_put_fileCompletedDelegate, userState);
        }

        /// <summary>
        /// Parameterless blocking call with no ApiKeys argument. It returns the service's string
        /// reply and, like the other blocking calls, throws if the endpoint cannot be reached or
        /// faults.
        /// </summary>
        public string hello_world()
        {
            return base.Channel.hello_world();
        }

        /// <summary>
        /// Starts hello_world asynchronously with only the callback and state, since the operation
        /// has no inputs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginhello_world(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Beginhello_world(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endhello_world(System.IAsyncResult result)
        {
            return base.Channel.Endhello_world(result);
        }

        /// <summary>
        /// Ignores inValues entirely, which is why hello_worldAsync can pass null instead of an
        /// argument array.
        /// </summary>
        private System.IAsyncResult OnBeginhello_world(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return this.Beginhello_world(callback, asyncState);
        }

        /// <summary>
        /// Wraps the returned string in the one-element array that InvokeAsync expects.
        /// </summary>
        private object[] OnEndhello_world(System.IAsyncResult result)
        {
            string retVal = this.Endhello_world(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises hello_worldCompleted only when subscribed, passing the same four fields as the
        /// other completion callbacks.
        /// </summary>
        private void Onhello_worldCompleted(object state)
        {
            if ((this.hello_worldCompleted != null))
            {
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.hello_worldCompleted(this, new hello_worldCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts hello_world with a null userState.
        /// </summary>
        public void hello_worldAsync()
        {
            this.hello_worldAsync(null);
        }

        public void hello_worldAsync(object userState)
        {
            if ((this.onBeginhello_worldDelegate == null))
            {
                this.onBeginhello_worldDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.BeginOperationDelegate(this.OnBeginhello_world);
            }
            if ((this.onEndhello_worldDelegate == null))
            {
                this.onEndhello_worldDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.EndOperationDelegate(this.OnEndhello_world);
            }
            if ((this.onhello_worldCompletedDelegate == null))
            {
                this.onhello_worldCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onhello_worldCompleted);
            }
            // Passes null as the argument array because the operation takes no parameters.
            // OnBeginhello_world never indexes inValues, so the null is never dereferenced.
            base.InvokeAsync(this.onBeginhello_worldDelegate, null, this.onEndhello_worldDelegate, this.onhello_worldCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking register call that takes only RegistrationParamsInD, with no ApiKeys, and
        /// returns a RegistrationParamsOutD.
        /// </summary>
        public RegistrationParamsOutD register(RegistrationParamsInD registration_params)
        {
            return base.Channel.register(registration_params);
        }

        /// <summary>
        /// Starts registration without blocking. The RegistrationParamsOutD is obtained through
        /// Endregister.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginregister(RegistrationParamsInD registration_params, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Beginregister(registration_params, callback, asyncState);
        }

        /// <summary>
        /// Completes a Beginregister call with its IAsyncResult, waiting if needed and rethrowing
        /// faults.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RegistrationParamsOutD Endregister(System.IAsyncResult result)
        {
            return base.Channel.Endregister(result);
        }

        /// <summary>
        /// Reads the single registration argument from index 0 of the array built in registerAsync.
        /// </summary>
        private System.IAsyncResult OnBeginregister(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            RegistrationParamsInD registration_params = ((RegistrationParamsInD)(inValues[0]));
            return this.Beginregister(registration_params, callback, asyncState);
        }

        /// <summary>
        /// Wraps the registration reply as the sole element of Results.
        /// </summary>
        private object[] OnEndregister(System.IAsyncResult result)
        {
            RegistrationParamsOutD retVal = this.Endregister(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Forwards the registration outcome to registerCompleted subscribers.
        /// </summary>
        private void OnregisterCompleted(object state)
        {
            if ((this.registerCompleted != null))
            {
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.registerCompleted(this, new registerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void registerAsync(RegistrationParamsInD registration_params)
        {
            this.registerAsync(registration_params, null);
        }

        public void registerAsync(RegistrationParamsInD registration_params, object userState)
        {
            if ((this.onBeginregisterDelegate == null))
            {
                this.onBeginregisterDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.BeginOperationDelegate(this.OnBeginregister);
            }
            if ((this.onEndregisterDelegate == null))
            {
                this.onEndregisterDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.EndOperationDelegate(this.OnEndregister);
            }
            if ((this.onregisterCompletedDelegate == null))
            {
                this.onregisterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnregisterCompleted);
            }
            // A one-element array holding registration_params, with no ApiKeys unlike most
            // operations here.
            base.InvokeAsync(this.onBeginregisterDelegate, new object[] {
                        registration_params}, this.onEndregisterDelegate, this.onregisterCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking registration that sends user_password as a second argument alongside the
        /// registration parameters.
        /// </summary>
        public RegistrationParamsOutD register_with_password(RegistrationParamsInD registration_params, string user_password)
        {
            return base.Channel.register_with_password(registration_params, user_password);
        }

        /// <summary>
        /// Starts the password registration. The result must be collected with
        /// Endregister_with_password and the IAsyncResult returned here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginregister_with_password(RegistrationParamsInD registration_params, string user_password, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Beginregister_with_password(registration_params, user_password, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RegistrationParamsOutD Endregister_with_password(System.IAsyncResult result)
        {
            return base.Channel.Endregister_with_password(result);
        }

        /// <summary>
        /// Index 0 is the registration parameters and index 1 the password string, as packed by
        /// register_with_passwordAsync.
        /// </summary>
        private System.IAsyncResult OnBeginregister_with_password(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            RegistrationParamsInD registration_params = ((RegistrationParamsInD)(inValues[0]));
            string user_password = ((string)(inValues[1]));
            return this.Beginregister_with_password(registration_params, user_password, callback, asyncState);
        }

        /// <summary>
        /// Wraps the RegistrationParamsOutD in a one-element Results array.
        /// </summary>
        private object[] OnEndregister_with_password(System.IAsyncResult result)
        {
            RegistrationParamsOutD retVal = this.Endregister_with_password(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises register_with_passwordCompleted only if a handler is attached.
        /// </summary>
        private void Onregister_with_passwordCompleted(object state)
        {
            if ((this.register_with_passwordCompleted != null))
            {
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.register_with_passwordCompleted(this, new register_with_passwordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void register_with_passwordAsync(RegistrationParamsInD registration_params, string user_password)
        {
            this.register_with_passwordAsync(registration_params, user_password, null);
        }

        public void register_with_passwordAsync(RegistrationParamsInD registration_params, string user_password, object userState)
        {
            if ((this.onBeginregister_with_passwordDelegate == null))
            {
                this.onBeginregister_with_passwordDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.BeginOperationDelegate(this.OnBeginregister_with_password);
            }
            if ((this.onEndregister_with_passwordDelegate == null))
            {
                this.onEndregister_with_passwordDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.EndOperationDelegate(this.OnEndregister_with_password);
            }
            if ((this.onregister_with_passwordCompletedDelegate == null))
            {
                this.onregister_with_passwordCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onregister_with_passwordCompleted);
            }
            // The order {registration_params, user_password} must match the reads in
            // OnBeginregister_with_password.
            base.InvokeAsync(this.onBeginregister_with_passwordDelegate, new object[] {
                        registration_params,
                        user_password}, this.onEndregister_with_passwordDelegate, this.onregister_with_passwordCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking registration that also sends an integer odp_company_id with the registration
        /// parameters.
        /// </summary>
        public RegistrationParamsOutD register_with_odp_company_id(RegistrationParamsInD registration_params, int odp_company_id)
        {
            return base.Channel.register_with_odp_company_id(registration_params, odp_company_id);
        }

        /// <summary>
        /// Starts the odp_company_id registration. The int is passed by value straight through to
        /// the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginregister_with_odp_company_id(RegistrationParamsInD registration_params, int odp_company_id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Beginregister_with_odp_company_id(registration_params, odp_company_id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RegistrationParamsOutD Endregister_with_odp_company_id(System.IAsyncResult result)
        {
            return base.Channel.Endregister_with_odp_company_id(result);
        }

        /// <summary>
        /// Restores both arguments from the object[] supplied by InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginregister_with_odp_company_id(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            RegistrationParamsInD registration_params = ((RegistrationParamsInD)(inValues[0]));
            // odp_company_id was boxed when it was placed in the object[], and this cast unboxes
            // it. It would throw InvalidCastException if anything other than a boxed int sat at
            // index 1, or NullReferenceException if that slot were null.
            int odp_company_id = ((int)(inValues[1]));
            return this.Beginregister_with_odp_company_id(registration_params, odp_company_id, callback, asyncState);
        }

        /// <summary>
        /// Wraps the registration reply as Results[0].
        /// </summary>
        private object[] OnEndregister_with_odp_company_id(System.IAsyncResult result)
        {
            RegistrationParamsOutD retVal = this.Endregister_with_odp_company_id(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Forwards the result, error, cancellation flag and userState to
        /// register_with_odp_company_idCompleted when subscribed.
        /// </summary>
        private void Onregister_with_odp_company_idCompleted(object state)
        {
            if ((this.register_with_odp_company_idCompleted != null))
            {
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.register_with_odp_company_idCompleted(this, new register_with_odp_company_idCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void register_with_odp_company_idAsync(RegistrationParamsInD registration_params, int odp_company_id)
        {
            this.register_with_odp_company_idAsync(registration_params, odp_company_id, null);
        }

        /// <summary>
        /// Event-based form of register_with_odp_company_id, sharing the lazy delegate setup used
        /// by every XxxAsync method.
        /// </summary>
        public void register_with_odp_company_idAsync(RegistrationParamsInD registration_params, int odp_company_id, object userState)
        {
            if ((this.onBeginregister_with_odp_company_idDelegate == null))
            {
                this.onBeginregister_with_odp_company_idDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.BeginOperationDelegate(this.OnBeginregister_with_odp_company_id);
            }
            if ((this.onEndregister_with_odp_company_idDelegate == null))
            {
                this.onEndregister_with_odp_company_idDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.EndOperationDelegate(this.OnEndregister_with_odp_company_id);
            }
            if ((this.onregister_with_odp_company_idCompletedDelegate == null))
            {
                this.onregister_with_odp_company_idCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onregister_with_odp_company_idCompleted);
            }
            // The int is boxed when stored in the object[]. For example, 123 becomes an object
            // holding 123, which OnBeginregister_with_odp_company_id unboxes from index 1.
            base.InvokeAsync(this.onBeginregister_with_odp_company_idDelegate, new object[] {
                        registration_params,
                        odp_company_id}, this.onEndregister_with_odp_company_idDelegate, this.onregister_with_odp_company_idCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking upload of a FileAttachment together with an xmlformat string, returning a
        /// single InvoiceStatus and throwing on faults.
        /// </summary>
        public InvoiceStatus invoice_put_invoice(ApiKeys api_keys, FileAttachment file_in, string xmlformat)
        {
            return base.Channel.invoice_put_invoice(api_keys, file_in, xmlformat);
        }

        /// <summary>
        /// Starts invoice_put_invoice in the IAsyncResult pattern. The three inputs, callback and
        /// state are passed straight through to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begininvoice_put_invoice(ApiKeys api_keys, FileAttachment file_in, string xmlformat, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Begininvoice_put_invoice(api_keys, file_in, xmlformat, callback, asyncState);
        }

        /// <summary>
        /// Completes an invoice_put_invoice call. Pass the IAsyncResult from
        /// Begininvoice_put_invoice, and expect any service fault to be rethrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public InvoiceStatus Endinvoice_put_invoice(System.IAsyncResult result)
        {
            return base.Channel.Endinvoice_put_invoice(result);
        }
    }
}
