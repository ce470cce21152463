namespace Galbemex.Dalveren.DalverenService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.IBusinessUnit")]
    public interface IBusinessUnit
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IBusinessUnit/GetBusinessUnitByGUID", ReplyAction="http://soap.dalveren.com/IBusinessUnit/GetBusinessUnitByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IBusinessUnit/GetBusinessUnitByGUIDGeneralFailureExceptio" +
            "nFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IBusinessUnit/GetBusinessUnitByGUIDAuthenticationFailureEx" +
            "ceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IBusinessUnit/GetBusinessUnitByGUIDNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.BusinessUnit GetBusinessUnitByGUID(string businessUnitGuid);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IBusinessUnit/GetBusinessUnitByGUID", ReplyAction="http://soap.dalveren.com/IBusinessUnit/GetBusinessUnitByGUIDResponse")]
        System.IAsyncResult BeginGetBusinessUnitByGUID(string businessUnitGuid, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.BusinessUnit EndGetBusinessUnitByGUID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IBusinessUnit/GetBusinessUnitByCode", ReplyAction="http://soap.dalveren.com/IBusinessUnit/GetBusinessUnitByCodeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IBusinessUnit/GetBusinessUnitByCodeGeneralFailureExce" +
            "ptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IBusinessUnit/GetBusinessUnitByCodeAuthentication" +
            "FailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.BusinessUnit GetBusinessUnitByCode(string businessUnitCode);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IBusinessUnit/GetBusinessUnitByCode", ReplyAction="http://soap.dalveren.com/IBusinessUnit/GetBusinessUnitByCodeResponse")]
        System.IAsyncResult BeginGetBusinessUnitByCode(string businessUnitCode, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.BusinessUnit EndGetBusinessUnitByCode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IBusinessUnit/AddNewBusinessUnit", ReplyAction="http://soap.dalveren.com/IBusinessUnit/AddNewBusinessUnitResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IBusinessUnit/AddNewBusinessUnitNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IBusinessUnit/AddNewBusinessUnitGeneralFailureExceptionF" +
            "ault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IBusinessUnit/AddNewBusinessUnitAuthenticationFail" +
            "ureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.BusinessUnit AddNewBusinessUnit(Galbemex.Dalveren.DalverenService.BusinessUnit businessUnitInfo);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IBusinessUnit/AddNewBusinessUnit", ReplyAction="http://soap.dalveren.com/IBusinessUnit/AddNewBusinessUnitResponse")]
        System.IAsyncResult BeginAddNewBusinessUnit(Galbemex.Dalveren.DalverenService.BusinessUnit businessUnitInfo, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.BusinessUnit EndAddNewBusinessUnit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IBusinessUnit/UpdateBusinessUnit", ReplyAction="http://soap.dalveren.com/IBusinessUnit/UpdateBusinessUnitResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IBusinessUnit/UpdateBusinessUnitNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IBusinessUnit/UpdateBusinessUnitAuthenticationFail" +
            "ureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IBusinessUnit/UpdateBusinessUnitGeneralFailureExceptionF" +
            "ault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.BusinessUnit UpdateBusinessUnit(Galbemex.Dalveren.DalverenService.BusinessUnit businessUnitInfo);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IBusinessUnit/UpdateBusinessUnit", ReplyAction="http://soap.dalveren.com/IBusinessUnit/UpdateBusinessUnitResponse")]
        System.IAsyncResult BeginUpdateBusinessUnit(Galbemex.Dalveren.DalverenService.BusinessUnit businessUnitInfo, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.BusinessUnit EndUpdateBusinessUnit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IBusinessUnit/GetBusinessUnitHierarchy", ReplyAction="http://soap.dalveren.com/IBusinessUnit/GetBusinessUnitHierarchyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IBusinessUnit/GetBusinessUnitHierarchyNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IBusinessUnit/GetBusinessUnitHierarchyAuthenticationFai" +
            "lureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IBusinessUnit/GetBusinessUnitHierarchyGeneralFailureExc" +
            "eptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.BusinessUnit[] GetBusinessUnitHierarchy(string rootBusinessUnitGuid, int options);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IBusinessUnit/GetBusinessUnitHierarchy", ReplyAction="http://soap.dalveren.com/IBusinessUnit/GetBusinessUnitHierarchyResponse")]
        System.IAsyncResult BeginGetBusinessUnitHierarchy(string rootBusinessUnitGuid, int options, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.BusinessUnit[] EndGetBusinessUnitHierarchy(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IBusinessUnit/GetBusinessUnitsChangedSince", ReplyAction="http://soap.dalveren.com/IBusinessUnit/GetBusinessUnitsChangedSinceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IBusinessUnit/GetBusinessUnitsChangedSinceGeneralFailureExc" +
            "eptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IBusinessUnit/GetBusinessUnitsChangedSinceAuthentication" +
            "FailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.BusinessUnit[] GetBusinessUnitsChangedSince(string businessUnitGUID, System.DateTime startDateTime, int options);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IBusinessUnit/GetBusinessUnitsChangedSince", ReplyAction="http://soap.dalveren.com/IBusinessUnit/GetBusinessUnitsChangedSinceResponse")]
        System.IAsyncResult BeginGetBusinessUnitsChangedSince(string businessUnitGUID, System.DateTime startDateTime, int options, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.BusinessUnit[] EndGetBusinessUnitsChangedSince(System.IAsyncResult result);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.IActivityType")]
    public interface IActivityType
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IActivityType/GetActivityTypeByGUID", ReplyAction="http://soap.dalveren.com/IActivityType/GetActivityTypeByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IActivityType/GetActivityTypeByGUIDGeneralFailureException" +
            "Fault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IActivityType/GetActivityTypeByGUIDNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IActivityType/GetActivityTypeByGUIDAuthenticationF" +
            "ailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.ActivityType GetActivityTypeByGUID(string activityTypeGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IActivityType/GetActivityTypeByGUID", ReplyAction="http://soap.dalveren.com/IActivityType/GetActivityTypeByGUIDResponse")]
        System.IAsyncResult BeginGetActivityTypeByGUID(string activityTypeGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.ActivityType EndGetActivityTypeByGUID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IActivityType/GetAllActivityTypes", ReplyAction="http://soap.dalveren.com/IActivityType/GetAllActivityTypesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IActivityType/GetAllActivityTypesAuthenticationF" +
            "ailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IActivityType/GetAllActivityTypesGeneralFailureExc" +
            "eptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.ActivityType[] GetAllActivityTypes();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IActivityType/GetAllActivityTypes", ReplyAction="http://soap.dalveren.com/IActivityType/GetAllActivityTypesResponse")]
        System.IAsyncResult BeginGetAllActivityTypes(System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.ActivityType[] EndGetAllActivityTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IActivityType/AddNewActivityType", ReplyAction="http://soap.dalveren.com/IActivityType/AddNewActivityTypeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.ValidationException), Action="http://soap.dalveren.com/IActivityType/AddNewActivityTypeValidationExceptionFa" +
            "ult", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IActivityType/AddNewActivityTypeNoPermissionExceptionFau" +
            "lt", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IActivityType/AddNewActivityTypeGeneralFailureException" +
            "Fault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IActivityType/AddNewActivityTypeAuthentication" +
            "FailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.ActivityType AddNewActivityType(Galbemex.Dalveren.DalverenService.ActivityType activityTypeInfo);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IActivityType/AddNewActivityType", ReplyAction="http://soap.dalveren.com/IActivityType/AddNewActivityTypeResponse")]
        System.IAsyncResult BeginAddNewActivityType(Galbemex.Dalveren.DalverenService.ActivityType activityTypeInfo, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.ActivityType EndAddNewActivityType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IActivityType/UpdateActivityType", ReplyAction="http://soap.dalveren.com/IActivityType/UpdateActivityTypeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IActivityType/UpdateActivityTypeAuthentication" +
            "FailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IActivityType/UpdateActivityTypeNoPermissionExceptionFaul" +
            "t", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.ValidationException), Action="http://soap.dalveren.com/IActivityType/UpdateActivityTypeValidationExceptionFaul" +
            "t", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IActivityType/UpdateActivityTypeGeneralFailureException" +
            "Fault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.ActivityType UpdateActivityType(Galbemex.Dalveren.DalverenService.ActivityType activityTypeInfo);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IActivityType/UpdateActivityType", ReplyAction="http://soap.dalveren.com/IActivityType/UpdateActivityTypeResponse")]
        System.IAsyncResult BeginUpdateActivityType(Galbemex.Dalveren.DalverenService.ActivityType activityTypeInfo, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.ActivityType EndUpdateActivityType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IActivityType/DeleteActivityType", ReplyAction="http://soap.dalveren.com/IActivityType/DeleteActivityTypeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IActivityType/DeleteActivityTypeNoPermissionExceptionFaul" +
            "t", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.ValidationException), Action="http://soap.dalveren.com/IActivityType/DeleteActivityTypeValidationExceptionFaul" +
            "t", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IActivityType/DeleteActivityTypeGeneralFailureException" +
            "Fault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IActivityType/DeleteActivityTypeAuthentication" +
            "FailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        bool DeleteActivityType(string activityTypeGUID, string replacementActivityTypeGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IActivityType/DeleteActivityType", ReplyAction="http://soap.dalveren.com/IActivityType/DeleteActivityTypeResponse")]
        System.IAsyncResult BeginDeleteActivityType(string activityTypeGUID, string replacementActivityTypeGUID, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteActivityType(System.IAsyncResult result);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.IAddress")]
    public interface IAddress
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IAddress/GetAddressByGUID", ReplyAction="http://soap.dalveren.com/IAddress/GetAddressByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IAddress/GetAddressByGUIDAuthenticationFailure" +
            "ExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IAddress/GetAddressByGUIDNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IAddress/GetAddressByGUIDGeneralFailureExceptionF" +
            "ault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Address GetAddressByGUID(string addressGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IAddress/GetAddressByGUID", ReplyAction="http://soap.dalveren.com/IAddress/GetAddressByGUIDResponse")]
        System.IAsyncResult BeginGetAddressByGUID(string addressGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Address EndGetAddressByGUID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IAddress/AddNewAddress", ReplyAction="http://soap.dalveren.com/IAddress/AddNewAddressResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IAddress/AddNewAddressNoPermissionExceptionFaul" +
            "t", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IAddress/AddNewAddressGeneralFailureExceptionFau" +
            "lt", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IAddress/AddNewAddressAuthenticationFailu" +
            "reExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Address AddNewAddress(Galbemex.Dalveren.DalverenService.Address addressInfo);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IAddress/AddNewAddress", ReplyAction="http://soap.dalveren.com/IAddress/AddNewAddressResponse")]
        System.IAsyncResult BeginAddNewAddress(Galbemex.Dalveren.DalverenService.Address addressInfo, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Address EndAddNewAddress(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IAddress/UpdateAddress", ReplyAction="http://soap.dalveren.com/IAddress/UpdateAddressResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IAddress/UpdateAddressAuthenticationFailure" +
            "ExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IAddress/UpdateAddressGeneralFailureExceptionF" +
            "ault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IAddress/UpdateAddressNoPermissionExceptionFaul" +
            "t", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IAddress/UpdateAddressNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Address UpdateAddress(Galbemex.Dalveren.DalverenService.Address addressInfo);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IAddress/UpdateAddress", ReplyAction="http://soap.dalveren.com/IAddress/UpdateAddressResponse")]
        System.IAsyncResult BeginUpdateAddress(Galbemex.Dalveren.DalverenService.Address addressInfo, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Address EndUpdateAddress(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IAddress/GetAddressesChangedSince", ReplyAction="http://soap.dalveren.com/IAddress/GetAddressesChangedSinceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IAddress/GetAddressesChangedSinceGeneralFailure" +
            "ExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IAddress/GetAddressesChangedSinceAuthenticat" +
            "ionFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Address[] GetAddressesChangedSince(string accountGUID, System.DateTime startDateTime, int options);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IAddress/GetAddressesChangedSince", ReplyAction="http://soap.dalveren.com/IAddress/GetAddressesChangedSinceResponse")]
        System.IAsyncResult BeginGetAddressesChangedSince(string accountGUID, System.DateTime startDateTime, int options, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Address[] EndGetAddressesChangedSince(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IAddress/GetBillingAddress", ReplyAction="http://soap.dalveren.com/IAddress/GetBillingAddressResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IAddress/GetBillingAddressNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IAddress/GetBillingAddressGeneralFailureExcept" +
            "ionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IAddress/GetBillingAddressAuthenticationF" +
            "ailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Address GetBillingAddress();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IAddress/GetBillingAddress", ReplyAction="http://soap.dalveren.com/IAddress/GetBillingAddressResponse")]
        System.IAsyncResult BeginGetBillingAddress(System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Address EndGetBillingAddress(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IAddress/GetFirstAccountsBillingAddress", ReplyAction="http://soap.dalveren.com/IAddress/GetFirstAccountsBillingAddressResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IAddress/GetFirstAccountsBillingAddressNotFoundExceptionF" +
            "ault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IAddress/GetFirstAccountsBillingAddressGenera" +
            "lFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IAddress/GetFirstAccountsBillingAddressAuth" +
            "enticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Address GetFirstAccountsBillingAddress(string accountGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IAddress/GetFirstAccountsBillingAddress", ReplyAction="http://soap.dalveren.com/IAddress/GetFirstAccountsBillingAddressResponse")]
        System.IAsyncResult BeginGetFirstAccountsBillingAddress(string accountGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Address EndGetFirstAccountsBillingAddress(System.IAsyncResult result);
    }
}
