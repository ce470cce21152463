/*
 * Exposes the postal_address_create operation of the SOAP port in three calling styles, a blocking
 * call, a Begin/End pair and event-based helpers, each forwarding to the underlying channel. In
 * the event-based flow, ClientBase.InvokeAsync packs the arguments into an object array. The
 * OnBegin helper unpacks them by position and starts the call. The OnEnd helper wraps the string
 * result in a one-element array, and the Completed helper turns that into event arguments.
 * get_invoice_image_as_formatAsync starts the same pipeline for another operation.
 */
namespace Galbemex.AutoInvoice.MaventaService {
    
    
    public partial class MaventaApiPortClient {
        
        public string postal_address_create(ApiKeys api_keys, PostalAddressParamsIn postal_address_params) {
            return base.Channel.postal_address_create(api_keys, postal_address_params);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginpostal_address_create(ApiKeys api_keys, PostalAddressParamsIn postal_address_params, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginpostal_address_create(api_keys, postal_address_params, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endpostal_address_create(System.IAsyncResult result) {
            return base.Channel.Endpostal_address_create(result);
        }
        
        /// <summary>
        /// Indexes 0 and 1 must match the order in which the arguments were packed into the array
        /// given to InvokeAsync; a swapped order fails at the cast.
        /// </summary>
        private System.IAsyncResult OnBeginpostal_address_create(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            PostalAddressParamsIn postal_address_params = ((PostalAddressParamsIn)(inValues[1]));
            return this.Beginpostal_address_create(api_keys, postal_address_params, callback, asyncState);
        }
        
        /// <summary>
        /// The one-element array is handed on as e.Results to the completed event args, which read
        /// the string back from it.
        /// </summary>
        private object[] OnEndpostal_address_create(System.IAsyncResult result) {
            string retVal = this.Endpostal_address_create(result);
            return new object[] {
                    retVal};
        }
        
        private void Onpostal_address_createCompleted(object state) {
            // With no subscriber the result is dropped. The state is the
            // InvokeAsyncCompletedEventArgs that ClientBase posts back on completion.
            if ((this.postal_address_createCompleted != null)) {
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.postal_address_createCompleted(this, new postal_address_createCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Each delegate is created once and cached in its field, so repeated calls reuse it. The
        /// arguments go in the order api_keys, id, image_format, which the begin delegate reads by
        /// position.
        /// </summary>
        public void get_invoice_image_as_formatAsync(ApiKeys api_keys, string id, string image_format, object userState) {
            if ((this.onBeginget_invoice_image_as_formatDelegate == null)) {
                this.onBeginget_invoice_image_as_formatDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.BeginOperationDelegate(this.OnBeginget_invoice_image_as_format);
            }
            if ((this.onEndget_invoice_image_as_formatDelegate == null)) {
                this.onEndget_invoice_image_as_formatDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.EndOperationDelegate(this.OnEndget_invoice_image_as_format);
            }
            if ((this.onget_invoice_image_as_formatCompletedDelegate == null)) {
                this.onget_invoice_image_as_formatCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onget_invoice_image_as_formatCompleted);
            }
            base.InvokeAsync(this.onBeginget_invoice_image_as_formatDelegate, new object[] {
                        api_keys,
                        id,
                        image_format}, this.onEndget_invoice_image_as_formatDelegate, this.onget_invoice_image_as_formatCompletedDelegate, userState);
        }
    }
}
