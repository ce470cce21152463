namespace Galbemex.Dalveren.DalverenService {
    using System.ServiceModel;
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.IHourEntry")]
    public interface IHourEntry {
        
        [OperationContractAttribute(Action="http://soap.dalveren.com/IHourEntry/GetWorkDayInfoByDateRangeAndUserGUID", ReplyAction="http://soap.dalveren.com/IHourEntry/GetWorkDayInfoByDateRangeAndUserGUIDRespo" +
            "nse")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IHourEntry/GetWorkDayInfoByDateRangeAndUserGUIDGeneralFail" +
            "ureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IHourEntry/GetWorkDayInfoByDateRangeAndUserGUIDAuthentica" +
            "tionFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.WorkDayInfo[] GetWorkDayInfoByDateRangeAndUserGUID(string businessUnitGUID, System.DateTime startdate, System.DateTime enddate, string userGUID, bool includeUnPaidAbsenses, bool includeInfoForInactiveUser);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IHourEntry/GetWorkDayInfoByDateRangeAndUserGUID", ReplyAction="http://soap.dalveren.com/IHourEntry/GetWorkDayInfoByDateRangeAndUserGUIDRespo" +
            "nse")]
        System.IAsyncResult BeginGetWorkDayInfoByDateRangeAndUserGUID(string businessUnitGUID, System.DateTime startdate, System.DateTime enddate, string userGUID, bool includeUnPaidAbsenses, bool includeInfoForInactiveUser, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.WorkDayInfo[] EndGetWorkDayInfoByDateRangeAndUserGUID(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://soap.dalveren.com/IHourEntry/GetInvoicedHourEntriesByCaseGUID", ReplyAction="http://soap.dalveren.com/IHourEntry/GetInvoicedHourEntriesByCaseGUIDRespons" +
            "e")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IHourEntry/GetInvoicedHourEntriesByCaseGUIDGeneralFailure" +
            "ExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IHourEntry/GetInvoicedHourEntriesByCaseGUIDAuthenticat" +
            "ionFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.HourEntry[] GetInvoicedHourEntriesByCaseGUID(string caseGuid);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IHourEntry/GetInvoicedHourEntriesByCaseGUID", ReplyAction="http://soap.dalveren.com/IHourEntry/GetInvoicedHourEntriesByCaseGUIDRespons" +
            "e")]
        System.IAsyncResult BeginGetInvoicedHourEntriesByCaseGUID(string caseGuid, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.HourEntry[] EndGetInvoicedHourEntriesByCaseGUID(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://soap.dalveren.com/IHourEntry/GetHourEntryByGUID", ReplyAction="http://soap.dalveren.com/IHourEntry/GetHourEntryByGUIDResponse")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IHourEntry/GetHourEntryByGUIDNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IHourEntry/GetHourEntryByGUIDGeneralFailureExceptionFa" +
            "ult", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IHourEntry/GetHourEntryByGUIDAuthenticationFailur" +
            "eExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.HourEntry GetHourEntryByGUID(string hourEntryGUID);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IHourEntry/GetHourEntryByGUID", ReplyAction="http://soap.dalveren.com/IHourEntry/GetHourEntryByGUIDResponse")]
        System.IAsyncResult BeginGetHourEntryByGUID(string hourEntryGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.HourEntry EndGetHourEntryByGUID(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://soap.dalveren.com/IHourEntry/GetReimbursedHourEntryByGUID", ReplyAction="http://soap.dalveren.com/IHourEntry/GetReimbursedHourEntryByGUIDResponse")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IHourEntry/GetReimbursedHourEntryByGUIDAuthenticatio" +
            "nFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IHourEntry/GetReimbursedHourEntryByGUIDNotFoundExceptionFau" +
            "lt", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IHourEntry/GetReimbursedHourEntryByGUIDGeneralFailur" +
            "eExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.HourEntry GetReimbursedHourEntryByGUID(string hourEntryGUID);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IHourEntry/GetReimbursedHourEntryByGUID", ReplyAction="http://soap.dalveren.com/IHourEntry/GetReimbursedHourEntryByGUIDResponse")]
        System.IAsyncResult BeginGetReimbursedHourEntryByGUID(string hourEntryGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.HourEntry EndGetReimbursedHourEntryByGUID(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://soap.dalveren.com/IHourEntry/GetHourEntriesByDate", ReplyAction="http://soap.dalveren.com/IHourEntry/GetHourEntriesByDateResponse")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IHourEntry/GetHourEntriesByDateGeneralFailureExceptionF" +
            "ault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IHourEntry/GetHourEntriesByDateAuthentication" +
            "FailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.HourEntry[] GetHourEntriesByDate(string businessUnitGUID, System.Nullable<System.DateTime> startdate, System.Nullable<System.DateTime> enddate);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IHourEntry/GetHourEntriesByDate", ReplyAction="http://soap.dalveren.com/IHourEntry/GetHourEntriesByDateResponse")]
        System.IAsyncResult BeginGetHourEntriesByDate(string businessUnitGUID, System.Nullable<System.DateTime> startdate, System.Nullable<System.DateTime> enddate, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.HourEntry[] EndGetHourEntriesByDate(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://soap.dalveren.com/IHourEntry/GetReimbursedHourEntriesByDate", ReplyAction="http://soap.dalveren.com/IHourEntry/GetReimbursedHourEntriesByDateResponse")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IHourEntry/GetReimbursedHourEntriesByDateGeneralFailureEx" +
            "ceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IHourEntry/GetReimbursedHourEntriesByDateAuthentica" +
            "tionFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.HourEntry[] GetReimbursedHourEntriesByDate(string businessUnitGUID, System.Nullable<System.DateTime> startdate, System.Nullable<System.DateTime> enddate, System.Nullable<bool> inCreditNote);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IHourEntry/GetReimbursedHourEntriesByDate", ReplyAction="http://soap.dalveren.com/IHourEntry/GetReimbursedHourEntriesByDateResponse")]
        System.IAsyncResult BeginGetReimbursedHourEntriesByDate(string businessUnitGUID, System.Nullable<System.DateTime> startdate, System.Nullable<System.DateTime> enddate, System.Nullable<bool> inCreditNote, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.HourEntry[] EndGetReimbursedHourEntriesByDate(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://soap.dalveren.com/IHourEntry/GetHourEntriesByDateAndUserGUID", ReplyAction="http://soap.dalveren.com/IHourEntry/GetHourEntriesByDateAndUserGUIDRespo" +
            "nse")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IHourEntry/GetHourEntriesByDateAndUserGUIDGeneralFail" +
            "ureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IHourEntry/GetHourEntriesByDateAndUserGUIDAuthentica" +
            "tionFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.HourEntry[] GetHourEntriesByDateAndUserGUID(string businessUnitGUID, System.Nullable<System.DateTime> startdate, System.Nullable<System.DateTime> enddate, string userGUID);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IHourEntry/GetHourEntriesByDateAndUserGUID", ReplyAction="http://soap.dalveren.com/IHourEntry/GetHourEntriesByDateAndUserGUIDRespo" +
            "nse")]
        System.IAsyncResult BeginGetHourEntriesByDateAndUserGUID(string businessUnitGUID, System.Nullable<System.DateTime> startdate, System.Nullable<System.DateTime> enddate, string userGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.HourEntry[] EndGetHourEntriesByDateAndUserGUID(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://soap.dalveren.com/IHourEntry/AddNewHourEntry", ReplyAction="http://soap.dalveren.com/IHourEntry/AddNewHourEntryResponse")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IHourEntry/AddNewHourEntryNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IHourEntry/AddNewHourEntryGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IHourEntry/AddNewHourEntryAuthenticationFailur" +
            "eExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.ValidationException), Action="http://soap.dalveren.com/IHourEntry/AddNewHourEntryValidationExceptionFault", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.HourEntry AddNewHourEntry(Galbemex.Dalveren.DalverenService.HourEntry hourEntryInfo);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IHourEntry/AddNewHourEntry", ReplyAction="http://soap.dalveren.com/IHourEntry/AddNewHourEntryResponse")]
        System.IAsyncResult BeginAddNewHourEntry(Galbemex.Dalveren.DalverenService.HourEntry hourEntryInfo, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.HourEntry EndAddNewHourEntry(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://soap.dalveren.com/IHourEntry/UpdateHourEntry", ReplyAction="http://soap.dalveren.com/IHourEntry/UpdateHourEntryResponse")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IHourEntry/UpdateHourEntryGeneralFailureExceptionFa" +
            "ult", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IHourEntry/UpdateHourEntryAuthenticationFailur" +
            "eExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IHourEntry/UpdateHourEntryNoPermissionExceptionFau" +
            "lt", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.ValidationException), Action="http://soap.dalveren.com/IHourEntry/UpdateHourEntryValidationExceptionFaul" +
            "t", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.HourEntry UpdateHourEntry(Galbemex.Dalveren.DalverenService.HourEntry hourEntryInfo);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IHourEntry/UpdateHourEntry", ReplyAction="http://soap.dalveren.com/IHourEntry/UpdateHourEntryResponse")]
        System.IAsyncResult BeginUpdateHourEntry(Galbemex.Dalveren.DalverenService.HourEntry hourEntryInfo, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.HourEntry EndUpdateHourEntry(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://soap.dalveren.com/IHourEntry/DeleteHourEntry", ReplyAction="http://soap.dalveren.com/IHourEntry/DeleteHourEntryResponse")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IHourEntry/DeleteHourEntryGeneralFailureExceptionFa" +
            "ult", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IHourEntry/DeleteHourEntryNoPermissionExceptionFau" +
            "lt", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.ValidationException), Action="http://soap.dalveren.com/IHourEntry/DeleteHourEntryValidationExceptionFaul" +
            "t", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IHourEntry/DeleteHourEntryAuthenticationFailur" +
            "eExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        bool DeleteHourEntry(string hourEntryGUID);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IHourEntry/DeleteHourEntry", ReplyAction="http://soap.dalveren.com/IHourEntry/DeleteHourEntryResponse")]
        System.IAsyncResult BeginDeleteHourEntry(string hourEntryGUID, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteHourEntry(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://soap.dalveren.com/IHourEntry/GetHourEntriesByCaseGUID", ReplyAction="http://soap.dalveren.com/IHourEntry/GetHourEntriesByCaseGUIDRespons" +
            "e")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IHourEntry/GetHourEntriesByCaseGUIDAuthenticat" +
            "ionFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IHourEntry/GetHourEntriesByCaseGUIDGeneralFailure" +
            "ExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.HourEntry[] GetHourEntriesByCaseGUID(string caseGuid, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IHourEntry/GetHourEntriesByCaseGUID", ReplyAction="http://soap.dalveren.com/IHourEntry/GetHourEntriesByCaseGUIDRespons" +
            "e")]
        System.IAsyncResult BeginGetHourEntriesByCaseGUID(string caseGuid, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.HourEntry[] EndGetHourEntriesByCaseGUID(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://soap.dalveren.com/IHourEntry/GetHourEntriesChangedSince", ReplyAction="http://soap.dalveren.com/IHourEntry/GetHourEntriesChangedSinceResponse")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IHourEntry/GetHourEntriesChangedSinceGeneralFailureE" +
            "xceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IHourEntry/GetHourEntriesChangedSinceAuthen" +
            "ticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.HourEntry[] GetHourEntriesChangedSince(System.DateTime startDate);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IHourEntry/GetHourEntriesChangedSince", ReplyAction="http://soap.dalveren.com/IHourEntry/GetHourEntriesChangedSinceResponse")]
        System.IAsyncResult BeginGetHourEntriesChangedSince(System.DateTime startDate, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.HourEntry[] EndGetHourEntriesChangedSince(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://soap.dalveren.com/IHourEntry/GetReimbursedHourEntriesChangedSince", ReplyAction="http://soap.dalveren.com/IHourEntry/GetReimbursedHourEntriesChangedSinceRe" +
            "sponse")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IHourEntry/GetReimbursedHourEntriesChangedSinceGene" +
            "ralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IHourEntry/GetReimbursedHourEntriesChangedSince" +
            "AuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.HourEntry[] GetReimbursedHourEntriesChangedSince(System.DateTime startDate, System.Nullable<bool> inCreditNote);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IHourEntry/GetReimbursedHourEntriesChangedSince", ReplyAction="http://soap.dalveren.com/IHourEntry/GetReimbursedHourEntriesChangedSinceRe" +
            "sponse")]
        System.IAsyncResult BeginGetReimbursedHourEntriesChangedSince(System.DateTime startDate, System.Nullable<bool> inCreditNote, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.HourEntry[] EndGetReimbursedHourEntriesChangedSince(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://soap.dalveren.com/IHourEntry/GetHourEntriesByDateAndUser", ReplyAction="http://soap.dalveren.com/IHourEntry/GetHourEntriesByDateAndUserRespons" +
            "e")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IHourEntry/GetHourEntriesByDateAndUserAuthenti" +
            "cationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IHourEntry/GetHourEntriesByDateAndUserGeneralFail" +
            "ureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.HourEntry[] GetHourEntriesByDateAndUser(string businessUnitGUID, System.Nullable<System.DateTime> startdate, System.Nullable<System.DateTime> enddate, string userGUID);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IHourEntry/GetHourEntriesByDateAndUser", ReplyAction="http://soap.dalveren.com/IHourEntry/GetHourEntriesByDateAndUserRespons" +
            "e")]
        System.IAsyncResult BeginGetHourEntriesByDateAndUser(string businessUnitGUID, System.Nullable<System.DateTime> startdate, System.Nullable<System.DateTime> enddate, string userGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.HourEntry[] EndGetHourEntriesByDateAndUser(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.IIndustry")]
    public interface IIndustry {
        
        [OperationContractAttribute(Action="http://soap.dalveren.com/IIndustry/GetIndustries", ReplyAction="http://soap.dalveren.com/IIndustry/GetIndustriesResponse")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IIndustry/GetIndustriesAuthenticationFailure" +
            "ExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IIndustry/GetIndustriesGeneralFailureExceptionFa" +
            "ult", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Industry[] GetIndustries();
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IIndustry/GetIndustries", ReplyAction="http://soap.dalveren.com/IIndustry/GetIndustriesResponse")]
        System.IAsyncResult BeginGetIndustries(System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Industry[] EndGetIndustries(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://soap.dalveren.com/IIndustry/AddNewIndustry", ReplyAction="http://soap.dalveren.com/IIndustry/AddNewIndustryResponse")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IIndustry/AddNewIndustryAuthenticationFailure" +
            "ExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IIndustry/AddNewIndustryGeneralFailureExceptio" +
            "nFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.ValidationException), Action="http://soap.dalveren.com/IIndustry/AddNewIndustryValidationExceptionFault", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IIndustry/AddNewIndustryNoPermissionException" +
            "Fault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Industry AddNewIndustry(Galbemex.Dalveren.DalverenService.Industry industryInfo);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IIndustry/AddNewIndustry", ReplyAction="http://soap.dalveren.com/IIndustry/AddNewIndustryResponse")]
        System.IAsyncResult BeginAddNewIndustry(Galbemex.Dalveren.DalverenService.Industry industryInfo, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Industry EndAddNewIndustry(System.IAsyncResult result);
    }
}
