namespace Galbemex.Dalveren.DalverenService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CustomerClient : System.ServiceModel.ClientBase<ICustomer>, ICustomer
    {
        private System.ServiceModel.ClientBase<ICustomer>.BeginOperationDelegate onBeginGetCustomerByGUIDDelegate;
        private System.ServiceModel.ClientBase<ICustomer>.EndOperationDelegate onEndGetCustomerByGUIDDelegate;
        private System.Threading.SendOrPostCallback onGetCustomerByGUIDCompletedDelegate;
        private System.ServiceModel.ClientBase<ICustomer>.BeginOperationDelegate onBeginAddNewCustomerDelegate;
        private System.ServiceModel.ClientBase<ICustomer>.EndOperationDelegate onEndAddNewCustomerDelegate;
        private System.Threading.SendOrPostCallback onAddNewCustomerCompletedDelegate;
        private System.ServiceModel.ClientBase<ICustomer>.BeginOperationDelegate onBeginUpdateCustomerDelegate;
        private System.ServiceModel.ClientBase<ICustomer>.EndOperationDelegate onEndUpdateCustomerDelegate;
        private System.Threading.SendOrPostCallback onUpdateCustomerCompletedDelegate;
        private System.ServiceModel.ClientBase<ICustomer>.BeginOperationDelegate onBeginGetCustomersChangedSinceDelegate;
        private System.ServiceModel.ClientBase<ICustomer>.EndOperationDelegate onEndGetCustomersChangedSinceDelegate;
        private System.Threading.SendOrPostCallback onGetCustomersChangedSinceCompletedDelegate;
        private System.ServiceModel.ClientBase<ICustomer>.BeginOperationDelegate onBeginGetAllCustomersDelegate;
        private System.ServiceModel.ClientBase<ICustomer>.EndOperationDelegate onEndGetAllCustomersDelegate;
        private System.Threading.SendOrPostCallback onGetAllCustomersCompletedDelegate;
        public CustomerClient()
        {
        }

        public CustomerClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }

        public CustomerClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public CustomerClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public CustomerClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }

        public event System.EventHandler<GetCustomerByGUIDCompletedEventArgs> GetCustomerByGUIDCompleted;

        public event System.EventHandler<AddNewCustomerCompletedEventArgs> AddNewCustomerCompleted;

        public event System.EventHandler<UpdateCustomerCompletedEventArgs> UpdateCustomerCompleted;

        public event System.EventHandler<GetCustomersChangedSinceCompletedEventArgs> GetCustomersChangedSinceCompleted;

        public event System.EventHandler<GetAllCustomersCompletedEventArgs> GetAllCustomersCompleted;

        public Customer GetCustomerByGUID(string accountGuid)
        {
            return base.Channel.GetCustomerByGUID(accountGuid);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCustomerByGUID(string accountGuid, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetCustomerByGUID(accountGuid, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Customer EndGetCustomerByGUID(System.IAsyncResult result)
        {
            return base.Channel.EndGetCustomerByGUID(result);
        }

        private System.IAsyncResult OnBeginGetCustomerByGUID(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string accountGuid = ((string)(inValues[0]));
            return this.BeginGetCustomerByGUID(accountGuid, callback, asyncState);
        }

        private object[] OnEndGetCustomerByGUID(System.IAsyncResult result)
        {
            Customer retVal = this.EndGetCustomerByGUID(result);
            return new object[] {
                    retVal};
        }

        private void OnGetCustomerByGUIDCompleted(object state)
        {
            if ((this.GetCustomerByGUIDCompleted != null))
            {
                System.ServiceModel.ClientBase<ICustomer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ICustomer>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCustomerByGUIDCompleted(this, new GetCustomerByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetCustomerByGUIDAsync(string accountGuid)
        {
            this.GetCustomerByGUIDAsync(accountGuid, null);
        }

        public void GetCustomerByGUIDAsync(string accountGuid, object userState)
        {
            if ((this.onBeginGetCustomerByGUIDDelegate == null))
            {
                this.onBeginGetCustomerByGUIDDelegate = new System.ServiceModel.ClientBase<ICustomer>.BeginOperationDelegate(this.OnBeginGetCustomerByGUID);
            }
            if ((this.onEndGetCustomerByGUIDDelegate == null))
            {
                this.onEndGetCustomerByGUIDDelegate = new System.ServiceModel.ClientBase<ICustomer>.EndOperationDelegate(this.OnEndGetCustomerByGUID);
            }
            if ((this.onGetCustomerByGUIDCompletedDelegate == null))
            {
                this.onGetCustomerByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCustomerByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetCustomerByGUIDDelegate, new object[] {
                        accountGuid}, this.onEndGetCustomerByGUIDDelegate, this.onGetCustomerByGUIDCompletedDelegate, userState);
        }

        public Customer AddNewCustomer(Customer customer)
        {
            return base.Channel.AddNewCustomer(customer);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewCustomer(Customer customer, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAddNewCustomer(customer, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Customer EndAddNewCustomer(System.IAsyncResult result)
        {
            return base.Channel.EndAddNewCustomer(result);
        }

        private System.IAsyncResult OnBeginAddNewCustomer(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            Customer customer = ((Customer)(inValues[0]));
            return this.BeginAddNewCustomer(customer, callback, asyncState);
        }

        private object[] OnEndAddNewCustomer(System.IAsyncResult result)
        {
            Customer retVal = this.EndAddNewCustomer(result);
            return new object[] {
                    retVal};
        }

        private void OnAddNewCustomerCompleted(object state)
        {
            if ((this.AddNewCustomerCompleted != null))
            {
                System.ServiceModel.ClientBase<ICustomer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ICustomer>.InvokeAsyncCompletedEventArgs)(state));
                this.AddNewCustomerCompleted(this, new AddNewCustomerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void AddNewCustomerAsync(Customer customer)
        {
            this.AddNewCustomerAsync(customer, null);
        }

        public void AddNewCustomerAsync(Customer customer, object userState)
        {
            if ((this.onBeginAddNewCustomerDelegate == null))
            {
                this.onBeginAddNewCustomerDelegate = new System.ServiceModel.ClientBase<ICustomer>.BeginOperationDelegate(this.OnBeginAddNewCustomer);
            }
            if ((this.onEndAddNewCustomerDelegate == null))
            {
                this.onEndAddNewCustomerDelegate = new System.ServiceModel.ClientBase<ICustomer>.EndOperationDelegate(this.OnEndAddNewCustomer);
            }
            if ((this.onAddNewCustomerCompletedDelegate == null))
            {
                this.onAddNewCustomerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewCustomerCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewCustomerDelegate, new object[] {
                        customer}, this.onEndAddNewCustomerDelegate, this.onAddNewCustomerCompletedDelegate, userState);
        }

        public Customer UpdateCustomer(Customer customer)
        {
            return base.Channel.UpdateCustomer(customer);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateCustomer(Customer customer, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginUpdateCustomer(customer, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Customer EndUpdateCustomer(System.IAsyncResult result)
        {
            return base.Channel.EndUpdateCustomer(result);
        }

        private System.IAsyncResult OnBeginUpdateCustomer(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            Customer customer = ((Customer)(inValues[0]));
            return this.BeginUpdateCustomer(customer, callback, asyncState);
        }

        private object[] OnEndUpdateCustomer(System.IAsyncResult result)
        {
            Customer retVal = this.EndUpdateCustomer(result);
            return new object[] {
                    retVal};
        }

        private void OnUpdateCustomerCompleted(object state)
        {
            if ((this.UpdateCustomerCompleted != null))
            {
                System.ServiceModel.ClientBase<ICustomer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ICustomer>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateCustomerCompleted(this, new UpdateCustomerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void UpdateCustomerAsync(Customer customer)
        {
            this.UpdateCustomerAsync(customer, null);
        }

        public void UpdateCustomerAsync(Customer customer, object userState)
        {
            if ((this.onBeginUpdateCustomerDelegate == null))
            {
                this.onBeginUpdateCustomerDelegate = new System.ServiceModel.ClientBase<ICustomer>.BeginOperationDelegate(this.OnBeginUpdateCustomer);
            }
            if ((this.onEndUpdateCustomerDelegate == null))
            {
                this.onEndUpdateCustomerDelegate = new System.ServiceModel.ClientBase<ICustomer>.EndOperationDelegate(this.OnEndUpdateCustomer);
            }
            if ((this.onUpdateCustomerCompletedDelegate == null))
            {
                this.onUpdateCustomerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateCustomerCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateCustomerDelegate, new object[] {
                        customer}, this.onEndUpdateCustomerDelegate, this.onUpdateCustomerCompletedDelegate, userState);
        }

        public Customer[] GetCustomersChangedSince(System.DateTime startDateTime, int options)
        {
            return base.Channel.GetCustomersChangedSince(startDateTime, options);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCustomersChangedSince(System.DateTime startDateTime, int options, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetCustomersChangedSince(startDateTime, options, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Customer[] EndGetCustomersChangedSince(System.IAsyncResult result)
        {
            return base.Channel.EndGetCustomersChangedSince(result);
        }

        private System.IAsyncResult OnBeginGetCustomersChangedSince(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            System.DateTime startDateTime = ((System.DateTime)(inValues[0]));
            int options = ((int)(inValues[1]));
            return this.BeginGetCustomersChangedSince(startDateTime, options, callback, asyncState);
        }

        private object[] OnEndGetCustomersChangedSince(System.IAsyncResult result)
        {
            Customer[] retVal = this.EndGetCustomersChangedSince(result);
            return new object[] {
                    retVal};
        }

        private void OnGetCustomersChangedSinceCompleted(object state)
        {
            if ((this.GetCustomersChangedSinceCompleted != null))
            {
                System.ServiceModel.ClientBase<ICustomer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ICustomer>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCustomersChangedSinceCompleted(this, new GetCustomersChangedSinceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetCustomersChangedSinceAsync(System.DateTime startDateTime, int options)
        {
            this.GetCustomersChangedSinceAsync(startDateTime, options, null);
        }

        public void GetCustomersChangedSinceAsync(System.DateTime startDateTime, int options, object userState)
        {
            if ((this.onBeginGetCustomersChangedSinceDelegate == null))
            {
                this.onBeginGetCustomersChangedSinceDelegate = new System.ServiceModel.ClientBase<ICustomer>.BeginOperationDelegate(this.OnBeginGetCustomersChangedSince);
            }
            if ((this.onEndGetCustomersChangedSinceDelegate == null))
            {
                this.onEndGetCustomersChangedSinceDelegate = new System.ServiceModel.ClientBase<ICustomer>.EndOperationDelegate(this.OnEndGetCustomersChangedSince);
            }
            if ((this.onGetCustomersChangedSinceCompletedDelegate == null))
            {
                this.onGetCustomersChangedSinceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCustomersChangedSinceCompleted);
            }
            base.InvokeAsync(this.onBeginGetCustomersChangedSinceDelegate, new object[] {
                        startDateTime,
                        options}, this.onEndGetCustomersChangedSinceDelegate, this.onGetCustomersChangedSinceCompletedDelegate, userState);
        }

        public Customer[] GetAllCustomers(int options, int startFromIndex, int count)
        {
            return base.Channel.GetAllCustomers(options, startFromIndex, count);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllCustomers(int options, int startFromIndex, int count, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllCustomers(options, startFromIndex, count, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Customer[] EndGetAllCustomers(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllCustomers(result);
        }

        private System.IAsyncResult OnBeginGetAllCustomers(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int options = ((int)(inValues[0]));
            int startFromIndex = ((int)(inValues[1]));
            int count = ((int)(inValues[2]));
            return this.BeginGetAllCustomers(options, startFromIndex, count, callback, asyncState);
        }

        private object[] OnEndGetAllCustomers(System.IAsyncResult result)
        {
            Customer[] retVal = this.EndGetAllCustomers(result);
            return new object[] {
                    retVal};
        }

        private void OnGetAllCustomersCompleted(object state)
        {
            if ((this.GetAllCustomersCompleted != null))
            {
                System.ServiceModel.ClientBase<ICustomer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ICustomer>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllCustomersCompleted(this, new GetAllCustomersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetAllCustomersAsync(int options, int startFromIndex, int count)
        {
            this.GetAllCustomersAsync(options, startFromIndex, count, null);
        }

        public void GetAllCustomersAsync(int options, int startFromIndex, int count, object userState)
        {
            if ((this.onBeginGetAllCustomersDelegate == null))
            {
                this.onBeginGetAllCustomersDelegate = new System.ServiceModel.ClientBase<ICustomer>.BeginOperationDelegate(this.OnBeginGetAllCustomers);
            }
            if ((this.onEndGetAllCustomersDelegate == null))
            {
                this.onEndGetAllCustomersDelegate = new System.ServiceModel.ClientBase<ICustomer>.EndOperationDelegate(this.OnEndGetAllCustomers);
            }
            if ((this.onGetAllCustomersCompletedDelegate == null))
            {
                this.onGetAllCustomersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllCustomersCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllCustomersDelegate, new object[] {
                        options,
                        startFromIndex,
                        count}, this.onEndGetAllCustomersDelegate, this.onGetAllCustomersCompletedDelegate, userState);
        }
    }
}
