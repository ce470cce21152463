namespace Galbemex.Dalveren.DalverenService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.ITag")]
    public interface ITag {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ITag/GetTagByGUID", ReplyAction="http://soap.dalveren.com/ITag/GetTagByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ITag/GetTagByGUIDAuthenticationFailureExceptionFault" +
            "", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ITag/GetTagByGUIDGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/ITag/GetTagByGUIDNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Tag GetTagByGUID(string tagGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ITag/GetTagByGUID", ReplyAction="http://soap.dalveren.com/ITag/GetTagByGUIDResponse")]
        System.IAsyncResult BeginGetTagByGUID(string tagGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Tag EndGetTagByGUID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ITag/GetTagsByCaseGUID", ReplyAction="http://soap.dalveren.com/ITag/GetTagsByCaseGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ITag/GetTagsByCaseGUIDGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ITag/GetTagsByCaseGUIDAuthenticationFailureExceptionFault" +
            "", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/ITag/GetTagsByCaseGUIDNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Tag[] GetTagsByCaseGUID(string caseGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ITag/GetTagsByCaseGUID", ReplyAction="http://soap.dalveren.com/ITag/GetTagsByCaseGUIDResponse")]
        System.IAsyncResult BeginGetTagsByCaseGUID(string caseGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Tag[] EndGetTagsByCaseGUID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ITag/GetAllCaseTags", ReplyAction="http://soap.dalveren.com/ITag/GetAllCaseTagsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ITag/GetAllCaseTagsAuthenticationFailureExceptionFault" +
            "", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ITag/GetAllCaseTagsGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Tag[] GetAllCaseTags();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ITag/GetAllCaseTags", ReplyAction="http://soap.dalveren.com/ITag/GetAllCaseTagsResponse")]
        System.IAsyncResult BeginGetAllCaseTags(System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Tag[] EndGetAllCaseTags(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ITag/GetAllUserTags", ReplyAction="http://soap.dalveren.com/ITag/GetAllUserTagsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ITag/GetAllUserTagsGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ITag/GetAllUserTagsAuthenticationFailureExceptionFault" +
            "", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Tag[] GetAllUserTags();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ITag/GetAllUserTags", ReplyAction="http://soap.dalveren.com/ITag/GetAllUserTagsResponse")]
        System.IAsyncResult BeginGetAllUserTags(System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Tag[] EndGetAllUserTags(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ITag/AddNewCaseTag", ReplyAction="http://soap.dalveren.com/ITag/AddNewCaseTagResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ITag/AddNewCaseTagAuthenticationFailureExceptionFault" +
            "", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ITag/AddNewCaseTagGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/ITag/AddNewCaseTagNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Tag[] AddNewCaseTag(string caseGUID, Galbemex.Dalveren.DalverenService.Tag tagInfo);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ITag/AddNewCaseTag", ReplyAction="http://soap.dalveren.com/ITag/AddNewCaseTagResponse")]
        System.IAsyncResult BeginAddNewCaseTag(string caseGUID, Galbemex.Dalveren.DalverenService.Tag tagInfo, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Tag[] EndAddNewCaseTag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ITag/AddNewFileTag", ReplyAction="http://soap.dalveren.com/ITag/AddNewFileTagResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/ITag/AddNewFileTagNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ITag/AddNewFileTagAuthenticationFailureExceptionFault" +
            "", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ITag/AddNewFileTagGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Tag AddNewFileTag(string fileGUID, Galbemex.Dalveren.DalverenService.Tag tagInfo);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ITag/AddNewFileTag", ReplyAction="http://soap.dalveren.com/ITag/AddNewFileTagResponse")]
        System.IAsyncResult BeginAddNewFileTag(string fileGUID, Galbemex.Dalveren.DalverenService.Tag tagInfo, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Tag EndAddNewFileTag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ITag/AddNewUserTag", ReplyAction="http://soap.dalveren.com/ITag/AddNewUserTagResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ITag/AddNewUserTagAuthenticationFailureExceptionFault" +
            "", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ITag/AddNewUserTagGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/ITag/AddNewUserTagNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Tag AddNewUserTag(string userGUID, Galbemex.Dalveren.DalverenService.Tag tagInfo);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ITag/AddNewUserTag", ReplyAction="http://soap.dalveren.com/ITag/AddNewUserTagResponse")]
        System.IAsyncResult BeginAddNewUserTag(string userGUID, Galbemex.Dalveren.DalverenService.Tag tagInfo, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Tag EndAddNewUserTag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ITag/AddNewContactTag", ReplyAction="http://soap.dalveren.com/ITag/AddNewContactTagResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ITag/AddNewContactTagGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ITag/AddNewContactTagAuthenticationFailureExceptionFault" +
            "", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/ITag/AddNewContactTagNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Tag AddNewContactTag(string contactGUID, Galbemex.Dalveren.DalverenService.Tag tagInfo);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ITag/AddNewContactTag", ReplyAction="http://soap.dalveren.com/ITag/AddNewContactTagResponse")]
        System.IAsyncResult BeginAddNewContactTag(string contactGUID, Galbemex.Dalveren.DalverenService.Tag tagInfo, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Tag EndAddNewContactTag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ITag/DeleteTag", ReplyAction="http://soap.dalveren.com/ITag/DeleteTagResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ITag/DeleteTagAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ITag/DeleteTagGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/ITag/DeleteTagNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/ITag/DeleteTagNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        bool DeleteTag(string tagGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ITag/DeleteTag", ReplyAction="http://soap.dalveren.com/ITag/DeleteTagResponse")]
        System.IAsyncResult BeginDeleteTag(string tagGUID, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteTag(System.IAsyncResult result);
    }
}
