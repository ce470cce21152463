namespace Galbemex.Dalveren.DalverenService {
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.IInvoice")]
    public interface IInvoice {

        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IInvoice/GetInvoiceByGUID", ReplyAction="http://soap.dalveren.com/IInvoice/GetInvoiceByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IInvoice/GetInvoiceByGUIDAuthenticationFailureExceptionFault" +
            "", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IInvoice/GetInvoiceByGUIDNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IInvoice/GetInvoiceByGUIDGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Invoice GetInvoiceByGUID(string invoiceGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IInvoice/GetInvoiceByGUID", ReplyAction="http://soap.dalveren.com/IInvoice/GetInvoiceByGUIDResponse")]
        System.IAsyncResult BeginGetInvoiceByGUID(string invoiceGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Invoice EndGetInvoiceByGUID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IInvoice/GetInvoiceByNumber", ReplyAction="http://soap.dalveren.com/IInvoice/GetInvoiceByNumberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IInvoice/GetInvoiceByNumberNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IInvoice/GetInvoiceByNumberGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IInvoice/GetInvoiceByNumberAuthenticationFailureExceptionFault" +
            "", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Invoice GetInvoiceByNumber(int invoiceNumber, string businessUnitGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IInvoice/GetInvoiceByNumber", ReplyAction="http://soap.dalveren.com/IInvoice/GetInvoiceByNumberResponse")]
        System.IAsyncResult BeginGetInvoiceByNumber(int invoiceNumber, string businessUnitGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Invoice EndGetInvoiceByNumber(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IInvoice/GetInvoicesByDate", ReplyAction="http://soap.dalveren.com/IInvoice/GetInvoicesByDateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IInvoice/GetInvoicesByDateGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IInvoice/GetInvoicesByDateAuthenticationFailureExceptionFault" +
            "", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Invoice[] GetInvoicesByDate(string businessUnitGUID, System.DateTime startDate, System.DateTime endDate, int options);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IInvoice/GetInvoicesByDate", ReplyAction="http://soap.dalveren.com/IInvoice/GetInvoicesByDateResponse")]
        System.IAsyncResult BeginGetInvoicesByDate(string businessUnitGUID, System.DateTime startDate, System.DateTime endDate, int options, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Invoice[] EndGetInvoicesByDate(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IInvoice/GetInvoicesByDateAndStatus", ReplyAction="http://soap.dalveren.com/IInvoice/GetInvoicesByDateAndStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IInvoice/GetInvoicesByDateAndStatusAuthenticationFailureExceptionFaul" +
            "t", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IInvoice/GetInvoicesByDateAndStatusGeneralFailureExceptionFaul" +
            "t", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Invoice[] GetInvoicesByDateAndStatus(string businessUnitGUID, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, string status, int options);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IInvoice/GetInvoicesByDateAndStatus", ReplyAction="http://soap.dalveren.com/IInvoice/GetInvoicesByDateAndStatusResponse")]
        System.IAsyncResult BeginGetInvoicesByDateAndStatus(string businessUnitGUID, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, string status, int options, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Invoice[] EndGetInvoicesByDateAndStatus(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IInvoice/GetInvoicesByStatus", ReplyAction="http://soap.dalveren.com/IInvoice/GetInvoicesByStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IInvoice/GetInvoicesByStatusAuthenticationFailureExceptionFault" +
            "", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IInvoice/GetInvoicesByStatusGeneralFailureExceptionFault" +
            "", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IInvoice/GetInvoicesByStatusNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Invoice[] GetInvoicesByStatus(string businessUnitGUID, string status, int options, System.Nullable<int> maxInvoices);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IInvoice/GetInvoicesByStatus", ReplyAction="http://soap.dalveren.com/IInvoice/GetInvoicesByStatusResponse")]
        System.IAsyncResult BeginGetInvoicesByStatus(string businessUnitGUID, string status, int options, System.Nullable<int> maxInvoices, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Invoice[] EndGetInvoicesByStatus(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IInvoice/GetFinvoicesByStatusAndDate", ReplyAction="http://soap.dalveren.com/IInvoice/GetFinvoicesByStatusAndDateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IInvoice/GetFinvoicesByStatusAndDateNotFoundExceptionFa" +
            "ult", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IInvoice/GetFinvoicesByStatusAndDateAuthenticationFailureExcep" +
            "tionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IInvoice/GetFinvoicesByStatusAndDateGeneralFailureExcepti" +
            "onFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.DalverenFinvoice[] GetFinvoicesByStatusAndDate(string finvoiceVersion, string businessUnitGUID, string invoiceStatus, System.Nullable<System.DateTime> invoiceDateStart, System.Nullable<System.DateTime> invoiceDateEnd, int options);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IInvoice/GetFinvoicesByStatusAndDate", ReplyAction="http://soap.dalveren.com/IInvoice/GetFinvoicesByStatusAndDateResponse")]
        System.IAsyncResult BeginGetFinvoicesByStatusAndDate(string finvoiceVersion, string businessUnitGUID, string invoiceStatus, System.Nullable<System.DateTime> invoiceDateStart, System.Nullable<System.DateTime> invoiceDateEnd, int options, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.DalverenFinvoice[] EndGetFinvoicesByStatusAndDate(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IInvoice/GetInvoicesByStatusAndBusinessUnit", ReplyAction="http://soap.dalveren.com/IInvoice/GetInvoicesByStatusAndBusinessUnitResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IInvoice/GetInvoicesByStatusAndBusinessUnitNotFoundException" +
            "Fault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IInvoice/GetInvoicesByStatusAndBusinessUnitAuthenticat" +
            "ionFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IInvoice/GetInvoicesByStatusAndBusinessUnitGeneralFailure" +
            "ExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Invoice[] GetInvoicesByStatusAndBusinessUnit(string status, string businessUnitGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IInvoice/GetInvoicesByStatusAndBusinessUnit", ReplyAction="http://soap.dalveren.com/IInvoice/GetInvoicesByStatusAndBusinessUnitResponse")]
        System.IAsyncResult BeginGetInvoicesByStatusAndBusinessUnit(string status, string businessUnitGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Invoice[] EndGetInvoicesByStatusAndBusinessUnit(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IInvoice/GetFinvoicesByStatus", ReplyAction="http://soap.dalveren.com/IInvoice/GetFinvoicesByStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IInvoice/GetFinvoicesByStatusAuthentic" +
            "ationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IInvoice/GetFinvoicesByStatusNotFoundExceptionF" +
            "ault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IInvoice/GetFinvoicesByStatusGeneralFailureEx" +
            "ceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Finvoice[] GetFinvoicesByStatus(string businessUnitGUID, string status, int options);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IInvoice/GetFinvoicesByStatus", ReplyAction="http://soap.dalveren.com/IInvoice/GetFinvoicesByStatusResponse")]
        System.IAsyncResult BeginGetFinvoicesByStatus(string businessUnitGUID, string status, int options, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Finvoice[] EndGetFinvoicesByStatus(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IInvoice/SetInvoiceStatus", ReplyAction="http://soap.dalveren.com/IInvoice/SetInvoiceStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IInvoice/SetInvoiceStatusAuthenticationFailu" +
            "reExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IInvoice/SetInvoiceStatusNoPermissionExceptionFault" +
            "", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IInvoice/SetInvoiceStatusNotFoundExceptionFault" +
            "", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IInvoice/SetInvoiceStatusGeneralFailureEx" +
            "ceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        void SetInvoiceStatus(string invoiceGUID, string status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IInvoice/SetInvoiceStatus", ReplyAction="http://soap.dalveren.com/IInvoice/SetInvoiceStatusResponse")]
        System.IAsyncResult BeginSetInvoiceStatus(string invoiceGUID, string status, System.AsyncCallback callback, object asyncState);
        
        void EndSetInvoiceStatus(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IInvoice/SetInvoicePaymentDate", ReplyAction="http://soap.dalveren.com/IInvoice/SetInvoicePaymentDateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IInvoice/SetInvoicePaymentDateNoPermissionException" +
            "Fault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IInvoice/SetInvoicePaymentDateNotFoundExceptionF" +
            "ault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IInvoice/SetInvoicePaymentDateGeneralFailure" +
            "ExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IInvoice/SetInvoicePaymentDateAuthentica" +
            "tionFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        void SetInvoicePaymentDate(string invoiceGUID, System.Nullable<System.DateTime> paymentDate);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IInvoice/SetInvoicePaymentDate", ReplyAction="http://soap.dalveren.com/IInvoice/SetInvoicePaymentDateResponse")]
        System.IAsyncResult BeginSetInvoicePaymentDate(string invoiceGUID, System.Nullable<System.DateTime> paymentDate, System.AsyncCallback callback, object asyncState);
        
        void EndSetInvoicePaymentDate(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IInvoice/SetInvoiceNumber", ReplyAction="http://soap.dalveren.com/IInvoice/SetInvoiceNumberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IInvoice/SetInvoiceNumberNotFoundExceptionFaul" +
            "t", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IInvoice/SetInvoiceNumberAuthenticationFa" +
            "ilureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IInvoice/SetInvoiceNumberGeneralFailure" +
            "ExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IInvoice/SetInvoiceNumberNoPermissionExce" +
            "ptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        void SetInvoiceNumber(string invoiceGUID, int invoiceNumber, string referenceNumber, string status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IInvoice/SetInvoiceNumber", ReplyAction="http://soap.dalveren.com/IInvoice/SetInvoiceNumberResponse")]
        System.IAsyncResult BeginSetInvoiceNumber(string invoiceGUID, int invoiceNumber, string referenceNumber, string status, System.AsyncCallback callback, object asyncState);
        
        void EndSetInvoiceNumber(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IInvoice/GetInvoicePdf", ReplyAction="http://soap.dalveren.com/IInvoice/GetInvoicePdfResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IInvoice/GetInvoicePdfNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IInvoice/GetInvoicePdfGeneralFailureExceptionFault" +
            "", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IInvoice/GetInvoicePdfAuthenticationFail" +
            "ureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        byte[] GetInvoicePdf(int invoiceNumber, string invoiceNumberingBusinessUnitGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IInvoice/GetInvoicePdf", ReplyAction="http://soap.dalveren.com/IInvoice/GetInvoicePdfResponse")]
        System.IAsyncResult BeginGetInvoicePdf(int invoiceNumber, string invoiceNumberingBusinessUnitGUID, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetInvoicePdf(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IInvoice/GetInvoicePdfByInvoiceGUID", ReplyAction="http://soap.dalveren.com/IInvoice/GetInvoicePdfByInvoiceGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IInvoice/GetInvoicePdfByInvoiceGUIDNotFoundExceptionFault" +
            "", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IInvoice/GetInvoicePdfByInvoiceGUIDAuthent" +
            "icationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IInvoice/GetInvoicePdfByInvoiceGUIDGeneralFailur" +
            "eExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        byte[] GetInvoicePdfByInvoiceGUID(string invoiceGuid, Galbemex.Dalveren.DalverenService.InvoicePdfGetOptions getAttachmentOnly);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IInvoice/GetInvoicePdfByInvoiceGUID", ReplyAction="http://soap.dalveren.com/IInvoice/GetInvoicePdfByInvoiceGUIDResponse")]
        System.IAsyncResult BeginGetInvoicePdfByInvoiceGUID(string invoiceGuid, Galbemex.Dalveren.DalverenService.InvoicePdfGetOptions getAttachmentOnly, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetInvoicePdfByInvoiceGUID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IInvoice/AddNewInvoiceLogEntry", ReplyAction="http://soap.dalveren.com/IInvoice/AddNewInvoiceLogEntryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IInvoice/AddNewInvoiceLogEntryGeneralFailureE" +
            "xceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IInvoice/AddNewInvoiceLogEntryNotFoundExceptionF" +
            "ault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IInvoice/AddNewInvoiceLogEntryAuthentic" +
            "ationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        void AddNewInvoiceLogEntry(string invoiceGuid, string context, string text, string source, System.Nullable<System.DateTime> eventTimeUtc, bool ignoreDuplicates);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IInvoice/AddNewInvoiceLogEntry", ReplyAction="http://soap.dalveren.com/IInvoice/AddNewInvoiceLogEntryResponse")]
        System.IAsyncResult BeginAddNewInvoiceLogEntry(string invoiceGuid, string context, string text, string source, System.Nullable<System.DateTime> eventTimeUtc, bool ignoreDuplicates, System.AsyncCallback callback, object asyncState);
        
        void EndAddNewInvoiceLogEntry(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IInvoice/CreateInvoices", ReplyAction="http://soap.dalveren.com/IInvoice/CreateInvoicesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IInvoice/CreateInvoicesAuthenticationFa" +
            "ilureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IInvoice/CreateInvoicesGeneralFailure" +
            "ExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Invoice[] CreateInvoices(Galbemex.Dalveren.DalverenService.InvoiceInformation invoiceInformation);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IInvoice/CreateInvoices", ReplyAction="http://soap.dalveren.com/IInvoice/CreateInvoicesResponse")]
        System.IAsyncResult BeginCreateInvoices(Galbemex.Dalveren.DalverenService.InvoiceInformation invoiceInformation, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Invoice[] EndCreateInvoices(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IInvoice/GetInvoiceAttachmentFileGUIDs", ReplyAction="http://soap.dalveren.com/IInvoice/GetInvoiceAttachmentFileGUIDsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IInvoice/GetInvoiceAttachmentFileGUIDsAu" +
            "thenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IInvoice/GetInvoiceAttachmentFileGUIDsGenera" +
            "lFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IInvoice/GetInvoiceAttachmentFileGUIDsNotFoundExc" +
            "eptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.InvoiceFile[] GetInvoiceAttachmentFileGUIDs(string invoiceGuid);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IInvoice/GetInvoiceAttachmentFileGUIDs", ReplyAction="http://soap.dalveren.com/IInvoice/GetInvoiceAttachmentFileGUIDsResponse")]
        System.IAsyncResult BeginGetInvoiceAttachmentFileGUIDs(string invoiceGuid, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.InvoiceFile[] EndGetInvoiceAttachmentFileGUIDs(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IInvoice/GetInvoiceAttachmentFile", ReplyAction="http://soap.dalveren.com/IInvoice/GetInvoiceAttachmentFileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IInvoice/GetInvoiceAttachmentFileNotFoundExcep" +
            "tionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IInvoice/GetInvoiceAttachmentFileAu" +
            "thenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IInvoice/GetInvoiceAttachmentFileGenera" +
            "lFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        byte[] GetInvoiceAttachmentFile(string attachmentGuid);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IInvoice/GetInvoiceAttachmentFile", ReplyAction="http://soap.dalveren.com/IInvoice/GetInvoiceAttachmentFileResponse")]
        System.IAsyncResult BeginGetInvoiceAttachmentFile(string attachmentGuid, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetInvoiceAttachmentFile(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IInvoice/GetInvoiceOriginDetailsByInvoiceGUID", ReplyAction="http://soap.dalveren.com/IInvoice/GetInvoiceOriginDetailsByInvoiceGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IInvoice/GetInvoiceOriginDetailsByInvoiceG" +
            "UIDGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IInvoice/GetInvoiceOriginDetailsByInvoiceGUIDNo" +
            "tFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.InvoiceOriginDetails GetInvoiceOriginDetailsByInvoiceGUID(string invoiceGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IInvoice/GetInvoiceOriginDetailsByInvoiceGUID", ReplyAction="http://soap.dalveren.com/IInvoice/GetInvoiceOriginDetailsByInvoiceGUIDResponse")]
        System.IAsyncResult BeginGetInvoiceOriginDetailsByInvoiceGUID(string invoiceGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.InvoiceOriginDetails EndGetInvoiceOriginDetailsByInvoiceGUID(System.IAsyncResult result);
    }
}
