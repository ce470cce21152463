namespace DraneTia.ReeleezeePortal.ReeleezeeWebservice {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://reeleezee.com/webservices/", ConfigurationName = "ReeleezeeWebservice.PortalConnectorWebServiceSoap")]
    public interface PortalConnectorWebServiceSoap {
        [System.ServiceModel.OperationContractAttribute(Action = "http://reeleezee.com/webservices/Upload", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        DraneTia.ReeleezeePortal.ReeleezeeWebservice.PortalConnectorResultMessage Upload(string userName, string password, string fileName, string data);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://reeleezee.com/webservices/UploadBinary", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        DraneTia.ReeleezeePortal.ReeleezeeWebservice.UploadBinaryResponse UploadBinary(DraneTia.ReeleezeePortal.ReeleezeeWebservice.UploadBinaryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://reeleezee.com/webservices/UploadExternal", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        DraneTia.ReeleezeePortal.ReeleezeeWebservice.PortalConnectorResultMessage UploadExternal(string userName, string password, string fileName, string data, string supplier);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://reeleezee.com/webservices/PollForResultMessages", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        DraneTia.ReeleezeePortal.ReeleezeeWebservice.PortalConnectorResultMessage PollForResultMessages(string userName, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://reeleezee.com/webservices/PollForResultMessagesWithExcludeList", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        DraneTia.ReeleezeePortal.ReeleezeeWebservice.PortalConnectorResultMessage PollForResultMessagesWithExcludeList(string userName, string password, string[] shortNameList, string[] excludeList);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://reeleezee.com/webservices/GetStatus", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        DraneTia.ReeleezeePortal.ReeleezeeWebservice.PortalConnectorResultMessage GetStatus(string userName, string password, string fileName, bool includeResponse, bool unprocessedOnly, bool processProcuration);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://reeleezee.com/webservices/Upload", ReplyAction = "*")]
        System.IAsyncResult BeginUpload(string userName, string password, string fileName, string data, System.AsyncCallback callback, object asyncState);
        
        DraneTia.ReeleezeePortal.ReeleezeeWebservice.PortalConnectorResultMessage EndUpload(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://reeleezee.com/webservices/UploadBinary", ReplyAction = "*")]
        System.IAsyncResult BeginUploadBinary(DraneTia.ReeleezeePortal.ReeleezeeWebservice.UploadBinaryRequest request, System.AsyncCallback callback, object asyncState);
        
        DraneTia.ReeleezeePortal.ReeleezeeWebservice.UploadBinaryResponse EndUploadBinary(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://reeleezee.com/webservices/UploadExternal", ReplyAction = "*")]
        System.IAsyncResult BeginUploadExternal(string userName, string password, string fileName, string data, string supplier, System.AsyncCallback callback, object asyncState);
        
        DraneTia.ReeleezeePortal.ReeleezeeWebservice.PortalConnectorResultMessage EndUploadExternal(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://reeleezee.com/webservices/PollForResultMessages", ReplyAction = "*")]
        System.IAsyncResult BeginPollForResultMessages(string userName, string password, System.AsyncCallback callback, object asyncState);
        
        DraneTia.ReeleezeePortal.ReeleezeeWebservice.PortalConnectorResultMessage EndPollForResultMessages(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://reeleezee.com/webservices/PollForResultMessagesWithExcludeList", ReplyAction = "*")]
        System.IAsyncResult BeginPollForResultMessagesWithExcludeList(string userName, string password, string[] shortNameList, string[] excludeList, System.AsyncCallback callback, object asyncState);
        
        DraneTia.ReeleezeePortal.ReeleezeeWebservice.PortalConnectorResultMessage EndPollForResultMessagesWithExcludeList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://reeleezee.com/webservices/GetStatus", ReplyAction = "*")]
        System.IAsyncResult BeginGetStatus(string userName, string password, string fileName, bool includeResponse, bool unprocessedOnly, bool processProcuration, System.AsyncCallback callback, object asyncState);
        
        DraneTia.ReeleezeePortal.ReeleezeeWebservice.PortalConnectorResultMessage EndGetStatus(System.IAsyncResult result);
    }
}
