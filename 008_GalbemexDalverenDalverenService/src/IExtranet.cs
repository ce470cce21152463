#pragma warning disable 1591

namespace Galbemex.Dalveren.DalverenService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.IExtranet")]
    public interface IExtranet {
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IExtranet/GetExtranetCaseByCaseGUID", ReplyAction="http://soap.dalveren.com/IExtranet/GetExtranetCaseByCaseGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IExtranet/GetExtranetCaseByCaseGUIDNotFoundExceptionF" +
            "ault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IExtranet/GetExtranetCaseByCaseGUIDAuthenticationFailureExce" +
            "ptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IExtranet/GetExtranetCaseByCaseGUIDGeneralFailureExceptio" +
            "nFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.ExtranetCase GetExtranetCaseByCaseGUID(string caseGuid);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IExtranet/GetExtranetCaseByCaseGUID", ReplyAction="http://soap.dalveren.com/IExtranet/GetExtranetCaseByCaseGUIDResponse")]
        System.IAsyncResult BeginGetExtranetCaseByCaseGUID(string caseGuid, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.ExtranetCase EndGetExtranetCaseByCaseGUID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IExtranet/GetExtranetContactCaseRightsByContactGUID", ReplyAction="http://soap.dalveren.com/IExtranet/GetExtranetContactCaseRightsByContactGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IExtranet/GetExtranetContactCaseRightsByContactGUID" +
            "GeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IExtranet/GetExtranetContactCaseRightsByContactGUIDNotFound" +
            "ExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IExtranet/GetExtranetContactCaseRightsByContactGUID" +
            "AuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.ExtranetContactCaseRights[] GetExtranetContactCaseRightsByContactGUID(string contactGuid);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IExtranet/GetExtranetContactCaseRightsByContactGUID", ReplyAction="http://soap.dalveren.com/IExtranet/GetExtranetContactCaseRightsByContactGUIDResponse")]
        System.IAsyncResult BeginGetExtranetContactCaseRightsByContactGUID(string contactGuid, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.ExtranetContactCaseRights[] EndGetExtranetContactCaseRightsByContactGUID(System.IAsyncResult result);
    }
}
#pragma warning restore 1591
