namespace Galbemex.Dalveren.DalverenService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.IUser")]
    public interface IUser {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IUser/GetAllUsers", ReplyAction="http://soap.dalveren.com/IUser/GetAllUsersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IUser/GetAllUsersGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IUser/GetAllUsersAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.User[] GetAllUsers(string businessUnitGUID, bool includeInactive);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IUser/GetAllUsers", ReplyAction="http://soap.dalveren.com/IUser/GetAllUsersResponse")]
        System.IAsyncResult BeginGetAllUsers(string businessUnitGUID, bool includeInactive, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.User[] EndGetAllUsers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IUser/GetUserByName", ReplyAction="http://soap.dalveren.com/IUser/GetUserByNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IUser/GetUserByNameGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IUser/GetUserByNameNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IUser/GetUserByNameAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.User GetUserByName(string firstName, string lastName);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IUser/GetUserByName", ReplyAction="http://soap.dalveren.com/IUser/GetUserByNameResponse")]
        System.IAsyncResult BeginGetUserByName(string firstName, string lastName, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.User EndGetUserByName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IUser/GetUserByGUID", ReplyAction="http://soap.dalveren.com/IUser/GetUserByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IUser/GetUserByGUIDNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IUser/GetUserByGUIDGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IUser/GetUserByGUIDAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.User GetUserByGUID(string userGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IUser/GetUserByGUID", ReplyAction="http://soap.dalveren.com/IUser/GetUserByGUIDResponse")]
        System.IAsyncResult BeginGetUserByGUID(string userGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.User EndGetUserByGUID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IUser/GetUsersByGUIDs", ReplyAction="http://soap.dalveren.com/IUser/GetUsersByGUIDsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IUser/GetUsersByGUIDsNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IUser/GetUsersByGUIDsGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IUser/GetUsersByGUIDsAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.User[] GetUsersByGUIDs(string[] userGUIDs);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IUser/GetUsersByGUIDs", ReplyAction="http://soap.dalveren.com/IUser/GetUsersByGUIDsResponse")]
        System.IAsyncResult BeginGetUsersByGUIDs(string[] userGUIDs, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.User[] EndGetUsersByGUIDs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IUser/GetUsersByUserKeywords", ReplyAction="http://soap.dalveren.com/IUser/GetUsersByUserKeywordsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IUser/GetUsersByUserKeywordsAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IUser/GetUsersByUserKeywordsGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IUser/GetUsersByUserKeywordsNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.User[] GetUsersByUserKeywords(string businessUnitGUID, string[] userKeywords);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IUser/GetUsersByUserKeywords", ReplyAction="http://soap.dalveren.com/IUser/GetUsersByUserKeywordsResponse")]
        System.IAsyncResult BeginGetUsersByUserKeywords(string businessUnitGUID, string[] userKeywords, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.User[] EndGetUsersByUserKeywords(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IUser/GetUserByCode", ReplyAction="http://soap.dalveren.com/IUser/GetUserByCodeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IUser/GetUserByCodeNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IUser/GetUserByCodeGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IUser/GetUserByCodeAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.User GetUserByCode(string userCode);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IUser/GetUserByCode", ReplyAction="http://soap.dalveren.com/IUser/GetUserByCodeResponse")]
        System.IAsyncResult BeginGetUserByCode(string userCode, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.User EndGetUserByCode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IUser/GetUsersChangedSince", ReplyAction="http://soap.dalveren.com/IUser/GetUsersChangedSinceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IUser/GetUsersChangedSinceAuthenticationFailureExceptionFau" +
            "lt", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IUser/GetUsersChangedSinceGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.User[] GetUsersChangedSince(string businessUnitGUID, System.DateTime startDateTime, int options);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IUser/GetUsersChangedSince", ReplyAction="http://soap.dalveren.com/IUser/GetUsersChangedSinceResponse")]
        System.IAsyncResult BeginGetUsersChangedSince(string businessUnitGUID, System.DateTime startDateTime, int options, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.User[] EndGetUsersChangedSince(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IUser/AddNewUser", ReplyAction="http://soap.dalveren.com/IUser/AddNewUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IUser/AddNewUserNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IUser/AddNewUserGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IUser/AddNewUserAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.User AddNewUser(Galbemex.Dalveren.DalverenService.User userInfo);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IUser/AddNewUser", ReplyAction="http://soap.dalveren.com/IUser/AddNewUserResponse")]
        System.IAsyncResult BeginAddNewUser(Galbemex.Dalveren.DalverenService.User userInfo, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.User EndAddNewUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IUser/UpdateUser", ReplyAction="http://soap.dalveren.com/IUser/UpdateUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IUser/UpdateUserGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IUser/UpdateUserNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IUser/UpdateUserAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.User UpdateUser(Galbemex.Dalveren.DalverenService.User userInfo);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IUser/UpdateUser", ReplyAction="http://soap.dalveren.com/IUser/UpdateUserResponse")]
        System.IAsyncResult BeginUpdateUser(Galbemex.Dalveren.DalverenService.User userInfo, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.User EndUpdateUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IUser/DisableUser", ReplyAction="http://soap.dalveren.com/IUser/DisableUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IUser/DisableUserNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IUser/DisableUserNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IUser/DisableUserAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IUser/DisableUserGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        bool DisableUser(string userGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IUser/DisableUser", ReplyAction="http://soap.dalveren.com/IUser/DisableUserResponse")]
        System.IAsyncResult BeginDisableUser(string userGUID, System.AsyncCallback callback, object asyncState);
        
        bool EndDisableUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IUser/EnableUser", ReplyAction="http://soap.dalveren.com/IUser/EnableUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IUser/EnableUserNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IUser/EnableUserGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IUser/EnableUserAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IUser/EnableUserNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        bool EnableUser(string userGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IUser/EnableUser", ReplyAction="http://soap.dalveren.com/IUser/EnableUserResponse")]
        System.IAsyncResult BeginEnableUser(string userGUID, System.AsyncCallback callback, object asyncState);
        
        bool EndEnableUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IUser/ChangePassword", ReplyAction="http://soap.dalveren.com/IUser/ChangePasswordResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IUser/ChangePasswordAuthenticationFailureExceptionFault" +
            "", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IUser/ChangePasswordGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IUser/ChangePasswordNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IUser/ChangePasswordNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        bool ChangePassword(string userGUID, string newPassword);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IUser/ChangePassword", ReplyAction="http://soap.dalveren.com/IUser/ChangePasswordResponse")]
        System.IAsyncResult BeginChangePassword(string userGUID, string newPassword, System.AsyncCallback callback, object asyncState);
        
        bool EndChangePassword(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.IWorkType")]
    public interface IWorkType {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IWorkType/GetWorkTypeByHourGUID", ReplyAction="http://soap.dalveren.com/IWorkType/GetWorkTypeByHourGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IWorkType/GetWorkTypeByHourGUIDGeneralFailureExceptionFaul" +
            "t", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IWorkType/GetWorkTypeByHourGUIDAuthenticationFailureExcepti" +
            "onFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IWorkType/GetWorkTypeByHourGUIDNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.WorkType GetWorkTypeByHourGUID(string hourGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IWorkType/GetWorkTypeByHourGUID", ReplyAction="http://soap.dalveren.com/IWorkType/GetWorkTypeByHourGUIDResponse")]
        System.IAsyncResult BeginGetWorkTypeByHourGUID(string hourGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.WorkType EndGetWorkTypeByHourGUID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IWorkType/GetWorkTypeByGUID", ReplyAction="http://soap.dalveren.com/IWorkType/GetWorkTypeByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IWorkType/GetWorkTypeByGUIDNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IWorkType/GetWorkTypeByGUIDGeneralFailureExceptionFaul" +
            "t", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IWorkType/GetWorkTypeByGUIDAuthenticationFailureExcepti" +
            "onFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.WorkType GetWorkTypeByGUID(string workTypeGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IWorkType/GetWorkTypeByGUID", ReplyAction="http://soap.dalveren.com/IWorkType/GetWorkTypeByGUIDResponse")]
        System.IAsyncResult BeginGetWorkTypeByGUID(string workTypeGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.WorkType EndGetWorkTypeByGUID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IWorkType/GetWorkTypesByPhaseGUID", ReplyAction="http://soap.dalveren.com/IWorkType/GetWorkTypesByPhaseGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IWorkType/GetWorkTypesByPhaseGUIDAuthenticationFailure" +
            "ExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IWorkType/GetWorkTypesByPhaseGUIDNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IWorkType/GetWorkTypesByPhaseGUIDGeneralFailureExcep" +
            "tionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.WorkType[] GetWorkTypesByPhaseGUID(string phaseGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IWorkType/GetWorkTypesByPhaseGUID", ReplyAction="http://soap.dalveren.com/IWorkType/GetWorkTypesByPhaseGUIDResponse")]
        System.IAsyncResult BeginGetWorkTypesByPhaseGUID(string phaseGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.WorkType[] EndGetWorkTypesByPhaseGUID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IWorkType/GetAllWorkTypes", ReplyAction="http://soap.dalveren.com/IWorkType/GetAllWorkTypesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IWorkType/GetAllWorkTypesGeneralFailureExceptionFaul" +
            "t", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IWorkType/GetAllWorkTypesAuthenticationFailureExcepti" +
            "onFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.WorkType[] GetAllWorkTypes();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IWorkType/GetAllWorkTypes", ReplyAction="http://soap.dalveren.com/IWorkType/GetAllWorkTypesResponse")]
        System.IAsyncResult BeginGetAllWorkTypes(System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.WorkType[] EndGetAllWorkTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IWorkType/AddNewWorkType", ReplyAction="http://soap.dalveren.com/IWorkType/AddNewWorkTypeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IWorkType/AddNewWorkTypeNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IWorkType/AddNewWorkTypeAuthenticationFailureExcepti" +
            "onFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.ValidationException), Action="http://soap.dalveren.com/IWorkType/AddNewWorkTypeValidationExceptionFault", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IWorkType/AddNewWorkTypeGeneralFailureExceptionFaul" +
            "t", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.WorkType AddNewWorkType(Galbemex.Dalveren.DalverenService.WorkType workTypeInfo);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IWorkType/AddNewWorkType", ReplyAction="http://soap.dalveren.com/IWorkType/AddNewWorkTypeResponse")]
        System.IAsyncResult BeginAddNewWorkType(Galbemex.Dalveren.DalverenService.WorkType workTypeInfo, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.WorkType EndAddNewWorkType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IWorkType/UpdateWorkType", ReplyAction="http://soap.dalveren.com/IWorkType/UpdateWorkTypeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IWorkType/UpdateWorkTypeNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IWorkType/UpdateWorkTypeAuthenticationFailureExcepti" +
            "onFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IWorkType/UpdateWorkTypeGeneralFailureExceptionFaul" +
            "t", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.WorkType UpdateWorkType(Galbemex.Dalveren.DalverenService.WorkType workTypeInfo);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IWorkType/UpdateWorkType", ReplyAction="http://soap.dalveren.com/IWorkType/UpdateWorkTypeResponse")]
        System.IAsyncResult BeginUpdateWorkType(Galbemex.Dalveren.DalverenService.WorkType workTypeInfo, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.WorkType EndUpdateWorkType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IWorkType/GetWorkTypesChangedSince", ReplyAction="http://soap.dalveren.com/IWorkType/GetWorkTypesChangedSinceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IWorkType/GetWorkTypesChangedSinceGeneralFailureExcepti" +
            "onFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IWorkType/GetWorkTypesChangedSinceAuthenticationFai" +
            "lureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.WorkType[] GetWorkTypesChangedSince(System.DateTime startDateTime, int options);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IWorkType/GetWorkTypesChangedSince", ReplyAction="http://soap.dalveren.com/IWorkType/GetWorkTypesChangedSinceResponse")]
        System.IAsyncResult BeginGetWorkTypesChangedSince(System.DateTime startDateTime, int options, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.WorkType[] EndGetWorkTypesChangedSince(System.IAsyncResult result);
    }
}
namespace Galbemex.Dalveren.DalverenService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoicePdfGetOptions", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    public enum InvoicePdfGetOptions {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        All = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AttachmentOnly = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TravelReimbursementRight", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public enum TravelReimbursementRight {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreateOwn = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OwnUsers = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OwnUnit = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        All = 4,
    }
}
