namespace Galbemex.Dalveren.DalverenService
{
    /// <summary>
    /// Service contract for the Dalveren Case API.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://soap.dalveren.com/", ConfigurationName = "DalverenService.ICase")]
    public interface ICase
    {
        /// <summary>
        /// Retrieves all cases for a business unit.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://soap.dalveren.com/ICase/GetAllCases", ReplyAction = "http://soap.dalveren.com/ICase/GetAllCasesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action = "http://soap.dalveren.com/ICase/GetAllCasesGeneralFailureExceptionFault", Name = "GeneralFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action = "http://soap.dalveren.com/ICase/GetAllCasesAuthenticationFailureExceptionFault", Name = "AuthenticationFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Case[] GetAllCases(string businessUnitGUID);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://soap.dalveren.com/ICase/GetAllCases", ReplyAction = "http://soap.dalveren.com/ICase/GetAllCasesResponse")]
        System.IAsyncResult BeginGetAllCases(string businessUnitGUID, System.AsyncCallback callback, object asyncState);

        Case[] EndGetAllCases(System.IAsyncResult result);

        /// <summary>
        /// Retrieves a single case by GUID.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://soap.dalveren.com/ICase/GetCaseByGUID", ReplyAction = "http://soap.dalveren.com/ICase/GetCaseByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action = "http://soap.dalveren.com/ICase/GetCaseByGUIDAuthenticationFailureExceptionFault", Name = "AuthenticationFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(NotFoundException), Action = "http://soap.dalveren.com/ICase/GetCaseByGUIDNotFoundExceptionFault", Name = "NotFoundException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action = "http://soap.dalveren.com/ICase/GetCaseByGUIDGeneralFailureExceptionFault", Name = "GeneralFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Case GetCaseByGUID(string caseGuid);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://soap.dalveren.com/ICase/GetCaseByGUID", ReplyAction = "http://soap.dalveren.com/ICase/GetCaseByGUIDResponse")]
        System.IAsyncResult BeginGetCaseByGUID(string caseGuid, System.AsyncCallback callback, object asyncState);

        Case EndGetCaseByGUID(System.IAsyncResult result);

        /// <summary>
        /// Retrieves a case by its case number.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://soap.dalveren.com/ICase/GetCaseByNumber", ReplyAction = "http://soap.dalveren.com/ICase/GetCaseByNumberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action = "http://soap.dalveren.com/ICase/GetCaseByNumberGeneralFailureExceptionFault", Name = "GeneralFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action = "http://soap.dalveren.com/ICase/GetCaseByNumberAuthenticationFailureExceptionFault", Name = "AuthenticationFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Case GetCaseByNumber(long caseNumber);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://soap.dalveren.com/ICase/GetCaseByNumber", ReplyAction = "http://soap.dalveren.com/ICase/GetCaseByNumberResponse")]
        System.IAsyncResult BeginGetCaseByNumber(long caseNumber, System.AsyncCallback callback, object asyncState);

        Case EndGetCaseByNumber(System.IAsyncResult result);

        /// <summary>
        /// Retrieves all cases for a specific account.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://soap.dalveren.com/ICase/GetCasesByAccountGUID", ReplyAction = "http://soap.dalveren.com/ICase/GetCasesByAccountGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action = "http://soap.dalveren.com/ICase/GetCasesByAccountGUIDAuthenticationFailureExceptionFault", Name = "AuthenticationFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action = "http://soap.dalveren.com/ICase/GetCasesByAccountGUIDGeneralFailureExceptionFault", Name = "GeneralFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Case[] GetCasesByAccountGUID(string businessUnitGUID, string accountGuid);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://soap.dalveren.com/ICase/GetCasesByAccountGUID", ReplyAction = "http://soap.dalveren.com/ICase/GetCasesByAccountGUIDResponse")]
        System.IAsyncResult BeginGetCasesByAccountGUID(string businessUnitGUID, string accountGuid, System.AsyncCallback callback, object asyncState);

        Case[] EndGetCasesByAccountGUID(System.IAsyncResult result);

        /// <summary>
        /// Retrieves the case that owns a task.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://soap.dalveren.com/ICase/GetCaseByTaskGUID", ReplyAction = "http://soap.dalveren.com/ICase/GetCaseByTaskGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action = "http://soap.dalveren.com/ICase/GetCaseByTaskGUIDAuthenticationFailureExceptionFault", Name = "AuthenticationFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action = "http://soap.dalveren.com/ICase/GetCaseByTaskGUIDGeneralFailureExceptionFault", Name = "GeneralFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(NotFoundException), Action = "http://soap.dalveren.com/ICase/GetCaseByTaskGUIDNotFoundExceptionFault", Name = "NotFoundException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Case GetCaseByTaskGUID(string taskGuid);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://soap.dalveren.com/ICase/GetCaseByTaskGUID", ReplyAction = "http://soap.dalveren.com/ICase/GetCaseByTaskGUIDResponse")]
        System.IAsyncResult BeginGetCaseByTaskGUID(string taskGuid, System.AsyncCallback callback, object asyncState);

        Case EndGetCaseByTaskGUID(System.IAsyncResult result);

        /// <summary>
        /// Creates a new case.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://soap.dalveren.com/ICase/AddNewCase", ReplyAction = "http://soap.dalveren.com/ICase/AddNewCaseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(NoPermissionException), Action = "http://soap.dalveren.com/ICase/AddNewCaseNoPermissionExceptionFault", Name = "NoPermissionException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action = "http://soap.dalveren.com/ICase/AddNewCaseAuthenticationFailureExceptionFault", Name = "AuthenticationFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action = "http://soap.dalveren.com/ICase/AddNewCaseValidationExceptionFault", Name = "ValidationException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action = "http://soap.dalveren.com/ICase/AddNewCaseGeneralFailureExceptionFault", Name = "GeneralFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Case AddNewCase(Case caseInfo);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://soap.dalveren.com/ICase/AddNewCase", ReplyAction = "http://soap.dalveren.com/ICase/AddNewCaseResponse")]
        System.IAsyncResult BeginAddNewCase(Case caseInfo, System.AsyncCallback callback, object asyncState);

        Case EndAddNewCase(System.IAsyncResult result);

        /// <summary>
        /// Updates an existing case.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://soap.dalveren.com/ICase/UpdateCase", ReplyAction = "http://soap.dalveren.com/ICase/UpdateCaseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(NoPermissionException), Action = "http://soap.dalveren.com/ICase/UpdateCaseNoPermissionExceptionFault", Name = "NoPermissionException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action = "http://soap.dalveren.com/ICase/UpdateCaseGeneralFailureExceptionFault", Name = "GeneralFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action = "http://soap.dalveren.com/ICase/UpdateCaseAuthenticationFailureExceptionFault", Name = "AuthenticationFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Case UpdateCase(Case caseInfo);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://soap.dalveren.com/ICase/UpdateCase", ReplyAction = "http://soap.dalveren.com/ICase/UpdateCaseResponse")]
        System.IAsyncResult BeginUpdateCase(Case caseInfo, System.AsyncCallback callback, object asyncState);

        Case EndUpdateCase(System.IAsyncResult result);

        /// <summary>
        /// Deletes a case.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://soap.dalveren.com/ICase/DeleteCase", ReplyAction = "http://soap.dalveren.com/ICase/DeleteCaseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action = "http://soap.dalveren.com/ICase/DeleteCaseAuthenticationFailureExceptionFault", Name = "AuthenticationFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action = "http://soap.dalveren.com/ICase/DeleteCaseGeneralFailureExceptionFault", Name = "GeneralFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(NoPermissionException), Action = "http://soap.dalveren.com/ICase/DeleteCaseNoPermissionExceptionFault", Name = "NoPermissionException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action = "http://soap.dalveren.com/ICase/DeleteCaseValidationExceptionFault", Name = "ValidationException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(NotFoundException), Action = "http://soap.dalveren.com/ICase/DeleteCaseNotFoundExceptionFault", Name = "NotFoundException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        bool DeleteCase(string caseGuid);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://soap.dalveren.com/ICase/DeleteCase", ReplyAction = "http://soap.dalveren.com/ICase/DeleteCaseResponse")]
        System.IAsyncResult BeginDeleteCase(string caseGuid, System.AsyncCallback callback, object asyncState);

        bool EndDeleteCase(System.IAsyncResult result);

        /// <summary>
        /// Retrieves cases that have changed since a specific date/time.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://soap.dalveren.com/ICase/GetCasesChangedSince", ReplyAction = "http://soap.dalveren.com/ICase/GetCasesChangedSinceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action = "http://soap.dalveren.com/ICase/GetCasesChangedSinceAuthenticationFailureExceptionFault", Name = "AuthenticationFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action = "http://soap.dalveren.com/ICase/GetCasesChangedSinceGeneralFailureExceptionFault", Name = "GeneralFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Case[] GetCasesChangedSince(string businessUnitGUID, System.DateTime startDateTime, int options);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://soap.dalveren.com/ICase/GetCasesChangedSince", ReplyAction = "http://soap.dalveren.com/ICase/GetCasesChangedSinceResponse")]
        System.IAsyncResult BeginGetCasesChangedSince(string businessUnitGUID, System.DateTime startDateTime, int options, System.AsyncCallback callback, object asyncState);

        Case[] EndGetCasesChangedSince(System.IAsyncResult result);

        /// <summary>
        /// Retrieves all user members assigned to a case.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://soap.dalveren.com/ICase/GetCaseMemberUsersByCaseGUID", ReplyAction = "http://soap.dalveren.com/ICase/GetCaseMemberUsersByCaseGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action = "http://soap.dalveren.com/ICase/GetCaseMemberUsersByCaseGUIDAuthenticationFailureExceptionFault", Name = "AuthenticationFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(NotFoundException), Action = "http://soap.dalveren.com/ICase/GetCaseMemberUsersByCaseGUIDNotFoundExceptionFault", Name = "NotFoundException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action = "http://soap.dalveren.com/ICase/GetCaseMemberUsersByCaseGUIDGeneralFailureExceptionFault", Name = "GeneralFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        User[] GetCaseMemberUsersByCaseGUID(string caseGuid);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://soap.dalveren.com/ICase/GetCaseMemberUsersByCaseGUID", ReplyAction = "http://soap.dalveren.com/ICase/GetCaseMemberUsersByCaseGUIDResponse")]
        System.IAsyncResult BeginGetCaseMemberUsersByCaseGUID(string caseGuid, System.AsyncCallback callback, object asyncState);

        User[] EndGetCaseMemberUsersByCaseGUID(System.IAsyncResult result);

        /// <summary>
        /// Adds a user as a member to a case.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://soap.dalveren.com/ICase/AddCaseMemberUser", ReplyAction = "http://soap.dalveren.com/ICase/AddCaseMemberUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action = "http://soap.dalveren.com/ICase/AddCaseMemberUserValidationExceptionFault", Name = "ValidationException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action = "http://soap.dalveren.com/ICase/AddCaseMemberUserGeneralFailureExceptionFault", Name = "GeneralFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(NotFoundException), Action = "http://soap.dalveren.com/ICase/AddCaseMemberUserNotFoundExceptionFault", Name = "NotFoundException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action = "http://soap.dalveren.com/ICase/AddCaseMemberUserAuthenticationFailureExceptionFault", Name = "AuthenticationFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        void AddCaseMemberUser(string caseGuid, string userGuid);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://soap.dalveren.com/ICase/AddCaseMemberUser", ReplyAction = "http://soap.dalveren.com/ICase/AddCaseMemberUserResponse")]
        System.IAsyncResult BeginAddCaseMemberUser(string caseGuid, string userGuid, System.AsyncCallback callback, object asyncState);

        void EndAddCaseMemberUser(System.IAsyncResult result);

        /// <summary>
        /// Retrieves billing and expense forecasts for a specific case.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://soap.dalveren.com/ICase/GetBillingAndExpenseForecastByCaseGUID", ReplyAction = "http://soap.dalveren.com/ICase/GetBillingAndExpenseForecastByCaseGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(NotFoundException), Action = "http://soap.dalveren.com/ICase/GetBillingAndExpenseForecastByCaseGUIDNotFoundExceptionFault", Name = "NotFoundException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action = "http://soap.dalveren.com/ICase/GetBillingAndExpenseForecastByCaseGUIDGeneralFailureExceptionFault", Name = "GeneralFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action = "http://soap.dalveren.com/ICase/GetBillingAndExpenseForecastByCaseGUIDAuthenticationFailureExceptionFault", Name = "AuthenticationFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        BillingAndExpenseForecast[] GetBillingAndExpenseForecastByCaseGUID(string caseGuid);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://soap.dalveren.com/ICase/GetBillingAndExpenseForecastByCaseGUID", ReplyAction = "http://soap.dalveren.com/ICase/GetBillingAndExpenseForecastByCaseGUIDResponse")]
        System.IAsyncResult BeginGetBillingAndExpenseForecastByCaseGUID(string caseGuid, System.AsyncCallback callback, object asyncState);

        BillingAndExpenseForecast[] EndGetBillingAndExpenseForecastByCaseGUID(System.IAsyncResult result);

        /// <summary>
        /// Adds a new billing and expense forecast to a case.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://soap.dalveren.com/ICase/AddNewBillingAndExpenseForecastToCase", ReplyAction = "http://soap.dalveren.com/ICase/AddNewBillingAndExpenseForecastToCaseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action = "http://soap.dalveren.com/ICase/AddNewBillingAndExpenseForecastToCaseGeneralFailureExceptionFault", Name = "GeneralFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action = "http://soap.dalveren.com/ICase/AddNewBillingAndExpenseForecastToCaseAuthenticationFailureExceptionFault", Name = "AuthenticationFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action = "http://soap.dalveren.com/ICase/AddNewBillingAndExpenseForecastToCaseValidationExceptionFault", Name = "ValidationException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(NotFoundException), Action = "http://soap.dalveren.com/ICase/AddNewBillingAndExpenseForecastToCaseNotFoundExceptionFault", Name = "NotFoundException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(NoPermissionException), Action = "http://soap.dalveren.com/ICase/AddNewBillingAndExpenseForecastToCaseNoPermissionExceptionFault", Name = "NoPermissionException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        BillingAndExpenseForecast AddNewBillingAndExpenseForecastToCase(string caseGuid, BillingAndExpenseForecast billingAndExpenseForecastInfo);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://soap.dalveren.com/ICase/AddNewBillingAndExpenseForecastToCase", ReplyAction = "http://soap.dalveren.com/ICase/AddNewBillingAndExpenseForecastToCaseResponse")]
        System.IAsyncResult BeginAddNewBillingAndExpenseForecastToCase(string caseGuid, BillingAndExpenseForecast billingAndExpenseForecastInfo, System.AsyncCallback callback, object asyncState);

        BillingAndExpenseForecast EndAddNewBillingAndExpenseForecastToCase(System.IAsyncResult result);

        /// <summary>
        /// Updates an existing billing and expense forecast (according to the GUID).
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://soap.dalveren.com/ICase/UpdateBillingAndExpenseForecast", ReplyAction = "http://soap.dalveren.com/ICase/UpdateBillingAndExpenseForecastResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action = "http://soap.dalveren.com/ICase/UpdateBillingAndExpenseForecastAuthenticationFailureExceptionFault", Name = "AuthenticationFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action = "http://soap.dalveren.com/ICase/UpdateBillingAndExpenseForecastGeneralFailureExceptionFault", Name = "GeneralFailureException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(NoPermissionException), Action = "http://soap.dalveren.com/ICase/UpdateBillingAndExpenseForecastNoPermissionExceptionFault", Name = "NoPermissionException", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
        BillingAndExpenseForecast UpdateBillingAndExpenseForecast(BillingAndExpenseForecast billingAndExpenseForecastInfo);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://soap.dalveren.com/ICase/UpdateBillingAndExpenseForecast", ReplyAction = "http://soap.dalveren.com/ICase/UpdateBillingAndExpenseForecastResponse")]
        System.IAsyncResult BeginUpdateBillingAndExpenseForecast(BillingAndExpenseForecast billingAndExpenseForecastInfo, System.AsyncCallback callback, object asyncState);

        BillingAndExpenseForecast EndUpdateBillingAndExpenseForecast(System.IAsyncResult result);
    }
}
