#pragma warning disable 1591

namespace Galbemex.Dalveren.DalverenService {
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// DalverenAPIVersioningBase
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.IAPI")]
    public interface IAPI {
        
        /// <summary>
        /// Get current version of the web service
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IAPI/GetVersion", ReplyAction="http://soap.dalveren.com/IAPI/GetVersionResponse")]
        string GetVersion();
        
        /// <summary>
        /// Get current version of the web service
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IAPI/GetVersion", ReplyAction="http://soap.dalveren.com/IAPI/GetVersionResponse")]
        System.IAsyncResult BeginGetVersion(System.AsyncCallback callback, object asyncState);
        
        string EndGetVersion(System.IAsyncResult result);
        
        /// <summary>
        /// Get the OData schema version of the entities
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IAPI/GetEntitySchemaVersion", ReplyAction="http://soap.dalveren.com/IAPI/GetEntitySchemaVersionResponse")]
        string GetEntitySchemaVersion();
        
        /// <summary>
        /// Get the OData schema version of the entities
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IAPI/GetEntitySchemaVersion", ReplyAction="http://soap.dalveren.com/IAPI/GetEntitySchemaVersionResponse")]
        System.IAsyncResult BeginGetEntitySchemaVersion(System.AsyncCallback callback, object asyncState);
        
        string EndGetEntitySchemaVersion(System.IAsyncResult result);
    }
    
    /// <summary>
    /// AccessRightsBase
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.IAccessRights")]
    public interface IAccessRights {
        
        /// <summary>
        /// Get all the access rights profiles in the system
        /// </summary>
        /// <returns>
        /// access rights profiles
        /// </returns>
        /// <remarks>
        /// Access right names are determined relative
        /// to the Dalveren's default language settings.
        /// </remarks>
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IAccessRights/GetAllAccessRightsProfiles", ReplyAction="http://soap.dalveren.com/IAccessRights/GetAllAccessRightsProfilesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IAccessRights/GetAllAccessRightsProfilesGeneralFailureExceptio" +
            "nFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IAccessRights/GetAllAccessRightsProfilesAuthenticationFailur" +
            "eExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.AccessRightsProfile[] GetAllAccessRightsProfiles();
        
        /// <summary>
        /// Get all the access rights profiles in the system
        /// </summary>
        /// <returns>
        /// access rights profiles
        /// </returns>
        /// <remarks>
        /// Access right names are determined relative
        /// to the Dalveren's default language settings.
        /// </remarks>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IAccessRights/GetAllAccessRightsProfiles", ReplyAction="http://soap.dalveren.com/IAccessRights/GetAllAccessRightsProfilesResponse")]
        System.IAsyncResult BeginGetAllAccessRightsProfiles(System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.AccessRightsProfile[] EndGetAllAccessRightsProfiles(System.IAsyncResult result);
        
        /// <summary>
        /// Get an access rights profile by its unique identifier
        /// </summary>
        /// <returns>
        /// access rights profile
        /// </returns>
        /// <remarks>
        /// Access right names are determined relative
        /// to the Dalveren's default language settings.
        /// </remarks>
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IAccessRights/GetAccessRightsProfileByGUID", ReplyAction="http://soap.dalveren.com/IAccessRights/GetAccessRightsProfileByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IAccessRights/GetAccessRightsProfileByGUIDNotFoundExceptionF" +
            "ault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IAccessRights/GetAccessRightsProfileByGUIDGeneralFailureExcept" +
            "ionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IAccessRights/GetAccessRightsProfileByGUIDAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.AccessRightsProfile GetAccessRightsProfileByGUID(string guid);
        
        /// <summary>
        /// Get an access rights profile by its unique identifier
        /// </summary>
        /// <returns>
        /// access rights profile
        /// </returns>
        /// <remarks>
        /// Access right names are determined relative
        /// to the Dalveren's default language settings.
        /// </remarks>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IAccessRights/GetAccessRightsProfileByGUID", ReplyAction="http://soap.dalveren.com/IAccessRights/GetAccessRightsProfileByGUIDResponse")]
        System.IAsyncResult BeginGetAccessRightsProfileByGUID(string guid, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.AccessRightsProfile EndGetAccessRightsProfileByGUID(System.IAsyncResult result);
        
        /// <summary>
        /// Get users that use the given access rights profile
        /// </summary>
        /// <returns>
        /// users
        /// </returns>
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IAccessRights/GetUsersByAccessRightsProfileGUID", ReplyAction="http://soap.dalveren.com/IAccessRights/GetUsersByAccessRightsProfileGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IAccessRights/GetUsersByAccessRightsProfileGUIDNotFoundExceptionF" +
            "ault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IAccessRights/GetUsersByAccessRightsProfileGUIDAuthenti" +
            "cationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.User[] GetUsersByAccessRightsProfileGUID(string guid);
        
        /// <summary>
        /// Get users that use the given access rights profile
        /// </summary>
        /// <returns>
        /// users
        /// </returns>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IAccessRights/GetUsersByAccessRightsProfileGUID", ReplyAction="http://soap.dalveren.com/IAccessRights/GetUsersByAccessRightsProfileGUIDResponse")]
        System.IAsyncResult BeginGetUsersByAccessRightsProfileGUID(string guid, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.User[] EndGetUsersByAccessRightsProfileGUID(System.IAsyncResult result);
        
        /// <summary>
        /// Add a new access rights profile
        /// </summary>
        /// <returns>
        /// access rights profile
        /// </returns>
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IAccessRights/AddNewAccessRightsProfile", ReplyAction="http://soap.dalveren.com/IAccessRights/AddNewAccessRightsProfileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IAccessRights/AddNewAccessRightsProfileGeneralFailureExce" +
            "ptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IAccessRights/AddNewAccessRightsProfileAuthenticati" +
            "onFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.AccessRightsProfile AddNewAccessRightsProfile(Galbemex.Dalveren.DalverenService.AccessRightsProfile accessRightsProfile);
        
        /// <summary>
        /// Add a new access rights profile
        /// </summary>
        /// <returns>
        /// access rights profile
        /// </returns>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IAccessRights/AddNewAccessRightsProfile", ReplyAction="http://soap.dalveren.com/IAccessRights/AddNewAccessRightsProfileResponse")]
        System.IAsyncResult BeginAddNewAccessRightsProfile(Galbemex.Dalveren.DalverenService.AccessRightsProfile accessRightsProfile, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.AccessRightsProfile EndAddNewAccessRightsProfile(System.IAsyncResult result);
        
        /// <summary>
        /// Update an access rights profile
        /// </summary>
        /// <returns>
        /// access rights profile
        /// </returns>
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IAccessRights/UpdateAccessRightsProfile", ReplyAction="http://soap.dalveren.com/IAccessRights/UpdateAccessRightsProfileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IAccessRights/UpdateAccessRightsProfileAuthenticationFa" +
            "ilureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IAccessRights/UpdateAccessRightsProfileGeneralFailur" +
            "eExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IAccessRights/UpdateAccessRightsProfileNotFoundExceptionFaul" +
            "t", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.AccessRightsProfile UpdateAccessRightsProfile(Galbemex.Dalveren.DalverenService.AccessRightsProfile accessRightsProfile);
        
        /// <summary>
        /// Update an access rights profile
        /// </summary>
        /// <returns>
        /// access rights profile
        /// </returns>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IAccessRights/UpdateAccessRightsProfile", ReplyAction="http://soap.dalveren.com/IAccessRights/UpdateAccessRightsProfileResponse")]
        System.IAsyncResult BeginUpdateAccessRightsProfile(Galbemex.Dalveren.DalverenService.AccessRightsProfile accessRightsProfile, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.AccessRightsProfile EndUpdateAccessRightsProfile(System.IAsyncResult result);
        
        /// <summary>
        /// Delete an access rights profile by its
        /// unique identifier
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IAccessRights/DeleteAccessRightsProfileByGUID", ReplyAction="http://soap.dalveren.com/IAccessRights/DeleteAccessRightsProfileByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IAccessRights/DeleteAccessRightsProfileByGUIDNotFoundException" +
            "Fault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IAccessRights/DeleteAccessRightsProfileByGUIDGeneralF" +
            "ailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IAccessRights/DeleteAccessRightsProfileByGUIDAuthentic" +
            "ationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        void DeleteAccessRightsProfileByGUID(string guid);
        
        /// <summary>
        /// Delete an access rights profile by its
        /// unique identifier
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IAccessRights/DeleteAccessRightsProfileByGUID", ReplyAction="http://soap.dalveren.com/IAccessRights/DeleteAccessRightsProfileByGUIDResponse")]
        System.IAsyncResult BeginDeleteAccessRightsProfileByGUID(string guid, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteAccessRightsProfileByGUID(System.IAsyncResult result);
        
        /// <summary>
        /// Get user rights by user's unique identifier
        /// </summary>
        /// <returns>
        /// user rights
        /// </returns>
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IAccessRights/GetUserRightsByUserGUID", ReplyAction="http://soap.dalveren.com/IAccessRights/GetUserRightsByUserGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IAccessRights/GetUserRightsByUserGUIDNotFoundExceptionFa" +
            "ult", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IAccessRights/GetUserRightsByUserGUIDGeneralFailure" +
            "ExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IAccessRights/GetUserRightsByUserGUIDAuthentic" +
            "ationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.UserRights GetUserRightsByUserGUID(string guid);
        
        /// <summary>
        /// Get user rights by user's unique identifier
        /// </summary>
        /// <returns>
        /// user rights
        /// </returns>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IAccessRights/GetUserRightsByUserGUID", ReplyAction="http://soap.dalveren.com/IAccessRights/GetUserRightsByUserGUIDResponse")]
        System.IAsyncResult BeginGetUserRightsByUserGUID(string guid, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.UserRights EndGetUserRightsByUserGUID(System.IAsyncResult result);
        
        /// <summary>
        /// Update user rights by user's unique identifier
        /// </summary>
        /// <returns>
        /// user rights
        /// </returns>
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IAccessRights/UpdateUserRightsByUserGUID", ReplyAction="http://soap.dalveren.com/IAccessRights/UpdateUserRightsByUserGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IAccessRights/UpdateUserRightsByUserGUIDNotFoundExcept" +
            "ionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IAccessRights/UpdateUserRightsByUserGUIDGeneralFailu" +
            "reExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IAccessRights/UpdateUserRightsByUserGUIDAuthenti" +
            "cationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.UserRights UpdateUserRightsByUserGUID(string guid, Galbemex.Dalveren.DalverenService.UserRights rights);
        
        /// <summary>
        /// Update user rights by user's unique identifier
        /// </summary>
        /// <returns>
        /// user rights
        /// </returns>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IAccessRights/UpdateUserRightsByUserGUID", ReplyAction="http://soap.dalveren.com/IAccessRights/UpdateUserRightsByUserGUIDResponse")]
        System.IAsyncResult BeginUpdateUserRightsByUserGUID(string guid, Galbemex.Dalveren.DalverenService.UserRights rights, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.UserRights EndUpdateUserRightsByUserGUID(System.IAsyncResult result);
    }
}

#pragma warning restore 1591
