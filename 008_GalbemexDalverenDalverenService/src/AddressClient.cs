namespace Galbemex.Dalveren.DalverenService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AddressClient : System.ServiceModel.ClientBase<IAddress>, IAddress {
        private System.ServiceModel.ClientBase<IAddress>.BeginOperationDelegate onBeginGetAddressByGUIDDelegate;
        private System.ServiceModel.ClientBase<IAddress>.EndOperationDelegate onEndGetAddressByGUIDDelegate;
        private System.Threading.SendOrPostCallback onGetAddressByGUIDCompletedDelegate;

        private System.ServiceModel.ClientBase<IAddress>.BeginOperationDelegate onBeginAddNewAddressDelegate;
        private System.ServiceModel.ClientBase<IAddress>.EndOperationDelegate onEndAddNewAddressDelegate;
        private System.Threading.SendOrPostCallback onAddNewAddressCompletedDelegate;

        private System.ServiceModel.ClientBase<IAddress>.BeginOperationDelegate onBeginUpdateAddressDelegate;
        private System.ServiceModel.ClientBase<IAddress>.EndOperationDelegate onEndUpdateAddressDelegate;
        private System.Threading.SendOrPostCallback onUpdateAddressCompletedDelegate;

        private System.ServiceModel.ClientBase<IAddress>.BeginOperationDelegate onBeginGetAddressesChangedSinceDelegate;
        private System.ServiceModel.ClientBase<IAddress>.EndOperationDelegate onEndGetAddressesChangedSinceDelegate;
        private System.Threading.SendOrPostCallback onGetAddressesChangedSinceCompletedDelegate;

        private System.ServiceModel.ClientBase<IAddress>.BeginOperationDelegate onBeginGetBillingAddressDelegate;
        private System.ServiceModel.ClientBase<IAddress>.EndOperationDelegate onEndGetBillingAddressDelegate;
        private System.Threading.SendOrPostCallback onGetBillingAddressCompletedDelegate;
                
        private System.ServiceModel.ClientBase<IAddress>.BeginOperationDelegate onBeginGetFirstAccountsBillingAddressDelegate;
        private System.ServiceModel.ClientBase<IAddress>.EndOperationDelegate onEndGetFirstAccountsBillingAddressDelegate;
        private System.Threading.SendOrPostCallback onGetFirstAccountsBillingAddressCompletedDelegate;
        
        public AddressClient() {
        }
        
        public AddressClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public AddressClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AddressClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public AddressClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetAddressByGUIDCompletedEventArgs> GetAddressByGUIDCompleted;

        public event System.EventHandler<AddNewAddressCompletedEventArgs> AddNewAddressCompleted;

        public event System.EventHandler<UpdateAddressCompletedEventArgs> UpdateAddressCompleted;

        public event System.EventHandler<GetAddressesChangedSinceCompletedEventArgs> GetAddressesChangedSinceCompleted;

        public event System.EventHandler<GetBillingAddressCompletedEventArgs> GetBillingAddressCompleted;

        public event System.EventHandler<GetFirstAccountsBillingAddressCompletedEventArgs> GetFirstAccountsBillingAddressCompleted;

        public Address GetAddressByGUID(string addressGUID) {
            return base.Channel.GetAddressByGUID(addressGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAddressByGUID(string addressGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAddressByGUID(addressGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Address EndGetAddressByGUID(System.IAsyncResult result) {
            return base.Channel.EndGetAddressByGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetAddressByGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string addressGUID = ((string)(inValues[0]));
            return this.BeginGetAddressByGUID(addressGUID, callback, asyncState);
        }
        
        private object[] OnEndGetAddressByGUID(System.IAsyncResult result) {
            Address retVal = this.EndGetAddressByGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAddressByGUIDCompleted(object state) {
            if ((this.GetAddressByGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<IAddress>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAddress>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAddressByGUIDCompleted(this, new GetAddressByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAddressByGUIDAsync(string addressGUID) {
            this.GetAddressByGUIDAsync(addressGUID, null);
        }
        
        public void GetAddressByGUIDAsync(string addressGUID, object userState) {
            if ((this.onBeginGetAddressByGUIDDelegate == null)) {
                this.onBeginGetAddressByGUIDDelegate = new System.ServiceModel.ClientBase<IAddress>.BeginOperationDelegate(this.OnBeginGetAddressByGUID);
            }
            if ((this.onEndGetAddressByGUIDDelegate == null)) {
                this.onEndGetAddressByGUIDDelegate = new System.ServiceModel.ClientBase<IAddress>.EndOperationDelegate(this.OnEndGetAddressByGUID);
            }
            if ((this.onGetAddressByGUIDCompletedDelegate == null)) {
                this.onGetAddressByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAddressByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetAddressByGUIDDelegate, new object[] {
                        addressGUID}, this.onEndGetAddressByGUIDDelegate, this.onGetAddressByGUIDCompletedDelegate, userState);
        }
        
        public Address AddNewAddress(Address addressInfo) {
            return base.Channel.AddNewAddress(addressInfo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewAddress(Address addressInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNewAddress(addressInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Address EndAddNewAddress(System.IAsyncResult result) {
            return base.Channel.EndAddNewAddress(result);
        }
        
        private System.IAsyncResult OnBeginAddNewAddress(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Address addressInfo = ((Address)(inValues[0]));
            return this.BeginAddNewAddress(addressInfo, callback, asyncState);
        }
        
        private object[] OnEndAddNewAddress(System.IAsyncResult result) {
            Address retVal = this.EndAddNewAddress(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddNewAddressCompleted(object state) {
            if ((this.AddNewAddressCompleted != null)) {
                System.ServiceModel.ClientBase<IAddress>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAddress>.InvokeAsyncCompletedEventArgs)(state));
                this.AddNewAddressCompleted(this, new AddNewAddressCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddNewAddressAsync(Address addressInfo) {
            this.AddNewAddressAsync(addressInfo, null);
        }
        
        public void AddNewAddressAsync(Address addressInfo, object userState) {
            if ((this.onBeginAddNewAddressDelegate == null)) {
                this.onBeginAddNewAddressDelegate = new System.ServiceModel.ClientBase<IAddress>.BeginOperationDelegate(this.OnBeginAddNewAddress);
            }
            if ((this.onEndAddNewAddressDelegate == null)) {
                this.onEndAddNewAddressDelegate = new System.ServiceModel.ClientBase<IAddress>.EndOperationDelegate(this.OnEndAddNewAddress);
            }
            if ((this.onAddNewAddressCompletedDelegate == null)) {
                this.onAddNewAddressCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewAddressCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewAddressDelegate, new object[] {
                        addressInfo}, this.onEndAddNewAddressDelegate, this.onAddNewAddressCompletedDelegate, userState);
        }
        
        public Address UpdateAddress(Address addressInfo) {
            return base.Channel.UpdateAddress(addressInfo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateAddress(Address addressInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateAddress(addressInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Address EndUpdateAddress(System.IAsyncResult result) {
            return base.Channel.EndUpdateAddress(result);
        }
        
        private System.IAsyncResult OnBeginUpdateAddress(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Address addressInfo = ((Address)(inValues[0]));
            return this.BeginUpdateAddress(addressInfo, callback, asyncState);
        }
        
        private object[] OnEndUpdateAddress(System.IAsyncResult result) {
            Address retVal = this.EndUpdateAddress(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateAddressCompleted(object state) {
            if ((this.UpdateAddressCompleted != null)) {
                System.ServiceModel.ClientBase<IAddress>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAddress>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateAddressCompleted(this, new UpdateAddressCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateAddressAsync(Address addressInfo) {
            this.UpdateAddressAsync(addressInfo, null);
        }
        
        public void UpdateAddressAsync(Address addressInfo, object userState) {
            if ((this.onBeginUpdateAddressDelegate == null)) {
                this.onBeginUpdateAddressDelegate = new System.ServiceModel.ClientBase<IAddress>.BeginOperationDelegate(this.OnBeginUpdateAddress);
            }
            if ((this.onEndUpdateAddressDelegate == null)) {
                this.onEndUpdateAddressDelegate = new System.ServiceModel.ClientBase<IAddress>.EndOperationDelegate(this.OnEndUpdateAddress);
            }
            if ((this.onUpdateAddressCompletedDelegate == null)) {
                this.onUpdateAddressCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateAddressCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateAddressDelegate, new object[] {
                        addressInfo}, this.onEndUpdateAddressDelegate, this.onUpdateAddressCompletedDelegate, userState);
        }
        
        public Address[] GetAddressesChangedSince(string accountGUID, System.DateTime startDateTime, int options) {
            return base.Channel.GetAddressesChangedSince(accountGUID, startDateTime, options);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAddressesChangedSince(string accountGUID, System.DateTime startDateTime, int options, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAddressesChangedSince(accountGUID, startDateTime, options, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Address[] EndGetAddressesChangedSince(System.IAsyncResult result) {
            return base.Channel.EndGetAddressesChangedSince(result);
        }
        
        private System.IAsyncResult OnBeginGetAddressesChangedSince(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string accountGUID = ((string)(inValues[0]));
            System.DateTime startDateTime = ((System.DateTime)(inValues[1]));
            int options = ((int)(inValues[2]));
            return this.BeginGetAddressesChangedSince(accountGUID, startDateTime, options, callback, asyncState);
        }
        
        private object[] OnEndGetAddressesChangedSince(System.IAsyncResult result) {
            Address[] retVal = this.EndGetAddressesChangedSince(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAddressesChangedSinceCompleted(object state) {
            if ((this.GetAddressesChangedSinceCompleted != null)) {
                System.ServiceModel.ClientBase<IAddress>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAddress>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAddressesChangedSinceCompleted(this, new GetAddressesChangedSinceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAddressesChangedSinceAsync(string accountGUID, System.DateTime startDateTime, int options) {
            this.GetAddressesChangedSinceAsync(accountGUID, startDateTime, options, null);
        }
        
        public void GetAddressesChangedSinceAsync(string accountGUID, System.DateTime startDateTime, int options, object userState) {
            if ((this.onBeginGetAddressesChangedSinceDelegate == null)) {
                this.onBeginGetAddressesChangedSinceDelegate = new System.ServiceModel.ClientBase<IAddress>.BeginOperationDelegate(this.OnBeginGetAddressesChangedSince);
            }
            if ((this.onEndGetAddressesChangedSinceDelegate == null)) {
                this.onEndGetAddressesChangedSinceDelegate = new System.ServiceModel.ClientBase<IAddress>.EndOperationDelegate(this.OnEndGetAddressesChangedSince);
            }
            if ((this.onGetAddressesChangedSinceCompletedDelegate == null)) {
                this.onGetAddressesChangedSinceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAddressesChangedSinceCompleted);
            }
            base.InvokeAsync(this.onBeginGetAddressesChangedSinceDelegate, new object[] {
                        accountGUID,
                        startDateTime,
                        options}, this.onEndGetAddressesChangedSinceDelegate, this.onGetAddressesChangedSinceCompletedDelegate, userState);
        }
        
        public Address GetBillingAddress() {
            return base.Channel.GetBillingAddress();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetBillingAddress(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBillingAddress(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Address EndGetBillingAddress(System.IAsyncResult result) {
            return base.Channel.EndGetBillingAddress(result);
        }
        
        private System.IAsyncResult OnBeginGetBillingAddress(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetBillingAddress(callback, asyncState);
        }
        
        private object[] OnEndGetBillingAddress(System.IAsyncResult result) {
            Address retVal = this.EndGetBillingAddress(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetBillingAddressCompleted(object state) {
            if ((this.GetBillingAddressCompleted != null)) {
                System.ServiceModel.ClientBase<IAddress>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAddress>.InvokeAsyncCompletedEventArgs)(state));
                this.GetBillingAddressCompleted(this, new GetBillingAddressCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetBillingAddressAsync() {
            this.GetBillingAddressAsync(null);
        }
        
        public void GetBillingAddressAsync(object userState) {
            if ((this.onBeginGetBillingAddressDelegate == null)) {
                this.onBeginGetBillingAddressDelegate = new System.ServiceModel.ClientBase<IAddress>.BeginOperationDelegate(this.OnBeginGetBillingAddress);
            }
            if ((this.onEndGetBillingAddressDelegate == null)) {
                this.onEndGetBillingAddressDelegate = new System.ServiceModel.ClientBase<IAddress>.EndOperationDelegate(this.OnEndGetBillingAddress);
            }
            if ((this.onGetBillingAddressCompletedDelegate == null)) {
                this.onGetBillingAddressCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBillingAddressCompleted);
            }
            base.InvokeAsync(this.onBeginGetBillingAddressDelegate, null, this.onEndGetBillingAddressDelegate, this.onGetBillingAddressCompletedDelegate, userState);
        }
        
        public Address GetFirstAccountsBillingAddress(string accountGUID) {
            return base.Channel.GetFirstAccountsBillingAddress(accountGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetFirstAccountsBillingAddress(string accountGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFirstAccountsBillingAddress(accountGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Address EndGetFirstAccountsBillingAddress(System.IAsyncResult result) {
            return base.Channel.EndGetFirstAccountsBillingAddress(result);
        }
        
        private System.IAsyncResult OnBeginGetFirstAccountsBillingAddress(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string accountGUID = ((string)(inValues[0]));
            return this.BeginGetFirstAccountsBillingAddress(accountGUID, callback, asyncState);
        }
        
        private object[] OnEndGetFirstAccountsBillingAddress(System.IAsyncResult result) {
            Address retVal = this.EndGetFirstAccountsBillingAddress(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetFirstAccountsBillingAddressCompleted(object state) {
            if ((this.GetFirstAccountsBillingAddressCompleted != null)) {
                System.ServiceModel.ClientBase<IAddress>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAddress>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFirstAccountsBillingAddressCompleted(this, new GetFirstAccountsBillingAddressCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetFirstAccountsBillingAddressAsync(string accountGUID) {
            this.GetFirstAccountsBillingAddressAsync(accountGUID, null);
        }
        
        public void GetFirstAccountsBillingAddressAsync(string accountGUID, object userState) {
            if ((this.onBeginGetFirstAccountsBillingAddressDelegate == null)) {
                this.onBeginGetFirstAccountsBillingAddressDelegate = new System.ServiceModel.ClientBase<IAddress>.BeginOperationDelegate(this.OnBeginGetFirstAccountsBillingAddress);
            }
            if ((this.onEndGetFirstAccountsBillingAddressDelegate == null)) {
                this.onEndGetFirstAccountsBillingAddressDelegate = new System.ServiceModel.ClientBase<IAddress>.EndOperationDelegate(this.OnEndGetFirstAccountsBillingAddress);
            }
            if ((this.onGetFirstAccountsBillingAddressCompletedDelegate == null)) {
                this.onGetFirstAccountsBillingAddressCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFirstAccountsBillingAddressCompleted);
            }
            base.InvokeAsync(this.onBeginGetFirstAccountsBillingAddressDelegate, new object[] {
                        accountGUID}, this.onEndGetFirstAccountsBillingAddressDelegate, this.onGetFirstAccountsBillingAddressCompletedDelegate, userState);
        }
    }
}
