#pragma warning disable 1591

namespace Galbemex.Dalveren.DalverenService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ProductClient : System.ServiceModel.ClientBase<IProduct>, IProduct {
        
        private System.ServiceModel.ClientBase<IProduct>.BeginOperationDelegate onBeginGetProductByGUIDDelegate;
        
        private System.ServiceModel.ClientBase<IProduct>.EndOperationDelegate onEndGetProductByGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetProductByGUIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProduct>.BeginOperationDelegate onBeginGetProductByCodeDelegate;
        
        private System.ServiceModel.ClientBase<IProduct>.EndOperationDelegate onEndGetProductByCodeDelegate;
        
        private System.Threading.SendOrPostCallback onGetProductByCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProduct>.BeginOperationDelegate onBeginGetProductByCodeIncludeInactiveDelegate;
        
        private System.ServiceModel.ClientBase<IProduct>.EndOperationDelegate onEndGetProductByCodeIncludeInactiveDelegate;
        
        private System.Threading.SendOrPostCallback onGetProductByCodeIncludeInactiveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProduct>.BeginOperationDelegate onBeginAddNewProductDelegate;
        
        private System.ServiceModel.ClientBase<IProduct>.EndOperationDelegate onEndAddNewProductDelegate;
        
        private System.Threading.SendOrPostCallback onAddNewProductCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProduct>.BeginOperationDelegate onBeginUpdateProductDelegate;
        
        private System.ServiceModel.ClientBase<IProduct>.EndOperationDelegate onEndUpdateProductDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateProductCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProduct>.BeginOperationDelegate onBeginDeleteProductDelegate;
        
        private System.ServiceModel.ClientBase<IProduct>.EndOperationDelegate onEndDeleteProductDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteProductCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProduct>.BeginOperationDelegate onBeginGetProductsChangedSinceDelegate;
        
        private System.ServiceModel.ClientBase<IProduct>.EndOperationDelegate onEndGetProductsChangedSinceDelegate;
        
        private System.Threading.SendOrPostCallback onGetProductsChangedSinceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProduct>.BeginOperationDelegate onBeginGetProductCostAccountAssociationsByGUIDDelegate;
        
        private System.ServiceModel.ClientBase<IProduct>.EndOperationDelegate onEndGetProductCostAccountAssociationsByGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetProductCostAccountAssociationsByGUIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProduct>.BeginOperationDelegate onBeginGetTravelExpenseByGUIDDelegate;
        
        private System.ServiceModel.ClientBase<IProduct>.EndOperationDelegate onEndGetTravelExpenseByGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetTravelExpenseByGUIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProduct>.BeginOperationDelegate onBeginGetTravelExpenseByCodeDelegate;
        
        private System.ServiceModel.ClientBase<IProduct>.EndOperationDelegate onEndGetTravelExpenseByCodeDelegate;
        
        private System.Threading.SendOrPostCallback onGetTravelExpenseByCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProduct>.BeginOperationDelegate onBeginGetTravelExpenseByCodeIncludeInactiveDelegate;
        
        private System.ServiceModel.ClientBase<IProduct>.EndOperationDelegate onEndGetTravelExpenseByCodeIncludeInactiveDelegate;
        
        private System.Threading.SendOrPostCallback onGetTravelExpenseByCodeIncludeInactiveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProduct>.BeginOperationDelegate onBeginAddNewTravelExpenseDelegate;
        
        private System.ServiceModel.ClientBase<IProduct>.EndOperationDelegate onEndAddNewTravelExpenseDelegate;
        
        private System.Threading.SendOrPostCallback onAddNewTravelExpenseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProduct>.BeginOperationDelegate onBeginUpdateTravelExpenseDelegate;
        
        private System.ServiceModel.ClientBase<IProduct>.EndOperationDelegate onEndUpdateTravelExpenseDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateTravelExpenseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProduct>.BeginOperationDelegate onBeginDeleteTravelExpenseDelegate;
        
        private System.ServiceModel.ClientBase<IProduct>.EndOperationDelegate onEndDeleteTravelExpenseDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteTravelExpenseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProduct>.BeginOperationDelegate onBeginGetTravelExpensesChangedSinceDelegate;
        
        private System.ServiceModel.ClientBase<IProduct>.EndOperationDelegate onEndGetTravelExpensesChangedSinceDelegate;
        
        private System.Threading.SendOrPostCallback onGetTravelExpensesChangedSinceCompletedDelegate;
        
        public ProductClient() {
        }
        
        public ProductClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ProductClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ProductClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ProductClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetProductByGUIDCompletedEventArgs> GetProductByGUIDCompleted;
        
        public event System.EventHandler<GetProductByCodeCompletedEventArgs> GetProductByCodeCompleted;
        
        public event System.EventHandler<GetProductByCodeIncludeInactiveCompletedEventArgs> GetProductByCodeIncludeInactiveCompleted;
        
        public event System.EventHandler<AddNewProductCompletedEventArgs> AddNewProductCompleted;
        
        public event System.EventHandler<UpdateProductCompletedEventArgs> UpdateProductCompleted;
        
        public event System.EventHandler<DeleteProductCompletedEventArgs> DeleteProductCompleted;
        
        public event System.EventHandler<GetProductsChangedSinceCompletedEventArgs> GetProductsChangedSinceCompleted;
        
        public event System.EventHandler<GetProductCostAccountAssociationsByGUIDCompletedEventArgs> GetProductCostAccountAssociationsByGUIDCompleted;
        
        public event System.EventHandler<GetTravelExpenseByGUIDCompletedEventArgs> GetTravelExpenseByGUIDCompleted;
        
        public event System.EventHandler<GetTravelExpenseByCodeCompletedEventArgs> GetTravelExpenseByCodeCompleted;
        
        public event System.EventHandler<GetTravelExpenseByCodeIncludeInactiveCompletedEventArgs> GetTravelExpenseByCodeIncludeInactiveCompleted;
        
        public event System.EventHandler<AddNewTravelExpenseCompletedEventArgs> AddNewTravelExpenseCompleted;
        
        public event System.EventHandler<UpdateTravelExpenseCompletedEventArgs> UpdateTravelExpenseCompleted;
        
        public event System.EventHandler<DeleteTravelExpenseCompletedEventArgs> DeleteTravelExpenseCompleted;
        
        public event System.EventHandler<GetTravelExpensesChangedSinceCompletedEventArgs> GetTravelExpensesChangedSinceCompleted;
        
        public Product GetProductByGUID(string productGUID) {
            return base.Channel.GetProductByGUID(productGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetProductByGUID(string productGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProductByGUID(productGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Product EndGetProductByGUID(System.IAsyncResult result) {
            return base.Channel.EndGetProductByGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetProductByGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string productGUID = ((string)(inValues[0]));
            return this.BeginGetProductByGUID(productGUID, callback, asyncState);
        }
        
        private object[] OnEndGetProductByGUID(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.Product retVal = this.EndGetProductByGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetProductByGUIDCompleted(object state) {
            if ((this.GetProductByGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<IProduct>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProduct>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProductByGUIDCompleted(this, new GetProductByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetProductByGUIDAsync(string productGUID) {
            this.GetProductByGUIDAsync(productGUID, null);
        }
        
        public void GetProductByGUIDAsync(string productGUID, object userState) {
            if ((this.onBeginGetProductByGUIDDelegate == null)) {
                this.onBeginGetProductByGUIDDelegate = new System.ServiceModel.ClientBase<IProduct>.BeginOperationDelegate(this.OnBeginGetProductByGUID);
            }
            if ((this.onEndGetProductByGUIDDelegate == null)) {
                this.onEndGetProductByGUIDDelegate = new System.ServiceModel.ClientBase<IProduct>.EndOperationDelegate(this.OnEndGetProductByGUID);
            }
            if ((this.onGetProductByGUIDCompletedDelegate == null)) {
                this.onGetProductByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProductByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetProductByGUIDDelegate, new object[] {
                        productGUID}, this.onEndGetProductByGUIDDelegate, this.onGetProductByGUIDCompletedDelegate, userState);
        }
        
        public Product GetProductByCode(string productCode) {
            return base.Channel.GetProductByCode(productCode);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetProductByCode(string productCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProductByCode(productCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Product EndGetProductByCode(System.IAsyncResult result) {
            return base.Channel.EndGetProductByCode(result);
        }
        
        private System.IAsyncResult OnBeginGetProductByCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string productCode = ((string)(inValues[0]));
            return this.BeginGetProductByCode(productCode, callback, asyncState);
        }
        
        private object[] OnEndGetProductByCode(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.Product retVal = this.EndGetProductByCode(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetProductByCodeCompleted(object state) {
            if ((this.GetProductByCodeCompleted != null)) {
                System.ServiceModel.ClientBase<IProduct>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProduct>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProductByCodeCompleted(this, new GetProductByCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetProductByCodeAsync(string productCode) {
            this.GetProductByCodeAsync(productCode, null);
        }
        
        public void GetProductByCodeAsync(string productCode, object userState) {
            if ((this.onBeginGetProductByCodeDelegate == null)) {
                this.onBeginGetProductByCodeDelegate = new System.ServiceModel.ClientBase<IProduct>.BeginOperationDelegate(this.OnBeginGetProductByCode);
            }
            if ((this.onEndGetProductByCodeDelegate == null)) {
                this.onEndGetProductByCodeDelegate = new System.ServiceModel.ClientBase<IProduct>.EndOperationDelegate(this.OnEndGetProductByCode);
            }
            if ((this.onGetProductByCodeCompletedDelegate == null)) {
                this.onGetProductByCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProductByCodeCompleted);
            }
            base.InvokeAsync(this.onBeginGetProductByCodeDelegate, new object[] {
                        productCode}, this.onEndGetProductByCodeDelegate, this.onGetProductByCodeCompletedDelegate, userState);
        }
        
        public Product GetProductByCodeIncludeInactive(string productCode) {
            return base.Channel.GetProductByCodeIncludeInactive(productCode);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetProductByCodeIncludeInactive(string productCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProductByCodeIncludeInactive(productCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Product EndGetProductByCodeIncludeInactive(System.IAsyncResult result) {
            return base.Channel.EndGetProductByCodeIncludeInactive(result);
        }
        
        private System.IAsyncResult OnBeginGetProductByCodeIncludeInactive(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string productCode = ((string)(inValues[0]));
            return this.BeginGetProductByCodeIncludeInactive(productCode, callback, asyncState);
        }
        
        private object[] OnEndGetProductByCodeIncludeInactive(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.Product retVal = this.EndGetProductByCodeIncludeInactive(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetProductByCodeIncludeInactiveCompleted(object state) {
            if ((this.GetProductByCodeIncludeInactiveCompleted != null)) {
                System.ServiceModel.ClientBase<IProduct>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProduct>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProductByCodeIncludeInactiveCompleted(this, new GetProductByCodeIncludeInactiveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetProductByCodeIncludeInactiveAsync(string productCode) {
            this.GetProductByCodeIncludeInactiveAsync(productCode, null);
        }
        
        public void GetProductByCodeIncludeInactiveAsync(string productCode, object userState) {
            if ((this.onBeginGetProductByCodeIncludeInactiveDelegate == null)) {
                this.onBeginGetProductByCodeIncludeInactiveDelegate = new System.ServiceModel.ClientBase<IProduct>.BeginOperationDelegate(this.OnBeginGetProductByCodeIncludeInactive);
            }
            if ((this.onEndGetProductByCodeIncludeInactiveDelegate == null)) {
                this.onEndGetProductByCodeIncludeInactiveDelegate = new System.ServiceModel.ClientBase<IProduct>.EndOperationDelegate(this.OnEndGetProductByCodeIncludeInactive);
            }
            if ((this.onGetProductByCodeIncludeInactiveCompletedDelegate == null)) {
                this.onGetProductByCodeIncludeInactiveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProductByCodeIncludeInactiveCompleted);
            }
            base.InvokeAsync(this.onBeginGetProductByCodeIncludeInactiveDelegate, new object[] {
                        productCode}, this.onEndGetProductByCodeIncludeInactiveDelegate, this.onGetProductByCodeIncludeInactiveCompletedDelegate, userState);
        }
        
        public Product AddNewProduct(Product productInfo) {
            return base.Channel.AddNewProduct(productInfo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewProduct(Product productInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNewProduct(productInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Product EndAddNewProduct(System.IAsyncResult result) {
            return base.Channel.EndAddNewProduct(result);
        }
        
        private System.IAsyncResult OnBeginAddNewProduct(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Galbemex.Dalveren.DalverenService.Product productInfo = ((Galbemex.Dalveren.DalverenService.Product)(inValues[0]));
            return this.BeginAddNewProduct(productInfo, callback, asyncState);
        }
        
        private object[] OnEndAddNewProduct(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.Product retVal = this.EndAddNewProduct(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddNewProductCompleted(object state) {
            if ((this.AddNewProductCompleted != null)) {
                System.ServiceModel.ClientBase<IProduct>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProduct>.InvokeAsyncCompletedEventArgs)(state));
                this.AddNewProductCompleted(this, new AddNewProductCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddNewProductAsync(Product productInfo) {
            this.AddNewProductAsync(productInfo, null);
        }
        
        public void AddNewProductAsync(Product productInfo, object userState) {
            if ((this.onBeginAddNewProductDelegate == null)) {
                this.onBeginAddNewProductDelegate = new System.ServiceModel.ClientBase<IProduct>.BeginOperationDelegate(this.OnBeginAddNewProduct);
            }
            if ((this.onEndAddNewProductDelegate == null)) {
                this.onEndAddNewProductDelegate = new System.ServiceModel.ClientBase<IProduct>.EndOperationDelegate(this.OnEndAddNewProduct);
            }
            if ((this.onAddNewProductCompletedDelegate == null)) {
                this.onAddNewProductCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewProductCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewProductDelegate, new object[] {
                        productInfo}, this.onEndAddNewProductDelegate, this.onAddNewProductCompletedDelegate, userState);
        }
        
        public Product UpdateProduct(Product productInfo) {
            return base.Channel.UpdateProduct(productInfo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateProduct(Product productInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateProduct(productInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Product EndUpdateProduct(System.IAsyncResult result) {
            return base.Channel.EndUpdateProduct(result);
        }
        
        private System.IAsyncResult OnBeginUpdateProduct(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Galbemex.Dalveren.DalverenService.Product productInfo = ((Galbemex.Dalveren.DalverenService.Product)(inValues[0]));
            return this.BeginUpdateProduct(productInfo, callback, asyncState);
        }
        
        private object[] OnEndUpdateProduct(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.Product retVal = this.EndUpdateProduct(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateProductCompleted(object state) {
            if ((this.UpdateProductCompleted != null)) {
                System.ServiceModel.ClientBase<IProduct>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProduct>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateProductCompleted(this, new UpdateProductCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateProductAsync(Product productInfo) {
            this.UpdateProductAsync(productInfo, null);
        }
        
        public void UpdateProductAsync(Product productInfo, object userState) {
            if ((this.onBeginUpdateProductDelegate == null)) {
                this.onBeginUpdateProductDelegate = new System.ServiceModel.ClientBase<IProduct>.BeginOperationDelegate(this.OnBeginUpdateProduct);
            }
            if ((this.onEndUpdateProductDelegate == null)) {
                this.onEndUpdateProductDelegate = new System.ServiceModel.ClientBase<IProduct>.EndOperationDelegate(this.OnEndUpdateProduct);
            }
            if ((this.onUpdateProductCompletedDelegate == null)) {
                this.onUpdateProductCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateProductCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateProductDelegate, new object[] {
                        productInfo}, this.onEndUpdateProductDelegate, this.onUpdateProductCompletedDelegate, userState);
        }
        
        public bool DeleteProduct(string productGUID) {
            return base.Channel.DeleteProduct(productGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteProduct(string productGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteProduct(productGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndDeleteProduct(System.IAsyncResult result) {
            return base.Channel.EndDeleteProduct(result);
        }
        
        private System.IAsyncResult OnBeginDeleteProduct(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string productGUID = ((string)(inValues[0]));
            return this.BeginDeleteProduct(productGUID, callback, asyncState);
        }
        
        private object[] OnEndDeleteProduct(System.IAsyncResult result) {
            bool retVal = this.EndDeleteProduct(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteProductCompleted(object state) {
            if ((this.DeleteProductCompleted != null)) {
                System.ServiceModel.ClientBase<IProduct>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProduct>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteProductCompleted(this, new DeleteProductCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteProductAsync(string productGUID) {
            this.DeleteProductAsync(productGUID, null);
        }
        
        public void DeleteProductAsync(string productGUID, object userState) {
            if ((this.onBeginDeleteProductDelegate == null)) {
                this.onBeginDeleteProductDelegate = new System.ServiceModel.ClientBase<IProduct>.BeginOperationDelegate(this.OnBeginDeleteProduct);
            }
            if ((this.onEndDeleteProductDelegate == null)) {
                this.onEndDeleteProductDelegate = new System.ServiceModel.ClientBase<IProduct>.EndOperationDelegate(this.OnEndDeleteProduct);
            }
            if ((this.onDeleteProductCompletedDelegate == null)) {
                this.onDeleteProductCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteProductCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteProductDelegate, new object[] {
                        productGUID}, this.onEndDeleteProductDelegate, this.onDeleteProductCompletedDelegate, userState);
        }
        
        public Product[] GetProductsChangedSince(System.DateTime startDateTime, int options) {
            return base.Channel.GetProductsChangedSince(startDateTime, options);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetProductsChangedSince(System.DateTime startDateTime, int options, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProductsChangedSince(startDateTime, options, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Product[] EndGetProductsChangedSince(System.IAsyncResult result) {
            return base.Channel.EndGetProductsChangedSince(result);
        }
        
        private System.IAsyncResult OnBeginGetProductsChangedSince(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime startDateTime = ((System.DateTime)(inValues[0]));
            int options = ((int)(inValues[1]));
            return this.BeginGetProductsChangedSince(startDateTime, options, callback, asyncState);
        }
        
        private object[] OnEndGetProductsChangedSince(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.Product[] retVal = this.EndGetProductsChangedSince(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetProductsChangedSinceCompleted(object state) {
            if ((this.GetProductsChangedSinceCompleted != null)) {
                System.ServiceModel.ClientBase<IProduct>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProduct>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProductsChangedSinceCompleted(this, new GetProductsChangedSinceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetProductsChangedSinceAsync(System.DateTime startDateTime, int options) {
            this.GetProductsChangedSinceAsync(startDateTime, options, null);
        }
        
        public void GetProductsChangedSinceAsync(System.DateTime startDateTime, int options, object userState) {
            if ((this.onBeginGetProductsChangedSinceDelegate == null)) {
                this.onBeginGetProductsChangedSinceDelegate = new System.ServiceModel.ClientBase<IProduct>.BeginOperationDelegate(this.OnBeginGetProductsChangedSince);
            }
            if ((this.onEndGetProductsChangedSinceDelegate == null)) {
                this.onEndGetProductsChangedSinceDelegate = new System.ServiceModel.ClientBase<IProduct>.EndOperationDelegate(this.OnEndGetProductsChangedSince);
            }
            if ((this.onGetProductsChangedSinceCompletedDelegate == null)) {
                this.onGetProductsChangedSinceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProductsChangedSinceCompleted);
            }
            base.InvokeAsync(this.onBeginGetProductsChangedSinceDelegate, new object[] {
                        startDateTime,
                        options}, this.onEndGetProductsChangedSinceDelegate, this.onGetProductsChangedSinceCompletedDelegate, userState);
        }
        
        public Galbemex.Dalveren.DalverenService.CostAccount[] GetProductCostAccountAssociationsByGUID(string productGUID, bool includeDefault) {
            return base.Channel.GetProductCostAccountAssociationsByGUID(productGUID, includeDefault);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetProductCostAccountAssociationsByGUID(string productGUID, bool includeDefault, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProductCostAccountAssociationsByGUID(productGUID, includeDefault, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.CostAccount[] EndGetProductCostAccountAssociationsByGUID(System.IAsyncResult result) {
            return base.Channel.EndGetProductCostAccountAssociationsByGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetProductCostAccountAssociationsByGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string productGUID = ((string)(inValues[0]));
            bool includeDefault = ((bool)(inValues[1]));
            return this.BeginGetProductCostAccountAssociationsByGUID(productGUID, includeDefault, callback, asyncState);
        }
        
        private object[] OnEndGetProductCostAccountAssociationsByGUID(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.CostAccount[] retVal = this.EndGetProductCostAccountAssociationsByGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetProductCostAccountAssociationsByGUIDCompleted(object state) {
            if ((this.GetProductCostAccountAssociationsByGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<IProduct>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProduct>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProductCostAccountAssociationsByGUIDCompleted(this, new GetProductCostAccountAssociationsByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetProductCostAccountAssociationsByGUIDAsync(string productGUID, bool includeDefault) {
            this.GetProductCostAccountAssociationsByGUIDAsync(productGUID, includeDefault, null);
        }
        
        public void GetProductCostAccountAssociationsByGUIDAsync(string productGUID, bool includeDefault, object userState) {
            if ((this.onBeginGetProductCostAccountAssociationsByGUIDDelegate == null)) {
                this.onBeginGetProductCostAccountAssociationsByGUIDDelegate = new System.ServiceModel.ClientBase<IProduct>.BeginOperationDelegate(this.OnBeginGetProductCostAccountAssociationsByGUID);
            }
            if ((this.onEndGetProductCostAccountAssociationsByGUIDDelegate == null)) {
                this.onEndGetProductCostAccountAssociationsByGUIDDelegate = new System.ServiceModel.ClientBase<IProduct>.EndOperationDelegate(this.OnEndGetProductCostAccountAssociationsByGUID);
            }
            if ((this.onGetProductCostAccountAssociationsByGUIDCompletedDelegate == null)) {
                this.onGetProductCostAccountAssociationsByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProductCostAccountAssociationsByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetProductCostAccountAssociationsByGUIDDelegate, new object[] {
                        productGUID,
                        includeDefault}, this.onEndGetProductCostAccountAssociationsByGUIDDelegate, this.onGetProductCostAccountAssociationsByGUIDCompletedDelegate, userState);
        }
        
        public TravelExpense GetTravelExpenseByGUID(string travelExpenseGUID) {
            return base.Channel.GetTravelExpenseByGUID(travelExpenseGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTravelExpenseByGUID(string travelExpenseGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTravelExpenseByGUID(travelExpenseGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TravelExpense EndGetTravelExpenseByGUID(System.IAsyncResult result) {
            return base.Channel.EndGetTravelExpenseByGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetTravelExpenseByGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string travelExpenseGUID = ((string)(inValues[0]));
            return this.BeginGetTravelExpenseByGUID(travelExpenseGUID, callback, asyncState);
        }
        
        private object[] OnEndGetTravelExpenseByGUID(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.TravelExpense retVal = this.EndGetTravelExpenseByGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTravelExpenseByGUIDCompleted(object state) {
            if ((this.GetTravelExpenseByGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<IProduct>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProduct>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTravelExpenseByGUIDCompleted(this, new GetTravelExpenseByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTravelExpenseByGUIDAsync(string travelExpenseGUID) {
            this.GetTravelExpenseByGUIDAsync(travelExpenseGUID, null);
        }
        
        public void GetTravelExpenseByGUIDAsync(string travelExpenseGUID, object userState) {
            if ((this.onBeginGetTravelExpenseByGUIDDelegate == null)) {
                this.onBeginGetTravelExpenseByGUIDDelegate = new System.ServiceModel.ClientBase<IProduct>.BeginOperationDelegate(this.OnBeginGetTravelExpenseByGUID);
            }
            if ((this.onEndGetTravelExpenseByGUIDDelegate == null)) {
                this.onEndGetTravelExpenseByGUIDDelegate = new System.ServiceModel.ClientBase<IProduct>.EndOperationDelegate(this.OnEndGetTravelExpenseByGUID);
            }
            if ((this.onGetTravelExpenseByGUIDCompletedDelegate == null)) {
                this.onGetTravelExpenseByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTravelExpenseByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetTravelExpenseByGUIDDelegate, new object[] {
                        travelExpenseGUID}, this.onEndGetTravelExpenseByGUIDDelegate, this.onGetTravelExpenseByGUIDCompletedDelegate, userState);
        }
        
        public TravelExpense GetTravelExpenseByCode(string travelExpenseCode) {
            return base.Channel.GetTravelExpenseByCode(travelExpenseCode);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTravelExpenseByCode(string travelExpenseCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTravelExpenseByCode(travelExpenseCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TravelExpense EndGetTravelExpenseByCode(System.IAsyncResult result) {
            return base.Channel.EndGetTravelExpenseByCode(result);
        }
        
        private System.IAsyncResult OnBeginGetTravelExpenseByCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string travelExpenseCode = ((string)(inValues[0]));
            return this.BeginGetTravelExpenseByCode(travelExpenseCode, callback, asyncState);
        }
        
        private object[] OnEndGetTravelExpenseByCode(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.TravelExpense retVal = this.EndGetTravelExpenseByCode(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTravelExpenseByCodeCompleted(object state) {
            if ((this.GetTravelExpenseByCodeCompleted != null)) {
                System.ServiceModel.ClientBase<IProduct>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProduct>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTravelExpenseByCodeCompleted(this, new GetTravelExpenseByCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTravelExpenseByCodeAsync(string travelExpenseCode) {
            this.GetTravelExpenseByCodeAsync(travelExpenseCode, null);
        }
        
        public void GetTravelExpenseByCodeAsync(string travelExpenseCode, object userState) {
            if ((this.onBeginGetTravelExpenseByCodeDelegate == null)) {
                this.onBeginGetTravelExpenseByCodeDelegate = new System.ServiceModel.ClientBase<IProduct>.BeginOperationDelegate(this.OnBeginGetTravelExpenseByCode);
            }
            if ((this.onEndGetTravelExpenseByCodeDelegate == null)) {
                this.onEndGetTravelExpenseByCodeDelegate = new System.ServiceModel.ClientBase<IProduct>.EndOperationDelegate(this.OnEndGetTravelExpenseByCode);
            }
            if ((this.onGetTravelExpenseByCodeCompletedDelegate == null)) {
                this.onGetTravelExpenseByCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTravelExpenseByCodeCompleted);
            }
            base.InvokeAsync(this.onBeginGetTravelExpenseByCodeDelegate, new object[] {
                        travelExpenseCode}, this.onEndGetTravelExpenseByCodeDelegate, this.onGetTravelExpenseByCodeCompletedDelegate, userState);
        }
        
        public TravelExpense GetTravelExpenseByCodeIncludeInactive(string travelExpenseCode) {
            return base.Channel.GetTravelExpenseByCodeIncludeInactive(travelExpenseCode);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTravelExpenseByCodeIncludeInactive(string travelExpenseCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTravelExpenseByCodeIncludeInactive(travelExpenseCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TravelExpense EndGetTravelExpenseByCodeIncludeInactive(System.IAsyncResult result) {
            return base.Channel.EndGetTravelExpenseByCodeIncludeInactive(result);
        }
        
        private System.IAsyncResult OnBeginGetTravelExpenseByCodeIncludeInactive(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string travelExpenseCode = ((string)(inValues[0]));
            return this.BeginGetTravelExpenseByCodeIncludeInactive(travelExpenseCode, callback, asyncState);
        }
        
        private object[] OnEndGetTravelExpenseByCodeIncludeInactive(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.TravelExpense retVal = this.EndGetTravelExpenseByCodeIncludeInactive(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTravelExpenseByCodeIncludeInactiveCompleted(object state) {
            if ((this.GetTravelExpenseByCodeIncludeInactiveCompleted != null)) {
                System.ServiceModel.ClientBase<IProduct>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProduct>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTravelExpenseByCodeIncludeInactiveCompleted(this, new GetTravelExpenseByCodeIncludeInactiveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTravelExpenseByCodeIncludeInactiveAsync(string travelExpenseCode) {
            this.GetTravelExpenseByCodeIncludeInactiveAsync(travelExpenseCode, null);
        }
        
        public void GetTravelExpenseByCodeIncludeInactiveAsync(string travelExpenseCode, object userState) {
            if ((this.onBeginGetTravelExpenseByCodeIncludeInactiveDelegate == null)) {
                this.onBeginGetTravelExpenseByCodeIncludeInactiveDelegate = new System.ServiceModel.ClientBase<IProduct>.BeginOperationDelegate(this.OnBeginGetTravelExpenseByCodeIncludeInactive);
            }
            if ((this.onEndGetTravelExpenseByCodeIncludeInactiveDelegate == null)) {
                this.onEndGetTravelExpenseByCodeIncludeInactiveDelegate = new System.ServiceModel.ClientBase<IProduct>.EndOperationDelegate(this.OnEndGetTravelExpenseByCodeIncludeInactive);
            }
            if ((this.onGetTravelExpenseByCodeIncludeInactiveCompletedDelegate == null)) {
                this.onGetTravelExpenseByCodeIncludeInactiveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTravelExpenseByCodeIncludeInactiveCompleted);
            }
            base.InvokeAsync(this.onBeginGetTravelExpenseByCodeIncludeInactiveDelegate, new object[] {
                        travelExpenseCode}, this.onEndGetTravelExpenseByCodeIncludeInactiveDelegate, this.onGetTravelExpenseByCodeIncludeInactiveCompletedDelegate, userState);
        }
        
        public TravelExpense AddNewTravelExpense(TravelExpense travelExpenseInfo) {
            return base.Channel.AddNewTravelExpense(travelExpenseInfo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewTravelExpense(TravelExpense travelExpenseInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNewTravelExpense(travelExpenseInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TravelExpense EndAddNewTravelExpense(System.IAsyncResult result) {
            return base.Channel.EndAddNewTravelExpense(result);
        }
        
        private System.IAsyncResult OnBeginAddNewTravelExpense(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Galbemex.Dalveren.DalverenService.TravelExpense travelExpenseInfo = ((Galbemex.Dalveren.DalverenService.TravelExpense)(inValues[0]));
            return this.BeginAddNewTravelExpense(travelExpenseInfo, callback, asyncState);
        }
        
        private object[] OnEndAddNewTravelExpense(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.TravelExpense retVal = this.EndAddNewTravelExpense(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddNewTravelExpenseCompleted(object state) {
            if ((this.AddNewTravelExpenseCompleted != null)) {
                System.ServiceModel.ClientBase<IProduct>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProduct>.InvokeAsyncCompletedEventArgs)(state));
                this.AddNewTravelExpenseCompleted(this, new AddNewTravelExpenseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddNewTravelExpenseAsync(TravelExpense travelExpenseInfo) {
            this.AddNewTravelExpenseAsync(travelExpenseInfo, null);
        }
        
        public void AddNewTravelExpenseAsync(TravelExpense travelExpenseInfo, object userState) {
            if ((this.onBeginAddNewTravelExpenseDelegate == null)) {
                this.onBeginAddNewTravelExpenseDelegate = new System.ServiceModel.ClientBase<IProduct>.BeginOperationDelegate(this.OnBeginAddNewTravelExpense);
            }
            if ((this.onEndAddNewTravelExpenseDelegate == null)) {
                this.onEndAddNewTravelExpenseDelegate = new System.ServiceModel.ClientBase<IProduct>.EndOperationDelegate(this.OnEndAddNewTravelExpense);
            }
            if ((this.onAddNewTravelExpenseCompletedDelegate == null)) {
                this.onAddNewTravelExpenseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewTravelExpenseCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewTravelExpenseDelegate, new object[] {
                        travelExpenseInfo}, this.onEndAddNewTravelExpenseDelegate, this.onAddNewTravelExpenseCompletedDelegate, userState);
        }
        
        public TravelExpense UpdateTravelExpense(TravelExpense travelExpenseInfo) {
            return base.Channel.UpdateTravelExpense(travelExpenseInfo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateTravelExpense(TravelExpense travelExpenseInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateTravelExpense(travelExpenseInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TravelExpense EndUpdateTravelExpense(System.IAsyncResult result) {
            return base.Channel.EndUpdateTravelExpense(result);
        }
        
        private System.IAsyncResult OnBeginUpdateTravelExpense(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Galbemex.Dalveren.DalverenService.TravelExpense travelExpenseInfo = ((Galbemex.Dalveren.DalverenService.TravelExpense)(inValues[0]));
            return this.BeginUpdateTravelExpense(travelExpenseInfo, callback, asyncState);
        }
        
        private object[] OnEndUpdateTravelExpense(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.TravelExpense retVal = this.EndUpdateTravelExpense(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateTravelExpenseCompleted(object state) {
            if ((this.UpdateTravelExpenseCompleted != null)) {
                System.ServiceModel.ClientBase<IProduct>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProduct>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateTravelExpenseCompleted(this, new UpdateTravelExpenseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateTravelExpenseAsync(TravelExpense travelExpenseInfo) {
            this.UpdateTravelExpenseAsync(travelExpenseInfo, null);
        }
        
        public void UpdateTravelExpenseAsync(TravelExpense travelExpenseInfo, object userState) {
            if ((this.onBeginUpdateTravelExpenseDelegate == null)) {
                this.onBeginUpdateTravelExpenseDelegate = new System.ServiceModel.ClientBase<IProduct>.BeginOperationDelegate(this.OnBeginUpdateTravelExpense);
            }
            if ((this.onEndUpdateTravelExpenseDelegate == null)) {
                this.onEndUpdateTravelExpenseDelegate = new System.ServiceModel.ClientBase<IProduct>.EndOperationDelegate(this.OnEndUpdateTravelExpense);
            }
            if ((this.onUpdateTravelExpenseCompletedDelegate == null)) {
                this.onUpdateTravelExpenseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateTravelExpenseCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateTravelExpenseDelegate, new object[] {
                        travelExpenseInfo}, this.onEndUpdateTravelExpenseDelegate, this.onUpdateTravelExpenseCompletedDelegate, userState);
        }
        
        public bool DeleteTravelExpense(string travelExpenseGUID) {
            return base.Channel.DeleteTravelExpense(travelExpenseGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteTravelExpense(string travelExpenseGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTravelExpense(travelExpenseGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndDeleteTravelExpense(System.IAsyncResult result) {
            return base.Channel.EndDeleteTravelExpense(result);
        }
        
        private System.IAsyncResult OnBeginDeleteTravelExpense(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string travelExpenseGUID = ((string)(inValues[0]));
            return this.BeginDeleteTravelExpense(travelExpenseGUID, callback, asyncState);
        }
        
        private object[] OnEndDeleteTravelExpense(System.IAsyncResult result) {
            bool retVal = this.EndDeleteTravelExpense(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteTravelExpenseCompleted(object state) {
            if ((this.DeleteTravelExpenseCompleted != null)) {
                System.ServiceModel.ClientBase<IProduct>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProduct>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteTravelExpenseCompleted(this, new DeleteTravelExpenseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteTravelExpenseAsync(string travelExpenseGUID) {
            this.DeleteTravelExpenseAsync(travelExpenseGUID, null);
        }
        
        public void DeleteTravelExpenseAsync(string travelExpenseGUID, object userState) {
            if ((this.onBeginDeleteTravelExpenseDelegate == null)) {
                this.onBeginDeleteTravelExpenseDelegate = new System.ServiceModel.ClientBase<IProduct>.BeginOperationDelegate(this.OnBeginDeleteTravelExpense);
            }
            if ((this.onEndDeleteTravelExpenseDelegate == null)) {
                this.onEndDeleteTravelExpenseDelegate = new System.ServiceModel.ClientBase<IProduct>.EndOperationDelegate(this.OnEndDeleteTravelExpense);
            }
            if ((this.onDeleteTravelExpenseCompletedDelegate == null)) {
                this.onDeleteTravelExpenseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTravelExpenseCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteTravelExpenseDelegate, new object[] {
                        travelExpenseGUID}, this.onEndDeleteTravelExpenseDelegate, this.onDeleteTravelExpenseCompletedDelegate, userState);
        }
        
        public TravelExpense[] GetTravelExpensesChangedSince(System.DateTime startDateTime, int options) {
            return base.Channel.GetTravelExpensesChangedSince(startDateTime, options);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTravelExpensesChangedSince(System.DateTime startDateTime, int options, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTravelExpensesChangedSince(startDateTime, options, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TravelExpense[] EndGetTravelExpensesChangedSince(System.IAsyncResult result) {
            return base.Channel.EndGetTravelExpensesChangedSince(result);
        }
        
        private System.IAsyncResult OnBeginGetTravelExpensesChangedSince(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime startDateTime = ((System.DateTime)(inValues[0]));
            int options = ((int)(inValues[1]));
            return this.BeginGetTravelExpensesChangedSince(startDateTime, options, callback, asyncState);
        }
        
        private object[] OnEndGetTravelExpensesChangedSince(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.TravelExpense[] retVal = this.EndGetTravelExpensesChangedSince(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTravelExpensesChangedSinceCompleted(object state) {
            if ((this.GetTravelExpensesChangedSinceCompleted != null)) {
                System.ServiceModel.ClientBase<IProduct>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProduct>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTravelExpensesChangedSinceCompleted(this, new GetTravelExpensesChangedSinceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTravelExpensesChangedSinceAsync(System.DateTime startDateTime, int options) {
            this.GetTravelExpensesChangedSinceAsync(startDateTime, options, null);
        }
        
        public void GetTravelExpensesChangedSinceAsync(System.DateTime startDateTime, int options, object userState) {
            if ((this.onBeginGetTravelExpensesChangedSinceDelegate == null)) {
                this.onBeginGetTravelExpensesChangedSinceDelegate = new System.ServiceModel.ClientBase<IProduct>.BeginOperationDelegate(this.OnBeginGetTravelExpensesChangedSince);
            }
            if ((this.onEndGetTravelExpensesChangedSinceDelegate == null)) {
                this.onEndGetTravelExpensesChangedSinceDelegate = new System.ServiceModel.ClientBase<IProduct>.EndOperationDelegate(this.OnEndGetTravelExpensesChangedSince);
            }
            if ((this.onGetTravelExpensesChangedSinceCompletedDelegate == null)) {
                this.onGetTravelExpensesChangedSinceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTravelExpensesChangedSinceCompleted);
            }
            base.InvokeAsync(this.onBeginGetTravelExpensesChangedSinceDelegate, new object[] {
                        startDateTime,
                        options}, this.onEndGetTravelExpensesChangedSinceDelegate, this.onGetTravelExpensesChangedSinceCompletedDelegate, userState);
        }
    }
}
