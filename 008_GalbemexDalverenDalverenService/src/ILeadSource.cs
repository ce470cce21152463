namespace Galbemex.Dalveren.DalverenService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.ILeadSource")]
    public interface ILeadSource
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ILeadSource/GetAllLeadSources", ReplyAction="http://soap.dalveren.com/ILeadSource/GetAllLeadSourcesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/ILeadSource/GetAllLeadSourcesAuthenticationFailureExceptionF" +
            "ault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/ILeadSource/GetAllLeadSourcesNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ILeadSource/GetAllLeadSourcesGeneralFailureExcept" +
            "ionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        LeadSource[] GetAllLeadSources();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ILeadSource/GetAllLeadSources", ReplyAction="http://soap.dalveren.com/ILeadSource/GetAllLeadSourcesResponse")]
        System.IAsyncResult BeginGetAllLeadSources(System.AsyncCallback callback, object asyncState);
        
        LeadSource[] EndGetAllLeadSources(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ILeadSource/GetActiveLeadSources", ReplyAction="http://soap.dalveren.com/ILeadSource/GetActiveLeadSourcesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/ILeadSource/GetActiveLeadSourcesNotFoundExcept" +
            "ionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ILeadSource/GetActiveLeadSourcesGeneralFailu" +
            "reExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/ILeadSource/GetActiveLeadSourcesAuthenticationF" +
            "ailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        LeadSource[] GetActiveLeadSources();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ILeadSource/GetActiveLeadSources", ReplyAction="http://soap.dalveren.com/ILeadSource/GetActiveLeadSourcesResponse")]
        System.IAsyncResult BeginGetActiveLeadSources(System.AsyncCallback callback, object asyncState);
        
        LeadSource[] EndGetActiveLeadSources(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ILeadSource/GetLeadSourceByGUID", ReplyAction="http://soap.dalveren.com/ILeadSource/GetLeadSourceByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/ILeadSource/GetLeadSourceByGUIDNotFoundExceptio" +
            "nFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/ILeadSource/GetLeadSourceByGUIDAuthenticationFailureE" +
            "xceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ILeadSource/GetLeadSourceByGUIDGeneralFailu" +
            "reExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        LeadSource GetLeadSourceByGUID(string leadSourceGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ILeadSource/GetLeadSourceByGUID", ReplyAction="http://soap.dalveren.com/ILeadSource/GetLeadSourceByGUIDResponse")]
        System.IAsyncResult BeginGetLeadSourceByGUID(string leadSourceGUID, System.AsyncCallback callback, object asyncState);
        
        LeadSource EndGetLeadSourceByGUID(System.IAsyncResult result);
    }
}
