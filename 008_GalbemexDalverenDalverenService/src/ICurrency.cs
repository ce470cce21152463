#pragma warning disable 1591

namespace Galbemex.Dalveren.DalverenService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.ICurrency")]
    public interface ICurrency {
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ICurrency/GetCurrencyByGUID", ReplyAction="http://soap.dalveren.com/ICurrency/GetCurrencyByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ICurrency/GetCurrencyByGUIDGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/ICurrency/GetCurrencyByGUIDNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ICurrency/GetCurrencyByGUIDAuthenticationFailureExceptionFault" +
            "", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Currency GetCurrencyByGUID(string currencyGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ICurrency/GetCurrencyByGUID", ReplyAction="http://soap.dalveren.com/ICurrency/GetCurrencyByGUIDResponse")]
        System.IAsyncResult BeginGetCurrencyByGUID(string currencyGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Currency EndGetCurrencyByGUID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ICurrency/GetCurrencyByIsoCode", ReplyAction="http://soap.dalveren.com/ICurrency/GetCurrencyByIsoCodeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/ICurrency/GetCurrencyByIsoCodeNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ICurrency/GetCurrencyByIsoCodeGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ICurrency/GetCurrencyByIsoCodeAuthenticationFailureExceptionFault" +
            "", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Currency GetCurrencyByIsoCode(string currencyIsoCode);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ICurrency/GetCurrencyByIsoCode", ReplyAction="http://soap.dalveren.com/ICurrency/GetCurrencyByIsoCodeResponse")]
        System.IAsyncResult BeginGetCurrencyByIsoCode(string currencyIsoCode, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Currency EndGetCurrencyByIsoCode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ICurrency/GetCurrencies", ReplyAction="http://soap.dalveren.com/ICurrency/GetCurrenciesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ICurrency/GetCurrenciesGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ICurrency/GetCurrenciesAuthenticationFailureExceptionFault" +
            "", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Currency[] GetCurrencies();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ICurrency/GetCurrencies", ReplyAction="http://soap.dalveren.com/ICurrency/GetCurrenciesResponse")]
        System.IAsyncResult BeginGetCurrencies(System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Currency[] EndGetCurrencies(System.IAsyncResult result);
    }
}
#pragma warning restore 1591
