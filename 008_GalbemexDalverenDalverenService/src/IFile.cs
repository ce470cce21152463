#pragma warning disable 1591

namespace Galbemex.Dalveren.DalverenService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.IFile")]
    public interface IFile {
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IFile/GetFiles", ReplyAction="http://soap.dalveren.com/IFile/GetFilesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IFile/GetFilesAuthenticationFailureExceptionFault" +
            "", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IFile/GetFilesGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.File[] GetFiles();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IFile/GetFiles", ReplyAction="http://soap.dalveren.com/IFile/GetFilesResponse")]
        System.IAsyncResult BeginGetFiles(System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.File[] EndGetFiles(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IFile/GetFileBytesByGUID", ReplyAction="http://soap.dalveren.com/IFile/GetFileBytesByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IFile/GetFileBytesByGUIDGeneralFailureExceptionF" +
            "ault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IFile/GetFileBytesByGUIDAuthenticationFailureExcepti" +
            "onFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IFile/GetFileBytesByGUIDNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        byte[] GetFileBytesByGUID(string guid);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IFile/GetFileBytesByGUID", ReplyAction="http://soap.dalveren.com/IFile/GetFileBytesByGUIDResponse")]
        System.IAsyncResult BeginGetFileBytesByGUID(string guid, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetFileBytesByGUID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IFile/GetFileByGUID", ReplyAction="http://soap.dalveren.com/IFile/GetFileByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IFile/GetFileByGUIDAuthenticationFailureExce" +
            "ptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IFile/GetFileByGUIDNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IFile/GetFileByGUIDGeneralFailureExceptionFa" +
            "ult", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.File GetFileByGUID(string guid);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IFile/GetFileByGUID", ReplyAction="http://soap.dalveren.com/IFile/GetFileByGUIDResponse")]
        System.IAsyncResult BeginGetFileByGUID(string guid, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.File EndGetFileByGUID(System.IAsyncResult result);
    }
}
#pragma warning restore 1591
