namespace Galbemex.Dalveren.DalverenService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.IActivity")]
    public interface IActivity
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IActivity/GetActivityByGUID", ReplyAction="http://soap.dalveren.com/IActivity/GetActivityByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IActivity/GetActivityByGUIDGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IActivity/GetActivityByGUIDNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IActivity/GetActivityByGUIDAuthenticationFailureExceptionFault" +
            "", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Activity GetActivityByGUID(string activityGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IActivity/GetActivityByGUID", ReplyAction="http://soap.dalveren.com/IActivity/GetActivityByGUIDResponse")]
        System.IAsyncResult BeginGetActivityByGUID(string activityGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Activity EndGetActivityByGUID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IActivity/GetActivityInstances", ReplyAction="http://soap.dalveren.com/IActivity/GetActivityInstancesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IActivity/GetActivityInstancesGeneralFailureExceptionFault" +
            "", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.ValidationException), Action="http://soap.dalveren.com/IActivity/GetActivityInstancesValidationExceptionFault" +
            "", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IActivity/GetActivityInstancesAuthenticationFailureExcept" +
            "ionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Activity[] GetActivityInstances(string userGUID, System.Nullable<System.DateTime> startsAfter, System.Nullable<System.DateTime> startsBefore, System.Nullable<System.DateTime> endsAfter, System.Nullable<System.DateTime> endsBefore, string activityTypeGUID, string accountGUID, string caseGUID, System.Nullable<int> firstRow, System.Nullable<int> maxRows);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IActivity/GetActivityInstances", ReplyAction="http://soap.dalveren.com/IActivity/GetActivityInstancesResponse")]
        System.IAsyncResult BeginGetActivityInstances(string userGUID, System.Nullable<System.DateTime> startsAfter, System.Nullable<System.DateTime> startsBefore, System.Nullable<System.DateTime> endsAfter, System.Nullable<System.DateTime> endsBefore, string activityTypeGUID, string accountGUID, string caseGUID, System.Nullable<int> firstRow, System.Nullable<int> maxRows, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Activity[] EndGetActivityInstances(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IActivity/AddNewActivity", ReplyAction="http://soap.dalveren.com/IActivity/AddNewActivityResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IActivity/AddNewActivityAuthenticationFailureExceptionFaul" +
            "t", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.ValidationException), Action="http://soap.dalveren.com/IActivity/AddNewActivityValidationExceptionFault", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IActivity/AddNewActivityNoPermissionExceptionFault" +
            "", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IActivity/AddNewActivityGeneralFailureExceptionFault" +
            "", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Activity AddNewActivity(Galbemex.Dalveren.DalverenService.Activity activityInfo);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IActivity/AddNewActivity", ReplyAction="http://soap.dalveren.com/IActivity/AddNewActivityResponse")]
        System.IAsyncResult BeginAddNewActivity(Galbemex.Dalveren.DalverenService.Activity activityInfo, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Activity EndAddNewActivity(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IActivity/UpdateActivity", ReplyAction="http://soap.dalveren.com/IActivity/UpdateActivityResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IActivity/UpdateActivityGeneralFailureExceptionFault" +
            "", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IActivity/UpdateActivityAuthenticationFailureExceptionFau" +
            "lt", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.ValidationException), Action="http://soap.dalveren.com/IActivity/UpdateActivityValidationExceptionFault" +
            "", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IActivity/UpdateActivityNoPermissionExceptionFault" +
            "", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Activity UpdateActivity(Galbemex.Dalveren.DalverenService.Activity activityInfo);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IActivity/UpdateActivity", ReplyAction="http://soap.dalveren.com/IActivity/UpdateActivityResponse")]
        System.IAsyncResult BeginUpdateActivity(Galbemex.Dalveren.DalverenService.Activity activityInfo, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Activity EndUpdateActivity(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IActivity/DeleteActivity", ReplyAction="http://soap.dalveren.com/IActivity/DeleteActivityResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.ValidationException), Action="http://soap.dalveren.com/IActivity/DeleteActivityValidationExceptionFault" +
            "", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IActivity/DeleteActivityNoPermissionExceptionFault" +
            "", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IActivity/DeleteActivityAuthenticationFailureExce" +
            "ptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IActivity/DeleteActivityGeneralFailureException" +
            "Fault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        bool DeleteActivity(string activityGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IActivity/DeleteActivity", ReplyAction="http://soap.dalveren.com/IActivity/DeleteActivityResponse")]
        System.IAsyncResult BeginDeleteActivity(string activityGUID, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteActivity(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IActivity/GetAllActivityParticipants", ReplyAction="http://soap.dalveren.com/IActivity/GetAllActivityParticipantsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IActivity/GetAllActivityParticipantsGeneralFailureE" +
            "xceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IActivity/GetAllActivityParticipantsAuthentica" +
            "tionFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.ActivityParticipant[] GetAllActivityParticipants(string activityGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IActivity/GetAllActivityParticipants", ReplyAction="http://soap.dalveren.com/IActivity/GetAllActivityParticipantsResponse")]
        System.IAsyncResult BeginGetAllActivityParticipants(string activityGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.ActivityParticipant[] EndGetAllActivityParticipants(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IActivity/GetActivityUserParticipants", ReplyAction="http://soap.dalveren.com/IActivity/GetActivityUserParticipantsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IActivity/GetActivityUserParticipantsAuthenticat" +
            "ionFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IActivity/GetActivityUserParticipantsGeneralFailur" +
            "eExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.ActivityParticipant[] GetActivityUserParticipants(string activityGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IActivity/GetActivityUserParticipants", ReplyAction="http://soap.dalveren.com/IActivity/GetActivityUserParticipantsResponse")]
        System.IAsyncResult BeginGetActivityUserParticipants(string activityGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.ActivityParticipant[] EndGetActivityUserParticipants(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IActivity/AddNewActivityUserParticipant", ReplyAction="http://soap.dalveren.com/IActivity/AddNewActivityUserParticipantResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.ValidationException), Action="http://soap.dalveren.com/IActivity/AddNewActivityUserParticipantValidat" +
            "ionExceptionFault", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IActivity/AddNewActivityUserParticipantGeneralF" +
            "ailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IActivity/AddNewActivityUserParticipantNoPerm" +
            "issionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IActivity/AddNewActivityUserParticipan" +
            "tAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        bool AddNewActivityUserParticipant(string activityGUID, string userGUID, byte memberStatus);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IActivity/AddNewActivityUserParticipant", ReplyAction="http://soap.dalveren.com/IActivity/AddNewActivityUserParticipantResponse")]
        System.IAsyncResult BeginAddNewActivityUserParticipant(string activityGUID, string userGUID, byte memberStatus, System.AsyncCallback callback, object asyncState);
        
        bool EndAddNewActivityUserParticipant(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IActivity/RemoveActivityUserParticipant", ReplyAction="http://soap.dalveren.com/IActivity/RemoveActivityUserParticipantResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IActivity/RemoveActivityUserParticipantGeneralF" +
            "ailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.ValidationException), Action="http://soap.dalveren.com/IActivity/RemoveActivityUserParticipantValidat" +
            "ionExceptionFault", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IActivity/RemoveActivityUserParticipantNoPerm" +
            "issionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IActivity/RemoveActivityUserParticipan" +
            "tAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        bool RemoveActivityUserParticipant(string activityGUID, string userGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IActivity/RemoveActivityUserParticipant", ReplyAction="http://soap.dalveren.com/IActivity/RemoveActivityUserParticipantResponse")]
        System.IAsyncResult BeginRemoveActivityUserParticipant(string activityGUID, string userGUID, System.AsyncCallback callback, object asyncState);
        
        bool EndRemoveActivityUserParticipant(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IActivity/GetActivityContactParticipants", ReplyAction="http://soap.dalveren.com/IActivity/GetActivityContactParticipantsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IActivity/GetActivityContactParticipants" +
            "AuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IActivity/GetActivityContactParticipantsGener" +
            "alFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.ActivityParticipant[] GetActivityContactParticipants(string activityGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IActivity/GetActivityContactParticipants", ReplyAction="http://soap.dalveren.com/IActivity/GetActivityContactParticipantsResponse")]
        System.IAsyncResult BeginGetActivityContactParticipants(string activityGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.ActivityParticipant[] EndGetActivityContactParticipants(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IActivity/AddNewActivityContactParticipant", ReplyAction="http://soap.dalveren.com/IActivity/AddNewActivityContactParticipantResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.ValidationException), Action="http://soap.dalveren.com/IActivity/AddNewActivityContactParticipantValidat" +
            "ionExceptionFault", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IActivity/AddNewActivityContactParticipa" +
            "ntAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IActivity/AddNewActivityContactParticipan" +
            "tNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IActivity/AddNewActivityContactParticipa" +
            "ntGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        bool AddNewActivityContactParticipant(string activityGUID, string contactGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IActivity/AddNewActivityContactParticipant", ReplyAction="http://soap.dalveren.com/IActivity/AddNewActivityContactParticipantResponse")]
        System.IAsyncResult BeginAddNewActivityContactParticipant(string activityGUID, string contactGUID, System.AsyncCallback callback, object asyncState);
        
        bool EndAddNewActivityContactParticipant(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IActivity/RemoveActivityContactParticipant", ReplyAction="http://soap.dalveren.com/IActivity/RemoveActivityContactParticipantResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.ValidationException), Action="http://soap.dalveren.com/IActivity/RemoveActivityContactParticipantValida" +
            "tionExceptionFault", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IActivity/RemoveActivityContactParticipant" +
            "GeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IActivity/RemoveActivityContactPart" +
            "icipantAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IActivity/RemoveActivityContactPart" +
            "icipantNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        bool RemoveActivityContactParticipant(string activityGUID, string contactGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IActivity/RemoveActivityContactParticipant", ReplyAction="http://soap.dalveren.com/IActivity/RemoveActivityContactParticipantResponse")]
        System.IAsyncResult BeginRemoveActivityContactParticipant(string activityGUID, string contactGUID, System.AsyncCallback callback, object asyncState);
        
        bool EndRemoveActivityContactParticipant(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IActivity/GetActivityResourceParticipants", ReplyAction="http://soap.dalveren.com/IActivity/GetActivityResourceParticipantsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IActivity/GetActivityResourceParticipa" +
            "ntsAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IActivity/GetActivityResourceParticipan" +
            "tsGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.ActivityParticipant[] GetActivityResourceParticipants(string activityGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IActivity/GetActivityResourceParticipants", ReplyAction="http://soap.dalveren.com/IActivity/GetActivityResourceParticipantsResponse")]
        System.IAsyncResult BeginGetActivityResourceParticipants(string activityGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.ActivityParticipant[] EndGetActivityResourceParticipants(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IActivity/AddNewActivityResourceParticipant", ReplyAction="http://soap.dalveren.com/IActivity/AddNewActivityResourceParticipantResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IActivity/AddNewActivityResourcePartici" +
            "pantGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.ValidationException), Action="http://soap.dalveren.com/IActivity/AddNewActivityResourcePartici" +
            "pantValidationExceptionFault", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IActivity/AddNewActivityResourc" +
            "eParticipantAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IActivity/AddNewActivityResourcePartici" +
            "pantNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        bool AddNewActivityResourceParticipant(string activityGUID, string resourceGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IActivity/AddNewActivityResourceParticipant", ReplyAction="http://soap.dalveren.com/IActivity/AddNewActivityResourceParticipantResponse")]
        System.IAsyncResult BeginAddNewActivityResourceParticipant(string activityGUID, string resourceGUID, System.AsyncCallback callback, object asyncState);
        
        bool EndAddNewActivityResourceParticipant(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IActivity/RemoveActivityResourceParticipant", ReplyAction="http://soap.dalveren.com/IActivity/RemoveActivityResourceParticipantResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IActivity/RemoveActivityResourc" +
            "eParticipantAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IActivity/RemoveActivityResourcePartici" +
            "pantNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.ValidationException), Action="http://soap.dalveren.com/IActivity/RemoveActivityResourcePartici" +
            "pantValidationExceptionFault", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IActivity/RemoveActivityResourcePartici" +
            "pantGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        bool RemoveActivityResourceParticipant(string activityGUID, string resourceGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IActivity/RemoveActivityResourceParticipant", ReplyAction="http://soap.dalveren.com/IActivity/RemoveActivityResourceParticipantResponse")]
        System.IAsyncResult BeginRemoveActivityResourceParticipant(string activityGUID, string resourceGUID, System.AsyncCallback callback, object asyncState);
        
        bool EndRemoveActivityResourceParticipant(System.IAsyncResult result);
    }
}
