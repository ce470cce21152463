namespace Galbemex.Dalveren.DalverenService
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.IInvoiceStatus")]
    public interface IInvoiceStatus
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IInvoiceStatus/GetAllInvoiceStatuses", ReplyAction="http://soap.dalveren.com/IInvoiceStatus/GetAllInvoiceStatusesResponse")]
        InvoiceStatus[] GetAllInvoiceStatuses();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IInvoiceStatus/GetAllInvoiceStatuses", ReplyAction="http://soap.dalveren.com/IInvoiceStatus/GetAllInvoiceStatusesResponse")]
        System.IAsyncResult BeginGetAllInvoiceStatuses(System.AsyncCallback callback, object asyncState);
        
        InvoiceStatus[] EndGetAllInvoiceStatuses(System.IAsyncResult result);
    }
}
