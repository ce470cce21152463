#pragma warning disable 1591

namespace Galbemex.Dalveren.DalverenService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.ICustomer")]
    public interface ICustomer {
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ICustomer/GetCustomerByGUID", ReplyAction="http://soap.dalveren.com/ICustomer/GetCustomerByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ICustomer/GetCustomerByGUIDAuthenticationFailureExceptionFault" +
            "", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/ICustomer/GetCustomerByGUIDNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ICustomer/GetCustomerByGUIDGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Customer GetCustomerByGUID(string accountGuid);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ICustomer/GetCustomerByGUID", ReplyAction="http://soap.dalveren.com/ICustomer/GetCustomerByGUIDResponse")]
        System.IAsyncResult BeginGetCustomerByGUID(string accountGuid, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Customer EndGetCustomerByGUID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ICustomer/AddNewCustomer", ReplyAction="http://soap.dalveren.com/ICustomer/AddNewCustomerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.ValidationException), Action="http://soap.dalveren.com/ICustomer/AddNewCustomerValidationExceptionFault", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/ICustomer/AddNewCustomerNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ICustomer/AddNewCustomerGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ICustomer/AddNewCustomerAuthenticationFailureExceptionFault" +
            "", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Customer AddNewCustomer(Galbemex.Dalveren.DalverenService.Customer customer);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ICustomer/AddNewCustomer", ReplyAction="http://soap.dalveren.com/ICustomer/AddNewCustomerResponse")]
        System.IAsyncResult BeginAddNewCustomer(Galbemex.Dalveren.DalverenService.Customer customer, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Customer EndAddNewCustomer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ICustomer/UpdateCustomer", ReplyAction="http://soap.dalveren.com/ICustomer/UpdateCustomerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/ICustomer/UpdateCustomerNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ICustomer/UpdateCustomerAuthenticationFailureExceptionFault" +
            "", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ICustomer/UpdateCustomerGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Customer UpdateCustomer(Galbemex.Dalveren.DalverenService.Customer customer);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ICustomer/UpdateCustomer", ReplyAction="http://soap.dalveren.com/ICustomer/UpdateCustomerResponse")]
        System.IAsyncResult BeginUpdateCustomer(Galbemex.Dalveren.DalverenService.Customer customer, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Customer EndUpdateCustomer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ICustomer/GetCustomersChangedSince", ReplyAction="http://soap.dalveren.com/ICustomer/GetCustomersChangedSinceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ICustomer/GetCustomersChangedSinceAuthenticationFailureExceptionF" +
            "ault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/ICustomer/GetCustomersChangedSinceNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ICustomer/GetCustomersChangedSinceGeneralFailureExceptionFaul" +
            "t", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Customer[] GetCustomersChangedSince(System.DateTime startDateTime, int options);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ICustomer/GetCustomersChangedSince", ReplyAction="http://soap.dalveren.com/ICustomer/GetCustomersChangedSinceResponse")]
        System.IAsyncResult BeginGetCustomersChangedSince(System.DateTime startDateTime, int options, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Customer[] EndGetCustomersChangedSince(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ICustomer/GetAllCustomers", ReplyAction="http://soap.dalveren.com/ICustomer/GetAllCustomersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ICustomer/GetAllCustomersGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ICustomer/GetAllCustomersAuthenticationFailureExceptionFault" +
            "", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Customer[] GetAllCustomers(int options, int startFromIndex, int count);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ICustomer/GetAllCustomers", ReplyAction="http://soap.dalveren.com/ICustomer/GetAllCustomersResponse")]
        System.IAsyncResult BeginGetAllCustomers(int options, int startFromIndex, int count, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Customer[] EndGetAllCustomers(System.IAsyncResult result);
    }
}
#pragma warning restore 1591
