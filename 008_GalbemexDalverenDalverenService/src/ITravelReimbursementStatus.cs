namespace Galbemex.Dalveren.DalverenService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.ITravelReimbursementStatus")]
    public interface ITravelReimbursementStatus {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ITravelReimbursementStatus/GetAllTravelReimbursementStatuses", ReplyAction="http://soap.dalveren.com/ITravelReimbursementStatus/GetAllTravelReimbursementStatusesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ITravelReimbursementStatus/GetAllTravelReimbursementStatusesAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ITravelReimbursementStatus/GetAllTravelReimbursementStatusesGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.TravelReimbursementStatus[] GetAllTravelReimbursementStatuses();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ITravelReimbursementStatus/GetAllTravelReimbursementStatuses", ReplyAction="http://soap.dalveren.com/ITravelReimbursementStatus/GetAllTravelReimbursementStatusesResponse")]
        System.IAsyncResult BeginGetAllTravelReimbursementStatuses(System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.TravelReimbursementStatus[] EndGetAllTravelReimbursementStatuses(System.IAsyncResult result);
    }
}
