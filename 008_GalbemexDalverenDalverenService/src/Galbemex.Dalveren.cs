namespace Galbemex.Dalveren.DalverenService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.IResourceAllocation")]
    public interface IResourceAllocation {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationByGUID", ReplyAction="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationByGUIDAuthenticationFa" +
            "ilureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationByGUIDGeneralFailureEx" +
            "ceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(NotFoundException), Action="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationByGUIDNotFoundExceptionFa" +
            "ult", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.ResourceAllocation GetResourceAllocationByGUID(string resourceAllocationGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationByGUID", ReplyAction="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationByGUIDResponse")]
        System.IAsyncResult BeginGetResourceAllocationByGUID(string resourceAllocationGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.ResourceAllocation EndGetResourceAllocationByGUID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationsByCaseGUID", ReplyAction="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationsByCaseGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationsByCaseGUIDGeneralF" +
            "ailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationsByCaseGUIDValidation" +
            "ExceptionFault", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationsByCaseGUIDAuthent" +
            "icationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.ResourceAllocation[] GetResourceAllocationsByCaseGUID(string caseGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationsByCaseGUID", ReplyAction="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationsByCaseGUIDResponse")]
        System.IAsyncResult BeginGetResourceAllocationsByCaseGUID(string caseGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.ResourceAllocation[] EndGetResourceAllocationsByCaseGUID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationsByUserGUID", ReplyAction="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationsByUserGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationsByUserGUIDGeneralFail" +
            "ureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationsByUserGUIDValidatio" +
            "nExceptionFault", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationsByUserGUIDAuthe" +
            "nticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.ResourceAllocation[] GetResourceAllocationsByUserGUID(string userGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationsByUserGUID", ReplyAction="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationsByUserGUIDResponse")]
        System.IAsyncResult BeginGetResourceAllocationsByUserGUID(string userGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.ResourceAllocation[] EndGetResourceAllocationsByUserGUID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationsByCaseGUIDUserGUID", ReplyAction="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationsByCaseGUIDUserGUIDResp" +
            "onse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationsByCaseGUIDUserGUIDVali" +
            "dationExceptionFault", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationsByCaseGUIDUserGUID" +
            "AuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationsByCaseGUIDUserGUIDGen" +
            "eralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.ResourceAllocation[] GetResourceAllocationsByCaseGUIDUserGUID(string caseGUID, string userGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationsByCaseGUIDUserGUID", ReplyAction="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationsByCaseGUIDUserGUIDResp" +
            "onse")]
        System.IAsyncResult BeginGetResourceAllocationsByCaseGUIDUserGUID(string caseGUID, string userGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.ResourceAllocation[] EndGetResourceAllocationsByCaseGUIDUserGUID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocations", ReplyAction="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationsAuthenticatio" +
            "nFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationsValidationException" +
            "Fault", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationsGeneralFailur" +
            "eExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.ResourceAllocation[] GetResourceAllocations(string[] caseGUIDs, string[] userGUIDs, string[] businessUnitGUIDs, string[] supervisorUserGUIDs, string[] caseStatusGUIDs, string[] salesProcessGUIDs, string[] caseTagGUIDs, string[] userTagGUIDs, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocations", ReplyAction="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationsResponse")]
        System.IAsyncResult BeginGetResourceAllocations(string[] caseGUIDs, string[] userGUIDs, string[] businessUnitGUIDs, string[] supervisorUserGUIDs, string[] caseStatusGUIDs, string[] salesProcessGUIDs, string[] caseTagGUIDs, string[] userTagGUIDs, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.ResourceAllocation[] EndGetResourceAllocations(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationsChangedSince", ReplyAction="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationsChangedSinceResp" +
            "onse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationsChangedSinceValida" +
            "tionExceptionFault", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationsChangedS" +
            "inceAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationsChangedSinceGene" +
            "ralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.ResourceAllocation[] GetResourceAllocationsChangedSince(System.DateTime startDateTime);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationsChangedSince", ReplyAction="http://soap.dalveren.com/IResourceAllocation/GetResourceAllocationsChangedSinceResp" +
            "onse")]
        System.IAsyncResult BeginGetResourceAllocationsChangedSince(System.DateTime startDateTime, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.ResourceAllocation[] EndGetResourceAllocationsChangedSince(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IResourceAllocation/AddNewResourceAllocation", ReplyAction="http://soap.dalveren.com/IResourceAllocation/AddNewResourceAllocationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(NoPermissionException), Action="http://soap.dalveren.com/IResourceAllocation/AddNewResourceAllocationNoPermissionExcep" +
            "tionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action="http://soap.dalveren.com/IResourceAllocation/AddNewResourceAllocationGeneralFail" +
            "ureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/IResourceAllocation/AddNewResourceAllocationAuthe" +
            "nticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action="http://soap.dalveren.com/IResourceAllocation/AddNewResourceAllocationValidatio" +
            "nExceptionFault", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.ResourceAllocation AddNewResourceAllocation(Galbemex.Dalveren.DalverenService.ResourceAllocation resourceAllocationInfo);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IResourceAllocation/AddNewResourceAllocation", ReplyAction="http://soap.dalveren.com/IResourceAllocation/AddNewResourceAllocationResponse")]
        System.IAsyncResult BeginAddNewResourceAllocation(Galbemex.Dalveren.DalverenService.ResourceAllocation resourceAllocationInfo, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.ResourceAllocation EndAddNewResourceAllocation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IResourceAllocation/AddNewResourceAllocations", ReplyAction="http://soap.dalveren.com/IResourceAllocation/AddNewResourceAllocationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(NoPermissionException), Action="http://soap.dalveren.com/IResourceAllocation/AddNewResourceAllocationsNoPermissionExc" +
            "eptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action="http://soap.dalveren.com/IResourceAllocation/AddNewResourceAllocationsValidation" +
            "ExceptionFault", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action="http://soap.dalveren.com/IResourceAllocation/AddNewResourceAllocationsGenera" +
            "lFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/IResourceAllocation/AddNewResourceAllocationsAu" +
            "thenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.ResourceAllocation[] AddNewResourceAllocations(Galbemex.Dalveren.DalverenService.ResourceAllocation[] resourceAllocations);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IResourceAllocation/AddNewResourceAllocations", ReplyAction="http://soap.dalveren.com/IResourceAllocation/AddNewResourceAllocationsResponse")]
        System.IAsyncResult BeginAddNewResourceAllocations(Galbemex.Dalveren.DalverenService.ResourceAllocation[] resourceAllocations, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.ResourceAllocation[] EndAddNewResourceAllocations(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IResourceAllocation/UpdateResourceAllocation", ReplyAction="http://soap.dalveren.com/IResourceAllocation/UpdateResourceAllocationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action="http://soap.dalveren.com/IResourceAllocation/UpdateResourceAllocationGeneralFailureE" +
            "xceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/IResourceAllocation/UpdateResourceAllocationAuthen" +
            "ticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action="http://soap.dalveren.com/IResourceAllocation/UpdateResourceAllocationValidation" +
            "ExceptionFault", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(NoPermissionException), Action="http://soap.dalveren.com/IResourceAllocation/UpdateResourceAllocationNoPermission" +
            "ExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.ResourceAllocation UpdateResourceAllocation(Galbemex.Dalveren.DalverenService.ResourceAllocation resourceAllocationInfo);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IResourceAllocation/UpdateResourceAllocation", ReplyAction="http://soap.dalveren.com/IResourceAllocation/UpdateResourceAllocationResponse")]
        System.IAsyncResult BeginUpdateResourceAllocation(Galbemex.Dalveren.DalverenService.ResourceAllocation resourceAllocationInfo, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.ResourceAllocation EndUpdateResourceAllocation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IResourceAllocation/DeleteResourceAllocation", ReplyAction="http://soap.dalveren.com/IResourceAllocation/DeleteResourceAllocationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(NoPermissionException), Action="http://soap.dalveren.com/IResourceAllocation/DeleteResourceAllocationNoPermissionE" +
            "xceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action="http://soap.dalveren.com/IResourceAllocation/DeleteResourceAllocationValidationE" +
            "xceptionFault", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action="http://soap.dalveren.com/IResourceAllocation/DeleteResourceAllocationGeneral" +
            "FailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/IResourceAllocation/DeleteResourceAllocationAuth" +
            "enticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        bool DeleteResourceAllocation(string resourceAllocationGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IResourceAllocation/DeleteResourceAllocation", ReplyAction="http://soap.dalveren.com/IResourceAllocation/DeleteResourceAllocationResponse")]
        System.IAsyncResult BeginDeleteResourceAllocation(string resourceAllocationGUID, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteResourceAllocation(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.ISalesProcess")]
    public interface ISalesProcess {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ISalesProcess/GetAllSalesProcesses", ReplyAction="http://soap.dalveren.com/ISalesProcess/GetAllSalesProcessesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/ISalesProcess/GetAllSalesProcessesAuthenticationFai" +
            "lureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action="http://soap.dalveren.com/ISalesProcess/GetAllSalesProcessesGeneralFailureEx" +
            "ceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.SalesProcess[] GetAllSalesProcesses();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ISalesProcess/GetAllSalesProcesses", ReplyAction="http://soap.dalveren.com/ISalesProcess/GetAllSalesProcessesResponse")]
        System.IAsyncResult BeginGetAllSalesProcesses(System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.SalesProcess[] EndGetAllSalesProcesses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ISalesProcess/GetSalesProcessByGUID", ReplyAction="http://soap.dalveren.com/ISalesProcess/GetSalesProcessByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action="http://soap.dalveren.com/ISalesProcess/GetSalesProcessByGUIDGeneralFailureEx" +
            "ceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/ISalesProcess/GetSalesProcessByGUIDAuthentic" +
            "ationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(NotFoundException), Action="http://soap.dalveren.com/ISalesProcess/GetSalesProcessByGUIDNotFoundExceptio" +
            "nFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.SalesProcess GetSalesProcessByGUID(string salesProcessGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ISalesProcess/GetSalesProcessByGUID", ReplyAction="http://soap.dalveren.com/ISalesProcess/GetSalesProcessByGUIDResponse")]
        System.IAsyncResult BeginGetSalesProcessByGUID(string salesProcessGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.SalesProcess EndGetSalesProcessByGUID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ISalesProcess/AddNewSalesProcess", ReplyAction="http://soap.dalveren.com/ISalesProcess/AddNewSalesProcessResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/ISalesProcess/AddNewSalesProcessAuthenticatio" +
            "nFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action="http://soap.dalveren.com/ISalesProcess/AddNewSalesProcessGeneralFailur" +
            "eExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action="http://soap.dalveren.com/ISalesProcess/AddNewSalesProcessValidationExcept" +
            "ionFault", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(NoPermissionException), Action="http://soap.dalveren.com/ISalesProcess/AddNewSalesProcessNoPermissionEx" +
            "ceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.SalesProcess AddNewSalesProcess(Galbemex.Dalveren.DalverenService.SalesProcess salesProcessInfo);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ISalesProcess/AddNewSalesProcess", ReplyAction="http://soap.dalveren.com/ISalesProcess/AddNewSalesProcessResponse")]
        System.IAsyncResult BeginAddNewSalesProcess(Galbemex.Dalveren.DalverenService.SalesProcess salesProcessInfo, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.SalesProcess EndAddNewSalesProcess(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.ISalesStatus")]
    public interface ISalesStatus {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ISalesStatus/GetSalesStatusesForCase", ReplyAction="http://soap.dalveren.com/ISalesStatus/GetSalesStatusesForCaseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/ISalesStatus/GetSalesStatusesForCaseAuthenticationFai" +
            "lureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(NotFoundException), Action="http://soap.dalveren.com/ISalesStatus/GetSalesStatusesForCaseNotFoundExceptionFa" +
            "ult", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action="http://soap.dalveren.com/ISalesStatus/GetSalesStatusesForCaseGeneralFailur" +
            "eExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.SalesStatus[] GetSalesStatusesForCase(string caseGuid);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ISalesStatus/GetSalesStatusesForCase", ReplyAction="http://soap.dalveren.com/ISalesStatus/GetSalesStatusesForCaseResponse")]
        System.IAsyncResult BeginGetSalesStatusesForCase(string caseGuid, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.SalesStatus[] EndGetSalesStatusesForCase(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ISalesStatus/GetSalesStatusByGUID", ReplyAction="http://soap.dalveren.com/ISalesStatus/GetSalesStatusByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(NotFoundException), Action="http://soap.dalveren.com/ISalesStatus/GetSalesStatusByGUIDNotFoundExceptionFault" +
            "", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/ISalesStatus/GetSalesStatusByGUIDAuthenticatio" +
            "nFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action="http://soap.dalveren.com/ISalesStatus/GetSalesStatusByGUIDGeneralFailureE" +
            "xceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.SalesStatus GetSalesStatusByGUID(string salesStatusGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ISalesStatus/GetSalesStatusByGUID", ReplyAction="http://soap.dalveren.com/ISalesStatus/GetSalesStatusByGUIDResponse")]
        System.IAsyncResult BeginGetSalesStatusByGUID(string salesStatusGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.SalesStatus EndGetSalesStatusByGUID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ISalesStatus/AddNewSalesStatus", ReplyAction="http://soap.dalveren.com/ISalesStatus/AddNewSalesStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action="http://soap.dalveren.com/ISalesStatus/AddNewSalesStatusValidationExceptionFault" +
            "", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(NoPermissionException), Action="http://soap.dalveren.com/ISalesStatus/AddNewSalesStatusNoPermissionExceptionF" +
            "ault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/ISalesStatus/AddNewSalesStatusAuthenticationFai" +
            "lureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action="http://soap.dalveren.com/ISalesStatus/AddNewSalesStatusGeneralFailureExc" +
            "eptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.SalesStatus AddNewSalesStatus(Galbemex.Dalveren.DalverenService.SalesStatus salesStatusInfo);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ISalesStatus/AddNewSalesStatus", ReplyAction="http://soap.dalveren.com/ISalesStatus/AddNewSalesStatusResponse")]
        System.IAsyncResult BeginAddNewSalesStatus(Galbemex.Dalveren.DalverenService.SalesStatus salesStatusInfo, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.SalesStatus EndAddNewSalesStatus(System.IAsyncResult result);
    }
}
