/*
 * Part of a ClientBase proxy for the MaventaApiPort contract. It holds the completion side of
 * authorize_companies, then disable_b2c_issuer_agreement, invoice_download, atg_mandate_list and
 * atg_agreement_configure. Each of these four operations can be called three ways: a blocking call
 * through base.Channel, a Begin/End pair, or an event-based XAsync method. In the XAsync path, the
 * arguments are packed into an object array and passed with three cached delegates to
 * ClientBase.InvokeAsync. OnBeginX unpacks the array by position, OnEndX wraps the reply in a
 * one-element array, and OnXCompleted raises the XCompleted event.
 */
#pragma warning disable 1591

namespace Galbemex.AutoInvoice.MaventaService {
    using System;
    using System.ServiceModel;
    
    
    public partial class MaventaApiPortClient : System.ServiceModel.ClientBase<MaventaApiPort>, MaventaApiPort {
        
        /// <summary>
        /// ClientBase calls this once authorize_companies has finished, passing an
        /// InvokeAsyncCompletedEventArgs as state. If no handler is subscribed, the result and any
        /// error are dropped without notice. The typed event args are built from e.Results, which
        /// is the array returned by the end delegate.
        /// </summary>
        private void Onauthorize_companiesCompleted(object state) {
            if ((this.authorize_companiesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.authorize_companiesCompleted(this, new authorize_companiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so handlers cannot use the token to tell overlapping calls
        /// apart.
        /// </summary>
        public void authorize_companiesAsync(ApiKeys api_keys, string auth_email, string[] company_ids, string locale, string options) {
            this.authorize_companiesAsync(api_keys, auth_email, company_ids, locale, options, null);
        }
        
        /// <summary>
        /// The three delegates are created on first use and kept in fields, so later calls on the
        /// same client instance reuse them. The order of values in the array below must match the
        /// indexes read back in OnBeginauthorize_companies.
        /// </summary>
        public void authorize_companiesAsync(ApiKeys api_keys, string auth_email, string[] company_ids, string locale, string options, object userState) {
            if ((this.onBeginauthorize_companiesDelegate == null)) {
                this.onBeginauthorize_companiesDelegate = new BeginOperationDelegate(this.OnBeginauthorize_companies);
            }
            if ((this.onEndauthorize_companiesDelegate == null)) {
                this.onEndauthorize_companiesDelegate = new EndOperationDelegate(this.OnEndauthorize_companies);
            }
            if ((this.onauthorize_companiesCompletedDelegate == null)) {
                this.onauthorize_companiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onauthorize_companiesCompleted);
            }
            // InvokeAsync starts the call through the begin delegate and runs the end delegate
            // when the channel completes. It then posts the completion callback through the
            // AsyncOperation it creates for userState, which normally returns to the caller's
            // synchronization context.
            base.InvokeAsync(this.onBeginauthorize_companiesDelegate, new object[] {
                        api_keys,
                        auth_email,
                        company_ids,
                        locale,
                        options}, this.onEndauthorize_companiesDelegate, this.onauthorize_companiesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocks until the service replies and returns its string reply unchanged; faults come
        /// back as exceptions from the channel.
        /// </summary>
        public string disable_b2c_issuer_agreement(ApiKeys api_keys) {
            return base.Channel.disable_b2c_issuer_agreement(api_keys);
        }
        
        /// <summary>
        /// Asynchronous-pattern start. The callback and asyncState go straight to the channel, and
        /// the returned IAsyncResult must later be passed to Enddisable_b2c_issuer_agreement.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begindisable_b2c_issuer_agreement(ApiKeys api_keys, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Begindisable_b2c_issuer_agreement(api_keys, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Enddisable_b2c_issuer_agreement(System.IAsyncResult result) {
            return base.Channel.Enddisable_b2c_issuer_agreement(result);
        }
        
        /// <summary>
        /// inValues comes from the single-element array built in disable_b2c_issuer_agreementAsync,
        /// so index 0 is the ApiKeys.
        /// </summary>
        private System.IAsyncResult OnBegindisable_b2c_issuer_agreement(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            return this.Begindisable_b2c_issuer_agreement(api_keys, callback, asyncState);
        }
        
        /// <summary>
        /// The reply goes into index 0 of a one-element array, which InvokeAsync later delivers as
        /// Results to the completed callback.
        /// </summary>
        private object[] OnEnddisable_b2c_issuer_agreement(System.IAsyncResult result) {
            string retVal = this.Enddisable_b2c_issuer_agreement(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Same pattern as the authorize_companies callback. The event is raised only when a
        /// handler is attached, and Error or Cancelled are passed through unchanged.
        /// </summary>
        private void Ondisable_b2c_issuer_agreementCompleted(object state) {
            if ((this.disable_b2c_issuer_agreementCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.disable_b2c_issuer_agreementCompleted(this, new disable_b2c_issuer_agreementCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void disable_b2c_issuer_agreementAsync(ApiKeys api_keys) {
            this.disable_b2c_issuer_agreementAsync(api_keys, null);
        }
        
        /// <summary>
        /// Delegates are cached per client instance, in the same way as for authorize_companies;
        /// only one argument is packed.
        /// </summary>
        public void disable_b2c_issuer_agreementAsync(ApiKeys api_keys, object userState) {
            if ((this.onBegindisable_b2c_issuer_agreementDelegate == null)) {
                this.onBegindisable_b2c_issuer_agreementDelegate = new BeginOperationDelegate(this.OnBegindisable_b2c_issuer_agreement);
            }
            if ((this.onEnddisable_b2c_issuer_agreementDelegate == null)) {
                this.onEnddisable_b2c_issuer_agreementDelegate = new EndOperationDelegate(this.OnEnddisable_b2c_issuer_agreement);
            }
            if ((this.ondisable_b2c_issuer_agreementCompletedDelegate == null)) {
                this.ondisable_b2c_issuer_agreementCompletedDelegate = new System.Threading.SendOrPostCallback(this.Ondisable_b2c_issuer_agreementCompleted);
            }
            base.InvokeAsync(this.onBegindisable_b2c_issuer_agreementDelegate, new object[] {
                        api_keys}, this.onEnddisable_b2c_issuer_agreementDelegate, this.ondisable_b2c_issuer_agreementCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous download. xmlformat and options are arrays passed unchanged to the channel,
        /// and the reply comes back as InvoiceDownloadParams.
        /// </summary>
        public InvoiceDownloadParams invoice_download(ApiKeys api_keys, string invoice_id, string[] xmlformat, bool include_metadata, InvoiceDownloadOption[] options) {
            return base.Channel.invoice_download(api_keys, invoice_id, xmlformat, include_metadata, options);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begininvoice_download(ApiKeys api_keys, string invoice_id, string[] xmlformat, bool include_metadata, InvoiceDownloadOption[] options, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Begininvoice_download(api_keys, invoice_id, xmlformat, include_metadata, options, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public InvoiceDownloadParams Endinvoice_download(System.IAsyncResult result) {
            return base.Channel.Endinvoice_download(result);
        }
        
        /// <summary>
        /// Reads five values by position, matching the pack order in invoice_downloadAsync. For
        /// example, invoice_downloadAsync(keys, id, formats, true, opts) produces [keys, id,
        /// formats, true, opts], so index 3 holds the boxed bool.
        /// </summary>
        private System.IAsyncResult OnBegininvoice_download(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            string invoice_id = ((string)(inValues[1]));
            string[] xmlformat = ((string[])(inValues[2]));
            // Unboxing needs a bool in this slot. The packing code always stores a bool parameter
            // here, so the value is never null.
            bool include_metadata = ((bool)(inValues[3]));
            InvoiceDownloadOption[] options = ((InvoiceDownloadOption[])(inValues[4]));
            return this.Begininvoice_download(api_keys, invoice_id, xmlformat, include_metadata, options, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single InvoiceDownloadParams reply for InvokeAsync; Results[0] is the only
        /// slot.
        /// </summary>
        private object[] OnEndinvoice_download(System.IAsyncResult result) {
            InvoiceDownloadParams retVal = this.Endinvoice_download(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises invoice_downloadCompleted with the wrapped result, or with the error or
        /// cancellation flag, only if a handler is subscribed.
        /// </summary>
        private void Oninvoice_downloadCompleted(object state) {
            if ((this.invoice_downloadCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.invoice_downloadCompleted(this, new invoice_downloadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void invoice_downloadAsync(ApiKeys api_keys, string invoice_id, string[] xmlformat, bool include_metadata, InvoiceDownloadOption[] options) {
            this.invoice_downloadAsync(api_keys, invoice_id, xmlformat, include_metadata, options, null);
        }
        
        /// <summary>
        /// Creates the three invoice_download delegates once, then starts the call with the
        /// arguments packed in the order OnBegininvoice_download expects.
        /// </summary>
        public void invoice_downloadAsync(ApiKeys api_keys, string invoice_id, string[] xmlformat, bool include_metadata, InvoiceDownloadOption[] options, object userState) {
            if ((this.onBegininvoice_downloadDelegate == null)) {
                this.onBegininvoice_downloadDelegate = new BeginOperationDelegate(this.OnBegininvoice_download);
            }
            if ((this.onEndinvoice_downloadDelegate == null)) {
                this.onEndinvoice_downloadDelegate = new EndOperationDelegate(this.OnEndinvoice_download);
            }
            if ((this.oninvoice_downloadCompletedDelegate == null)) {
                this.oninvoice_downloadCompletedDelegate = new System.Threading.SendOrPostCallback(this.Oninvoice_downloadCompleted);
            }
            base.InvokeAsync(this.onBegininvoice_downloadDelegate, new object[] {
                        api_keys,
                        invoice_id,
                        xmlformat,
                        include_metadata,
                        options}, this.onEndinvoice_downloadDelegate, this.oninvoice_downloadCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous call; timestamp is a string sent as given, with no parsing or format check
        /// on the client side.
        /// </summary>
        public AtgMandateListResponse atg_mandate_list(ApiKeys api_keys, string timestamp) {
            return base.Channel.atg_mandate_list(api_keys, timestamp);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginatg_mandate_list(ApiKeys api_keys, string timestamp, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginatg_mandate_list(api_keys, timestamp, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AtgMandateListResponse Endatg_mandate_list(System.IAsyncResult result) {
            return base.Channel.Endatg_mandate_list(result);
        }
        
        /// <summary>
        /// Index 0 is the ApiKeys and index 1 the timestamp string, as packed in
        /// atg_mandate_listAsync.
        /// </summary>
        private System.IAsyncResult OnBeginatg_mandate_list(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            string timestamp = ((string)(inValues[1]));
            return this.Beginatg_mandate_list(api_keys, timestamp, callback, asyncState);
        }
        
        /// <summary>
        /// The AtgMandateListResponse becomes the only element of the result array.
        /// </summary>
        private object[] OnEndatg_mandate_list(System.IAsyncResult result) {
            AtgMandateListResponse retVal = this.Endatg_mandate_list(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises atg_mandate_listCompleted only when a handler is attached; otherwise the result
        /// or error is discarded.
        /// </summary>
        private void Onatg_mandate_listCompleted(object state) {
            if ((this.atg_mandate_listCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.atg_mandate_listCompleted(this, new atg_mandate_listCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void atg_mandate_listAsync(ApiKeys api_keys, string timestamp) {
            this.atg_mandate_listAsync(api_keys, timestamp, null);
        }
        
        /// <summary>
        /// Lazily builds and caches the delegates, then packs the two arguments for
        /// OnBeginatg_mandate_list.
        /// </summary>
        public void atg_mandate_listAsync(ApiKeys api_keys, string timestamp, object userState) {
            if ((this.onBeginatg_mandate_listDelegate == null)) {
                this.onBeginatg_mandate_listDelegate = new BeginOperationDelegate(this.OnBeginatg_mandate_list);
            }
            if ((this.onEndatg_mandate_listDelegate == null)) {
                this.onEndatg_mandate_listDelegate = new EndOperationDelegate(this.OnEndatg_mandate_list);
            }
            if ((this.onatg_mandate_listCompletedDelegate == null)) {
                this.onatg_mandate_listCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onatg_mandate_listCompleted);
            }
            base.InvokeAsync(this.onBeginatg_mandate_listDelegate, new object[] {
                        api_keys,
                        timestamp}, this.onEndatg_mandate_listDelegate, this.onatg_mandate_listCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous configure call returning the service's string reply; kid_length is the only
        /// value-type argument.
        /// </summary>
        public string atg_agreement_configure(ApiKeys api_keys, string account_number, int kid_length, string reference_position, string payment_type_position, string options) {
            return base.Channel.atg_agreement_configure(api_keys, account_number, kid_length, reference_position, payment_type_position, options);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginatg_agreement_configure(ApiKeys api_keys, string account_number, int kid_length, string reference_position, string payment_type_position, string options, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginatg_agreement_configure(api_keys, account_number, kid_length, reference_position, payment_type_position, options, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endatg_agreement_configure(System.IAsyncResult result) {
            return base.Channel.Endatg_agreement_configure(result);
        }
        
        /// <summary>
        /// Six values are read by position. kid_length at index 2 is unboxed as int, so the packed
        /// value must remain a boxed int; any other numeric type would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginatg_agreement_configure(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            string account_number = ((string)(inValues[1]));
            int kid_length = ((int)(inValues[2]));
            string reference_position = ((string)(inValues[3]));
            string payment_type_position = ((string)(inValues[4]));
            string options = ((string)(inValues[5]));
            return this.Beginatg_agreement_configure(api_keys, account_number, kid_length, reference_position, payment_type_position, options, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply is wrapped as the single Results element.
        /// </summary>
        private object[] OnEndatg_agreement_configure(System.IAsyncResult result) {
            string retVal = this.Endatg_agreement_configure(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises atg_agreement_configureCompleted only if subscribed, passing Results, Error,
        /// Cancelled and UserState.
        /// </summary>
        private void Onatg_agreement_configureCompleted(object state) {
            if ((this.atg_agreement_configureCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.atg_agreement_configureCompleted(this, new atg_agreement_configureCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void atg_agreement_configureAsync(ApiKeys api_keys, string account_number, int kid_length, string reference_position, string payment_type_position, string options) {
            this.atg_agreement_configureAsync(api_keys, account_number, kid_length, reference_position, payment_type_position, options, null);
        }
        
        /// <summary>
        /// Caches the delegates on first use, like the other operations here.
        /// </summary>
        public void atg_agreement_configureAsync(ApiKeys api_keys, string account_number, int kid_length, string reference_position, string payment_type_position, string options, object userState) {
            if ((this.onBeginatg_agreement_configureDelegate == null)) {
                this.onBeginatg_agreement_configureDelegate = new BeginOperationDelegate(this.OnBeginatg_agreement_configure);
            }
            if ((this.onEndatg_agreement_configureDelegate == null)) {
                this.onEndatg_agreement_configureDelegate = new EndOperationDelegate(this.OnEndatg_agreement_configure);
            }
            if ((this.onatg_agreement_configureCompletedDelegate == null)) {
                this.onatg_agreement_configureCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onatg_agreement_configureCompleted);
            }
            // The packing order here (api_keys, account_number, kid_length, reference_position,
            // payment_type_position, options) must match indexes 0 to 5 in
            // OnBeginatg_agreement_configure.
            base.InvokeAsync(this.onBeginatg_agreement_configureDelegate, new object[] {
                        api_keys,
                        account_number,
                        kid_length,
                        reference_position,
                        payment_type_position,
                        options}, this.onEndatg_agreement_configureDelegate, this.onatg_agreement_configureCompletedDelegate, userState);
        }
    }
}
#pragma warning restore 1591
