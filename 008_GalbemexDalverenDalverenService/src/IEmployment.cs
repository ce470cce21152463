#pragma warning disable 1591

namespace Galbemex.Dalveren.DalverenService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.IEmployment")]
    public interface IEmployment {
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IEmployment/GetEmploymentByGUID", ReplyAction="http://soap.dalveren.com/IEmployment/GetEmploymentByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IEmployment/GetEmploymentByGUIDGeneralFailureExceptionFault" +
            "", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IEmployment/GetEmploymentByGUIDAuthenticationFailureExceptionF" +
            "ault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IEmployment/GetEmploymentByGUIDNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Employment GetEmploymentByGUID(string employmentGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IEmployment/GetEmploymentByGUID", ReplyAction="http://soap.dalveren.com/IEmployment/GetEmploymentByGUIDResponse")]
        System.IAsyncResult BeginGetEmploymentByGUID(string employmentGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Employment EndGetEmploymentByGUID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IEmployment/GetEmploymentsByUserGUID", ReplyAction="http://soap.dalveren.com/IEmployment/GetEmploymentsByUserGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IEmployment/GetEmploymentsByUserGUIDGeneralFailureExceptionFaul" +
            "t", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IEmployment/GetEmploymentsByUserGUIDAuthenticationFailureExceptionF" +
            "ault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Employment[] GetEmploymentsByUserGUID(string userGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IEmployment/GetEmploymentsByUserGUID", ReplyAction="http://soap.dalveren.com/IEmployment/GetEmploymentsByUserGUIDResponse")]
        System.IAsyncResult BeginGetEmploymentsByUserGUID(string userGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Employment[] EndGetEmploymentsByUserGUID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IEmployment/AddNewEmployment", ReplyAction="http://soap.dalveren.com/IEmployment/AddNewEmploymentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IEmployment/AddNewEmploymentAuthenticationFailureExceptionF" +
            "ault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IEmployment/AddNewEmploymentNoPermissionExceptionFaul" +
            "t", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.ValidationException), Action="http://soap.dalveren.com/IEmployment/AddNewEmploymentValidationExceptionFault" +
            "", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IEmployment/AddNewEmploymentGeneralFailureExceptionFaul" +
            "t", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Employment AddNewEmployment(string userGUID, Galbemex.Dalveren.DalverenService.Employment employmentInfo);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IEmployment/AddNewEmployment", ReplyAction="http://soap.dalveren.com/IEmployment/AddNewEmploymentResponse")]
        System.IAsyncResult BeginAddNewEmployment(string userGUID, Galbemex.Dalveren.DalverenService.Employment employmentInfo, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Employment EndAddNewEmployment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IEmployment/UpdateEmployment", ReplyAction="http://soap.dalveren.com/IEmployment/UpdateEmploymentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IEmployment/UpdateEmploymentAuthenticationFailureExceptionF" +
            "ault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IEmployment/UpdateEmploymentNoPermissionExceptionFaul" +
            "t", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IEmployment/UpdateEmploymentGeneralFailureExceptionFaul" +
            "t", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.ValidationException), Action="http://soap.dalveren.com/IEmployment/UpdateEmploymentValidationExceptionFault" +
            "", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Employment UpdateEmployment(Galbemex.Dalveren.DalverenService.Employment employmentInfo);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IEmployment/UpdateEmployment", ReplyAction="http://soap.dalveren.com/IEmployment/UpdateEmploymentResponse")]
        System.IAsyncResult BeginUpdateEmployment(Galbemex.Dalveren.DalverenService.Employment employmentInfo, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Employment EndUpdateEmployment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IEmployment/DeleteEmployment", ReplyAction="http://soap.dalveren.com/IEmployment/DeleteEmploymentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IEmployment/DeleteEmploymentGeneralFailureExceptionF" +
            "ault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IEmployment/DeleteEmploymentNoPermissionExceptionFaul" +
            "t", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.ValidationException), Action="http://soap.dalveren.com/IEmployment/DeleteEmploymentValidationExceptionFault" +
            "", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IEmployment/DeleteEmploymentAuthenticationFailureExceptionF" +
            "ault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        bool DeleteEmployment(string employmentGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IEmployment/DeleteEmployment", ReplyAction="http://soap.dalveren.com/IEmployment/DeleteEmploymentResponse")]
        System.IAsyncResult BeginDeleteEmployment(string employmentGUID, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteEmployment(System.IAsyncResult result);
    }
}
#pragma warning restore 1591
