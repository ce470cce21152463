namespace Galbemex.Dalveren.DalverenService
{
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CaseClient : System.ServiceModel.ClientBase<ICase>, ICase
    {
        private System.ServiceModel.ClientBase<ICase>.BeginOperationDelegate onBeginGetAllCasesDelegate;
        
        private System.ServiceModel.ClientBase<ICase>.EndOperationDelegate onEndGetAllCasesDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllCasesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ICase>.BeginOperationDelegate onBeginGetCaseByGUIDDelegate;
        
        private System.ServiceModel.ClientBase<ICase>.EndOperationDelegate onEndGetCaseByGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetCaseByGUIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ICase>.BeginOperationDelegate onBeginGetCaseByNumberDelegate;
        
        private System.ServiceModel.ClientBase<ICase>.EndOperationDelegate onEndGetCaseByNumberDelegate;
        
        private System.Threading.SendOrPostCallback onGetCaseByNumberCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ICase>.BeginOperationDelegate onBeginGetCasesByAccountGUIDDelegate;
        
        private System.ServiceModel.ClientBase<ICase>.EndOperationDelegate onEndGetCasesByAccountGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetCasesByAccountGUIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ICase>.BeginOperationDelegate onBeginGetCaseByTaskGUIDDelegate;
        
        private System.ServiceModel.ClientBase<ICase>.EndOperationDelegate onEndGetCaseByTaskGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetCaseByTaskGUIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ICase>.BeginOperationDelegate onBeginAddNewCaseDelegate;
        
        private System.ServiceModel.ClientBase<ICase>.EndOperationDelegate onEndAddNewCaseDelegate;
        
        private System.Threading.SendOrPostCallback onAddNewCaseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ICase>.BeginOperationDelegate onBeginUpdateCaseDelegate;
        
        private System.ServiceModel.ClientBase<ICase>.EndOperationDelegate onEndUpdateCaseDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateCaseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ICase>.BeginOperationDelegate onBeginDeleteCaseDelegate;
        
        private System.ServiceModel.ClientBase<ICase>.EndOperationDelegate onEndDeleteCaseDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCaseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ICase>.BeginOperationDelegate onBeginGetCasesChangedSinceDelegate;
        
        private System.ServiceModel.ClientBase<ICase>.EndOperationDelegate onEndGetCasesChangedSinceDelegate;
        
        private System.Threading.SendOrPostCallback onGetCasesChangedSinceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ICase>.BeginOperationDelegate onBeginGetCaseMemberUsersByCaseGUIDDelegate;
        
        private System.ServiceModel.ClientBase<ICase>.EndOperationDelegate onEndGetCaseMemberUsersByCaseGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetCaseMemberUsersByCaseGUIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ICase>.BeginOperationDelegate onBeginAddCaseMemberUserDelegate;
        
        private System.ServiceModel.ClientBase<ICase>.EndOperationDelegate onEndAddCaseMemberUserDelegate;
        
        private System.Threading.SendOrPostCallback onAddCaseMemberUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ICase>.BeginOperationDelegate onBeginGetBillingAndExpenseForecastByCaseGUIDDelegate;
        
        private System.ServiceModel.ClientBase<ICase>.EndOperationDelegate onEndGetBillingAndExpenseForecastByCaseGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetBillingAndExpenseForecastByCaseGUIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ICase>.BeginOperationDelegate onBeginAddNewBillingAndExpenseForecastToCaseDelegate;
        
        private System.ServiceModel.ClientBase<ICase>.EndOperationDelegate onEndAddNewBillingAndExpenseForecastToCaseDelegate;
        
        private System.Threading.SendOrPostCallback onAddNewBillingAndExpenseForecastToCaseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ICase>.BeginOperationDelegate onBeginUpdateBillingAndExpenseForecastDelegate;
        
        private System.ServiceModel.ClientBase<ICase>.EndOperationDelegate onEndUpdateBillingAndExpenseForecastDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateBillingAndExpenseForecastCompletedDelegate;

        /// <summary>
        /// Initializes a new instance of the CaseClient class.
        /// </summary>
        public CaseClient()
        {
        }

        /// <summary>
        /// Initializes a new instance of the CaseClient class.
        /// </summary>
        public CaseClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// Initializes a new instance of the CaseClient class.
        /// </summary>
        public CaseClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Initializes a new instance of the CaseClient class.
        /// </summary>
        public CaseClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Initializes a new instance of the CaseClient class.
        /// </summary>
        public CaseClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// An event that is fired when the GetAllCases operation completes.
        /// </summary>
        public event System.EventHandler<GetAllCasesCompletedEventArgs> GetAllCasesCompleted;

        /// <summary>
        /// An event that is fired when the GetCaseByGUID operation completes.
        /// </summary>
        public event System.EventHandler<GetCaseByGUIDCompletedEventArgs> GetCaseByGUIDCompleted;

        /// <summary>
        /// An event that is fired when the GetCaseByNumber operation completes.
        /// </summary>
        public event System.EventHandler<GetCaseByNumberCompletedEventArgs> GetCaseByNumberCompleted;

        /// <summary>
        /// An event that is fired when the GetCasesByAccountGUID operation completes.
        /// </summary>
        public event System.EventHandler<GetCasesByAccountGUIDCompletedEventArgs> GetCasesByAccountGUIDCompleted;

        /// <summary>
        /// An event that is fired when the GetCaseByTaskGUID operation completes.
        /// </summary>
        public event System.EventHandler<GetCaseByTaskGUIDCompletedEventArgs> GetCaseByTaskGUIDCompleted;

        /// <summary>
        /// An event that is fired when the AddNewCase operation completes.
        /// </summary>
        public event System.EventHandler<AddNewCaseCompletedEventArgs> AddNewCaseCompleted;

        /// <summary>
        /// An event that is fired when the UpdateCase operation completes.
        /// </summary>
        public event System.EventHandler<UpdateCaseCompletedEventArgs> UpdateCaseCompleted;

        /// <summary>
        /// An event that is fired when the DeleteCase operation completes.
        /// </summary>
        public event System.EventHandler<DeleteCaseCompletedEventArgs> DeleteCaseCompleted;

        /// <summary>
        /// An event that is fired when the GetCasesChangedSince operation completes.
        /// </summary>
        public event System.EventHandler<GetCasesChangedSinceCompletedEventArgs> GetCasesChangedSinceCompleted;

        /// <summary>
        /// An event that is fired when the GetCaseMemberUsersByCaseGUID operation completes.
        /// </summary>
        public event System.EventHandler<GetCaseMemberUsersByCaseGUIDCompletedEventArgs> GetCaseMemberUsersByCaseGUIDCompleted;

        /// <summary>
        /// An event that is fired when the AddCaseMemberUser operation completes.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddCaseMemberUserCompleted;

        /// <summary>
        /// An event that is fired when the GetBillingAndExpenseForecastByCaseGUID operation completes.
        /// </summary>
        public event System.EventHandler<GetBillingAndExpenseForecastByCaseGUIDCompletedEventArgs> GetBillingAndExpenseForecastByCaseGUIDCompleted;

        /// <summary>
        /// An event that is fired when the AddNewBillingAndExpenseForecastToCase operation completes.
        /// </summary>
        public event System.EventHandler<AddNewBillingAndExpenseForecastToCaseCompletedEventArgs> AddNewBillingAndExpenseForecastToCaseCompleted;

        /// <summary>
        /// An event that is fired when the UpdateBillingAndExpenseForecast operation completes.
        /// </summary>
        public event System.EventHandler<UpdateBillingAndExpenseForecastCompletedEventArgs> UpdateBillingAndExpenseForecastCompleted;
        
        public Case[] GetAllCases(string businessUnitGUID)
        {
            return base.Channel.GetAllCases(businessUnitGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllCases(string businessUnitGUID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllCases(businessUnitGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Case[] EndGetAllCases(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllCases(result);
        }
        
        private System.IAsyncResult OnBeginGetAllCases(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string businessUnitGUID = ((string)(inValues[0]));
            return ((ICase)(this)).BeginGetAllCases(businessUnitGUID, callback, asyncState);
        }
        
        private object[] OnEndGetAllCases(System.IAsyncResult result)
        {
            Case[] retVal = ((ICase)(this)).EndGetAllCases(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllCasesCompleted(object state)
        {
            if ((this.GetAllCasesCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllCasesCompleted(this, new GetAllCasesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begin an asynchronous operation to invoke the GetAllCases operation.
        /// </summary>
        public void GetAllCasesAsync(string businessUnitGUID)
        {
            this.GetAllCasesAsync(businessUnitGUID, null);
        }
        
        /// <summary>
        /// Begin an asynchronous operation to invoke the GetAllCases operation.
        /// </summary>
        public void GetAllCasesAsync(string businessUnitGUID, object userState)
        {
            if ((this.onBeginGetAllCasesDelegate == null))
            {
                this.onBeginGetAllCasesDelegate = new System.ServiceModel.ClientBase<ICase>.BeginOperationDelegate(this.OnBeginGetAllCases);
            }
            if ((this.onEndGetAllCasesDelegate == null))
            {
                this.onEndGetAllCasesDelegate = new System.ServiceModel.ClientBase<ICase>.EndOperationDelegate(this.OnEndGetAllCases);
            }
            if ((this.onGetAllCasesCompletedDelegate == null))
            {
                this.onGetAllCasesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllCasesCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllCasesDelegate, new object[] {
                        businessUnitGUID}, this.onEndGetAllCasesDelegate, this.onGetAllCasesCompletedDelegate, userState);
        }
        
        public Case GetCaseByGUID(string caseGuid)
        {
            return base.Channel.GetCaseByGUID(caseGuid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCaseByGUID(string caseGuid, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetCaseByGUID(caseGuid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Case EndGetCaseByGUID(System.IAsyncResult result)
        {
            return base.Channel.EndGetCaseByGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetCaseByGUID(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string caseGuid = ((string)(inValues[0]));
            return ((ICase)(this)).BeginGetCaseByGUID(caseGuid, callback, asyncState);
        }
        
        private object[] OnEndGetCaseByGUID(System.IAsyncResult result)
        {
            Case retVal = ((ICase)(this)).EndGetCaseByGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCaseByGUIDCompleted(object state)
        {
            if ((this.GetCaseByGUIDCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCaseByGUIDCompleted(this, new GetCaseByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begin an asynchronous operation to invoke the GetCaseByGUID operation.
        /// </summary>
        public void GetCaseByGUIDAsync(string caseGuid)
        {
            this.GetCaseByGUIDAsync(caseGuid, null);
        }
        
        /// <summary>
        /// Begin an asynchronous operation to invoke the GetCaseByGUID operation.
        /// </summary>
        public void GetCaseByGUIDAsync(string caseGuid, object userState)
        {
            if ((this.onBeginGetCaseByGUIDDelegate == null))
            {
                this.onBeginGetCaseByGUIDDelegate = new System.ServiceModel.ClientBase<ICase>.BeginOperationDelegate(this.OnBeginGetCaseByGUID);
            }
            if ((this.onEndGetCaseByGUIDDelegate == null))
            {
                this.onEndGetCaseByGUIDDelegate = new System.ServiceModel.ClientBase<ICase>.EndOperationDelegate(this.OnEndGetCaseByGUID);
            }
            if ((this.onGetCaseByGUIDCompletedDelegate == null))
            {
                this.onGetCaseByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCaseByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetCaseByGUIDDelegate, new object[] {
                        caseGuid}, this.onEndGetCaseByGUIDDelegate, this.onGetCaseByGUIDCompletedDelegate, userState);
        }
        
        public Case GetCaseByNumber(long caseNumber)
        {
            return base.Channel.GetCaseByNumber(caseNumber);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCaseByNumber(long caseNumber, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetCaseByNumber(caseNumber, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Case EndGetCaseByNumber(System.IAsyncResult result)
        {
            return base.Channel.EndGetCaseByNumber(result);
        }
        
        private System.IAsyncResult OnBeginGetCaseByNumber(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            long caseNumber = ((long)(inValues[0]));
            return ((ICase)(this)).BeginGetCaseByNumber(caseNumber, callback, asyncState);
        }
        
        private object[] OnEndGetCaseByNumber(System.IAsyncResult result)
        {
            Case retVal = ((ICase)(this)).EndGetCaseByNumber(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCaseByNumberCompleted(object state)
        {
            if ((this.GetCaseByNumberCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCaseByNumberCompleted(this, new GetCaseByNumberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begin an asynchronous operation to invoke the GetCaseByNumber operation.
        /// </summary>
        public void GetCaseByNumberAsync(long caseNumber)
        {
            this.GetCaseByNumberAsync(caseNumber, null);
        }
        
        /// <summary>
        /// Begin an asynchronous operation to invoke the GetCaseByNumber operation.
        /// </summary>
        public void GetCaseByNumberAsync(long caseNumber, object userState)
        {
            if ((this.onBeginGetCaseByNumberDelegate == null))
            {
                this.onBeginGetCaseByNumberDelegate = new System.ServiceModel.ClientBase<ICase>.BeginOperationDelegate(this.OnBeginGetCaseByNumber);
            }
            if ((this.onEndGetCaseByNumberDelegate == null))
            {
                this.onEndGetCaseByNumberDelegate = new System.ServiceModel.ClientBase<ICase>.EndOperationDelegate(this.OnEndGetCaseByNumber);
            }
            if ((this.onGetCaseByNumberCompletedDelegate == null))
            {
                this.onGetCaseByNumberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCaseByNumberCompleted);
            }
            base.InvokeAsync(this.onBeginGetCaseByNumberDelegate, new object[] {
                        caseNumber}, this.onEndGetCaseByNumberDelegate, this.onGetCaseByNumberCompletedDelegate, userState);
        }
        
        public Case[] GetCasesByAccountGUID(string businessUnitGUID, string accountGuid)
        {
            return base.Channel.GetCasesByAccountGUID(businessUnitGUID, accountGuid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCasesByAccountGUID(string businessUnitGUID, string accountGuid, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetCasesByAccountGUID(businessUnitGUID, accountGuid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Case[] EndGetCasesByAccountGUID(System.IAsyncResult result)
        {
            return base.Channel.EndGetCasesByAccountGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetCasesByAccountGUID(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string businessUnitGUID = ((string)(inValues[0]));
            string accountGuid = ((string)(inValues[1]));
            return ((ICase)(this)).BeginGetCasesByAccountGUID(businessUnitGUID, accountGuid, callback, asyncState);
        }
        
        private object[] OnEndGetCasesByAccountGUID(System.IAsyncResult result)
        {
            Case[] retVal = ((ICase)(this)).EndGetCasesByAccountGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCasesByAccountGUIDCompleted(object state)
        {
            if ((this.GetCasesByAccountGUIDCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCasesByAccountGUIDCompleted(this, new GetCasesByAccountGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begin an asynchronous operation to invoke the GetCasesByAccountGUID operation.
        /// </summary>
        public void GetCasesByAccountGUIDAsync(string businessUnitGUID, string accountGuid)
        {
            this.GetCasesByAccountGUIDAsync(businessUnitGUID, accountGuid, null);
        }
        
        /// <summary>
        /// Begin an asynchronous operation to invoke the GetCasesByAccountGUID operation.
        /// </summary>
        public void GetCasesByAccountGUIDAsync(string businessUnitGUID, string accountGuid, object userState)
        {
            if ((this.onBeginGetCasesByAccountGUIDDelegate == null))
            {
                this.onBeginGetCasesByAccountGUIDDelegate = new System.ServiceModel.ClientBase<ICase>.BeginOperationDelegate(this.OnBeginGetCasesByAccountGUID);
            }
            if ((this.onEndGetCasesByAccountGUIDDelegate == null))
            {
                this.onEndGetCasesByAccountGUIDDelegate = new System.ServiceModel.ClientBase<ICase>.EndOperationDelegate(this.OnEndGetCasesByAccountGUID);
            }
            if ((this.onGetCasesByAccountGUIDCompletedDelegate == null))
            {
                this.onGetCasesByAccountGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCasesByAccountGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetCasesByAccountGUIDDelegate, new object[] {
                        businessUnitGUID,
                        accountGuid}, this.onEndGetCasesByAccountGUIDDelegate, this.onGetCasesByAccountGUIDCompletedDelegate, userState);
        }
        
        public Case GetCaseByTaskGUID(string taskGuid)
        {
            return base.Channel.GetCaseByTaskGUID(taskGuid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCaseByTaskGUID(string taskGuid, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetCaseByTaskGUID(taskGuid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Case EndGetCaseByTaskGUID(System.IAsyncResult result)
        {
            return base.Channel.EndGetCaseByTaskGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetCaseByTaskGUID(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string taskGuid = ((string)(inValues[0]));
            return ((ICase)(this)).BeginGetCaseByTaskGUID(taskGuid, callback, asyncState);
        }
        
        private object[] OnEndGetCaseByTaskGUID(System.IAsyncResult result)
        {
            Case retVal = ((ICase)(this)).EndGetCaseByTaskGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCaseByTaskGUIDCompleted(object state)
        {
            if ((this.GetCaseByTaskGUIDCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCaseByTaskGUIDCompleted(this, new GetCaseByTaskGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begin an asynchronous operation to invoke the GetCaseByTaskGUID operation.
        /// </summary>
        public void GetCaseByTaskGUIDAsync(string taskGuid)
        {
            this.GetCaseByTaskGUIDAsync(taskGuid, null);
        }
        
        /// <summary>
        /// Begin an asynchronous operation to invoke the GetCaseByTaskGUID operation.
        /// </summary>
        public void GetCaseByTaskGUIDAsync(string taskGuid, object userState)
        {
            if ((this.onBeginGetCaseByTaskGUIDDelegate == null))
            {
                this.onBeginGetCaseByTaskGUIDDelegate = new System.ServiceModel.ClientBase<ICase>.BeginOperationDelegate(this.OnBeginGetCaseByTaskGUID);
            }
            if ((this.onEndGetCaseByTaskGUIDDelegate == null))
            {
                this.onEndGetCaseByTaskGUIDDelegate = new System.ServiceModel.ClientBase<ICase>.EndOperationDelegate(this.OnEndGetCaseByTaskGUID);
            }
            if ((this.onGetCaseByTaskGUIDCompletedDelegate == null))
            {
                this.onGetCaseByTaskGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCaseByTaskGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetCaseByTaskGUIDDelegate, new object[] {
                        taskGuid}, this.onEndGetCaseByTaskGUIDDelegate, this.onGetCaseByTaskGUIDCompletedDelegate, userState);
        }
        
        public Case AddNewCase(Case caseInfo)
        {
            return base.Channel.AddNewCase(caseInfo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewCase(Case caseInfo, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAddNewCase(caseInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Case EndAddNewCase(System.IAsyncResult result)
        {
            return base.Channel.EndAddNewCase(result);
        }
        
        private System.IAsyncResult OnBeginAddNewCase(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            Case caseInfo = ((Case)(inValues[0]));
            return ((ICase)(this)).BeginAddNewCase(caseInfo, callback, asyncState);
        }
        
        private object[] OnEndAddNewCase(System.IAsyncResult result)
        {
            Case retVal = ((ICase)(this)).EndAddNewCase(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddNewCaseCompleted(object state)
        {
            if ((this.AddNewCaseCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddNewCaseCompleted(this, new AddNewCaseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begin an asynchronous operation to invoke the AddNewCase operation.
        /// </summary>
        public void AddNewCaseAsync(Case caseInfo)
        {
            this.AddNewCaseAsync(caseInfo, null);
        }
        
        /// <summary>
        /// Begin an asynchronous operation to invoke the AddNewCase operation.
        /// </summary>
        public void AddNewCaseAsync(Case caseInfo, object userState)
        {
            if ((this.onBeginAddNewCaseDelegate == null))
            {
                this.onBeginAddNewCaseDelegate = new System.ServiceModel.ClientBase<ICase>.BeginOperationDelegate(this.OnBeginAddNewCase);
            }
            if ((this.onEndAddNewCaseDelegate == null))
            {
                this.onEndAddNewCaseDelegate = new System.ServiceModel.ClientBase<ICase>.EndOperationDelegate(this.OnEndAddNewCase);
            }
            if ((this.onAddNewCaseCompletedDelegate == null))
            {
                this.onAddNewCaseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewCaseCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewCaseDelegate, new object[] {
                        caseInfo}, this.onEndAddNewCaseDelegate, this.onAddNewCaseCompletedDelegate, userState);
        }
        
        public Case UpdateCase(Case caseInfo)
        {
            return base.Channel.UpdateCase(caseInfo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateCase(Case caseInfo, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginUpdateCase(caseInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Case EndUpdateCase(System.IAsyncResult result)
        {
            return base.Channel.EndUpdateCase(result);
        }
        
        private System.IAsyncResult OnBeginUpdateCase(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            Case caseInfo = ((Case)(inValues[0]));
            return ((ICase)(this)).BeginUpdateCase(caseInfo, callback, asyncState);
        }
        
        private object[] OnEndUpdateCase(System.IAsyncResult result)
        {
            Case retVal = ((ICase)(this)).EndUpdateCase(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateCaseCompleted(object state)
        {
            if ((this.UpdateCaseCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateCaseCompleted(this, new UpdateCaseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begin an asynchronous operation to invoke the UpdateCase operation.
        /// </summary>
        public void UpdateCaseAsync(Case caseInfo)
        {
            this.UpdateCaseAsync(caseInfo, null);
        }
        
        /// <summary>
        /// Begin an asynchronous operation to invoke the UpdateCase operation.
        /// </summary>
        public void UpdateCaseAsync(Case caseInfo, object userState)
        {
            if ((this.onBeginUpdateCaseDelegate == null))
            {
                this.onBeginUpdateCaseDelegate = new System.ServiceModel.ClientBase<ICase>.BeginOperationDelegate(this.OnBeginUpdateCase);
            }
            if ((this.onEndUpdateCaseDelegate == null))
            {
                this.onEndUpdateCaseDelegate = new System.ServiceModel.ClientBase<ICase>.EndOperationDelegate(this.OnEndUpdateCase);
            }
            if ((this.onUpdateCaseCompletedDelegate == null))
            {
                this.onUpdateCaseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateCaseCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateCaseDelegate, new object[] {
                        caseInfo}, this.onEndUpdateCaseDelegate, this.onUpdateCaseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Deletes the Case
        /// </summary>
        /// <param name="caseGuid">Guid of the Case</param>
        public bool DeleteCase(string caseGuid)
        {
            return base.Channel.DeleteCase(caseGuid);
        }

        /// <summary>
        /// Calls the asynchronous version 
        /// of the DeleteCase, <see cref="ICase.DeleteCase" />
        /// </summary>
        /// <param name="caseGuid">Guid of the Case</param>
        /// <param name="callback">Asynchronous callback delegate </param>
        /// <param name="asyncState">User defined parameter</param>
        /// <returns>Returns IAsyncResult to support asynchronous execution</returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteCase(string caseGuid, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeleteCase(caseGuid, callback, asyncState);
        }

        /// <summary>
        /// Called at the end of the asynchronous operation.
        /// </summary>
        /// <param name="result">IAsyncResult created with the call to BeginDeleteCase</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndDeleteCase(System.IAsyncResult result)
        {
            return base.Channel.EndDeleteCase(result);
        }
        
        private System.IAsyncResult OnBeginDeleteCase(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string caseGuid = ((string)(inValues[0]));
            return ((ICase)(this)).BeginDeleteCase(caseGuid, callback, asyncState);
        }
        
        private object[] OnEndDeleteCase(System.IAsyncResult result)
        {
            bool retVal = ((ICase)(this)).EndDeleteCase(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCaseCompleted(object state)
        {
            if ((this.DeleteCaseCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCaseCompleted(this, new DeleteCaseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begin an asynchronous operation to invoke the DeleteCase operation.
        /// </summary>
        public void DeleteCaseAsync(string caseGuid)
        {
            this.DeleteCaseAsync(caseGuid, null);
        }
        
        /// <summary>
        /// Begin an asynchronous operation to invoke the DeleteCase operation.
        /// </summary>
        public void DeleteCaseAsync(string caseGuid, object userState)
        {
            if ((this.onBeginDeleteCaseDelegate == null))
            {
                this.onBeginDeleteCaseDelegate = new System.ServiceModel.ClientBase<ICase>.BeginOperationDelegate(this.OnBeginDeleteCase);
            }
            if ((this.onEndDeleteCaseDelegate == null))
            {
                this.onEndDeleteCaseDelegate = new System.ServiceModel.ClientBase<ICase>.EndOperationDelegate(this.OnEndDeleteCase);
            }
            if ((this.onDeleteCaseCompletedDelegate == null))
            {
                this.onDeleteCaseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCaseCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteCaseDelegate, new object[] {
                        caseGuid}, this.onEndDeleteCaseDelegate, this.onDeleteCaseCompletedDelegate, userState);
        }
        
        public Case[] GetCasesChangedSince(string businessUnitGUID, System.DateTime startDateTime, int options)
        {
            return base.Channel.GetCasesChangedSince(businessUnitGUID, startDateTime, options);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCasesChangedSince(string businessUnitGUID, System.DateTime startDateTime, int options, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetCasesChangedSince(businessUnitGUID, startDateTime, options, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Case[] EndGetCasesChangedSince(System.IAsyncResult result)
        {
            return base.Channel.EndGetCasesChangedSince(result);
        }
        
        private System.IAsyncResult OnBeginGetCasesChangedSince(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string businessUnitGUID = ((string)(inValues[0]));
            System.DateTime startDateTime = ((System.DateTime)(inValues[1]));
            int options = ((int)(inValues[2]));
            return ((ICase)(this)).BeginGetCasesChangedSince(businessUnitGUID, startDateTime, options, callback, asyncState);
        }
        
        private object[] OnEndGetCasesChangedSince(System.IAsyncResult result)
        {
            Case[] retVal = ((ICase)(this)).EndGetCasesChangedSince(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCasesChangedSinceCompleted(object state)
        {
            if ((this.GetCasesChangedSinceCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCasesChangedSinceCompleted(this, new GetCasesChangedSinceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begin an asynchronous operation to invoke the GetCasesChangedSince operation.
        /// </summary>
        public void GetCasesChangedSinceAsync(string businessUnitGUID, System.DateTime startDateTime, int options)
        {
            this.GetCasesChangedSinceAsync(businessUnitGUID, startDateTime, options, null);
        }
        
        /// <summary>
        /// Begin an asynchronous operation to invoke the GetCasesChangedSince operation.
        /// </summary>
        public void GetCasesChangedSinceAsync(string businessUnitGUID, System.DateTime startDateTime, int options, object userState)
        {
            if ((this.onBeginGetCasesChangedSinceDelegate == null))
            {
                this.onBeginGetCasesChangedSinceDelegate = new System.ServiceModel.ClientBase<ICase>.BeginOperationDelegate(this.OnBeginGetCasesChangedSince);
            }
            if ((this.onEndGetCasesChangedSinceDelegate == null))
            {
                this.onEndGetCasesChangedSinceDelegate = new System.ServiceModel.ClientBase<ICase>.EndOperationDelegate(this.OnEndGetCasesChangedSince);
            }
            if ((this.onGetCasesChangedSinceCompletedDelegate == null))
            {
                this.onGetCasesChangedSinceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCasesChangedSinceCompleted);
            }
            base.InvokeAsync(this.onBeginGetCasesChangedSinceDelegate, new object[] {
                        businessUnitGUID,
                        startDateTime,
                        options}, this.onEndGetCasesChangedSinceDelegate, this.onGetCasesChangedSinceCompletedDelegate, userState);
        }
        
        public User[] GetCaseMemberUsersByCaseGUID(string caseGuid)
        {
            return base.Channel.GetCaseMemberUsersByCaseGUID(caseGuid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCaseMemberUsersByCaseGUID(string caseGuid, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetCaseMemberUsersByCaseGUID(caseGuid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public User[] EndGetCaseMemberUsersByCaseGUID(System.IAsyncResult result)
        {
            return base.Channel.EndGetCaseMemberUsersByCaseGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetCaseMemberUsersByCaseGUID(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string caseGuid = ((string)(inValues[0]));
            return ((ICase)(this)).BeginGetCaseMemberUsersByCaseGUID(caseGuid, callback, asyncState);
        }
        
        private object[] OnEndGetCaseMemberUsersByCaseGUID(System.IAsyncResult result)
        {
            User[] retVal = ((ICase)(this)).EndGetCaseMemberUsersByCaseGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCaseMemberUsersByCaseGUIDCompleted(object state)
        {
            if ((this.GetCaseMemberUsersByCaseGUIDCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCaseMemberUsersByCaseGUIDCompleted(this, new GetCaseMemberUsersByCaseGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begin an asynchronous operation to invoke the GetCaseMemberUsersByCaseGUID operation.
        /// </summary>
        public void GetCaseMemberUsersByCaseGUIDAsync(string caseGuid)
        {
            this.GetCaseMemberUsersByCaseGUIDAsync(caseGuid, null);
        }
        
        /// <summary>
        /// Begin an asynchronous operation to invoke the GetCaseMemberUsersByCaseGUID operation.
        /// </summary>
        public void GetCaseMemberUsersByCaseGUIDAsync(string caseGuid, object userState)
        {
            if ((this.onBeginGetCaseMemberUsersByCaseGUIDDelegate == null))
            {
                this.onBeginGetCaseMemberUsersByCaseGUIDDelegate = new System.ServiceModel.ClientBase<ICase>.BeginOperationDelegate(this.OnBeginGetCaseMemberUsersByCaseGUID);
            }
            if ((this.onEndGetCaseMemberUsersByCaseGUIDDelegate == null))
            {
                this.onEndGetCaseMemberUsersByCaseGUIDDelegate = new System.ServiceModel.ClientBase<ICase>.EndOperationDelegate(this.OnEndGetCaseMemberUsersByCaseGUID);
            }
            if ((this.onGetCaseMemberUsersByCaseGUIDCompletedDelegate == null))
            {
                this.onGetCaseMemberUsersByCaseGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCaseMemberUsersByCaseGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetCaseMemberUsersByCaseGUIDDelegate, new object[] {
                        caseGuid}, this.onEndGetCaseMemberUsersByCaseGUIDDelegate, this.onGetCaseMemberUsersByCaseGUIDCompletedDelegate, userState);
        }
        
        public void AddCaseMemberUser(string caseGuid, string userGuid)
        {
            base.Channel.AddCaseMemberUser(caseGuid, userGuid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddCaseMemberUser(string caseGuid, string userGuid, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAddCaseMemberUser(caseGuid, userGuid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndAddCaseMemberUser(System.IAsyncResult result)
        {
            base.Channel.EndAddCaseMemberUser(result);
        }
        
        private System.IAsyncResult OnBeginAddCaseMemberUser(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string caseGuid = ((string)(inValues[0]));
            string userGuid = ((string)(inValues[1]));
            return ((ICase)(this)).BeginAddCaseMemberUser(caseGuid, userGuid, callback, asyncState);
        }
        
        private object[] OnEndAddCaseMemberUser(System.IAsyncResult result)
        {
            ((ICase)(this)).EndAddCaseMemberUser(result);
            return null;
        }
        
        private void OnAddCaseMemberUserCompleted(object state)
        {
            if ((this.AddCaseMemberUserCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddCaseMemberUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begin an asynchronous operation to invoke the AddCaseMemberUser operation.
        /// </summary>
        public void AddCaseMemberUserAsync(string caseGuid, string userGuid)
        {
            this.AddCaseMemberUserAsync(caseGuid, userGuid, null);
        }
        
        /// <summary>
        /// Begin an asynchronous operation to invoke the AddCaseMemberUser operation.
        /// </summary>
        public void AddCaseMemberUserAsync(string caseGuid, string userGuid, object userState)
        {
            if ((this.onBeginAddCaseMemberUserDelegate == null))
            {
                this.onBeginAddCaseMemberUserDelegate = new System.ServiceModel.ClientBase<ICase>.BeginOperationDelegate(this.OnBeginAddCaseMemberUser);
            }
            if ((this.onEndAddCaseMemberUserDelegate == null))
            {
                this.onEndAddCaseMemberUserDelegate = new System.ServiceModel.ClientBase<ICase>.EndOperationDelegate(this.OnEndAddCaseMemberUser);
            }
            if ((this.onAddCaseMemberUserCompletedDelegate == null))
            {
                this.onAddCaseMemberUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddCaseMemberUserCompleted);
            }
            base.InvokeAsync(this.onBeginAddCaseMemberUserDelegate, new object[] {
                        caseGuid,
                        userGuid}, this.onEndAddCaseMemberUserDelegate, this.onAddCaseMemberUserCompletedDelegate, userState);
        }
        
        public BillingAndExpenseForecast[] GetBillingAndExpenseForecastByCaseGUID(string caseGuid)
        {
            return base.Channel.GetBillingAndExpenseForecastByCaseGUID(caseGuid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetBillingAndExpenseForecastByCaseGUID(string caseGuid, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetBillingAndExpenseForecastByCaseGUID(caseGuid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public BillingAndExpenseForecast[] EndGetBillingAndExpenseForecastByCaseGUID(System.IAsyncResult result)
        {
            return base.Channel.EndGetBillingAndExpenseForecastByCaseGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetBillingAndExpenseForecastByCaseGUID(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string caseGuid = ((string)(inValues[0]));
            return ((ICase)(this)).BeginGetBillingAndExpenseForecastByCaseGUID(caseGuid, callback, asyncState);
        }
        
        private object[] OnEndGetBillingAndExpenseForecastByCaseGUID(System.IAsyncResult result)
        {
            BillingAndExpenseForecast[] retVal = ((ICase)(this)).EndGetBillingAndExpenseForecastByCaseGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetBillingAndExpenseForecastByCaseGUIDCompleted(object state)
        {
            if ((this.GetBillingAndExpenseForecastByCaseGUIDCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetBillingAndExpenseForecastByCaseGUIDCompleted(this, new GetBillingAndExpenseForecastByCaseGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begin an asynchronous operation to invoke the GetBillingAndExpenseForecastByCaseGUID operation.
        /// </summary>
        public void GetBillingAndExpenseForecastByCaseGUIDAsync(string caseGuid)
        {
            this.GetBillingAndExpenseForecastByCaseGUIDAsync(caseGuid, null);
        }
        
        /// <summary>
        /// Begin an asynchronous operation to invoke the GetBillingAndExpenseForecastByCaseGUID operation.
        /// </summary>
        public void GetBillingAndExpenseForecastByCaseGUIDAsync(string caseGuid, object userState)
        {
            if ((this.onBeginGetBillingAndExpenseForecastByCaseGUIDDelegate == null))
            {
                this.onBeginGetBillingAndExpenseForecastByCaseGUIDDelegate = new System.ServiceModel.ClientBase<ICase>.BeginOperationDelegate(this.OnBeginGetBillingAndExpenseForecastByCaseGUID);
            }
            if ((this.onEndGetBillingAndExpenseForecastByCaseGUIDDelegate == null))
            {
                this.onEndGetBillingAndExpenseForecastByCaseGUIDDelegate = new System.ServiceModel.ClientBase<ICase>.EndOperationDelegate(this.OnEndGetBillingAndExpenseForecastByCaseGUID);
            }
            if ((this.onGetBillingAndExpenseForecastByCaseGUIDCompletedDelegate == null))
            {
                this.onGetBillingAndExpenseForecastByCaseGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBillingAndExpenseForecastByCaseGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetBillingAndExpenseForecastByCaseGUIDDelegate, new object[] {
                        caseGuid}, this.onEndGetBillingAndExpenseForecastByCaseGUIDDelegate, this.onGetBillingAndExpenseForecastByCaseGUIDCompletedDelegate, userState);
        }
        
        public BillingAndExpenseForecast AddNewBillingAndExpenseForecastToCase(string caseGuid, BillingAndExpenseForecast billingAndExpenseForecastInfo)
        {
            return base.Channel.AddNewBillingAndExpenseForecastToCase(caseGuid, billingAndExpenseForecastInfo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewBillingAndExpenseForecastToCase(string caseGuid, BillingAndExpenseForecast billingAndExpenseForecastInfo, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAddNewBillingAndExpenseForecastToCase(caseGuid, billingAndExpenseForecastInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public BillingAndExpenseForecast EndAddNewBillingAndExpenseForecastToCase(System.IAsyncResult result)
        {
            return base.Channel.EndAddNewBillingAndExpenseForecastToCase(result);
        }
        
        private System.IAsyncResult OnBeginAddNewBillingAndExpenseForecastToCase(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string caseGuid = ((string)(inValues[0]));
            BillingAndExpenseForecast billingAndExpenseForecastInfo = ((BillingAndExpenseForecast)(inValues[1]));
            return ((ICase)(this)).BeginAddNewBillingAndExpenseForecastToCase(caseGuid, billingAndExpenseForecastInfo, callback, asyncState);
        }
        
        private object[] OnEndAddNewBillingAndExpenseForecastToCase(System.IAsyncResult result)
        {
            BillingAndExpenseForecast retVal = ((ICase)(this)).EndAddNewBillingAndExpenseForecastToCase(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddNewBillingAndExpenseForecastToCaseCompleted(object state)
        {
            if ((this.AddNewBillingAndExpenseForecastToCaseCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddNewBillingAndExpenseForecastToCaseCompleted(this, new AddNewBillingAndExpenseForecastToCaseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begin an asynchronous operation to invoke the AddNewBillingAndExpenseForecastToCase operation.
        /// </summary>
        public void AddNewBillingAndExpenseForecastToCaseAsync(string caseGuid, BillingAndExpenseForecast billingAndExpenseForecastInfo)
        {
            this.AddNewBillingAndExpenseForecastToCaseAsync(caseGuid, billingAndExpenseForecastInfo, null);
        }
        
        /// <summary>
        /// Begin an asynchronous operation to invoke the AddNewBillingAndExpenseForecastToCase operation.
        /// </summary>
        public void AddNewBillingAndExpenseForecastToCaseAsync(string caseGuid, BillingAndExpenseForecast billingAndExpenseForecastInfo, object userState)
        {
            if ((this.onBeginAddNewBillingAndExpenseForecastToCaseDelegate == null))
            {
                this.onBeginAddNewBillingAndExpenseForecastToCaseDelegate = new System.ServiceModel.ClientBase<ICase>.BeginOperationDelegate(this.OnBeginAddNewBillingAndExpenseForecastToCase);
            }
            if ((this.onEndAddNewBillingAndExpenseForecastToCaseDelegate == null))
            {
                this.onEndAddNewBillingAndExpenseForecastToCaseDelegate = new System.ServiceModel.ClientBase<ICase>.EndOperationDelegate(this.OnEndAddNewBillingAndExpenseForecastToCase);
            }
            if ((this.onAddNewBillingAndExpenseForecastToCaseCompletedDelegate == null))
            {
                this.onAddNewBillingAndExpenseForecastToCaseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewBillingAndExpenseForecastToCaseCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewBillingAndExpenseForecastToCaseDelegate, new object[] {
                        caseGuid,
                        billingAndExpenseForecastInfo}, this.onEndAddNewBillingAndExpenseForecastToCaseDelegate, this.onAddNewBillingAndExpenseForecastToCaseCompletedDelegate, userState);
        }
        
        public BillingAndExpenseForecast UpdateBillingAndExpenseForecast(BillingAndExpenseForecast billingAndExpenseForecastInfo)
        {
            return base.Channel.UpdateBillingAndExpenseForecast(billingAndExpenseForecastInfo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateBillingAndExpenseForecast(BillingAndExpenseForecast billingAndExpenseForecastInfo, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginUpdateBillingAndExpenseForecast(billingAndExpenseForecastInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public BillingAndExpenseForecast EndUpdateBillingAndExpenseForecast(System.IAsyncResult result)
        {
            return base.Channel.EndUpdateBillingAndExpenseForecast(result);
        }
        
        private System.IAsyncResult OnBeginUpdateBillingAndExpenseForecast(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            BillingAndExpenseForecast billingAndExpenseForecastInfo = ((BillingAndExpenseForecast)(inValues[0]));
            return ((ICase)(this)).BeginUpdateBillingAndExpenseForecast(billingAndExpenseForecastInfo, callback, asyncState);
        }
        
        private object[] OnEndUpdateBillingAndExpenseForecast(System.IAsyncResult result)
        {
            BillingAndExpenseForecast retVal = ((ICase)(this)).EndUpdateBillingAndExpenseForecast(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateBillingAndExpenseForecastCompleted(object state)
        {
            if ((this.UpdateBillingAndExpenseForecastCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateBillingAndExpenseForecastCompleted(this, new UpdateBillingAndExpenseForecastCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begin an asynchronous operation to invoke the UpdateBillingAndExpenseForecast operation.
        /// </summary>
        public void UpdateBillingAndExpenseForecastAsync(BillingAndExpenseForecast billingAndExpenseForecastInfo)
        {
            this.UpdateBillingAndExpenseForecastAsync(billingAndExpenseForecastInfo, null);
        }
        
        /// <summary>
        /// Begin an asynchronous operation to invoke the UpdateBillingAndExpenseForecast operation.
        /// </summary>
        public void UpdateBillingAndExpenseForecastAsync(BillingAndExpenseForecast billingAndExpenseForecastInfo, object userState)
        {
            if ((this.onBeginUpdateBillingAndExpenseForecastDelegate == null))
            {
                this.onBeginUpdateBillingAndExpenseForecastDelegate = new System.ServiceModel.ClientBase<ICase>.BeginOperationDelegate(this.OnBeginUpdateBillingAndExpenseForecast);
            }
            if ((this.onEndUpdateBillingAndExpenseForecastDelegate == null))
            {
                this.onEndUpdateBillingAndExpenseForecastDelegate = new System.ServiceModel.ClientBase<ICase>.EndOperationDelegate(this.OnEndUpdateBillingAndExpenseForecast);
            }
            if ((this.onUpdateBillingAndExpenseForecastCompletedDelegate == null))
            {
                this.onUpdateBillingAndExpenseForecastCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateBillingAndExpenseForecastCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateBillingAndExpenseForecastDelegate, new object[] {
                        billingAndExpenseForecastInfo}, this.onEndUpdateBillingAndExpenseForecastDelegate, this.onUpdateBillingAndExpenseForecastCompletedDelegate, userState);
        }
    }
}
