using System;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.CodeDom.Compiler;
using System.Threading;
using Galbemex.Dalveren.DalverenService;

namespace Galbemex.Dalveren.DalverenService;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class AccountClient : System.ServiceModel.ClientBase<IAccount>, IAccount {
    private System.ServiceModel.ClientBase<IAccount>.BeginOperationDelegate onBeginGetAccountByNameDelegate;
    
    private System.ServiceModel.ClientBase<IAccount>.EndOperationDelegate onEndGetAccountByNameDelegate;
    
    private System.Threading.SendOrPostCallback onGetAccountByNameCompletedDelegate;

    private System.ServiceModel.ClientBase<IAccount>.BeginOperationDelegate onBeginGetAccountByNumberDelegate;
    
    private System.ServiceModel.ClientBase<IAccount>.EndOperationDelegate onEndGetAccountByNumberDelegate;
    
    private System.Threading.SendOrPostCallback onGetAccountByNumberCompletedDelegate;
    
    private System.ServiceModel.ClientBase<IAccount>.BeginOperationDelegate onBeginGetAccountByGUIDDelegate;
    
    private System.ServiceModel.ClientBase<IAccount>.EndOperationDelegate onEndGetAccountByGUIDDelegate;
    
    private System.Threading.SendOrPostCallback onGetAccountByGUIDCompletedDelegate;
    
    private System.ServiceModel.ClientBase<IAccount>.BeginOperationDelegate onBeginGetAccountsByCompanyGUIDDelegate;
    
    private System.ServiceModel.ClientBase<IAccount>.EndOperationDelegate onEndGetAccountsByCompanyGUIDDelegate;
    
    private System.Threading.SendOrPostCallback onGetAccountsByCompanyGUIDCompletedDelegate;
    
    private System.ServiceModel.ClientBase<IAccount>.BeginOperationDelegate onBeginAddNewAccountDelegate;
    
    private System.ServiceModel.ClientBase<IAccount>.EndOperationDelegate onEndAddNewAccountDelegate;
    
    private System.Threading.SendOrPostCallback onAddNewAccountCompletedDelegate;
    
    private System.ServiceModel.ClientBase<IAccount>.BeginOperationDelegate onBeginUpdateAccountDelegate;
    
    private System.ServiceModel.ClientBase<IAccount>.EndOperationDelegate onEndUpdateAccountDelegate;
    
    private System.Threading.SendOrPostCallback onUpdateAccountCompletedDelegate;
    
    private System.ServiceModel.ClientBase<IAccount>.BeginOperationDelegate onBeginGetAccountsByInsertDateDelegate;
    
    private System.ServiceModel.ClientBase<IAccount>.EndOperationDelegate onEndGetAccountsByInsertDateDelegate;
    
    private System.Threading.SendOrPostCallback onGetAccountsByInsertDateCompletedDelegate;
    
    private System.ServiceModel.ClientBase<IAccount>.BeginOperationDelegate onBeginGetAccountsChangedSinceOptsDelegate;
    
    private System.ServiceModel.ClientBase<IAccount>.EndOperationDelegate onEndGetAccountsChangedSinceOptsDelegate;
    
    private System.Threading.SendOrPostCallback onGetAccountsChangedSinceOptsCompletedDelegate;

    private System.ServiceModel.ClientBase<IAccount>.BeginOperationDelegate onBeginGetAccountsChangedSinceDelegate;

    private System.ServiceModel.ClientBase<IAccount>.EndOperationDelegate onEndGetAccountsChangedSinceDelegate;

    private System.Threading.SendOrPostCallback onGetAccountsChangedSinceCompletedDelegate;
    
    private System.ServiceModel.ClientBase<IAccount>.BeginOperationDelegate onBeginGetAllAccountsDelegate;
    
    private System.ServiceModel.ClientBase<IAccount>.EndOperationDelegate onEndGetAllAccountsDelegate;
    
    private System.Threading.SendOrPostCallback onGetAllAccountsCompletedDelegate;
    
    private System.ServiceModel.ClientBase<IAccount>.BeginOperationDelegate onBeginGetHeadOfficeAddressByAccountGUIDDelegate;
    
    private System.ServiceModel.ClientBase<IAccount>.EndOperationDelegate onEndGetHeadOfficeAddressByAccountGUIDDelegate;
    
    private System.Threading.SendOrPostCallback onGetHeadOfficeAddressByAccountGUIDCompletedDelegate;
    
    private System.ServiceModel.ClientBase<IAccount>.BeginOperationDelegate onBeginGetAccountByVatNumberDelegate;
    
    private System.ServiceModel.ClientBase<IAccount>.EndOperationDelegate onEndGetAccountByVatNumberDelegate;
    
    private System.Threading.SendOrPostCallback onGetAccountByVatNumberCompletedDelegate;
    
    public AccountClient()
    {
    }
    
    public AccountClient(string endpointConfigurationName) : 
            base(endpointConfigurationName)
    {
    }
    
    public AccountClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress)
    {
    }
    
    public AccountClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress)
    {
    }
    
    public AccountClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress)
    {
    }
    
    public event System.EventHandler<GetAccountByNameCompletedEventArgs> GetAccountByNameCompleted;
    
    public event System.EventHandler<GetAccountByNumberCompletedEventArgs> GetAccountByNumberCompleted;
    
    public event System.EventHandler<GetAccountByGUIDCompletedEventArgs> GetAccountByGUIDCompleted;
    
    public event System.EventHandler<GetAccountsByCompanyGUIDCompletedEventArgs> GetAccountsByCompanyGUIDCompleted;
    
    public event System.EventHandler<AddNewAccountCompletedEventArgs> AddNewAccountCompleted;
    
    public event System.EventHandler<UpdateAccountCompletedEventArgs> UpdateAccountCompleted;
    
    public event System.EventHandler<GetAccountsByInsertDateCompletedEventArgs> GetAccountsByInsertDateCompleted;
    
    public event System.EventHandler<GetAccountsChangedSinceOptsCompletedEventArgs> GetAccountsChangedSinceOptsCompleted;

    public event System.EventHandler<GetAccountsChangedSinceCompletedEventArgs> GetAccountsChangedSinceCompleted;

    public event System.EventHandler<GetAllAccountsCompletedEventArgs> GetAllAccountsCompleted;
    
    public event System.EventHandler<GetHeadOfficeAddressByAccountGUIDCompletedEventArgs> GetHeadOfficeAddressByAccountGUIDCompleted;
    
    public event System.EventHandler<GetAccountByVatNumberCompletedEventArgs> GetAccountByVatNumberCompleted;
    
    public Account GetAccountByName(string accountName) {
        return base.Channel.GetAccountByName(accountName);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetAccountByName(string accountName, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetAccountByName(accountName, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public Account EndGetAccountByName(System.IAsyncResult result) {
        return base.Channel.EndGetAccountByName(result);
    }
    
    private System.IAsyncResult OnBeginGetAccountByName(object[] inValues, System.AsyncCallback callback, object asyncState)
    {
        string accountName = ((string)(inValues[0]));
        return this.BeginGetAccountByName(accountName, callback, asyncState);
    }
    
    private object[] OnEndGetAccountByName(System.IAsyncResult result)
    {
        Account retVal = this.EndGetAccountByName(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetAccountByNameCompleted(object state)
    {
        if ((this.GetAccountByNameCompleted != null))
        {
            System.ServiceModel.ClientBase<IAccount>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAccount>.InvokeAsyncCompletedEventArgs)(state));
            this.GetAccountByNameCompleted(this, new GetAccountByNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetAccountByNameAsync(string accountName) {
        this.GetAccountByNameAsync(accountName, null);
    }
    
    public void GetAccountByNameAsync(string accountName, object userState) {
        if ((this.onBeginGetAccountByNameDelegate == null))
        {
            this.onBeginGetAccountByNameDelegate = new System.ServiceModel.ClientBase<IAccount>.BeginOperationDelegate(this.OnBeginGetAccountByName);
        }
        if ((this.onEndGetAccountByNameDelegate == null))
        {
            this.onEndGetAccountByNameDelegate = new System.ServiceModel.ClientBase<IAccount>.EndOperationDelegate(this.OnEndGetAccountByName);
        }
        if ((this.onGetAccountByNameCompletedDelegate == null))
        {
            this.onGetAccountByNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccountByNameCompleted);
        }
        base.InvokeAsync(this.onBeginGetAccountByNameDelegate, new object[] {
                    accountName}, this.onEndGetAccountByNameDelegate, this.onGetAccountByNameCompletedDelegate, userState);
    }
    
    public Account GetAccountByNumber(long accountNumber) {
        return base.Channel.GetAccountByNumber(accountNumber);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetAccountByNumber(long accountNumber, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetAccountByNumber(accountNumber, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public Account EndGetAccountByNumber(System.IAsyncResult result) {
        return base.Channel.EndGetAccountByNumber(result);
    }
    
    private System.IAsyncResult OnBeginGetAccountByNumber(object[] inValues, System.AsyncCallback callback, object asyncState)
    {
        long accountNumber = ((long)(inValues[0]));
        return this.BeginGetAccountByNumber(accountNumber, callback, asyncState);
    }
    
    private object[] OnEndGetAccountByNumber(System.IAsyncResult result)
    {
        Account retVal = this.EndGetAccountByNumber(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetAccountByNumberCompleted(object state)
    {
        if ((this.GetAccountByNumberCompleted != null))
        {
            System.ServiceModel.ClientBase<IAccount>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAccount>.InvokeAsyncCompletedEventArgs)(state));
            this.GetAccountByNumberCompleted(this, new GetAccountByNumberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetAccountByNumberAsync(long accountNumber) {
        this.GetAccountByNumberAsync(accountNumber, null);
    }
    
    public void GetAccountByNumberAsync(long accountNumber, object userState) {
        if ((this.onBeginGetAccountByNumberDelegate == null))
        {
            this.onBeginGetAccountByNumberDelegate = new System.ServiceModel.ClientBase<IAccount>.BeginOperationDelegate(this.OnBeginGetAccountByNumber);
        }
        if ((this.onEndGetAccountByNumberDelegate == null))
        {
            this.onEndGetAccountByNumberDelegate = new System.ServiceModel.ClientBase<IAccount>.EndOperationDelegate(this.OnEndGetAccountByNumber);
        }
        if ((this.onGetAccountByNumberCompletedDelegate == null))
        {
            this.onGetAccountByNumberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccountByNumberCompleted);
        }
        base.InvokeAsync(this.onBeginGetAccountByNumberDelegate, new object[] {
                    accountNumber}, this.onEndGetAccountByNumberDelegate, this.onGetAccountByNumberCompletedDelegate, userState);
    }
    
    public Account GetAccountByGUID(string accountGuid) {
        return base.Channel.GetAccountByGUID(accountGuid);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetAccountByGUID(string accountGuid, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetAccountByGUID(accountGuid, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public Account EndGetAccountByGUID(System.IAsyncResult result) {
        return base.Channel.EndGetAccountByGUID(result);
    }
    
    private System.IAsyncResult OnBeginGetAccountByGUID(object[] inValues, System.AsyncCallback callback, object asyncState)
    {
        string accountGuid = ((string)(inValues[0]));
        return this.BeginGetAccountByGUID(accountGuid, callback, asyncState);
    }
    
    private object[] OnEndGetAccountByGUID(System.IAsyncResult result)
    {
        Account retVal = this.EndGetAccountByGUID(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetAccountByGUIDCompleted(object state)
    {
        if ((this.GetAccountByGUIDCompleted != null))
        {
            System.ServiceModel.ClientBase<IAccount>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAccount>.InvokeAsyncCompletedEventArgs)(state));
            this.GetAccountByGUIDCompleted(this, new GetAccountByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetAccountByGUIDAsync(string accountGuid) {
        this.GetAccountByGUIDAsync(accountGuid, null);
    }
    
    public void GetAccountByGUIDAsync(string accountGuid, object userState) {
        if ((this.onBeginGetAccountByGUIDDelegate == null))
        {
            this.onBeginGetAccountByGUIDDelegate = new System.ServiceModel.ClientBase<IAccount>.BeginOperationDelegate(this.OnBeginGetAccountByGUID);
        }
        if ((this.onEndGetAccountByGUIDDelegate == null))
        {
            this.onEndGetAccountByGUIDDelegate = new System.ServiceModel.ClientBase<IAccount>.EndOperationDelegate(this.OnEndGetAccountByGUID);
        }
        if ((this.onGetAccountByGUIDCompletedDelegate == null))
        {
            this.onGetAccountByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccountByGUIDCompleted);
        }
        base.InvokeAsync(this.onBeginGetAccountByGUIDDelegate, new object[] {
                    accountGuid}, this.onEndGetAccountByGUIDDelegate, this.onGetAccountByGUIDCompletedDelegate, userState);
    }
    
    public Account[] GetAccountsByCompanyGUID(string companyGuid) {
        return base.Channel.GetAccountsByCompanyGUID(companyGuid);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetAccountsByCompanyGUID(string companyGuid, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetAccountsByCompanyGUID(companyGuid, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public Account[] EndGetAccountsByCompanyGUID(System.IAsyncResult result) {
        return base.Channel.EndGetAccountsByCompanyGUID(result);
    }
    
    private System.IAsyncResult OnBeginGetAccountsByCompanyGUID(object[] inValues, System.AsyncCallback callback, object asyncState)
    {
        string companyGuid = ((string)(inValues[0]));
        return this.BeginGetAccountsByCompanyGUID(companyGuid, callback, asyncState);
    }
    
    private object[] OnEndGetAccountsByCompanyGUID(System.IAsyncResult result)
    {
        Account[] retVal = this.EndGetAccountsByCompanyGUID(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetAccountsByCompanyGUIDCompleted(object state)
    {
        if ((this.GetAccountsByCompanyGUIDCompleted != null))
        {
            System.ServiceModel.ClientBase<IAccount>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAccount>.InvokeAsyncCompletedEventArgs)(state));
            this.GetAccountsByCompanyGUIDCompleted(this, new GetAccountsByCompanyGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetAccountsByCompanyGUIDAsync(string companyGuid) {
        this.GetAccountsByCompanyGUIDAsync(companyGuid, null);
    }
    
    public void GetAccountsByCompanyGUIDAsync(string companyGuid, object userState) {
        if ((this.onBeginGetAccountsByCompanyGUIDDelegate == null))
        {
            this.onBeginGetAccountsByCompanyGUIDDelegate = new System.ServiceModel.ClientBase<IAccount>.BeginOperationDelegate(this.OnBeginGetAccountsByCompanyGUID);
        }
        if ((this.onEndGetAccountsByCompanyGUIDDelegate == null))
        {
            this.onEndGetAccountsByCompanyGUIDDelegate = new System.ServiceModel.ClientBase<IAccount>.EndOperationDelegate(this.OnEndGetAccountsByCompanyGUID);
        }
        if ((this.onGetAccountsByCompanyGUIDCompletedDelegate == null))
        {
            this.onGetAccountsByCompanyGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccountsByCompanyGUIDCompleted);
        }
        base.InvokeAsync(this.onBeginGetAccountsByCompanyGUIDDelegate, new object[] {
                    companyGuid}, this.onEndGetAccountsByCompanyGUIDDelegate, this.onGetAccountsByCompanyGUIDCompletedDelegate, userState);
    }
    
    public Account AddNewAccount(Account accountInfo, Company companyInfo, Address addressInfo, Contact contactInfo) {
        return base.Channel.AddNewAccount(accountInfo, companyInfo, addressInfo, contactInfo);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginAddNewAccount(Account accountInfo, Company companyInfo, Address addressInfo, Contact contactInfo, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginAddNewAccount(accountInfo, companyInfo, addressInfo, contactInfo, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public Account EndAddNewAccount(System.IAsyncResult result) {
        return base.Channel.EndAddNewAccount(result);
    }
    
    private System.IAsyncResult OnBeginAddNewAccount(object[] inValues, System.AsyncCallback callback, object asyncState)
    {
        Account accountInfo = ((Account)(inValues[0]));
        Company companyInfo = ((Company)(inValues[1]));
        Address addressInfo = ((Address)(inValues[2]));
        Contact contactInfo = ((Contact)(inValues[3]));
        return this.BeginAddNewAccount(accountInfo, companyInfo, addressInfo, contactInfo, callback, asyncState);
    }
    
    private object[] OnEndAddNewAccount(System.IAsyncResult result)
    {
        Account retVal = this.EndAddNewAccount(result);
        return new object[] {
                retVal};
    }
    
    private void OnAddNewAccountCompleted(object state)
    {
        if ((this.AddNewAccountCompleted != null))
        {
            System.ServiceModel.ClientBase<IAccount>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAccount>.InvokeAsyncCompletedEventArgs)(state));
            this.AddNewAccountCompleted(this, new AddNewAccountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void AddNewAccountAsync(Account accountInfo, Company companyInfo, Address addressInfo, Contact contactInfo) {
        this.AddNewAccountAsync(accountInfo, companyInfo, addressInfo, contactInfo, null);
    }
    
    public void AddNewAccountAsync(Account accountInfo, Company companyInfo, Address addressInfo, Contact contactInfo, object userState) {
        if ((this.onBeginAddNewAccountDelegate == null))
        {
            this.onBeginAddNewAccountDelegate = new System.ServiceModel.ClientBase<IAccount>.BeginOperationDelegate(this.OnBeginAddNewAccount);
        }
        if ((this.onEndAddNewAccountDelegate == null))
        {
            this.onEndAddNewAccountDelegate = new System.ServiceModel.ClientBase<IAccount>.EndOperationDelegate(this.OnEndAddNewAccount);
        }
        if ((this.onAddNewAccountCompletedDelegate == null))
        {
            this.onAddNewAccountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewAccountCompleted);
        }
        base.InvokeAsync(this.onBeginAddNewAccountDelegate, new object[] {
                    accountInfo,
                    companyInfo,
                    addressInfo,
                    contactInfo}, this.onEndAddNewAccountDelegate, this.onAddNewAccountCompletedDelegate, userState);
    }
    
    public Account UpdateAccount(Account accountInfo, Company companyInfo) {
        return base.Channel.UpdateAccount(accountInfo, companyInfo);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginUpdateAccount(Account accountInfo, Company companyInfo, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginUpdateAccount(accountInfo, companyInfo, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public Account EndUpdateAccount(System.IAsyncResult result) {
        return base.Channel.EndUpdateAccount(result);
    }
    
    private System.IAsyncResult OnBeginUpdateAccount(object[] inValues, System.AsyncCallback callback, object asyncState)
    {
        Account accountInfo = ((Account)(inValues[0]));
        Company companyInfo = ((Company)(inValues[1]));
        return this.BeginUpdateAccount(accountInfo, companyInfo, callback, asyncState);
    }
    
    private object[] OnEndUpdateAccount(System.IAsyncResult result)
    {
        Account retVal = this.EndUpdateAccount(result);
        return new object[] {
                retVal};
    }
    
    private void OnUpdateAccountCompleted(object state)
    {
        if ((this.UpdateAccountCompleted != null))
        {
            System.ServiceModel.ClientBase<IAccount>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAccount>.InvokeAsyncCompletedEventArgs)(state));
            this.UpdateAccountCompleted(this, new UpdateAccountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void UpdateAccountAsync(Account accountInfo, Company companyInfo) {
        this.UpdateAccountAsync(accountInfo, companyInfo, null);
    }
    
    public void UpdateAccountAsync(Account accountInfo, Company companyInfo, object userState) {
        if ((this.onBeginUpdateAccountDelegate == null))
        {
            this.onBeginUpdateAccountDelegate = new System.ServiceModel.ClientBase<IAccount>.BeginOperationDelegate(this.OnBeginUpdateAccount);
        }
        if ((this.onEndUpdateAccountDelegate == null))
        {
            this.onEndUpdateAccountDelegate = new System.ServiceModel.ClientBase<IAccount>.EndOperationDelegate(this.OnEndUpdateAccount);
        }
        if ((this.onUpdateAccountCompletedDelegate == null))
        {
            this.onUpdateAccountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateAccountCompleted);
        }
        base.InvokeAsync(this.onBeginUpdateAccountDelegate, new object[] {
                    accountInfo,
                    companyInfo}, this.onEndUpdateAccountDelegate, this.onUpdateAccountCompletedDelegate, userState);
    }
    
    public Account[] GetAccountsByInsertDate(System.DateTime insertStartDate, System.Nullable<System.DateTime> insertEndDate) {
        return base.Channel.GetAccountsByInsertDate(insertStartDate, insertEndDate);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetAccountsByInsertDate(System.DateTime insertStartDate, System.Nullable<System.DateTime> insertEndDate, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetAccountsByInsertDate(insertStartDate, insertEndDate, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public Account[] EndGetAccountsByInsertDate(System.IAsyncResult result) {
        return base.Channel.EndGetAccountsByInsertDate(result);
    }
    
    private System.IAsyncResult OnBeginGetAccountsByInsertDate(object[] inValues, System.AsyncCallback callback, object asyncState)
    {
        System.DateTime insertStartDate = ((System.DateTime)(inValues[0]));
        System.Nullable<System.DateTime> insertEndDate = ((System.Nullable<System.DateTime>)(inValues[1]));
        return this.BeginGetAccountsByInsertDate(insertStartDate, insertEndDate, callback, asyncState);
    }
    
    private object[] OnEndGetAccountsByInsertDate(System.IAsyncResult result)
    {
        Account[] retVal = this.EndGetAccountsByInsertDate(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetAccountsByInsertDateCompleted(object state)
    {
        if ((this.GetAccountsByInsertDateCompleted != null))
        {
            System.ServiceModel.ClientBase<IAccount>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAccount>.InvokeAsyncCompletedEventArgs)(state));
            this.GetAccountsByInsertDateCompleted(this, new GetAccountsByInsertDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetAccountsByInsertDateAsync(System.DateTime insertStartDate, System.Nullable<System.DateTime> insertEndDate) {
        this.GetAccountsByInsertDateAsync(insertStartDate, insertEndDate, null);
    }
    
    public void GetAccountsByInsertDateAsync(System.DateTime insertStartDate, System.Nullable<System.DateTime> insertEndDate, object userState) {
        if ((this.onBeginGetAccountsByInsertDateDelegate == null))
        {
            this.onBeginGetAccountsByInsertDateDelegate = new System.ServiceModel.ClientBase<IAccount>.BeginOperationDelegate(this.OnBeginGetAccountsByInsertDate);
        }
        if ((this.onEndGetAccountsByInsertDateDelegate == null))
        {
            this.onEndGetAccountsByInsertDateDelegate = new System.ServiceModel.ClientBase<IAccount>.EndOperationDelegate(this.OnEndGetAccountsByInsertDate);
        }
        if ((this.onGetAccountsByInsertDateCompletedDelegate == null))
        {
            this.onGetAccountsByInsertDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccountsByInsertDateCompleted);
        }
        base.InvokeAsync(this.onBeginGetAccountsByInsertDateDelegate, new object[] {
                    insertStartDate,
                    insertEndDate}, this.onEndGetAccountsByInsertDateDelegate, this.onGetAccountsByInsertDateCompletedDelegate, userState);
    }
    
    public Account[] GetAccountsChangedSinceOpts(System.DateTime startDateTime, AccountGetOptions options) {
        return base.Channel.GetAccountsChangedSinceOpts(startDateTime, options);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetAccountsChangedSinceOpts(System.DateTime startDateTime, AccountGetOptions options, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetAccountsChangedSinceOpts(startDateTime, options, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public Account[] EndGetAccountsChangedSinceOpts(System.IAsyncResult result) {
        return base.Channel.EndGetAccountsChangedSinceOpts(result);
    }
    
    private System.IAsyncResult OnBeginGetAccountsChangedSinceOpts(object[] inValues, System.AsyncCallback callback, object asyncState)
    {
        System.DateTime startDateTime = ((System.DateTime)(inValues[0]));
        AccountGetOptions options = ((AccountGetOptions)(inValues[1]));
        return this.BeginGetAccountsChangedSinceOpts(startDateTime, options, callback, asyncState);
    }
    
    private object[] OnEndGetAccountsChangedSinceOpts(System.IAsyncResult result)
    {
        Account[] retVal = this.EndGetAccountsChangedSinceOpts(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetAccountsChangedSinceOptsCompleted(object state)
    {
        if ((this.GetAccountsChangedSinceOptsCompleted != null))
        {
            System.ServiceModel.ClientBase<IAccount>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAccount>.InvokeAsyncCompletedEventArgs)(state));
            this.GetAccountsChangedSinceOptsCompleted(this, new GetAccountsChangedSinceOptsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetAccountsChangedSinceOptsAsync(System.DateTime startDateTime, AccountGetOptions options) {
        this.GetAccountsChangedSinceOptsAsync(startDateTime, options, null);
    }
    
    public void GetAccountsChangedSinceOptsAsync(System.DateTime startDateTime, AccountGetOptions options, object userState) {
        if ((this.onBeginGetAccountsChangedSinceOptsDelegate == null))
        {
            this.onBeginGetAccountsChangedSinceOptsDelegate = new System.ServiceModel.ClientBase<IAccount>.BeginOperationDelegate(this.OnBeginGetAccountsChangedSinceOpts);
        }
        if ((this.onEndGetAccountsChangedSinceOptsDelegate == null))
        {
            this.onEndGetAccountsChangedSinceOptsDelegate = new System.ServiceModel.ClientBase<IAccount>.EndOperationDelegate(this.OnEndGetAccountsChangedSinceOpts);
        }
        if ((this.onGetAccountsChangedSinceOptsCompletedDelegate == null))
        {
            this.onGetAccountsChangedSinceOptsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccountsChangedSinceOptsCompleted);
        }
        base.InvokeAsync(this.onBeginGetAccountsChangedSinceOptsDelegate, new object[] {
                    startDateTime,
                    options}, this.onEndGetAccountsChangedSinceOptsDelegate, this.onGetAccountsChangedSinceOptsCompletedDelegate, userState);
    }

    public Account[] GetAccountsChangedSince(System.DateTime startDateTime, int options)
    {
        return base.Channel.GetAccountsChangedSince(startDateTime, options);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetAccountsChangedSince(System.DateTime startDateTime, int options, System.AsyncCallback callback, object asyncState)
    {
        return base.Channel.BeginGetAccountsChangedSince(startDateTime, options, callback, asyncState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public Account[] EndGetAccountsChangedSince(System.IAsyncResult result)
    {
        return base.Channel.EndGetAccountsChangedSince(result);
    }

    private System.IAsyncResult OnBeginGetAccountsChangedSince(object[] inValues, System.AsyncCallback callback, object asyncState)
    {
        System.DateTime startDateTime = ((System.DateTime)(inValues[0]));
        int options = ((int)(inValues[1]));
        return this.BeginGetAccountsChangedSince(startDateTime, options, callback, asyncState);
    }

    private object[] OnEndGetAccountsChangedSince(System.IAsyncResult result)
    {
        Account[] retVal = this.EndGetAccountsChangedSince(result);
        return new object[] {
                retVal};
    }

    private void OnGetAccountsChangedSinceCompleted(object state)
    {
        if ((this.GetAccountsChangedSinceCompleted != null))
        {
            System.ServiceModel.ClientBase<IAccount>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAccount>.InvokeAsyncCompletedEventArgs)(state));
            this.GetAccountsChangedSinceCompleted(this, new GetAccountsChangedSinceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }

    public void GetAccountsChangedSinceAsync(System.DateTime startDateTime, int options)
    {
        this.GetAccountsChangedSinceAsync(startDateTime, options, null);
    }

    public void GetAccountsChangedSinceAsync(System.DateTime startDateTime, int options, object userState)
    {
        if ((this.onBeginGetAccountsChangedSinceDelegate == null))
        {
            this.onBeginGetAccountsChangedSinceDelegate = new System.ServiceModel.ClientBase<IAccount>.BeginOperationDelegate(this.OnBeginGetAccountsChangedSince);
        }
        if ((this.onEndGetAccountsChangedSinceDelegate == null))
        {
            this.onEndGetAccountsChangedSinceDelegate = new System.ServiceModel.ClientBase<IAccount>.EndOperationDelegate(this.OnEndGetAccountsChangedSince);
        }
        if ((this.onGetAccountsChangedSinceCompletedDelegate == null))
        {
            this.onGetAccountsChangedSinceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccountsChangedSinceCompleted);
        }
        base.InvokeAsync(this.onBeginGetAccountsChangedSinceDelegate, new object[] {
                    startDateTime,
                    options}, this.onEndGetAccountsChangedSinceDelegate, this.onGetAccountsChangedSinceCompletedDelegate, userState);
    }

    public AccountTiny[] GetAllAccounts(AccountGetOptions options, int startFromIndex, int count) {
        return base.Channel.GetAllAccounts(options, startFromIndex, count);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetAllAccounts(AccountGetOptions options, int startFromIndex, int count, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetAllAccounts(options, startFromIndex, count, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public AccountTiny[] EndGetAllAccounts(System.IAsyncResult result) {
        return base.Channel.EndGetAllAccounts(result);
    }
    
    private System.IAsyncResult OnBeginGetAllAccounts(object[] inValues, System.AsyncCallback callback, object asyncState)
    {
        AccountGetOptions options = ((AccountGetOptions)(inValues[0]));
        int startFromIndex = ((int)(inValues[1]));
        int count = ((int)(inValues[2]));
        return this.BeginGetAllAccounts(options, startFromIndex, count, callback, asyncState);
    }
    
    private object[] OnEndGetAllAccounts(System.IAsyncResult result)
    {
        AccountTiny[] retVal = this.EndGetAllAccounts(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetAllAccountsCompleted(object state)
    {
        if ((this.GetAllAccountsCompleted != null))
        {
            System.ServiceModel.ClientBase<IAccount>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAccount>.InvokeAsyncCompletedEventArgs)(state));
            this.GetAllAccountsCompleted(this, new GetAllAccountsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetAllAccountsAsync(AccountGetOptions options, int startFromIndex, int count) {
        this.GetAllAccountsAsync(options, startFromIndex, count, null);
    }
    
    public void GetAllAccountsAsync(AccountGetOptions options, int startFromIndex, int count, object userState) {
        if ((this.onBeginGetAllAccountsDelegate == null))
        {
            this.onBeginGetAllAccountsDelegate = new System.ServiceModel.ClientBase<IAccount>.BeginOperationDelegate(this.OnBeginGetAllAccounts);
        }
        if ((this.onEndGetAllAccountsDelegate == null))
        {
            this.onEndGetAllAccountsDelegate = new System.ServiceModel.ClientBase<IAccount>.EndOperationDelegate(this.OnEndGetAllAccounts);
        }
        if ((this.onGetAllAccountsCompletedDelegate == null))
        {
            this.onGetAllAccountsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllAccountsCompleted);
        }
        base.InvokeAsync(this.onBeginGetAllAccountsDelegate, new object[] {
                    options,
                    startFromIndex,
                    count}, this.onEndGetAllAccountsDelegate, this.onGetAllAccountsCompletedDelegate, userState);
    }
    
    public Address GetHeadOfficeAddressByAccountGUID(string accountGUID) {
        return base.Channel.GetHeadOfficeAddressByAccountGUID(accountGUID);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetHeadOfficeAddressByAccountGUID(string accountGUID, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetHeadOfficeAddressByAccountGUID(accountGUID, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public Address EndGetHeadOfficeAddressByAccountGUID(System.IAsyncResult result) {
        return base.Channel.EndGetHeadOfficeAddressByAccountGUID(result);
    }
    
    private System.IAsyncResult OnBeginGetHeadOfficeAddressByAccountGUID(object[] inValues, System.AsyncCallback callback, object asyncState)
    {
        string accountGUID = ((string)(inValues[0]));
        return this.BeginGetHeadOfficeAddressByAccountGUID(accountGUID, callback, asyncState);
    }
    
    private object[] OnEndGetHeadOfficeAddressByAccountGUID(System.IAsyncResult result)
    {
        Address retVal = this.EndGetHeadOfficeAddressByAccountGUID(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetHeadOfficeAddressByAccountGUIDCompleted(object state)
    {
        if ((this.GetHeadOfficeAddressByAccountGUIDCompleted != null))
        {
            System.ServiceModel.ClientBase<IAccount>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAccount>.InvokeAsyncCompletedEventArgs)(state));
            this.GetHeadOfficeAddressByAccountGUIDCompleted(this, new GetHeadOfficeAddressByAccountGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetHeadOfficeAddressByAccountGUIDAsync(string accountGUID) {
        this.GetHeadOfficeAddressByAccountGUIDAsync(accountGUID, null);
    }
    
    public void GetHeadOfficeAddressByAccountGUIDAsync(string accountGUID, object userState) {
        if ((this.onBeginGetHeadOfficeAddressByAccountGUIDDelegate == null))
        {
            this.onBeginGetHeadOfficeAddressByAccountGUIDDelegate = new System.ServiceModel.ClientBase<IAccount>.BeginOperationDelegate(this.OnBeginGetHeadOfficeAddressByAccountGUID);
        }
        if ((this.onEndGetHeadOfficeAddressByAccountGUIDDelegate == null))
        {
            this.onEndGetHeadOfficeAddressByAccountGUIDDelegate = new System.ServiceModel.ClientBase<IAccount>.EndOperationDelegate(this.OnEndGetHeadOfficeAddressByAccountGUID);
        }
        if ((this.onGetHeadOfficeAddressByAccountGUIDCompletedDelegate == null))
        {
            this.onGetHeadOfficeAddressByAccountGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHeadOfficeAddressByAccountGUIDCompleted);
        }
        base.InvokeAsync(this.onBeginGetHeadOfficeAddressByAccountGUIDDelegate, new object[] {
                    accountGUID}, this.onEndGetHeadOfficeAddressByAccountGUIDDelegate, this.onGetHeadOfficeAddressByAccountGUIDCompletedDelegate, userState);
    }
    
    public Account GetAccountByVatNumber(string vatNumber) {
        return base.Channel.GetAccountByVatNumber(vatNumber);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetAccountByVatNumber(string vatNumber, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetAccountByVatNumber(vatNumber, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public Account EndGetAccountByVatNumber(System.IAsyncResult result) {
        return base.Channel.EndGetAccountByVatNumber(result);
    }
    
    private System.IAsyncResult OnBeginGetAccountByVatNumber(object[] inValues, System.AsyncCallback callback, object asyncState)
    {
        string vatNumber = ((string)(inValues[0]));
        return this.BeginGetAccountByVatNumber(vatNumber, callback, asyncState);
    }
    
    private object[] OnEndGetAccountByVatNumber(System.IAsyncResult result)
    {
        Account retVal = this.EndGetAccountByVatNumber(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetAccountByVatNumberCompleted(object state)
    {
        if ((this.GetAccountByVatNumberCompleted != null))
        {
            System.ServiceModel.ClientBase<IAccount>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAccount>.InvokeAsyncCompletedEventArgs)(state));
            this.GetAccountByVatNumberCompleted(this, new GetAccountByVatNumberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetAccountByVatNumberAsync(string vatNumber) {
        this.GetAccountByVatNumberAsync(vatNumber, null);
    }
    
    public void GetAccountByVatNumberAsync(string vatNumber, object userState) {
        if ((this.onBeginGetAccountByVatNumberDelegate == null))
        {
            this.onBeginGetAccountByVatNumberDelegate = new System.ServiceModel.ClientBase<IAccount>.BeginOperationDelegate(this.OnBeginGetAccountByVatNumber);
        }
        if ((this.onEndGetAccountByVatNumberDelegate == null))
        {
            this.onEndGetAccountByVatNumberDelegate = new System.ServiceModel.ClientBase<IAccount>.EndOperationDelegate(this.OnEndGetAccountByVatNumber);
        }
        if ((this.onGetAccountByVatNumberCompletedDelegate == null))
        {
            this.onGetAccountByVatNumberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccountByVatNumberCompleted);
        }
        base.InvokeAsync(this.onBeginGetAccountByVatNumberDelegate, new object[] {
                    vatNumber}, this.onEndGetAccountByVatNumberDelegate, this.onGetAccountByVatNumberCompletedDelegate, userState);
    }
}
