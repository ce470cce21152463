namespace Galbemex.Dalveren.DalverenService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.ILanguage")]
    public interface ILanguage
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ILanguage/GetLanguageByGUID", ReplyAction="http://soap.dalveren.com/ILanguage/GetLanguageByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/ILanguage/GetLanguageByGUIDAuthenticationFailureExce" +
            "ptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/ILanguage/GetLanguageByGUIDNotFoundExceptionFaul" +
            "t", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ILanguage/GetLanguageByGUIDGeneralFailureExc" +
            "eptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Language GetLanguageByGUID(string languageGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ILanguage/GetLanguageByGUID", ReplyAction="http://soap.dalveren.com/ILanguage/GetLanguageByGUIDResponse")]
        System.IAsyncResult BeginGetLanguageByGUID(string languageGUID, System.AsyncCallback callback, object asyncState);
        
        Language EndGetLanguageByGUID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ILanguage/GetLanguageByIetfTag", ReplyAction="http://soap.dalveren.com/ILanguage/GetLanguageByIetfTagResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/ILanguage/GetLanguageByIetfTagAuthenticationFailure" +
            "ExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ILanguage/GetLanguageByIetfTagGeneralFailureEx" +
            "ceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/ILanguage/GetLanguageByIetfTagNotFoundExce" +
            "ptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Language GetLanguageByIetfTag(string ietfLanguageTag);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ILanguage/GetLanguageByIetfTag", ReplyAction="http://soap.dalveren.com/ILanguage/GetLanguageByIetfTagResponse")]
        System.IAsyncResult BeginGetLanguageByIetfTag(string ietfLanguageTag, System.AsyncCallback callback, object asyncState);
        
        Language EndGetLanguageByIetfTag(System.IAsyncResult result);
    }
}
