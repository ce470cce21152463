namespace Galbemex.Dalveren.DalverenService
{
    using System;
    using System.ServiceModel;
    using System.CodeDom.Compiler;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://soap.dalveren.com/", ConfigurationName = "DalverenService.IAccount")]
    public interface IAccount
    {

        [System.ServiceModel.OperationContractAttribute(Action = "http://soap.dalveren.com/IAccount/GetAccountByName", ReplyAction = "http://soap.dalveren.com/IAccount/GetAccountByNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action = "http://soap.dalveren.com/IAccount/GetAccountByNameGeneralFailureExceptionFault", Name = "GeneralFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action = "http://soap.dalveren.com/IAccount/GetAccountByNameAuthenticationFailureExceptionFault", Name = "AuthenticationFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Account GetAccountByName(string accountName);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://soap.dalveren.com/IAccount/GetAccountByName", ReplyAction = "http://soap.dalveren.com/IAccount/GetAccountByNameResponse")]
        System.IAsyncResult BeginGetAccountByName(string accountName, System.AsyncCallback callback, object asyncState);

        Account EndGetAccountByName(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "http://soap.dalveren.com/IAccount/GetAccountByNumber", ReplyAction = "http://soap.dalveren.com/IAccount/GetAccountByNumberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action = "http://soap.dalveren.com/IAccount/GetAccountByNumberAuthenticationFailureExceptionFault", Name = "AuthenticationFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action = "http://soap.dalveren.com/IAccount/GetAccountByNumberGeneralFailureExceptionFault", Name = "GeneralFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Account GetAccountByNumber(long accountNumber);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://soap.dalveren.com/IAccount/GetAccountByNumber", ReplyAction = "http://soap.dalveren.com/IAccount/GetAccountByNumberResponse")]
        System.IAsyncResult BeginGetAccountByNumber(long accountNumber, System.AsyncCallback callback, object asyncState);

        Account EndGetAccountByNumber(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "http://soap.dalveren.com/IAccount/GetAccountByGUID", ReplyAction = "http://soap.dalveren.com/IAccount/GetAccountByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action = "http://soap.dalveren.com/IAccount/GetAccountByGUIDGeneralFailureExceptionFault", Name = "GeneralFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action = "http://soap.dalveren.com/IAccount/GetAccountByGUIDNotFoundExceptionFault", Name = "NotFoundException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action = "http://soap.dalveren.com/IAccount/GetAccountByGUIDAuthenticationFailureExceptionFault", Name = "AuthenticationFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Account GetAccountByGUID(string accountGuid);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://soap.dalveren.com/IAccount/GetAccountByGUID", ReplyAction = "http://soap.dalveren.com/IAccount/GetAccountByGUIDResponse")]
        System.IAsyncResult BeginGetAccountByGUID(string accountGuid, System.AsyncCallback callback, object asyncState);

        Account EndGetAccountByGUID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "http://soap.dalveren.com/IAccount/GetAccountsByCompanyGUID", ReplyAction = "http://soap.dalveren.com/IAccount/GetAccountsByCompanyGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action = "http://soap.dalveren.com/IAccount/GetAccountsByCompanyGUIDAuthenticationFailureExceptionFault", Name = "AuthenticationFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action = "http://soap.dalveren.com/IAccount/GetAccountsByCompanyGUIDGeneralFailureExceptionFault", Name = "GeneralFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Account[] GetAccountsByCompanyGUID(string companyGuid);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://soap.dalveren.com/IAccount/GetAccountsByCompanyGUID", ReplyAction = "http://soap.dalveren.com/IAccount/GetAccountsByCompanyGUIDResponse")]
        System.IAsyncResult BeginGetAccountsByCompanyGUID(string companyGuid, System.AsyncCallback callback, object asyncState);

        Account[] EndGetAccountsByCompanyGUID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "http://soap.dalveren.com/IAccount/AddNewAccount", ReplyAction = "http://soap.dalveren.com/IAccount/AddNewAccountResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.ValidationException), Action = "http://soap.dalveren.com/IAccount/AddNewAccountValidationExceptionFault", Name = "ValidationException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action = "http://soap.dalveren.com/IAccount/AddNewAccountAuthenticationFailureExceptionFault", Name = "AuthenticationFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action = "http://soap.dalveren.com/IAccount/AddNewAccountNoPermissionExceptionFault", Name = "NoPermissionException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action = "http://soap.dalveren.com/IAccount/AddNewAccountGeneralFailureExceptionFault", Name = "GeneralFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Account AddNewAccount(Account accountInfo, Company companyInfo, Address addressInfo, Contact contactInfo);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://soap.dalveren.com/IAccount/AddNewAccount", ReplyAction = "http://soap.dalveren.com/IAccount/AddNewAccountResponse")]
        System.IAsyncResult BeginAddNewAccount(Account accountInfo, Company companyInfo, Address addressInfo, Contact contactInfo, System.AsyncCallback callback, object asyncState);

        Account EndAddNewAccount(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "http://soap.dalveren.com/IAccount/UpdateAccount", ReplyAction = "http://soap.dalveren.com/IAccount/UpdateAccountResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action = "http://soap.dalveren.com/IAccount/UpdateAccountNoPermissionExceptionFault", Name = "NoPermissionException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action = "http://soap.dalveren.com/IAccount/UpdateAccountGeneralFailureExceptionFault", Name = "GeneralFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action = "http://soap.dalveren.com/IAccount/UpdateAccountAuthenticationFailureExceptionFault", Name = "AuthenticationFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Account UpdateAccount(Account accountInfo, Company companyInfo);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://soap.dalveren.com/IAccount/UpdateAccount", ReplyAction = "http://soap.dalveren.com/IAccount/UpdateAccountResponse")]
        System.IAsyncResult BeginUpdateAccount(Account accountInfo, Company companyInfo, System.AsyncCallback callback, object asyncState);

        Account EndUpdateAccount(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "http://soap.dalveren.com/IAccount/GetAccountsByInsertDate", ReplyAction = "http://soap.dalveren.com/IAccount/GetAccountsByInsertDateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action = "http://soap.dalveren.com/IAccount/GetAccountsByInsertDateGeneralFailureExceptionFault", Name = "GeneralFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action = "http://soap.dalveren.com/IAccount/GetAccountsByInsertDateAuthenticationFailureExceptionFault", Name = "AuthenticationFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Account[] GetAccountsByInsertDate(System.DateTime insertStartDate, System.Nullable<System.DateTime> insertEndDate);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://soap.dalveren.com/IAccount/GetAccountsByInsertDate", ReplyAction = "http://soap.dalveren.com/IAccount/GetAccountsByInsertDateResponse")]
        System.IAsyncResult BeginGetAccountsByInsertDate(System.DateTime insertStartDate, System.Nullable<System.DateTime> insertEndDate, System.AsyncCallback callback, object asyncState);

        Account[] EndGetAccountsByInsertDate(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "http://soap.dalveren.com/IAccount/GetAccountsChangedSinceOpts", ReplyAction = "http://soap.dalveren.com/IAccount/GetAccountsChangedSinceOptsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action = "http://soap.dalveren.com/IAccount/GetAccountsChangedSinceOptsGeneralFailureExceptionFault", Name = "GeneralFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action = "http://soap.dalveren.com/IAccount/GetAccountsChangedSinceOptsNotFoundExceptionFault", Name = "NotFoundException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action = "http://soap.dalveren.com/IAccount/GetAccountsChangedSinceOptsAuthenticationFailureExceptionFault", Name = "AuthenticationFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Account[] GetAccountsChangedSinceOpts(System.DateTime startDateTime, AccountGetOptions options);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://soap.dalveren.com/IAccount/GetAccountsChangedSinceOpts", ReplyAction = "http://soap.dalveren.com/IAccount/GetAccountsChangedSinceOptsResponse")]
        System.IAsyncResult BeginGetAccountsChangedSinceOpts(System.DateTime startDateTime, AccountGetOptions options, System.AsyncCallback callback, object asyncState);

        Account[] EndGetAccountsChangedSinceOpts(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "http://soap.dalveren.com/IAccount/GetAccountsChangedSince", ReplyAction = "http://soap.dalveren.com/IAccount/GetAccountsChangedSinceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action = "http://soap.dalveren.com/IAccount/GetAccountsChangedSinceNotFoundExceptionFault", Name = "NotFoundException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action = "http://soap.dalveren.com/IAccount/GetAccountsChangedSinceAuthenticationFailureExceptionFault", Name = "AuthenticationFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action = "http://soap.dalveren.com/IAccount/GetAccountsChangedSinceGeneralFailureExceptionFault", Name = "GeneralFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Account[] GetAccountsChangedSince(System.DateTime startDateTime, int options);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://soap.dalveren.com/IAccount/GetAccountsChangedSince", ReplyAction = "http://soap.dalveren.com/IAccount/GetAccountsChangedSinceResponse")]
        System.IAsyncResult BeginGetAccountsChangedSince(System.DateTime startDateTime, int options, System.AsyncCallback callback, object asyncState);

        Account[] EndGetAccountsChangedSince(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "http://soap.dalveren.com/IAccount/GetAllAccounts", ReplyAction = "http://soap.dalveren.com/IAccount/GetAllAccountsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action = "http://soap.dalveren.com/IAccount/GetAllAccountsAuthenticationFailureExceptionFault", Name = "AuthenticationFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action = "http://soap.dalveren.com/IAccount/GetAllAccountsGeneralFailureExceptionFault", Name = "GeneralFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        AccountTiny[] GetAllAccounts(AccountGetOptions options, int startFromIndex, int count);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://soap.dalveren.com/IAccount/GetAllAccounts", ReplyAction = "http://soap.dalveren.com/IAccount/GetAllAccountsResponse")]
        System.IAsyncResult BeginGetAllAccounts(AccountGetOptions options, int startFromIndex, int count, System.AsyncCallback callback, object asyncState);

        AccountTiny[] EndGetAllAccounts(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "http://soap.dalveren.com/IAccount/GetHeadOfficeAddressByAccountGUID", ReplyAction = "http://soap.dalveren.com/IAccount/GetHeadOfficeAddressByAccountGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action = "http://soap.dalveren.com/IAccount/GetHeadOfficeAddressByAccountGUIDAuthenticationFailureExceptionFault", Name = "AuthenticationFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action = "http://soap.dalveren.com/IAccount/GetHeadOfficeAddressByAccountGUIDGeneralFailureExceptionFault", Name = "GeneralFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Address GetHeadOfficeAddressByAccountGUID(string accountGUID);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://soap.dalveren.com/IAccount/GetHeadOfficeAddressByAccountGUID", ReplyAction = "http://soap.dalveren.com/IAccount/GetHeadOfficeAddressByAccountGUIDResponse")]
        System.IAsyncResult BeginGetHeadOfficeAddressByAccountGUID(string accountGUID, System.AsyncCallback callback, object asyncState);

        Address EndGetHeadOfficeAddressByAccountGUID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "http://soap.dalveren.com/IAccount/GetAccountByVatNumber", ReplyAction = "http://soap.dalveren.com/IAccount/GetAccountByVatNumberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action = "http://soap.dalveren.com/IAccount/GetAccountByVatNumberGeneralFailureExceptionFault", Name = "GeneralFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action = "http://soap.dalveren.com/IAccount/GetAccountByVatNumberAuthenticationFailureExceptionFault", Name = "AuthenticationFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Account GetAccountByVatNumber(string vatNumber);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://soap.dalveren.com/IAccount/GetAccountByVatNumber", ReplyAction = "http://soap.dalveren.com/IAccount/GetAccountByVatNumberResponse")]
        System.IAsyncResult BeginGetAccountByVatNumber(string vatNumber, System.AsyncCallback callback, object asyncState);

        Account EndGetAccountByVatNumber(System.IAsyncResult result);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://soap.dalveren.com/", ConfigurationName = "DalverenService.IAccountGroup")]
    public interface IAccountGroup
    {

        [System.ServiceModel.OperationContractAttribute(Action = "http://soap.dalveren.com/IAccountGroup/GetAccountGroups", ReplyAction = "http://soap.dalveren.com/IAccountGroup/GetAccountGroupsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action = "http://soap.dalveren.com/IAccountGroup/GetAccountGroupsAuthenticationFailureExceptionFault", Name = "AuthenticationFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action = "http://soap.dalveren.com/IAccountGroup/GetAccountGroupsGeneralFailureExceptionFault", Name = "GeneralFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        AccountGroup[] GetAccountGroups(int options);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://soap.dalveren.com/IAccountGroup/GetAccountGroups", ReplyAction = "http://soap.dalveren.com/IAccountGroup/GetAccountGroupsResponse")]
        System.IAsyncResult BeginGetAccountGroups(int options, System.AsyncCallback callback, object asyncState);

        AccountGroup[] EndGetAccountGroups(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "http://soap.dalveren.com/IAccountGroup/GetAccountGroupsByAccountGUID", ReplyAction = "http://soap.dalveren.com/IAccountGroup/GetAccountGroupsByAccountGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action = "http://soap.dalveren.com/IAccountGroup/GetAccountGroupsByAccountGUIDAuthenticationFailureExceptionFault", Name = "AuthenticationFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action = "http://soap.dalveren.com/IAccountGroup/GetAccountGroupsByAccountGUIDNotFoundExceptionFault", Name = "NotFoundException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action = "http://soap.dalveren.com/IAccountGroup/GetAccountGroupsByAccountGUIDGeneralFailureExceptionFault", Name = "GeneralFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        AccountGroup[] GetAccountGroupsByAccountGUID(string accountGuid, int options);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://soap.dalveren.com/IAccountGroup/GetAccountGroupsByAccountGUID", ReplyAction = "http://soap.dalveren.com/IAccountGroup/GetAccountGroupsByAccountGUIDResponse")]
        System.IAsyncResult BeginGetAccountGroupsByAccountGUID(string accountGuid, int options, System.AsyncCallback callback, object asyncState);

        AccountGroup[] EndGetAccountGroupsByAccountGUID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "http://soap.dalveren.com/IAccountGroup/AddNewAccountGroup", ReplyAction = "http://soap.dalveren.com/IAccountGroup/AddNewAccountGroupResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.ValidationException), Action = "http://soap.dalveren.com/IAccountGroup/AddNewAccountGroupValidationExceptionFault", Name = "ValidationException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action = "http://soap.dalveren.com/IAccountGroup/AddNewAccountGroupNoPermissionExceptionFault", Name = "NoPermissionException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action = "http://soap.dalveren.com/IAccountGroup/AddNewAccountGroupAuthenticationFailureExceptionFault", Name = "AuthenticationFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action = "http://soap.dalveren.com/IAccountGroup/AddNewAccountGroupGeneralFailureExceptionFault", Name = "GeneralFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        AccountGroup AddNewAccountGroup(AccountGroup accountGroupInfo);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://soap.dalveren.com/IAccountGroup/AddNewAccountGroup", ReplyAction = "http://soap.dalveren.com/IAccountGroup/AddNewAccountGroupResponse")]
        System.IAsyncResult BeginAddNewAccountGroup(AccountGroup accountGroupInfo, System.AsyncCallback callback, object asyncState);

        AccountGroup EndAddNewAccountGroup(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "http://soap.dalveren.com/IAccountGroup/AddNewAccountGroupMembers", ReplyAction = "http://soap.dalveren.com/IAccountGroup/AddNewAccountGroupMembersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action = "http://soap.dalveren.com/IAccountGroup/AddNewAccountGroupMembersNotFoundExceptionFault", Name = "NotFoundException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action = "http://soap.dalveren.com/IAccountGroup/AddNewAccountGroupMembersAuthenticationFailureExceptionFault", Name = "AuthenticationFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action = "http://soap.dalveren.com/IAccountGroup/AddNewAccountGroupMembersGeneralFailureExceptionFault", Name = "GeneralFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.ValidationException), Action = "http://soap.dalveren.com/IAccountGroup/AddNewAccountGroupMembersValidationExceptionFault", Name = "ValidationException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action = "http://soap.dalveren.com/IAccountGroup/AddNewAccountGroupMembersNoPermissionExceptionFault", Name = "NoPermissionException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        void AddNewAccountGroupMembers(string accountGUID, string[] accountGroupGUIDs);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://soap.dalveren.com/IAccountGroup/AddNewAccountGroupMembers", ReplyAction = "http://soap.dalveren.com/IAccountGroup/AddNewAccountGroupMembersResponse")]
        System.IAsyncResult BeginAddNewAccountGroupMembers(string accountGUID, string[] accountGroupGUIDs, System.AsyncCallback callback, object asyncState);

        void EndAddNewAccountGroupMembers(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "http://soap.dalveren.com/IAccountGroup/RemoveAccountGroupMembers", ReplyAction = "http://soap.dalveren.com/IAccountGroup/RemoveAccountGroupMembersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action = "http://soap.dalveren.com/IAccountGroup/RemoveAccountGroupMembersGeneralFailureExceptionFault", Name = "GeneralFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.ValidationException), Action = "http://soap.dalveren.com/IAccountGroup/RemoveAccountGroupMembersValidationExceptionFault", Name = "ValidationException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action = "http://soap.dalveren.com/IAccountGroup/RemoveAccountGroupMembersNotFoundExceptionFault", Name = "NotFoundException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action = "http://soap.dalveren.com/IAccountGroup/RemoveAccountGroupMembersNoPermissionExceptionFault", Name = "NoPermissionException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action = "http://soap.dalveren.com/IAccountGroup/RemoveAccountGroupMembersAuthenticationFailureExceptionFault", Name = "AuthenticationFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        void RemoveAccountGroupMembers(string accountGUID, string[] accountGroupGUIDs);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://soap.dalveren.com/IAccountGroup/RemoveAccountGroupMembers", ReplyAction = "http://soap.dalveren.com/IAccountGroup/RemoveAccountGroupMembersResponse")]
        System.IAsyncResult BeginRemoveAccountGroupMembers(string accountGUID, string[] accountGroupGUIDs, System.AsyncCallback callback, object asyncState);

        void EndRemoveAccountGroupMembers(System.IAsyncResult result);
    }
}
