namespace Galbemex.Dalveren.DalverenService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.ITimezone")]
    public interface ITimezone {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ITimezone/GetTimezoneByGUID", ReplyAction="http://soap.dalveren.com/ITimezone/GetTimezoneByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/ITimezone/GetTimezoneByGUIDNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ITimezone/GetTimezoneByGUIDGeneralFailureExceptionFault" +
            "", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ITimezone/GetTimezoneByGUIDAuthenticationFailureEx" +
            "ceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Timezone GetTimezoneByGUID(string timezoneGuid);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ITimezone/GetTimezoneByGUID", ReplyAction="http://soap.dalveren.com/ITimezone/GetTimezoneByGUIDResponse")]
        System.IAsyncResult BeginGetTimezoneByGUID(string timezoneGuid, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Timezone EndGetTimezoneByGUID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ITimezone/GetAllTimezones", ReplyAction="http://soap.dalveren.com/ITimezone/GetAllTimezonesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ITimezone/GetAllTimezonesGeneralFailureExceptionFault" +
            "", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ITimezone/GetAllTimezonesAuthenticationFailureEx" +
            "ceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Timezone[] GetAllTimezones();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ITimezone/GetAllTimezones", ReplyAction="http://soap.dalveren.com/ITimezone/GetAllTimezonesResponse")]
        System.IAsyncResult BeginGetAllTimezones(System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Timezone[] EndGetAllTimezones(System.IAsyncResult result);
    }
}
