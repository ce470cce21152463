namespace Galbemex.Dalveren.DalverenService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ItemClient : System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>, Galbemex.Dalveren.DalverenService.IItem {
        private System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.BeginOperationDelegate onBeginGetItemByGUIDDelegate;
        private System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.EndOperationDelegate onEndGetItemByGUIDDelegate;
        private System.Threading.SendOrPostCallback onGetItemByGUIDCompletedDelegate;
        private System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.BeginOperationDelegate onBeginGetReimbursedItemByGUIDDelegate;
        private System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.EndOperationDelegate onEndGetReimbursedItemByGUIDDelegate;
        private System.Threading.SendOrPostCallback onGetReimbursedItemByGUIDCompletedDelegate;
        private System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.BeginOperationDelegate onBeginGetTravelExpensesByDateDelegate;
        private System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.EndOperationDelegate onEndGetTravelExpensesByDateDelegate;
        private System.Threading.SendOrPostCallback onGetTravelExpensesByDateCompletedDelegate;
        private System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.BeginOperationDelegate onBeginAddNewItemsDelegate;
        private System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.EndOperationDelegate onEndAddNewItemsDelegate;
        private System.Threading.SendOrPostCallback onAddNewItemsCompletedDelegate;
        private System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.BeginOperationDelegate onBeginAddNewItemDelegate;
        private System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.EndOperationDelegate onEndAddNewItemDelegate;
        private System.Threading.SendOrPostCallback onAddNewItemCompletedDelegate;
        private System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.BeginOperationDelegate onBeginDeleteItemDelegate;
        private System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.EndOperationDelegate onEndDeleteItemDelegate;
        private System.Threading.SendOrPostCallback onDeleteItemCompletedDelegate;
        private System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.BeginOperationDelegate onBeginGetItemByPurchaseOrderNumberDelegate;
        private System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.EndOperationDelegate onEndGetItemByPurchaseOrderNumberDelegate;
        private System.Threading.SendOrPostCallback onGetItemByPurchaseOrderNumberCompletedDelegate;
        private System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.BeginOperationDelegate onBeginAddNewExpenseToProductByPoNumberDelegate;
        private System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.EndOperationDelegate onEndAddNewExpenseToProductByPoNumberDelegate;
        private System.Threading.SendOrPostCallback onAddNewExpenseToProductByPoNumberCompletedDelegate;
        private System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.BeginOperationDelegate onBeginGetItemsByInsertDateDelegate;
        private System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.EndOperationDelegate onEndGetItemsByInsertDateDelegate;
        private System.Threading.SendOrPostCallback onGetItemsByInsertDateCompletedDelegate;
        private System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.BeginOperationDelegate onBeginGetItemsChangedSinceDelegate;
        private System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.EndOperationDelegate onEndGetItemsChangedSinceDelegate;
        private System.Threading.SendOrPostCallback onGetItemsChangedSinceCompletedDelegate;
        private System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.BeginOperationDelegate onBeginGetReimbursedItemsChangedSinceDelegate;
        private System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.EndOperationDelegate onEndGetReimbursedItemsChangedSinceDelegate;
        private System.Threading.SendOrPostCallback onGetReimbursedItemsChangedSinceCompletedDelegate;
        private System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.BeginOperationDelegate onBeginGetItemsByCaseGUIDDelegate;
        private System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.EndOperationDelegate onEndGetItemsByCaseGUIDDelegate;
        private System.Threading.SendOrPostCallback onGetItemsByCaseGUIDCompletedDelegate;
        public ItemClient() {
        }
        public ItemClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        public ItemClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        public ItemClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        public ItemClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        public event System.EventHandler<GetItemByGUIDCompletedEventArgs> GetItemByGUIDCompleted;
        public event System.EventHandler<GetReimbursedItemByGUIDCompletedEventArgs> GetReimbursedItemByGUIDCompleted;
        public event System.EventHandler<GetTravelExpensesByDateCompletedEventArgs> GetTravelExpensesByDateCompleted;
        public event System.EventHandler<AddNewItemsCompletedEventArgs> AddNewItemsCompleted;
        public event System.EventHandler<AddNewItemCompletedEventArgs> AddNewItemCompleted;
        public event System.EventHandler<DeleteItemCompletedEventArgs> DeleteItemCompleted;
        public event System.EventHandler<GetItemByPurchaseOrderNumberCompletedEventArgs> GetItemByPurchaseOrderNumberCompleted;
        public event System.EventHandler<AddNewExpenseToProductByPoNumberCompletedEventArgs> AddNewExpenseToProductByPoNumberCompleted;
        public event System.EventHandler<GetItemsByInsertDateCompletedEventArgs> GetItemsByInsertDateCompleted;
        public event System.EventHandler<GetItemsChangedSinceCompletedEventArgs> GetItemsChangedSinceCompleted;
        public event System.EventHandler<GetReimbursedItemsChangedSinceCompletedEventArgs> GetReimbursedItemsChangedSinceCompleted;
        public event System.EventHandler<GetItemsByCaseGUIDCompletedEventArgs> GetItemsByCaseGUIDCompleted;
        public Galbemex.Dalveren.DalverenService.Item GetItemByGUID(string itemGUID) {
            return base.Channel.GetItemByGUID(itemGUID);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetItemByGUID(string itemGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItemByGUID(itemGUID, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.Item EndGetItemByGUID(System.IAsyncResult result) {
            return base.Channel.EndGetItemByGUID(result);
        }
        private System.IAsyncResult OnBeginGetItemByGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string itemGUID = ((string)(inValues[0]));
            return this.BeginGetItemByGUID(itemGUID, callback, asyncState);
        }
        private object[] OnEndGetItemByGUID(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.Item retVal = this.EndGetItemByGUID(result);
            return new object[] {
                    retVal};
        }
        private void OnGetItemByGUIDCompleted(object state) {
            if ((this.GetItemByGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.InvokeAsyncCompletedEventArgs)(state));
                this.GetItemByGUIDCompleted(this, new GetItemByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Gets an Item by its GUID.
        /// </summary>
        /// <param name="itemGUID">GUID for the Item that should be retrieved</param>
        public void GetItemByGUIDAsync(string itemGUID) {
            this.GetItemByGUIDAsync(itemGUID, null);
        }
        /// <summary>
        /// Gets an Item by its GUID.
        /// </summary>
        /// <param name="itemGUID">GUID for the Item that should be retrieved</param>
        /// <param name="userState">User-supplied state to be passed to the completion event</param>
        public void GetItemByGUIDAsync(string itemGUID, object userState) {
            if ((this.onBeginGetItemByGUIDDelegate == null)) {
                this.onBeginGetItemByGUIDDelegate = new System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.BeginOperationDelegate(this.OnBeginGetItemByGUID);
            }
            if ((this.onEndGetItemByGUIDDelegate == null)) {
                this.onEndGetItemByGUIDDelegate = new System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.EndOperationDelegate(this.OnEndGetItemByGUID);
            }
            if ((this.onGetItemByGUIDCompletedDelegate == null)) {
                this.onGetItemByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItemByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetItemByGUIDDelegate, new object[] {
                        itemGUID}, this.onEndGetItemByGUIDDelegate, this.onGetItemByGUIDCompletedDelegate, userState);
        }
        public Galbemex.Dalveren.DalverenService.Item GetReimbursedItemByGUID(string itemGUID) {
            return base.Channel.GetReimbursedItemByGUID(itemGUID);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetReimbursedItemByGUID(string itemGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetReimbursedItemByGUID(itemGUID, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.Item EndGetReimbursedItemByGUID(System.IAsyncResult result) {
            return base.Channel.EndGetReimbursedItemByGUID(result);
        }
        private System.IAsyncResult OnBeginGetReimbursedItemByGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string itemGUID = ((string)(inValues[0]));
            return this.BeginGetReimbursedItemByGUID(itemGUID, callback, asyncState);
        }
        private object[] OnEndGetReimbursedItemByGUID(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.Item retVal = this.EndGetReimbursedItemByGUID(result);
            return new object[] {
                    retVal};
        }
        private void OnGetReimbursedItemByGUIDCompleted(object state) {
            if ((this.GetReimbursedItemByGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.InvokeAsyncCompletedEventArgs)(state));
                this.GetReimbursedItemByGUIDCompleted(this, new GetReimbursedItemByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Gets an Item by its GUID.
        /// </summary>
        /// <param name="itemGUID">GUID for the Item that should be retrieved</param>
        public void GetReimbursedItemByGUIDAsync(string itemGUID) {
            this.GetReimbursedItemByGUIDAsync(itemGUID, null);
        }
        /// <summary>
        /// Gets an Item by its GUID.
        /// </summary>
        /// <param name="itemGUID">GUID for the Item that should be retrieved</param>
        /// <param name="userState">User-supplied state to be passed to the completion event</param>
        public void GetReimbursedItemByGUIDAsync(string itemGUID, object userState) {
            if ((this.onBeginGetReimbursedItemByGUIDDelegate == null)) {
                this.onBeginGetReimbursedItemByGUIDDelegate = new System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.BeginOperationDelegate(this.OnBeginGetReimbursedItemByGUID);
            }
            if ((this.onEndGetReimbursedItemByGUIDDelegate == null)) {
                this.onEndGetReimbursedItemByGUIDDelegate = new System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.EndOperationDelegate(this.OnEndGetReimbursedItemByGUID);
            }
            if ((this.onGetReimbursedItemByGUIDCompletedDelegate == null)) {
                this.onGetReimbursedItemByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetReimbursedItemByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetReimbursedItemByGUIDDelegate, new object[] {
                        itemGUID}, this.onEndGetReimbursedItemByGUIDDelegate, this.onGetReimbursedItemByGUIDCompletedDelegate, userState);
        }
        public Galbemex.Dalveren.DalverenService.Item[] GetTravelExpensesByDate(string businessUnitGUID, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate) {
            return base.Channel.GetTravelExpensesByDate(businessUnitGUID, startDate, endDate);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTravelExpensesByDate(string businessUnitGUID, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTravelExpensesByDate(businessUnitGUID, startDate, endDate, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.Item[] EndGetTravelExpensesByDate(System.IAsyncResult result) {
            return base.Channel.EndGetTravelExpensesByDate(result);
        }
        private System.IAsyncResult OnBeginGetTravelExpensesByDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string businessUnitGUID = ((string)(inValues[0]));
            System.Nullable<System.DateTime> startDate = ((System.Nullable<System.DateTime>)(inValues[1]));
            System.Nullable<System.DateTime> endDate = ((System.Nullable<System.DateTime>)(inValues[2]));
            return this.BeginGetTravelExpensesByDate(businessUnitGUID, startDate, endDate, callback, asyncState);
        }
        private object[] OnEndGetTravelExpensesByDate(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.Item[] retVal = this.EndGetTravelExpensesByDate(result);
            return new object[] {
                    retVal};
        }
        private void OnGetTravelExpensesByDateCompleted(object state) {
            if ((this.GetTravelExpensesByDateCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTravelExpensesByDateCompleted(this, new GetTravelExpensesByDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Gets a list of Items based on date interval.
        /// </summary>
        /// <param name="businessUnitGUID">Business Unit GUID from Dalveren's Current Business Unit setting</param>
        /// <param name="startDate">Start date of the date interval</param>
        /// <param name="endDate">End date of the date interval</param>
        public void GetTravelExpensesByDateAsync(string businessUnitGUID, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate) {
            this.GetTravelExpensesByDateAsync(businessUnitGUID, startDate, endDate, null);
        }
        /// <summary>
        /// Gets a list of Items based on date interval.
        /// </summary>
        /// <param name="businessUnitGUID">Business Unit GUID from Dalveren's Current Business Unit setting</param>
        /// <param name="startDate">Start date of the date interval</param>
        /// <param name="endDate">End date of the date interval</param>
        /// <param name="userState">User-supplied state to be passed to the completion event</param>
        public void GetTravelExpensesByDateAsync(string businessUnitGUID, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, object userState) {
            if ((this.onBeginGetTravelExpensesByDateDelegate == null)) {
                this.onBeginGetTravelExpensesByDateDelegate = new System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.BeginOperationDelegate(this.OnBeginGetTravelExpensesByDate);
            }
            if ((this.onEndGetTravelExpensesByDateDelegate == null)) {
                this.onEndGetTravelExpensesByDateDelegate = new System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.EndOperationDelegate(this.OnEndGetTravelExpensesByDate);
            }
            if ((this.onGetTravelExpensesByDateCompletedDelegate == null)) {
                this.onGetTravelExpensesByDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTravelExpensesByDateCompleted);
            }
            base.InvokeAsync(this.onBeginGetTravelExpensesByDateDelegate, new object[] {
                        businessUnitGUID,
                        startDate,
                        endDate}, this.onEndGetTravelExpensesByDateDelegate, this.onGetTravelExpensesByDateCompletedDelegate, userState);
        }
        public Galbemex.Dalveren.DalverenService.Item[] AddNewItems(Galbemex.Dalveren.DalverenService.Item[] items) {
            return base.Channel.AddNewItems(items);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewItems(Galbemex.Dalveren.DalverenService.Item[] items, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNewItems(items, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.Item[] EndAddNewItems(System.IAsyncResult result) {
            return base.Channel.EndAddNewItems(result);
        }
        private System.IAsyncResult OnBeginAddNewItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Galbemex.Dalveren.DalverenService.Item[] items = ((Galbemex.Dalveren.DalverenService.Item[])(inValues[0]));
            return this.BeginAddNewItems(items, callback, asyncState);
        }
        private object[] OnEndAddNewItems(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.Item[] retVal = this.EndAddNewItems(result);
            return new object[] {
                    retVal};
        }
        private void OnAddNewItemsCompleted(object state) {
            if ((this.AddNewItemsCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.InvokeAsyncCompletedEventArgs)(state));
                this.AddNewItemsCompleted(this, new AddNewItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Adds new Items to Dalveren.
        /// </summary>
        /// <param name="items">Item objects to add as new Items to Dalveren</param>
        public void AddNewItemsAsync(Galbemex.Dalveren.DalverenService.Item[] items) {
            this.AddNewItemsAsync(items, null);
        }
        /// <summary>
        /// Adds new Items to Dalveren.
        /// </summary>
        /// <param name="items">Item objects to add as new Items to Dalveren</param>
        /// <param name="userState">User-supplied state to be passed to the completion event</param>
        public void AddNewItemsAsync(Galbemex.Dalveren.DalverenService.Item[] items, object userState) {
            if ((this.onBeginAddNewItemsDelegate == null)) {
                this.onBeginAddNewItemsDelegate = new System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.BeginOperationDelegate(this.OnBeginAddNewItems);
            }
            if ((this.onEndAddNewItemsDelegate == null)) {
                this.onEndAddNewItemsDelegate = new System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.EndOperationDelegate(this.OnEndAddNewItems);
            }
            if ((this.onAddNewItemsCompletedDelegate == null)) {
                this.onAddNewItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewItemsCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewItemsDelegate, new object[] {
                        items}, this.onEndAddNewItemsDelegate, this.onAddNewItemsCompletedDelegate, userState);
        }
        public Galbemex.Dalveren.DalverenService.Item AddNewItem(Galbemex.Dalveren.DalverenService.Item itemInfo, string currencyCode) {
            return base.Channel.AddNewItem(itemInfo, currencyCode);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewItem(Galbemex.Dalveren.DalverenService.Item itemInfo, string currencyCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNewItem(itemInfo, currencyCode, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.Item EndAddNewItem(System.IAsyncResult result) {
            return base.Channel.EndAddNewItem(result);
        }
        private System.IAsyncResult OnBeginAddNewItem(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Galbemex.Dalveren.DalverenService.Item itemInfo = ((Galbemex.Dalveren.DalverenService.Item)(inValues[0]));
            string currencyCode = ((string)(inValues[1]));
            return this.BeginAddNewItem(itemInfo, currencyCode, callback, asyncState);
        }
        private object[] OnEndAddNewItem(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.Item retVal = this.EndAddNewItem(result);
            return new object[] {
                    retVal};
        }
        private void OnAddNewItemCompleted(object state) {
            if ((this.AddNewItemCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.InvokeAsyncCompletedEventArgs)(state));
                this.AddNewItemCompleted(this, new AddNewItemCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void AddNewItemAsync(Galbemex.Dalveren.DalverenService.Item itemInfo, string currencyCode) {
            this.AddNewItemAsync(itemInfo, currencyCode, null);
        }
        public void AddNewItemAsync(Galbemex.Dalveren.DalverenService.Item itemInfo, string currencyCode, object userState) {
            if ((this.onBeginAddNewItemDelegate == null)) {
                this.onBeginAddNewItemDelegate = new System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.BeginOperationDelegate(this.OnBeginAddNewItem);
            }
            if ((this.onEndAddNewItemDelegate == null)) {
                this.onEndAddNewItemDelegate = new System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.EndOperationDelegate(this.OnEndAddNewItem);
            }
            if ((this.onAddNewItemCompletedDelegate == null)) {
                this.onAddNewItemCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewItemCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewItemDelegate, new object[] {
                        itemInfo,
                        currencyCode}, this.onEndAddNewItemDelegate, this.onAddNewItemCompletedDelegate, userState);
        }
        public bool DeleteItem(string itemGUID) {
            return base.Channel.DeleteItem(itemGUID);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteItem(string itemGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteItem(itemGUID, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndDeleteItem(System.IAsyncResult result) {
            return base.Channel.EndDeleteItem(result);
        }
        private System.IAsyncResult OnBeginDeleteItem(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string itemGUID = ((string)(inValues[0]));
            return this.BeginDeleteItem(itemGUID, callback, asyncState);
        }
        private object[] OnEndDeleteItem(System.IAsyncResult result) {
            bool retVal = this.EndDeleteItem(result);
            return new object[] {
                    retVal};
        }
        private void OnDeleteItemCompleted(object state) {
            if ((this.DeleteItemCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteItemCompleted(this, new DeleteItemCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Deletes the given Item.
        /// </summary>
        /// <param name="itemGUID">GUID of the Item that should be deleted</param>
        public void DeleteItemAsync(string itemGUID) {
            this.DeleteItemAsync(itemGUID, null);
        }
        /// <summary>
        /// Deletes the given Item.
        /// </summary>
        /// <param name="itemGUID">GUID of the Item that should be deleted</param>
        /// <param name="userState">User-supplied state to be passed to the completion event</param>
        public void DeleteItemAsync(string itemGUID, object userState) {
            if ((this.onBeginDeleteItemDelegate == null)) {
                this.onBeginDeleteItemDelegate = new System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.BeginOperationDelegate(this.OnBeginDeleteItem);
            }
            if ((this.onEndDeleteItemDelegate == null)) {
                this.onEndDeleteItemDelegate = new System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.EndOperationDelegate(this.OnEndDeleteItem);
            }
            if ((this.onDeleteItemCompletedDelegate == null)) {
                this.onDeleteItemCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteItemCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteItemDelegate, new object[] {
                        itemGUID}, this.onEndDeleteItemDelegate, this.onDeleteItemCompletedDelegate, userState);
        }
        public Galbemex.Dalveren.DalverenService.Item GetItemByPurchaseOrderNumber(string poNumber) {
            return base.Channel.GetItemByPurchaseOrderNumber(poNumber);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetItemByPurchaseOrderNumber(string poNumber, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItemByPurchaseOrderNumber(poNumber, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.Item EndGetItemByPurchaseOrderNumber(System.IAsyncResult result) {
            return base.Channel.EndGetItemByPurchaseOrderNumber(result);
        }
        private System.IAsyncResult OnBeginGetItemByPurchaseOrderNumber(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string poNumber = ((string)(inValues[0]));
            return this.BeginGetItemByPurchaseOrderNumber(poNumber, callback, asyncState);
        }
        private object[] OnEndGetItemByPurchaseOrderNumber(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.Item retVal = this.EndGetItemByPurchaseOrderNumber(result);
            return new object[] {
                    retVal};
        }
        private void OnGetItemByPurchaseOrderNumberCompleted(object state) {
            if ((this.GetItemByPurchaseOrderNumberCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.InvokeAsyncCompletedEventArgs)(state));
                this.GetItemByPurchaseOrderNumberCompleted(this, new GetItemByPurchaseOrderNumberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Returns an item by the number of the purchase order to which the item belongs.
        /// </summary>
        /// <param name="poNumber">PO number of the Purchase order to which the Item belongs.</param>
        public void GetItemByPurchaseOrderNumberAsync(string poNumber) {
            this.GetItemByPurchaseOrderNumberAsync(poNumber, null);
        }
        /// <summary>
        /// Returns an item by the number of the purchase order to which the item belongs.
        /// </summary>
        /// <param name="poNumber">PO number of the Purchase order to which the Item belongs.</param>
        /// <param name="userState">User-supplied state to be passed to the completion event</param>
        public void GetItemByPurchaseOrderNumberAsync(string poNumber, object userState) {
            if ((this.onBeginGetItemByPurchaseOrderNumberDelegate == null)) {
                this.onBeginGetItemByPurchaseOrderNumberDelegate = new System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.BeginOperationDelegate(this.OnBeginGetItemByPurchaseOrderNumber);
            }
            if ((this.onEndGetItemByPurchaseOrderNumberDelegate == null)) {
                this.onEndGetItemByPurchaseOrderNumberDelegate = new System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.EndOperationDelegate(this.OnEndGetItemByPurchaseOrderNumber);
            }
            if ((this.onGetItemByPurchaseOrderNumberCompletedDelegate == null)) {
                this.onGetItemByPurchaseOrderNumberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItemByPurchaseOrderNumberCompleted);
            }
            base.InvokeAsync(this.onBeginGetItemByPurchaseOrderNumberDelegate, new object[] {
                        poNumber}, this.onEndGetItemByPurchaseOrderNumberDelegate, this.onGetItemByPurchaseOrderNumberCompletedDelegate, userState);
        }
        public Galbemex.Dalveren.DalverenService.Item AddNewExpenseToProductByPoNumber(string poNumber, Galbemex.Dalveren.DalverenService.Item itemInfo) {
            return base.Channel.AddNewExpenseToProductByPoNumber(poNumber, itemInfo);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewExpenseToProductByPoNumber(string poNumber, Galbemex.Dalveren.DalverenService.Item itemInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNewExpenseToProductByPoNumber(poNumber, itemInfo, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.Item EndAddNewExpenseToProductByPoNumber(System.IAsyncResult result) {
            return base.Channel.EndAddNewExpenseToProductByPoNumber(result);
        }
        private System.IAsyncResult OnBeginAddNewExpenseToProductByPoNumber(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string poNumber = ((string)(inValues[0]));
            Galbemex.Dalveren.DalverenService.Item itemInfo = ((Galbemex.Dalveren.DalverenService.Item)(inValues[1]));
            return this.BeginAddNewExpenseToProductByPoNumber(poNumber, itemInfo, callback, asyncState);
        }
        private object[] OnEndAddNewExpenseToProductByPoNumber(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.Item retVal = this.EndAddNewExpenseToProductByPoNumber(result);
            return new object[] {
                    retVal};
        }
        private void OnAddNewExpenseToProductByPoNumberCompleted(object state) {
            if ((this.AddNewExpenseToProductByPoNumberCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.InvokeAsyncCompletedEventArgs)(state));
                this.AddNewExpenseToProductByPoNumberCompleted(this, new AddNewExpenseToProductByPoNumberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Adds a new expense item to an existing product.
        /// </summary>
        /// <param name="poNumber">Product's PO number</param>
        /// <param name="itemInfo">Item object containing expense item information</param>
        public void AddNewExpenseToProductByPoNumberAsync(string poNumber, Galbemex.Dalveren.DalverenService.Item itemInfo) {
            this.AddNewExpenseToProductByPoNumberAsync(poNumber, itemInfo, null);
        }
        /// <summary>
        /// Adds a new expense item to an existing product.
        /// </summary>
        /// <param name="poNumber">Product's PO number</param>
        /// <param name="itemInfo">Item object containing expense item information</param>
        /// <param name="userState">User-supplied state to be passed to the completion event</param>
        public void AddNewExpenseToProductByPoNumberAsync(string poNumber, Galbemex.Dalveren.DalverenService.Item itemInfo, object userState) {
            if ((this.onBeginAddNewExpenseToProductByPoNumberDelegate == null)) {
                this.onBeginAddNewExpenseToProductByPoNumberDelegate = new System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.BeginOperationDelegate(this.OnBeginAddNewExpenseToProductByPoNumber);
            }
            if ((this.onEndAddNewExpenseToProductByPoNumberDelegate == null)) {
                this.onEndAddNewExpenseToProductByPoNumberDelegate = new System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.EndOperationDelegate(this.OnEndAddNewExpenseToProductByPoNumber);
            }
            if ((this.onAddNewExpenseToProductByPoNumberCompletedDelegate == null)) {
                this.onAddNewExpenseToProductByPoNumberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewExpenseToProductByPoNumberCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewExpenseToProductByPoNumberDelegate, new object[] {
                        poNumber,
                        itemInfo}, this.onEndAddNewExpenseToProductByPoNumberDelegate, this.onAddNewExpenseToProductByPoNumberCompletedDelegate, userState);
        }
        public Galbemex.Dalveren.DalverenService.Item[] GetItemsByInsertDate(System.DateTime insertStartDate, System.Nullable<System.DateTime> insertEndDate) {
            return base.Channel.GetItemsByInsertDate(insertStartDate, insertEndDate);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetItemsByInsertDate(System.DateTime insertStartDate, System.Nullable<System.DateTime> insertEndDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItemsByInsertDate(insertStartDate, insertEndDate, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.Item[] EndGetItemsByInsertDate(System.IAsyncResult result) {
            return base.Channel.EndGetItemsByInsertDate(result);
        }
        private System.IAsyncResult OnBeginGetItemsByInsertDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime insertStartDate = ((System.DateTime)(inValues[0]));
            System.Nullable<System.DateTime> insertEndDate = ((System.Nullable<System.DateTime>)(inValues[1]));
            return this.BeginGetItemsByInsertDate(insertStartDate, insertEndDate, callback, asyncState);
        }
        private object[] OnEndGetItemsByInsertDate(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.Item[] retVal = this.EndGetItemsByInsertDate(result);
            return new object[] {
                    retVal};
        }
        private void OnGetItemsByInsertDateCompleted(object state) {
            if ((this.GetItemsByInsertDateCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.InvokeAsyncCompletedEventArgs)(state));
                this.GetItemsByInsertDateCompleted(this, new GetItemsByInsertDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Gets a list of Items based on Insert Date.
        /// </summary>
        /// <param name="insertStartDate">Start date of the Date interval</param>
        /// <param name="insertEndDate">End date of the Date interval</param>
        public void GetItemsByInsertDateAsync(System.DateTime insertStartDate, System.Nullable<System.DateTime> insertEndDate) {
            this.GetItemsByInsertDateAsync(insertStartDate, insertEndDate, null);
        }
        /// <summary>
        /// Gets a list of Items based on Insert Date.
        /// </summary>
        /// <param name="insertStartDate">Start date of the Date interval</param>
        /// <param name="insertEndDate">End date of the Date interval</param>
        /// <param name="userState">User-supplied state to be passed to the completion event</param>
        public void GetItemsByInsertDateAsync(System.DateTime insertStartDate, System.Nullable<System.DateTime> insertEndDate, object userState) {
            if ((this.onBeginGetItemsByInsertDateDelegate == null)) {
                this.onBeginGetItemsByInsertDateDelegate = new System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.BeginOperationDelegate(this.OnBeginGetItemsByInsertDate);
            }
            if ((this.onEndGetItemsByInsertDateDelegate == null)) {
                this.onEndGetItemsByInsertDateDelegate = new System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.EndOperationDelegate(this.OnEndGetItemsByInsertDate);
            }
            if ((this.onGetItemsByInsertDateCompletedDelegate == null)) {
                this.onGetItemsByInsertDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItemsByInsertDateCompleted);
            }
            base.InvokeAsync(this.onBeginGetItemsByInsertDateDelegate, new object[] {
                        insertStartDate,
                        insertEndDate}, this.onEndGetItemsByInsertDateDelegate, this.onGetItemsByInsertDateCompletedDelegate, userState);
        }
        public Galbemex.Dalveren.DalverenService.Item[] GetItemsChangedSince(System.DateTime startDate) {
            return base.Channel.GetItemsChangedSince(startDate);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetItemsChangedSince(System.DateTime startDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItemsChangedSince(startDate, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.Item[] EndGetItemsChangedSince(System.IAsyncResult result) {
            return base.Channel.EndGetItemsChangedSince(result);
        }
        private System.IAsyncResult OnBeginGetItemsChangedSince(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime startDate = ((System.DateTime)(inValues[0]));
            return this.BeginGetItemsChangedSince(startDate, callback, asyncState);
        }
        private object[] OnEndGetItemsChangedSince(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.Item[] retVal = this.EndGetItemsChangedSince(result);
            return new object[] {
                    retVal};
        }
        private void OnGetItemsChangedSinceCompleted(object state) {
            if ((this.GetItemsChangedSinceCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.InvokeAsyncCompletedEventArgs)(state));
                this.GetItemsChangedSinceCompleted(this, new GetItemsChangedSinceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Gets a List of Items that have been changed since specified time.
        /// </summary>
        /// <param name="startDate">Start date of the Date interval</param>
        public void GetItemsChangedSinceAsync(System.DateTime startDate) {
            this.GetItemsChangedSinceAsync(startDate, null);
        }
        /// <summary>
        /// Gets a List of Items that have been changed since specified time.
        /// </summary>
        /// <param name="startDate">Start date of the Date interval</param>
        /// <param name="userState">User-supplied state to be passed to the completion event</param>
        public void GetItemsChangedSinceAsync(System.DateTime startDate, object userState) {
            if ((this.onBeginGetItemsChangedSinceDelegate == null)) {
                this.onBeginGetItemsChangedSinceDelegate = new System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.BeginOperationDelegate(this.OnBeginGetItemsChangedSince);
            }
            if ((this.onEndGetItemsChangedSinceDelegate == null)) {
                this.onEndGetItemsChangedSinceDelegate = new System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.EndOperationDelegate(this.OnEndGetItemsChangedSince);
            }
            if ((this.onGetItemsChangedSinceCompletedDelegate == null)) {
                this.onGetItemsChangedSinceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItemsChangedSinceCompleted);
            }
            base.InvokeAsync(this.onBeginGetItemsChangedSinceDelegate, new object[] {
                        startDate}, this.onEndGetItemsChangedSinceDelegate, this.onGetItemsChangedSinceCompletedDelegate, userState);
        }
        public Galbemex.Dalveren.DalverenService.Item[] GetReimbursedItemsChangedSince(System.DateTime startDate, System.Nullable<bool> inCreditNote) {
            return base.Channel.GetReimbursedItemsChangedSince(startDate, inCreditNote);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetReimbursedItemsChangedSince(System.DateTime startDate, System.Nullable<bool> inCreditNote, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetReimbursedItemsChangedSince(startDate, inCreditNote, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.Item[] EndGetReimbursedItemsChangedSince(System.IAsyncResult result) {
            return base.Channel.EndGetReimbursedItemsChangedSince(result);
        }
        private System.IAsyncResult OnBeginGetReimbursedItemsChangedSince(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime startDate = ((System.DateTime)(inValues[0]));
            System.Nullable<bool> inCreditNote = ((System.Nullable<bool>)(inValues[1]));
            return this.BeginGetReimbursedItemsChangedSince(startDate, inCreditNote, callback, asyncState);
        }
        private object[] OnEndGetReimbursedItemsChangedSince(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.Item[] retVal = this.EndGetReimbursedItemsChangedSince(result);
            return new object[] {
                    retVal};
        }
        private void OnGetReimbursedItemsChangedSinceCompleted(object state) {
            if ((this.GetReimbursedItemsChangedSinceCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.InvokeAsyncCompletedEventArgs)(state));
                this.GetReimbursedItemsChangedSinceCompleted(this, new GetReimbursedItemsChangedSinceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Gets a list of reimbursed Items that have been changed since specified time.
        /// </summary>
        /// <param name="startDate">Start date of the Date interval</param>
        /// <param name="inCreditNote">Whether to include items related to credit notes</param>
        public void GetReimbursedItemsChangedSinceAsync(System.DateTime startDate, System.Nullable<bool> inCreditNote) {
            this.GetReimbursedItemsChangedSinceAsync(startDate, inCreditNote, null);
        }
        /// <summary>
        /// Gets a list of reimbursed Items that have been changed since specified time.
        /// </summary>
        /// <param name="startDate">Start date of the Date interval</param>
        /// <param name="inCreditNote">Whether to include items related to credit notes</param>
        /// <param name="userState">User-supplied state to be passed to the completion event</param>
        public void GetReimbursedItemsChangedSinceAsync(System.DateTime startDate, System.Nullable<bool> inCreditNote, object userState) {
            if ((this.onBeginGetReimbursedItemsChangedSinceDelegate == null)) {
                this.onBeginGetReimbursedItemsChangedSinceDelegate = new System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.BeginOperationDelegate(this.OnBeginGetReimbursedItemsChangedSince);
            }
            if ((this.onEndGetReimbursedItemsChangedSinceDelegate == null)) {
                this.onEndGetReimbursedItemsChangedSinceDelegate = new System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.EndOperationDelegate(this.OnEndGetReimbursedItemsChangedSince);
            }
            if ((this.onGetReimbursedItemsChangedSinceCompletedDelegate == null)) {
                this.onGetReimbursedItemsChangedSinceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetReimbursedItemsChangedSinceCompleted);
            }
            base.InvokeAsync(this.onBeginGetReimbursedItemsChangedSinceDelegate, new object[] {
                        startDate,
                        inCreditNote}, this.onEndGetReimbursedItemsChangedSinceDelegate, this.onGetReimbursedItemsChangedSinceCompletedDelegate, userState);
        }
        public Galbemex.Dalveren.DalverenService.Item[] GetItemsByCaseGUID(string caseGUID) {
            return base.Channel.GetItemsByCaseGUID(caseGUID);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetItemsByCaseGUID(string caseGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItemsByCaseGUID(caseGUID, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.Item[] EndGetItemsByCaseGUID(System.IAsyncResult result) {
            return base.Channel.EndGetItemsByCaseGUID(result);
        }
        private System.IAsyncResult OnBeginGetItemsByCaseGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string caseGUID = ((string)(inValues[0]));
            return this.BeginGetItemsByCaseGUID(caseGUID, callback, asyncState);
        }
        private object[] OnEndGetItemsByCaseGUID(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.Item[] retVal = this.EndGetItemsByCaseGUID(result);
            return new object[] {
                    retVal};
        }
        private void OnGetItemsByCaseGUIDCompleted(object state) {
            if ((this.GetItemsByCaseGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.InvokeAsyncCompletedEventArgs)(state));
                this.GetItemsByCaseGUIDCompleted(this, new GetItemsByCaseGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Gets the items of specified case.
        /// </summary>
        /// <param name="caseGUID">Case guid</param>
        public void GetItemsByCaseGUIDAsync(string caseGUID) {
            this.GetItemsByCaseGUIDAsync(caseGUID, null);
        }
        /// <summary>
        /// Gets the items of specified case.
        /// </summary>
        /// <param name="caseGUID">Case guid</param>
        /// <param name="userState">User-supplied state to be passed to the completion event</param>
        public void GetItemsByCaseGUIDAsync(string caseGUID, object userState) {
            if ((this.onBeginGetItemsByCaseGUIDDelegate == null)) {
                this.onBeginGetItemsByCaseGUIDDelegate = new System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.BeginOperationDelegate(this.OnBeginGetItemsByCaseGUID);
            }
            if ((this.onEndGetItemsByCaseGUIDDelegate == null)) {
                this.onEndGetItemsByCaseGUIDDelegate = new System.ServiceModel.ClientBase<Galbemex.Dalveren.DalverenService.IItem>.EndOperationDelegate(this.OnEndGetItemsByCaseGUID);
            }
            if ((this.onGetItemsByCaseGUIDCompletedDelegate == null)) {
                this.onGetItemsByCaseGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItemsByCaseGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetItemsByCaseGUIDDelegate, new object[] {
                        caseGUID}, this.onEndGetItemsByCaseGUIDDelegate, this.onGetItemsByCaseGUIDCompletedDelegate, userState);
        }
    }
}
