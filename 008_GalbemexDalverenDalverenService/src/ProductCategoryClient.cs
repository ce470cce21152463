namespace Galbemex.Dalveren.DalverenService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ProductCategoryClient : System.ServiceModel.ClientBase<IProductCategory>, IProductCategory {
        
        private BeginOperationDelegate onBeginGetProductCategoryByGUIDDelegate;
        
        private EndOperationDelegate onEndGetProductCategoryByGUIDDelegate;

        private System.Threading.SendOrPostCallback onGetProductCategoryByGUIDCompletedDelegate;

        private BeginOperationDelegate onBeginGetProductCategoryByCodeDelegate;
        
        private EndOperationDelegate onEndGetProductCategoryByCodeDelegate;
        
        private System.Threading.SendOrPostCallback onGetProductCategoryByCodeCompletedDelegate;
        
        private BeginOperationDelegate onBeginAddNewProductCategoryDelegate;
        
        private EndOperationDelegate onEndAddNewProductCategoryDelegate;
        
        private System.Threading.SendOrPostCallback onAddNewProductCategoryCompletedDelegate;

        private BeginOperationDelegate onBeginUpdateProductCategoryDelegate;

        private EndOperationDelegate onEndUpdateProductCategoryDelegate;

        private System.Threading.SendOrPostCallback onUpdateProductCategoryCompletedDelegate;

        private BeginOperationDelegate onBeginDeleteProductCategoryDelegate;

        private EndOperationDelegate onEndDeleteProductCategoryDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteProductCategoryCompletedDelegate;

        private BeginOperationDelegate onBeginGetProductCategoriesChangedSinceDelegate;

        private EndOperationDelegate onEndGetProductCategoriesChangedSinceDelegate;

        private System.Threading.SendOrPostCallback onGetProductCategoriesChangedSinceCompletedDelegate;
        
        public ProductCategoryClient() {
        }
        
        public ProductCategoryClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ProductCategoryClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ProductCategoryClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ProductCategoryClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public event System.EventHandler<GetProductCategoryByGUIDCompletedEventArgs> GetProductCategoryByGUIDCompleted;

        public event System.EventHandler<GetProductCategoryByCodeCompletedEventArgs> GetProductCategoryByCodeCompleted;

        public event System.EventHandler<AddNewProductCategoryCompletedEventArgs> AddNewProductCategoryCompleted;

        public event System.EventHandler<UpdateProductCategoryCompletedEventArgs> UpdateProductCategoryCompleted;

        public event System.EventHandler<DeleteProductCategoryCompletedEventArgs> DeleteProductCategoryCompleted;

        public event System.EventHandler<GetProductCategoriesChangedSinceCompletedEventArgs> GetProductCategoriesChangedSinceCompleted;

        public Galbemex.Dalveren.DalverenService.ProductCategory GetProductCategoryByGUID(string productCategoryGUID) {
            return base.Channel.GetProductCategoryByGUID(productCategoryGUID);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetProductCategoryByGUID(string productCategoryGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProductCategoryByGUID(productCategoryGUID, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.ProductCategory EndGetProductCategoryByGUID(System.IAsyncResult result) {
            return base.Channel.EndGetProductCategoryByGUID(result);
        }

        private System.IAsyncResult OnBeginGetProductCategoryByGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string productCategoryGUID = ((string)(inValues[0]));
            return this.BeginGetProductCategoryByGUID(productCategoryGUID, callback, asyncState);
        }
        
        private object[] OnEndGetProductCategoryByGUID(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.ProductCategory retVal = this.EndGetProductCategoryByGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetProductCategoryByGUIDCompleted(object state) {
            if ((this.GetProductCategoryByGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IProductCategory>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IProductCategory>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProductCategoryByGUIDCompleted(this, new GetProductCategoryByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetProductCategoryByGUIDAsync(string productCategoryGUID) {
            this.GetProductCategoryByGUIDAsync(productCategoryGUID, null);
        }

        public void GetProductCategoryByGUIDAsync(string productCategoryGUID, object userState) {
            if ((this.onBeginGetProductCategoryByGUIDDelegate == null)) {
                this.onBeginGetProductCategoryByGUIDDelegate = new BeginOperationDelegate(this.OnBeginGetProductCategoryByGUID);
            }
            if ((this.onEndGetProductCategoryByGUIDDelegate == null)) {
                this.onEndGetProductCategoryByGUIDDelegate = new EndOperationDelegate(this.OnEndGetProductCategoryByGUID);
            }
            if ((this.onGetProductCategoryByGUIDCompletedDelegate == null)) {
                this.onGetProductCategoryByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProductCategoryByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetProductCategoryByGUIDDelegate, new object[] {
                        productCategoryGUID}, this.onEndGetProductCategoryByGUIDDelegate, this.onGetProductCategoryByGUIDCompletedDelegate, userState);
        }

        public Galbemex.Dalveren.DalverenService.ProductCategory GetProductCategoryByCode(string productCategoryCode) {
            return base.Channel.GetProductCategoryByCode(productCategoryCode);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetProductCategoryByCode(string productCategoryCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProductCategoryByCode(productCategoryCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.ProductCategory EndGetProductCategoryByCode(System.IAsyncResult result) {
            return base.Channel.EndGetProductCategoryByCode(result);
        }
        
        private System.IAsyncResult OnBeginGetProductCategoryByCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string productCategoryCode = ((string)(inValues[0]));
            return this.BeginGetProductCategoryByCode(productCategoryCode, callback, asyncState);
        }
        
        private object[] OnEndGetProductCategoryByCode(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.ProductCategory retVal = this.EndGetProductCategoryByCode(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetProductCategoryByCodeCompleted(object state) {
            if ((this.GetProductCategoryByCodeCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IProductCategory>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IProductCategory>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProductCategoryByCodeCompleted(this, new GetProductCategoryByCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetProductCategoryByCodeAsync(string productCategoryCode) {
            this.GetProductCategoryByCodeAsync(productCategoryCode, null);
        }
        
        public void GetProductCategoryByCodeAsync(string productCategoryCode, object userState) {
            if ((this.onBeginGetProductCategoryByCodeDelegate == null)) {
                this.onBeginGetProductCategoryByCodeDelegate = new BeginOperationDelegate(this.OnBeginGetProductCategoryByCode);
            }
            if ((this.onEndGetProductCategoryByCodeDelegate == null)) {
                this.onEndGetProductCategoryByCodeDelegate = new EndOperationDelegate(this.OnEndGetProductCategoryByCode);
            }
            if ((this.onGetProductCategoryByCodeCompletedDelegate == null)) {
                this.onGetProductCategoryByCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProductCategoryByCodeCompleted);
            }
            base.InvokeAsync(this.onBeginGetProductCategoryByCodeDelegate, new object[] {
                        productCategoryCode}, this.onEndGetProductCategoryByCodeDelegate, this.onGetProductCategoryByCodeCompletedDelegate, userState);
        }
        
        public Galbemex.Dalveren.DalverenService.ProductCategory AddNewProductCategory(Galbemex.Dalveren.DalverenService.ProductCategory productCategoryInfo) {
            return base.Channel.AddNewProductCategory(productCategoryInfo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewProductCategory(Galbemex.Dalveren.DalverenService.ProductCategory productCategoryInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNewProductCategory(productCategoryInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.ProductCategory EndAddNewProductCategory(System.IAsyncResult result) {
            return base.Channel.EndAddNewProductCategory(result);
        }
        
        private System.IAsyncResult OnBeginAddNewProductCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Galbemex.Dalveren.DalverenService.ProductCategory productCategoryInfo = ((Galbemex.Dalveren.DalverenService.ProductCategory)(inValues[0]));
            return this.BeginAddNewProductCategory(productCategoryInfo, callback, asyncState);
        }
        
        private object[] OnEndAddNewProductCategory(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.ProductCategory retVal = this.EndAddNewProductCategory(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddNewProductCategoryCompleted(object state) {
            if ((this.AddNewProductCategoryCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IProductCategory>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IProductCategory>.InvokeAsyncCompletedEventArgs)(state));
                this.AddNewProductCategoryCompleted(this, new AddNewProductCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddNewProductCategoryAsync(Galbemex.Dalveren.DalverenService.ProductCategory productCategoryInfo) {
            this.AddNewProductCategoryAsync(productCategoryInfo, null);
        }
        
        public void AddNewProductCategoryAsync(Galbemex.Dalveren.DalverenService.ProductCategory productCategoryInfo, object userState) {
            if ((this.onBeginAddNewProductCategoryDelegate == null)) {
                this.onBeginAddNewProductCategoryDelegate = new BeginOperationDelegate(this.OnBeginAddNewProductCategory);
            }
            if ((this.onEndAddNewProductCategoryDelegate == null)) {
                this.onEndAddNewProductCategoryDelegate = new EndOperationDelegate(this.OnEndAddNewProductCategory);
            }
            if ((this.onAddNewProductCategoryCompletedDelegate == null)) {
                this.onAddNewProductCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewProductCategoryCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewProductCategoryDelegate, new object[] {
                        productCategoryInfo}, this.onEndAddNewProductCategoryDelegate, this.onAddNewProductCategoryCompletedDelegate, userState);
        }
        
        public Galbemex.Dalveren.DalverenService.ProductCategory UpdateProductCategory(Galbemex.Dalveren.DalverenService.ProductCategory productCategoryInfo) {
            return base.Channel.UpdateProductCategory(productCategoryInfo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateProductCategory(Galbemex.Dalveren.DalverenService.ProductCategory productCategoryInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateProductCategory(productCategoryInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.ProductCategory EndUpdateProductCategory(System.IAsyncResult result) {
            return base.Channel.EndUpdateProductCategory(result);
        }
        
        private System.IAsyncResult OnBeginUpdateProductCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Galbemex.Dalveren.DalverenService.ProductCategory productCategoryInfo = ((Galbemex.Dalveren.DalverenService.ProductCategory)(inValues[0]));
            return this.BeginUpdateProductCategory(productCategoryInfo, callback, asyncState);
        }
        
        private object[] OnEndUpdateProductCategory(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.ProductCategory retVal = this.EndUpdateProductCategory(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateProductCategoryCompleted(object state) {
            if ((this.UpdateProductCategoryCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IProductCategory>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IProductCategory>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateProductCategoryCompleted(this, new UpdateProductCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateProductCategoryAsync(Galbemex.Dalveren.DalverenService.ProductCategory productCategoryInfo) {
            this.UpdateProductCategoryAsync(productCategoryInfo, null);
        }
        
        public void UpdateProductCategoryAsync(Galbemex.Dalveren.DalverenService.ProductCategory productCategoryInfo, object userState) {
            if ((this.onBeginUpdateProductCategoryDelegate == null)) {
                this.onBeginUpdateProductCategoryDelegate = new BeginOperationDelegate(this.OnBeginUpdateProductCategory);
            }
            if ((this.onEndUpdateProductCategoryDelegate == null)) {
                this.onEndUpdateProductCategoryDelegate = new EndOperationDelegate(this.OnEndUpdateProductCategory);
            }
            if ((this.onUpdateProductCategoryCompletedDelegate == null)) {
                this.onUpdateProductCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateProductCategoryCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateProductCategoryDelegate, new object[] {
                        productCategoryInfo}, this.onEndUpdateProductCategoryDelegate, this.onUpdateProductCategoryCompletedDelegate, userState);
        }

        public bool DeleteProductCategory(string productCategoryGUID) {
            return base.Channel.DeleteProductCategory(productCategoryGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteProductCategory(string productCategoryGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteProductCategory(productCategoryGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndDeleteProductCategory(System.IAsyncResult result) {
            return base.Channel.EndDeleteProductCategory(result);
        }
        
        private System.IAsyncResult OnBeginDeleteProductCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string productCategoryGUID = ((string)(inValues[0]));
            return this.BeginDeleteProductCategory(productCategoryGUID, callback, asyncState);
        }
        
        private object[] OnEndDeleteProductCategory(System.IAsyncResult result) {
            bool retVal = this.EndDeleteProductCategory(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteProductCategoryCompleted(object state) {
            if ((this.DeleteProductCategoryCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IProductCategory>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IProductCategory>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteProductCategoryCompleted(this, new DeleteProductCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteProductCategoryAsync(string productCategoryGUID) {
            this.DeleteProductCategoryAsync(productCategoryGUID, null);
        }
        
        public void DeleteProductCategoryAsync(string productCategoryGUID, object userState) {
            if ((this.onBeginDeleteProductCategoryDelegate == null)) {
                this.onBeginDeleteProductCategoryDelegate = new BeginOperationDelegate(this.OnBeginDeleteProductCategory);
            }
            if ((this.onEndDeleteProductCategoryDelegate == null)) {
                this.onEndDeleteProductCategoryDelegate = new EndOperationDelegate(this.OnEndDeleteProductCategory);
            }
            if ((this.onDeleteProductCategoryCompletedDelegate == null)) {
                this.onDeleteProductCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteProductCategoryCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteProductCategoryDelegate, new object[] {
                        productCategoryGUID}, this.onEndDeleteProductCategoryDelegate, this.onDeleteProductCategoryCompletedDelegate, userState);
        }

        public Galbemex.Dalveren.DalverenService.ProductCategory[] GetProductCategoriesChangedSince(System.DateTime startDateTime, int options) {
            return base.Channel.GetProductCategoriesChangedSince(startDateTime, options);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetProductCategoriesChangedSince(System.DateTime startDateTime, int options, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProductCategoriesChangedSince(startDateTime, options, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.ProductCategory[] EndGetProductCategoriesChangedSince(System.IAsyncResult result) {
            return base.Channel.EndGetProductCategoriesChangedSince(result);
        }
        
        private System.IAsyncResult OnBeginGetProductCategoriesChangedSince(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime startDateTime = ((System.DateTime)(inValues[0]));
            int options = ((int)(inValues[1]));
            return this.BeginGetProductCategoriesChangedSince(startDateTime, options, callback, asyncState);
        }
        
        private object[] OnEndGetProductCategoriesChangedSince(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.ProductCategory[] retVal = this.EndGetProductCategoriesChangedSince(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetProductCategoriesChangedSinceCompleted(object state) {
            if ((this.GetProductCategoriesChangedSinceCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IProductCategory>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IProductCategory>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProductCategoriesChangedSinceCompleted(this, new GetProductCategoriesChangedSinceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetProductCategoriesChangedSinceAsync(System.DateTime startDateTime, int options) {
            this.GetProductCategoriesChangedSinceAsync(startDateTime, options, null);
        }
        
        public void GetProductCategoriesChangedSinceAsync(System.DateTime startDateTime, int options, object userState) {
            if ((this.onBeginGetProductCategoriesChangedSinceDelegate == null)) {
                this.onBeginGetProductCategoriesChangedSinceDelegate = new BeginOperationDelegate(this.OnBeginGetProductCategoriesChangedSince);
            }
            if ((this.onEndGetProductCategoriesChangedSinceDelegate == null)) {
                this.onEndGetProductCategoriesChangedSinceDelegate = new EndOperationDelegate(this.OnEndGetProductCategoriesChangedSince);
            }
            if ((this.onGetProductCategoriesChangedSinceCompletedDelegate == null)) {
                this.onGetProductCategoriesChangedSinceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProductCategoriesChangedSinceCompleted);
            }
            base.InvokeAsync(this.onBeginGetProductCategoriesChangedSinceDelegate, new object[] {
                        startDateTime,
                        options}, this.onEndGetProductCategoriesChangedSinceDelegate, this.onGetProductCategoriesChangedSinceCompletedDelegate, userState);
        }
    }
}
