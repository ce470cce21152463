/*
 * Forwards each remote operation of the service contract to the channel that ClientBase owns, in
 * three calling styles: a blocking call, a Begin/End pair built on IAsyncResult, and an
 * event-based Async method. In the event-based path, the Async method lazily creates three
 * delegates held in instance fields and passes them, with the arguments packed into an object
 * array, to ClientBase.InvokeAsync. The base calls the OnBegin handler, which unpacks the array by
 * position and calls Begin. When the reply arrives, OnEnd calls End and wraps the result in a
 * one-element array, and the OnCompleted handler raises the matching Completed event.
 */
namespace Galbemex.AutoInvoice.MaventaService
{
    #pragma warning disable
    public partial class MaventaApiPortClient : System.ServiceModel.ClientBase<MaventaApiPort>, MaventaApiPort
    {
        /// <summary>
        /// Starts invoice_show without blocking. The four arguments are packed in the order
        /// api_keys, id, include_files, xmlformat, and the begin handler bound below reads them
        /// back by that position, so any reordering here must be matched there. include_files is
        /// boxed into the object array. userState is carried unchanged to the completed event,
        /// which lets a caller with several overlapping requests tell the replies apart.
        /// </summary>
        public void invoice_showAsync(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, string id, bool include_files, string xmlformat, object userState)
        {
            // Each of the three delegate fields is created on the first call only and then reused.
            // The fields are shared by every invoice_show call on this client instance, so
            // repeated calls allocate no new delegates.
            if ((this.onBegininvoice_showDelegate == null))
            {
                // Wraps the begin handler so that InvokeAsync can start the channel's Begin call
                // from the packed argument array.
                this.onBegininvoice_showDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.BeginOperationDelegate(this.OnBegininvoice_show);
            }
            if ((this.onEndinvoice_showDelegate == null))
            {
                // The end handler turns the IAsyncResult back into the object array that
                // InvokeAsync reports as the call's results.
                this.onEndinvoice_showDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.EndOperationDelegate(this.OnEndinvoice_show);
            }
            if ((this.oninvoice_showCompletedDelegate == null))
            {
                // The completion handler is a SendOrPostCallback because InvokeAsync posts it
                // through the asynchronous operation it creates for userState. That operation
                // typically returns to the synchronization context captured when the call started,
                // such as a UI thread.
                this.oninvoice_showCompletedDelegate = new System.Threading.SendOrPostCallback(this.Oninvoice_showCompleted);
            }
            // Returns once the begin delegate has run. Exceptions raised while starting or ending
            // the call are delivered through the Error property of the completed event args, not
            // thrown from this method.
            base.InvokeAsync(this.onBegininvoice_showDelegate, new object[] {
                        api_keys,
                        id,
                        include_files,
                        xmlformat}, this.onEndinvoice_showDelegate, this.oninvoice_showCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call that sends the attachment with the keys through the channel and returns
        /// the status from the reply. Communication errors and service faults propagate to the
        /// caller, because nothing here catches them.
        /// </summary>
        public Galbemex.AutoInvoice.MaventaService.SediOrderStatus sedi_order_put(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, Galbemex.AutoInvoice.MaventaService.FileAttachment order_in)
        {
            return base.Channel.sedi_order_put(api_keys, order_in);
        }

        /// <summary>
        /// First half of the IAsyncResult pattern. The returned handle must later be passed to
        /// Endsedi_order_put to obtain the status or to rethrow a failure. The attribute hides the
        /// member from default IntelliSense listings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginsedi_order_put(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, Galbemex.AutoInvoice.MaventaService.FileAttachment order_in, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Beginsedi_order_put(api_keys, order_in, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started by Beginsedi_order_put and waits if the reply has not arrived
        /// yet.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.AutoInvoice.MaventaService.SediOrderStatus Endsedi_order_put(System.IAsyncResult result)
        {
            return base.Channel.Endsedi_order_put(result);
        }
        
        /// <summary>
        /// Begin handler used by InvokeAsync. It unpacks the argument array by position, so index 0
        /// must hold the keys and index 1 the attachment, exactly as sedi_order_putAsync packs
        /// them. A swapped order fails the casts with InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginsedi_order_put(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys = ((Galbemex.AutoInvoice.MaventaService.ApiKeys)(inValues[0]));
            Galbemex.AutoInvoice.MaventaService.FileAttachment order_in = ((Galbemex.AutoInvoice.MaventaService.FileAttachment)(inValues[1]));
            return this.Beginsedi_order_put(api_keys, order_in, callback, asyncState);
        }
        
        /// <summary>
        /// End handler. It obtains the status and wraps it as the single element of the results
        /// array that InvokeAsync places in the completed args.
        /// </summary>
        private object[] OnEndsedi_order_put(System.IAsyncResult result)
        {
            Galbemex.AutoInvoice.MaventaService.SediOrderStatus retVal = this.Endsedi_order_put(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion handler that runs after the reply and converts the base's generic args into
        /// the operation's typed event args. With no subscriber, both the result and any error are
        /// dropped without notice.
        /// </summary>
        private void Onsedi_order_putCompleted(object state)
        {
            if ((this.sedi_order_putCompleted != null))
            {
                // The state posted by InvokeAsync for this operation is the base's completed-args
                // object, which is why this cast holds.
                System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are passed on unchanged, so the
                // subscriber sees both the outcome and the userState it supplied.
                this.sedi_order_putCompleted(this, new Galbemex.AutoInvoice.MaventaService.sedi_order_putCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that starts the call with a null userState. Overlapping calls
        /// started this way cannot be told apart in the completed event.
        /// </summary>
        public void sedi_order_putAsync(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, Galbemex.AutoInvoice.MaventaService.FileAttachment order_in)
        {
            this.sedi_order_putAsync(api_keys, order_in, null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate setup as invoke_show, but with fields specific to
        /// sedi_order_put. As a result, completions of different operations never share a handler.
        /// </summary>
        public void sedi_order_putAsync(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, Galbemex.AutoInvoice.MaventaService.FileAttachment order_in, object userState)
        {
            if ((this.onBeginsedi_order_putDelegate == null))
            {
                this.onBeginsedi_order_putDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.BeginOperationDelegate(this.OnBeginsedi_order_put);
            }
            if ((this.onEndsedi_order_putDelegate == null))
            {
                this.onEndsedi_order_putDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.EndOperationDelegate(this.OnEndsedi_order_put);
            }
            if ((this.onsedi_order_putCompletedDelegate == null))
            {
                this.onsedi_order_putCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onsedi_order_putCompleted);
            }
            // This two-element array, keys first and attachment second, is exactly what
            // OnBeginsedi_order_put unpacks.
            base.InvokeAsync(this.onBeginsedi_order_putDelegate, new object[] {
                        api_keys,
                        order_in}, this.onEndsedi_order_putDelegate, this.onsedi_order_putCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking fetch of one inbound order by its identifier. The identifier string is
        /// forwarded unvalidated, so an empty or unknown value is judged only by the service.
        /// </summary>
        public Galbemex.AutoInvoice.MaventaService.SediOrderFile sedi_order_show_inbound(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, string order_id)
        {
            return base.Channel.sedi_order_show_inbound(api_keys, order_id);
        }
        
        /// <summary>
        /// Starts the fetch. Hand the returned IAsyncResult to Endsedi_order_show_inbound to obtain
        /// the order file.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginsedi_order_show_inbound(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, string order_id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Beginsedi_order_show_inbound(api_keys, order_id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.AutoInvoice.MaventaService.SediOrderFile Endsedi_order_show_inbound(System.IAsyncResult result)
        {
            return base.Channel.Endsedi_order_show_inbound(result);
        }
        
        /// <summary>
        /// Index 0 holds the keys and index 1 the order identifier.
        /// </summary>
        private System.IAsyncResult OnBeginsedi_order_show_inbound(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys = ((Galbemex.AutoInvoice.MaventaService.ApiKeys)(inValues[0]));
            // A null identifier casts to a null string without error and is sent as it is.
            string order_id = ((string)(inValues[1]));
            return this.Beginsedi_order_show_inbound(api_keys, order_id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the fetched order file as the only element of the results array.
        /// </summary>
        private object[] OnEndsedi_order_show_inbound(System.IAsyncResult result)
        {
            Galbemex.AutoInvoice.MaventaService.SediOrderFile retVal = this.Endsedi_order_show_inbound(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises sedi_order_show_inboundCompleted only when someone has subscribed. The order file
        /// travels inside the typed args.
        /// </summary>
        private void Onsedi_order_show_inboundCompleted(object state)
        {
            if ((this.sedi_order_show_inboundCompleted != null))
            {
                System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.sedi_order_show_inboundCompleted(this, new Galbemex.AutoInvoice.MaventaService.sedi_order_show_inboundCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the fetch with a null userState.
        /// </summary>
        public void sedi_order_show_inboundAsync(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, string order_id)
        {
            this.sedi_order_show_inboundAsync(api_keys, order_id, null);
        }
        
        /// <summary>
        /// Packs the keys, then the order identifier. This order is the contract with the begin
        /// handler above.
        /// </summary>
        public void sedi_order_show_inboundAsync(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, string order_id, object userState)
        {
            if ((this.onBeginsedi_order_show_inboundDelegate == null))
            {
                this.onBeginsedi_order_show_inboundDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.BeginOperationDelegate(this.OnBeginsedi_order_show_inbound);
            }
            if ((this.onEndsedi_order_show_inboundDelegate == null))
            {
                this.onEndsedi_order_show_inboundDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.EndOperationDelegate(this.OnEndsedi_order_show_inbound);
            }
            if ((this.onsedi_order_show_inboundCompletedDelegate == null))
            {
                this.onsedi_order_show_inboundCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onsedi_order_show_inboundCompleted);
            }
            base.InvokeAsync(this.onBeginsedi_order_show_inboundDelegate, new object[] {
                        api_keys,
                        order_id}, this.onEndsedi_order_show_inboundDelegate, this.onsedi_order_show_inboundCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking listing of inbound order parameters. The timestamp is a string forwarded
        /// verbatim; nothing here parses or checks it, so its format is whatever the service
        /// accepts.
        /// </summary>
        public Galbemex.AutoInvoice.MaventaService.SediOrderParamsOut[] sedi_order_list_inbound(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, string timestamp)
        {
            return base.Channel.sedi_order_list_inbound(api_keys, timestamp);
        }
        
        /// <summary>
        /// Starts the listing. Pair the handle with Endsedi_order_list_inbound.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginsedi_order_list_inbound(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, string timestamp, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Beginsedi_order_list_inbound(api_keys, timestamp, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.AutoInvoice.MaventaService.SediOrderParamsOut[] Endsedi_order_list_inbound(System.IAsyncResult result)
        {
            return base.Channel.Endsedi_order_list_inbound(result);
        }
        
        /// <summary>
        /// Unpacks the keys and the timestamp string from positions 0 and 1.
        /// </summary>
        private System.IAsyncResult OnBeginsedi_order_list_inbound(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys = ((Galbemex.AutoInvoice.MaventaService.ApiKeys)(inValues[0]));
            string timestamp = ((string)(inValues[1]));
            return this.Beginsedi_order_list_inbound(api_keys, timestamp, callback, asyncState);
        }
        
        /// <summary>
        /// The whole returned array becomes the single element of the results array. The event args
        /// therefore see one object, not one entry per order.
        /// </summary>
        private object[] OnEndsedi_order_list_inbound(System.IAsyncResult result)
        {
            Galbemex.AutoInvoice.MaventaService.SediOrderParamsOut[] retVal = this.Endsedi_order_list_inbound(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the listing to subscribers of sedi_order_list_inboundCompleted; nothing is
        /// raised when there are none.
        /// </summary>
        private void Onsedi_order_list_inboundCompleted(object state)
        {
            if ((this.sedi_order_list_inboundCompleted != null))
            {
                System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.sedi_order_list_inboundCompleted(this, new Galbemex.AutoInvoice.MaventaService.sedi_order_list_inboundCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the listing with a null userState.
        /// </summary>
        public void sedi_order_list_inboundAsync(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, string timestamp)
        {
            this.sedi_order_list_inboundAsync(api_keys, timestamp, null);
        }
        
        /// <summary>
        /// Delegates are cached per operation, so only the first call on a client instance creates
        /// them.
        /// </summary>
        public void sedi_order_list_inboundAsync(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, string timestamp, object userState)
        {
            if ((this.onBeginsedi_order_list_inboundDelegate == null))
            {
                this.onBeginsedi_order_list_inboundDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.BeginOperationDelegate(this.OnBeginsedi_order_list_inbound);
            }
            if ((this.onEndsedi_order_list_inboundDelegate == null))
            {
                this.onEndsedi_order_list_inboundDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.EndOperationDelegate(this.OnEndsedi_order_list_inbound);
            }
            if ((this.onsedi_order_list_inboundCompletedDelegate == null))
            {
                this.onsedi_order_list_inboundCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onsedi_order_list_inboundCompleted);
            }
            base.InvokeAsync(this.onBeginsedi_order_list_inboundDelegate, new object[] {
                        api_keys,
                        timestamp}, this.onEndsedi_order_list_inboundDelegate, this.onsedi_order_list_inboundCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that sends the boolean switch and returns the service's reply as a plain
        /// string, which nothing here interprets.
        /// </summary>
        public string company_order_receiving(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, bool receive)
        {
            return base.Channel.company_order_receiving(api_keys, receive);
        }
        
        /// <summary>
        /// Starts the call. The string reply is obtained from Endcompany_order_receiving.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begincompany_order_receiving(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, bool receive, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Begincompany_order_receiving(api_keys, receive, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endcompany_order_receiving(System.IAsyncResult result)
        {
            return base.Channel.Endcompany_order_receiving(result);
        }
        
        /// <summary>
        /// receive was boxed when packed into the object array, and the cast on index 1 unboxes it.
        /// </summary>
        private System.IAsyncResult OnBegincompany_order_receiving(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys = ((Galbemex.AutoInvoice.MaventaService.ApiKeys)(inValues[0]));
            // Unboxing throws if index 1 holds anything other than a boxed bool. A null there
            // raises NullReferenceException, and another type raises InvalidCastException.
            bool receive = ((bool)(inValues[1]));
            return this.Begincompany_order_receiving(api_keys, receive, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply as the only element of the results array.
        /// </summary>
        private object[] OnEndcompany_order_receiving(System.IAsyncResult result)
        {
            string retVal = this.Endcompany_order_receiving(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises company_order_receivingCompleted only when it has subscribers.
        /// </summary>
        private void Oncompany_order_receivingCompleted(object state)
        {
            if ((this.company_order_receivingCompleted != null))
            {
                System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.company_order_receivingCompleted(this, new Galbemex.AutoInvoice.MaventaService.company_order_receivingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void company_order_receivingAsync(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, bool receive)
        {
            this.company_order_receivingAsync(api_keys, receive, null);
        }
        
        /// <summary>
        /// Packs the keys and the boxed flag in the order the begin handler reads them. Both true
        /// and false are sent explicitly.
        /// </summary>
        public void company_order_receivingAsync(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, bool receive, object userState)
        {
            if ((this.onBegincompany_order_receivingDelegate == null))
            {
                this.onBegincompany_order_receivingDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.BeginOperationDelegate(this.OnBegincompany_order_receiving);
            }
            if ((this.onEndcompany_order_receivingDelegate == null))
            {
                this.onEndcompany_order_receivingDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.EndOperationDelegate(this.OnEndcompany_order_receiving);
            }
            if ((this.oncompany_order_receivingCompletedDelegate == null))
            {
                this.oncompany_order_receivingCompletedDelegate = new System.Threading.SendOrPostCallback(this.Oncompany_order_receivingCompleted);
            }
            base.InvokeAsync(this.onBegincompany_order_receivingDelegate, new object[] {
                        api_keys,
                        receive}, this.onEndcompany_order_receivingDelegate, this.oncompany_order_receivingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking fetch of a file for the invoice with this identifier. It has the same argument
        /// shape as invoice_show_operator_file below, but it is a separate contract operation with
        /// its own delegates and event.
        /// </summary>
        public Galbemex.AutoInvoice.MaventaService.FileOut invoice_show_original_xml(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, string id)
        {
            return base.Channel.invoice_show_original_xml(api_keys, id);
        }
        
        /// <summary>
        /// Starts the fetch. The FileOut is obtained from Endinvoice_show_original_xml.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begininvoice_show_original_xml(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, string id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Begininvoice_show_original_xml(api_keys, id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.AutoInvoice.MaventaService.FileOut Endinvoice_show_original_xml(System.IAsyncResult result)
        {
            return base.Channel.Endinvoice_show_original_xml(result);
        }
        
        /// <summary>
        /// Reads the keys and the identifier from positions 0 and 1, matching the packing in
        /// invoice_show_original_xmlAsync.
        /// </summary>
        private System.IAsyncResult OnBegininvoice_show_original_xml(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys = ((Galbemex.AutoInvoice.MaventaService.ApiKeys)(inValues[0]));
            string id = ((string)(inValues[1]));
            return this.Begininvoice_show_original_xml(api_keys, id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned FileOut as the single result element.
        /// </summary>
        private object[] OnEndinvoice_show_original_xml(System.IAsyncResult result)
        {
            Galbemex.AutoInvoice.MaventaService.FileOut retVal = this.Endinvoice_show_original_xml(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises invoice_show_original_xmlCompleted only when it has subscribers.
        /// </summary>
        private void Oninvoice_show_original_xmlCompleted(object state)
        {
            if ((this.invoice_show_original_xmlCompleted != null))
            {
                System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.invoice_show_original_xmlCompleted(this, new Galbemex.AutoInvoice.MaventaService.invoice_show_original_xmlCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the fetch with a null userState.
        /// </summary>
        public void invoice_show_original_xmlAsync(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, string id)
        {
            this.invoice_show_original_xmlAsync(api_keys, id, null);
        }
        
        /// <summary>
        /// These delegate fields are distinct from those of invoice_show_operator_file. A call to
        /// one of the two operations therefore never raises the other's event.
        /// </summary>
        public void invoice_show_original_xmlAsync(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, string id, object userState)
        {
            if ((this.onBegininvoice_show_original_xmlDelegate == null))
            {
                this.onBegininvoice_show_original_xmlDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.BeginOperationDelegate(this.OnBegininvoice_show_original_xml);
            }
            if ((this.onEndinvoice_show_original_xmlDelegate == null))
            {
                this.onEndinvoice_show_original_xmlDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.EndOperationDelegate(this.OnEndinvoice_show_original_xml);
            }
            if ((this.oninvoice_show_original_xmlCompletedDelegate == null))
            {
                this.oninvoice_show_original_xmlCompletedDelegate = new System.Threading.SendOrPostCallback(this.Oninvoice_show_original_xmlCompleted);
            }
            base.InvokeAsync(this.onBegininvoice_show_original_xmlDelegate, new object[] {
                        api_keys,
                        id}, this.onEndinvoice_show_original_xmlDelegate, this.oninvoice_show_original_xmlCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking fetch that returns another FileOut for the same kind of identifier. The call
        /// goes straight to the channel with no caching here, so each call is a new request.
        /// </summary>
        public Galbemex.AutoInvoice.MaventaService.FileOut invoice_show_operator_file(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, string id)
        {
            return base.Channel.invoice_show_operator_file(api_keys, id);
        }
        
        /// <summary>
        /// Starts the fetch. Hand the handle to Endinvoice_show_operator_file to get the file or
        /// the failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begininvoice_show_operator_file(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, string id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Begininvoice_show_operator_file(api_keys, id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.AutoInvoice.MaventaService.FileOut Endinvoice_show_operator_file(System.IAsyncResult result)
        {
            return base.Channel.Endinvoice_show_operator_file(result);
        }
        
        /// <summary>
        /// Unpacks the keys from index 0 and the identifier from index 1.
        /// </summary>
        private System.IAsyncResult OnBegininvoice_show_operator_file(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys = ((Galbemex.AutoInvoice.MaventaService.ApiKeys)(inValues[0]));
            string id = ((string)(inValues[1]));
            return this.Begininvoice_show_operator_file(api_keys, id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the FileOut as the single result element.
        /// </summary>
        private object[] OnEndinvoice_show_operator_file(System.IAsyncResult result)
        {
            Galbemex.AutoInvoice.MaventaService.FileOut retVal = this.Endinvoice_show_operator_file(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises invoice_show_operator_fileCompleted only when it has subscribers.
        /// </summary>
        private void Oninvoice_show_operator_fileCompleted(object state)
        {
            if ((this.invoice_show_operator_fileCompleted != null))
            {
                System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.invoice_show_operator_fileCompleted(this, new Galbemex.AutoInvoice.MaventaService.invoice_show_operator_fileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void invoice_show_operator_fileAsync(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, string id)
        {
            this.invoice_show_operator_fileAsync(api_keys, id, null);
        }
        
        /// <summary>
        /// Packs the keys, then the identifier; the begin handler above depends on this order.
        /// </summary>
        public void invoice_show_operator_fileAsync(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, string id, object userState)
        {
            if ((this.onBegininvoice_show_operator_fileDelegate == null))
            {
                this.onBegininvoice_show_operator_fileDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.BeginOperationDelegate(this.OnBegininvoice_show_operator_file);
            }
            if ((this.onEndinvoice_show_operator_fileDelegate == null))
            {
                this.onEndinvoice_show_operator_fileDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.EndOperationDelegate(this.OnEndinvoice_show_operator_file);
            }
            if ((this.oninvoice_show_operator_fileCompletedDelegate == null))
            {
                this.oninvoice_show_operator_fileCompletedDelegate = new System.Threading.SendOrPostCallback(this.Oninvoice_show_operator_fileCompleted);
            }
            base.InvokeAsync(this.onBegininvoice_show_operator_fileDelegate, new object[] {
                        api_keys,
                        id}, this.onEndinvoice_show_operator_fileDelegate, this.oninvoice_show_operator_fileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that sends a return address object and returns the account parameters from
        /// the reply. The address is serialized as given, with no checks here.
        /// </summary>
        public Galbemex.AutoInvoice.MaventaService.ScanAccountParamsOut scan_account_order(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, Galbemex.AutoInvoice.MaventaService.ScanAddress return_address)
        {
            return base.Channel.scan_account_order(api_keys, return_address);
        }
        
        /// <summary>
        /// Starts the call. The parameters are obtained from Endscan_account_order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginscan_account_order(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, Galbemex.AutoInvoice.MaventaService.ScanAddress return_address, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Beginscan_account_order(api_keys, return_address, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.AutoInvoice.MaventaService.ScanAccountParamsOut Endscan_account_order(System.IAsyncResult result)
        {
            return base.Channel.Endscan_account_order(result);
        }
        
        /// <summary>
        /// Index 1 is cast to ScanAddress. A null address survives the cast and is sent as null.
        /// </summary>
        private System.IAsyncResult OnBeginscan_account_order(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys = ((Galbemex.AutoInvoice.MaventaService.ApiKeys)(inValues[0]));
            Galbemex.AutoInvoice.MaventaService.ScanAddress return_address = ((Galbemex.AutoInvoice.MaventaService.ScanAddress)(inValues[1]));
            return this.Beginscan_account_order(api_keys, return_address, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned parameters as the only result element.
        /// </summary>
        private object[] OnEndscan_account_order(System.IAsyncResult result)
        {
            Galbemex.AutoInvoice.MaventaService.ScanAccountParamsOut retVal = this.Endscan_account_order(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises scan_account_orderCompleted only when it has subscribers.
        /// </summary>
        private void Onscan_account_orderCompleted(object state)
        {
            if ((this.scan_account_orderCompleted != null))
            {
                System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.scan_account_orderCompleted(this, new Galbemex.AutoInvoice.MaventaService.scan_account_orderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void scan_account_orderAsync(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, Galbemex.AutoInvoice.MaventaService.ScanAddress return_address)
        {
            this.scan_account_orderAsync(api_keys, return_address, null);
        }
        
        /// <summary>
        /// Packs the keys and the address object in the order the begin handler reads them.
        /// </summary>
        public void scan_account_orderAsync(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, Galbemex.AutoInvoice.MaventaService.ScanAddress return_address, object userState)
        {
            if ((this.onBeginscan_account_orderDelegate == null))
            {
                this.onBeginscan_account_orderDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.BeginOperationDelegate(this.OnBeginscan_account_order);
            }
            if ((this.onEndscan_account_orderDelegate == null))
            {
                this.onEndscan_account_orderDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.EndOperationDelegate(this.OnEndscan_account_order);
            }
            if ((this.onscan_account_orderCompletedDelegate == null))
            {
                this.onscan_account_orderCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onscan_account_orderCompleted);
            }
            base.InvokeAsync(this.onBeginscan_account_orderDelegate, new object[] {
                        api_keys,
                        return_address}, this.onEndscan_account_orderDelegate, this.onscan_account_orderCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking query that sends only the keys. It returns the same parameter type as
        /// scan_account_order.
        /// </summary>
        public Galbemex.AutoInvoice.MaventaService.ScanAccountParamsOut scan_account_show(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys)
        {
            return base.Channel.scan_account_show(api_keys);
        }
        
        /// <summary>
        /// Starts the query. Pair the handle with Endscan_account_show.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginscan_account_show(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Beginscan_account_show(api_keys, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.AutoInvoice.MaventaService.ScanAccountParamsOut Endscan_account_show(System.IAsyncResult result)
        {
            return base.Channel.Endscan_account_show(result);
        }
        
        /// <summary>
        /// Only index 0 is read, because scan_account_showAsync packs a single-element array.
        /// </summary>
        private System.IAsyncResult OnBeginscan_account_show(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys = ((Galbemex.AutoInvoice.MaventaService.ApiKeys)(inValues[0]));
            return this.Beginscan_account_show(api_keys, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the parameters as the single result element.
        /// </summary>
        private object[] OnEndscan_account_show(System.IAsyncResult result)
        {
            Galbemex.AutoInvoice.MaventaService.ScanAccountParamsOut retVal = this.Endscan_account_show(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises scan_account_showCompleted only when it has subscribers.
        /// </summary>
        private void Onscan_account_showCompleted(object state)
        {
            if ((this.scan_account_showCompleted != null))
            {
                System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.scan_account_showCompleted(this, new Galbemex.AutoInvoice.MaventaService.scan_account_showCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void scan_account_showAsync(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys)
        {
            this.scan_account_showAsync(api_keys, null);
        }
        
        /// <summary>
        /// Packs just the keys; the lazy delegate setup is the same as for the other operations.
        /// </summary>
        public void scan_account_showAsync(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, object userState)
        {
            if ((this.onBeginscan_account_showDelegate == null))
            {
                this.onBeginscan_account_showDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.BeginOperationDelegate(this.OnBeginscan_account_show);
            }
            if ((this.onEndscan_account_showDelegate == null))
            {
                this.onEndscan_account_showDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.EndOperationDelegate(this.OnEndscan_account_show);
            }
            if ((this.onscan_account_showCompletedDelegate == null))
            {
                this.onscan_account_showCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onscan_account_showCompleted);
            }
            base.InvokeAsync(this.onBeginscan_account_showDelegate, new object[] {
                        api_keys}, this.onEndscan_account_showDelegate, this.onscan_account_showCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that carries only the keys. The string reply is returned without
        /// interpretation.
        /// </summary>
        public string scan_account_disable(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys)
        {
            return base.Channel.scan_account_disable(api_keys);
        }
        
        /// <summary>
        /// Starts the call. The reply string comes from Endscan_account_disable.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginscan_account_disable(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Beginscan_account_disable(api_keys, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endscan_account_disable(System.IAsyncResult result)
        {
            return base.Channel.Endscan_account_disable(result);
        }
        
        /// <summary>
        /// Reads the keys from index 0 of the single-element array.
        /// </summary>
        private System.IAsyncResult OnBeginscan_account_disable(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys = ((Galbemex.AutoInvoice.MaventaService.ApiKeys)(inValues[0]));
            return this.Beginscan_account_disable(api_keys, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply string as the only result element.
        /// </summary>
        private object[] OnEndscan_account_disable(System.IAsyncResult result)
        {
            string retVal = this.Endscan_account_disable(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises scan_account_disableCompleted only when it has subscribers.
        /// </summary>
        private void Onscan_account_disableCompleted(object state)
        {
            if ((this.scan_account_disableCompleted != null))
            {
                System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.scan_account_disableCompleted(this, new Galbemex.AutoInvoice.MaventaService.scan_account_disableCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void scan_account_disableAsync(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys)
        {
            this.scan_account_disableAsync(api_keys, null);
        }
        
        /// <summary>
        /// Packs only the keys, matching the single index the begin handler reads.
        /// </summary>
        public void scan_account_disableAsync(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, object userState)
        {
            if ((this.onBeginscan_account_disableDelegate == null))
            {
                this.onBeginscan_account_disableDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.BeginOperationDelegate(this.OnBeginscan_account_disable);
            }
            if ((this.onEndscan_account_disableDelegate == null))
            {
                this.onEndscan_account_disableDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.EndOperationDelegate(this.OnEndscan_account_disable);
            }
            if ((this.onscan_account_disableCompletedDelegate == null))
            {
                this.onscan_account_disableCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onscan_account_disableCompleted);
            }
            base.InvokeAsync(this.onBeginscan_account_disableDelegate, new object[] {
                        api_keys}, this.onEndscan_account_disableDelegate, this.onscan_account_disableCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that sends an array of setting values and returns the reply string. The
        /// array reference is passed through as is; nothing here copies or filters its entries, and
        /// an empty array is sent empty.
        /// </summary>
        public string configure_company(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, Galbemex.AutoInvoice.MaventaService.SettingValue[] settings)
        {
            return base.Channel.configure_company(api_keys, settings);
        }
        
        /// <summary>
        /// Starts the call. The reply string comes from Endconfigure_company.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginconfigure_company(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, Galbemex.AutoInvoice.MaventaService.SettingValue[] settings, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Beginconfigure_company(api_keys, settings, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endconfigure_company(System.IAsyncResult result)
        {
            return base.Channel.Endconfigure_company(result);
        }
        
        /// <summary>
        /// The settings array is one element inside the object array and is cast back as a whole.
        /// </summary>
        private System.IAsyncResult OnBeginconfigure_company(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys = ((Galbemex.AutoInvoice.MaventaService.ApiKeys)(inValues[0]));
            Galbemex.AutoInvoice.MaventaService.SettingValue[] settings = ((Galbemex.AutoInvoice.MaventaService.SettingValue[])(inValues[1]));
            return this.Beginconfigure_company(api_keys, settings, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply string as the single result element.
        /// </summary>
        private object[] OnEndconfigure_company(System.IAsyncResult result)
        {
            string retVal = this.Endconfigure_company(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises configure_companyCompleted only when it has subscribers.
        /// </summary>
        private void Onconfigure_companyCompleted(object state)
        {
            if ((this.configure_companyCompleted != null))
            {
                System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.configure_companyCompleted(this, new Galbemex.AutoInvoice.MaventaService.configure_companyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void configure_companyAsync(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, Galbemex.AutoInvoice.MaventaService.SettingValue[] settings)
        {
            this.configure_companyAsync(api_keys, settings, null);
        }
        
        /// <summary>
        /// Packs the keys and then the settings array itself, without copying it, in the order the
        /// begin handler reads them.
        /// </summary>
        public void configure_companyAsync(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, Galbemex.AutoInvoice.MaventaService.SettingValue[] settings, object userState)
        {
            if ((this.onBeginconfigure_companyDelegate == null))
            {
                this.onBeginconfigure_companyDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.BeginOperationDelegate(this.OnBeginconfigure_company);
            }
            if ((this.onEndconfigure_companyDelegate == null))
            {
                this.onEndconfigure_companyDelegate = new System.ServiceModel.ClientBase<Galbemex.AutoInvoice.MaventaService.MaventaApiPort>.EndOperationDelegate(this.OnEndconfigure_company);
            }
            if ((this.onconfigure_companyCompletedDelegate == null))
            {
                this.onconfigure_companyCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onconfigure_companyCompleted);
            }
            base.InvokeAsync(this.onBeginconfigure_companyDelegate, new object[] {
                        api_keys,
                        settings}, this.onEndconfigure_companyDelegate, this.onconfigure_companyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking read of the company's current settings, returned as SettingValuesOut. Only the
        /// keys are sent.
        /// </summary>
        public Galbemex.AutoInvoice.MaventaService.SettingValuesOut show_company_configuration(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys)
        {
            return base.Channel.show_company_configuration(api_keys);
        }
        
        /// <summary>
        /// Starts the read without blocking. The callback fires when the reply is ready, and the
        /// returned handle identifies the call for the matching End method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginshow_company_configuration(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Beginshow_company_configuration(api_keys, callback, asyncState);
        }
    }
    #pragma warning restore
}
