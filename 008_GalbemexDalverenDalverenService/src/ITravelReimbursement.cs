namespace Galbemex.Dalveren.DalverenService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.ITravelReimbursement")]
    public interface ITravelReimbursement {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementByGUID", ReplyAction="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementByGUIDAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementByGUIDNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementByGUIDGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.TravelReimbursement GetTravelReimbursementByGUID(string travelReimbursementGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementByGUID", ReplyAction="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementByGUIDResponse")]
        System.IAsyncResult BeginGetTravelReimbursementByGUID(string travelReimbursementGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.TravelReimbursement EndGetTravelReimbursementByGUID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementByNumber", ReplyAction="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementByNumberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementByNumberNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementByNumberAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementByNumberGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.TravelReimbursement GetTravelReimbursementByNumber(int travelReimbursementNumber, string travelReimbursementNumberingBusinessUnitGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementByNumber", ReplyAction="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementByNumberResponse")]
        System.IAsyncResult BeginGetTravelReimbursementByNumber(int travelReimbursementNumber, string travelReimbursementNumberingBusinessUnitGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.TravelReimbursement EndGetTravelReimbursementByNumber(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementsByDate", ReplyAction="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementsByDateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementsByDateGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementsByDateAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.TravelReimbursement[] GetTravelReimbursementsByDate(System.DateTime startDate, System.DateTime endDate, int options);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementsByDate", ReplyAction="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementsByDateResponse")]
        System.IAsyncResult BeginGetTravelReimbursementsByDate(System.DateTime startDate, System.DateTime endDate, int options, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.TravelReimbursement[] EndGetTravelReimbursementsByDate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementsByStatus", ReplyAction="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementsByStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementsByStatusNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementsByStatusAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementsByStatusGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.TravelReimbursement[] GetTravelReimbursementsByStatus(string status, int options, string businessUnitGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementsByStatus", ReplyAction="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementsByStatusResponse")]
        System.IAsyncResult BeginGetTravelReimbursementsByStatus(string status, int options, string businessUnitGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.TravelReimbursement[] EndGetTravelReimbursementsByStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementAttachments", ReplyAction="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementAttachmentsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementAttachmentsGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementAttachmentsNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementAttachmentsAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.File[] GetTravelReimbursementAttachments(string guid);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementAttachments", ReplyAction="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementAttachmentsResponse")]
        System.IAsyncResult BeginGetTravelReimbursementAttachments(string guid, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.File[] EndGetTravelReimbursementAttachments(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementPdf", ReplyAction="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementPdfResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementPdfGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementPdfAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementPdfNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        byte[] GetTravelReimbursementPdf(string guid);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementPdf", ReplyAction="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementPdfResponse")]
        System.IAsyncResult BeginGetTravelReimbursementPdf(string guid, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetTravelReimbursementPdf(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ITravelReimbursement/SetTravelReimbursementStatus", ReplyAction="http://soap.dalveren.com/ITravelReimbursement/SetTravelReimbursementStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ITravelReimbursement/SetTravelReimbursementStatusGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ITravelReimbursement/SetTravelReimbursementStatusAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/ITravelReimbursement/SetTravelReimbursementStatusNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/ITravelReimbursement/SetTravelReimbursementStatusNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        void SetTravelReimbursementStatus(string travelReimbursementGUID, string status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ITravelReimbursement/SetTravelReimbursementStatus", ReplyAction="http://soap.dalveren.com/ITravelReimbursement/SetTravelReimbursementStatusResponse")]
        System.IAsyncResult BeginSetTravelReimbursementStatus(string travelReimbursementGUID, string status, System.AsyncCallback callback, object asyncState);
        
        void EndSetTravelReimbursementStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementsByStatusGUID", ReplyAction="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementsByStatusGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementsByStatusGUIDNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementsByStatusGUIDGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementsByStatusGUIDAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.TravelReimbursement[] GetTravelReimbursementsByStatusGUID(string travelReimbursementStatusGUID, int options);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementsByStatusGUID", ReplyAction="http://soap.dalveren.com/ITravelReimbursement/GetTravelReimbursementsByStatusGUIDResponse")]
        System.IAsyncResult BeginGetTravelReimbursementsByStatusGUID(string travelReimbursementStatusGUID, int options, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.TravelReimbursement[] EndGetTravelReimbursementsByStatusGUID(System.IAsyncResult result);
    }
}
