namespace Galbemex.Dalveren.DalverenService
{
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CurrencyClient : System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.ICurrency>, Galbemex.Dalveren.DalverenService.ICurrency {
        
        public event System.EventHandler<GetCurrencyByGUIDCompletedEventArgs> GetCurrencyByGUIDCompleted;
        
        public event System.EventHandler<GetCurrencyByIsoCodeCompletedEventArgs> GetCurrencyByIsoCodeCompleted;
        
        public event System.EventHandler<GetCurrenciesCompletedEventArgs> GetCurrenciesCompleted;

        private BeginOperationDelegate onBeginGetCurrencyByGUIDDelegate;

        private EndOperationDelegate onEndGetCurrencyByGUIDDelegate;

        private System.Threading.SendOrPostCallback onGetCurrencyByGUIDCompletedDelegate;

        private BeginOperationDelegate onBeginGetCurrencyByIsoCodeDelegate;

        private EndOperationDelegate onEndGetCurrencyByIsoCodeDelegate;

        private System.Threading.SendOrPostCallback onGetCurrencyByIsoCodeCompletedDelegate;

        private BeginOperationDelegate onBeginGetCurrenciesDelegate;

        private EndOperationDelegate onEndGetCurrenciesDelegate;

        private System.Threading.SendOrPostCallback onGetCurrenciesCompletedDelegate;

        /// <summary>
        /// Initializes a new instance of the CurrencyClient class.
        /// </summary>
        public CurrencyClient() {
        }
        
        /// <summary>
        /// Initializes a new instance of the CurrencyClient class.
        /// </summary>
        public CurrencyClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Initializes a new instance of the CurrencyClient class.
        /// </summary>
        public CurrencyClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the CurrencyClient class.
        /// </summary>
        public CurrencyClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the CurrencyClient class.
        /// </summary>
        public CurrencyClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public Currency GetCurrencyByGUID(string currencyGUID) {
            return base.Channel.GetCurrencyByGUID(currencyGUID);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCurrencyByGUID(string currencyGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCurrencyByGUID(currencyGUID, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public Currency EndGetCurrencyByGUID(System.IAsyncResult result) {
            return base.Channel.EndGetCurrencyByGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetCurrencyByGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string currencyGUID = ((string)(inValues[0]));
            return this.BeginGetCurrencyByGUID(currencyGUID, callback, asyncState);
        }
        
        private object[] OnEndGetCurrencyByGUID(System.IAsyncResult result) {
            Currency retVal = this.EndGetCurrencyByGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCurrencyByGUIDCompleted(object state) {
            if ((this.GetCurrencyByGUIDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCurrencyByGUIDCompleted(this, new GetCurrencyByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCurrencyByGUIDAsync(string currencyGUID) {
            this.GetCurrencyByGUIDAsync(currencyGUID, null);
        }
        
        public void GetCurrencyByGUIDAsync(string currencyGUID, object userState) {
            if ((this.onBeginGetCurrencyByGUIDDelegate == null)) {
                this.onBeginGetCurrencyByGUIDDelegate = new BeginOperationDelegate(this.OnBeginGetCurrencyByGUID);
            }
            if ((this.onEndGetCurrencyByGUIDDelegate == null)) {
                this.onEndGetCurrencyByGUIDDelegate = new EndOperationDelegate(this.OnEndGetCurrencyByGUID);
            }
            if ((this.onGetCurrencyByGUIDCompletedDelegate == null)) {
                this.onGetCurrencyByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCurrencyByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetCurrencyByGUIDDelegate, new object[] {
                        currencyGUID}, this.onEndGetCurrencyByGUIDDelegate, this.onGetCurrencyByGUIDCompletedDelegate, userState);
        }
        
        public Currency GetCurrencyByIsoCode(string currencyIsoCode) {
            return base.Channel.GetCurrencyByIsoCode(currencyIsoCode);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCurrencyByIsoCode(string currencyIsoCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCurrencyByIsoCode(currencyIsoCode, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public Currency EndGetCurrencyByIsoCode(System.IAsyncResult result) {
            return base.Channel.EndGetCurrencyByIsoCode(result);
        }
        
        private System.IAsyncResult OnBeginGetCurrencyByIsoCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string currencyIsoCode = ((string)(inValues[0]));
            return this.BeginGetCurrencyByIsoCode(currencyIsoCode, callback, asyncState);
        }
        
        private object[] OnEndGetCurrencyByIsoCode(System.IAsyncResult result) {
            Currency retVal = this.EndGetCurrencyByIsoCode(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCurrencyByIsoCodeCompleted(object state) {
            if ((this.GetCurrencyByIsoCodeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCurrencyByIsoCodeCompleted(this, new GetCurrencyByIsoCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCurrencyByIsoCodeAsync(string currencyIsoCode) {
            this.GetCurrencyByIsoCodeAsync(currencyIsoCode, null);
        }
        
        public void GetCurrencyByIsoCodeAsync(string currencyIsoCode, object userState) {
            if ((this.onBeginGetCurrencyByIsoCodeDelegate == null)) {
                this.onBeginGetCurrencyByIsoCodeDelegate = new BeginOperationDelegate(this.OnBeginGetCurrencyByIsoCode);
            }
            if ((this.onEndGetCurrencyByIsoCodeDelegate == null)) {
                this.onEndGetCurrencyByIsoCodeDelegate = new EndOperationDelegate(this.OnEndGetCurrencyByIsoCode);
            }
            if ((this.onGetCurrencyByIsoCodeCompletedDelegate == null)) {
                this.onGetCurrencyByIsoCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCurrencyByIsoCodeCompleted);
            }
            base.InvokeAsync(this.onBeginGetCurrencyByIsoCodeDelegate, new object[] {
                        currencyIsoCode}, this.onEndGetCurrencyByIsoCodeDelegate, this.onGetCurrencyByIsoCodeCompletedDelegate, userState);
        }
        
        public Currency[] GetCurrencies() {
            return base.Channel.GetCurrencies();
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCurrencies(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCurrencies(callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public Currency[] EndGetCurrencies(System.IAsyncResult result) {
            return base.Channel.EndGetCurrencies(result);
        }
        
        private System.IAsyncResult OnBeginGetCurrencies(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetCurrencies(callback, asyncState);
        }
        
        private object[] OnEndGetCurrencies(System.IAsyncResult result) {
            Currency[] retVal = this.EndGetCurrencies(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCurrenciesCompleted(object state) {
            if ((this.GetCurrenciesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCurrenciesCompleted(this, new GetCurrenciesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCurrenciesAsync() {
            this.GetCurrenciesAsync(null);
        }
        
        public void GetCurrenciesAsync(object userState) {
            if ((this.onBeginGetCurrenciesDelegate == null)) {
                this.onBeginGetCurrenciesDelegate = new BeginOperationDelegate(this.OnBeginGetCurrencies);
            }
            if ((this.onEndGetCurrenciesDelegate == null)) {
                this.onEndGetCurrenciesDelegate = new EndOperationDelegate(this.OnEndGetCurrencies);
            }
            if ((this.onGetCurrenciesCompletedDelegate == null)) {
                this.onGetCurrenciesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCurrenciesCompleted);
            }
            base.InvokeAsync(this.onBeginGetCurrenciesDelegate, null, this.onEndGetCurrenciesDelegate, this.onGetCurrenciesCompletedDelegate, userState);
        }
    }
}
