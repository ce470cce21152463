namespace Galbemex.Dalveren.DalverenService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.ITimeEntry")]
    public interface ITimeEntry {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ITimeEntry/GetTimeEntriesByDate", ReplyAction="http://soap.dalveren.com/ITimeEntry/GetTimeEntriesByDateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ITimeEntry/GetTimeEntriesByDateGeneralFailureExceptionFault" +
            "", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ITimeEntry/GetTimeEntriesByDateAuthenticationFailu" +
            "reExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.TimeEntry[] GetTimeEntriesByDate(System.DateTime eventDate);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ITimeEntry/GetTimeEntriesByDate", ReplyAction="http://soap.dalveren.com/ITimeEntry/GetTimeEntriesByDateResponse")]
        System.IAsyncResult BeginGetTimeEntriesByDate(System.DateTime eventDate, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.TimeEntry[] EndGetTimeEntriesByDate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ITimeEntry/GetTimeEntriesByDateAndUserGUID", ReplyAction="http://soap.dalveren.com/ITimeEntry/GetTimeEntriesByDateAndUserGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ITimeEntry/GetTimeEntriesByDateAndUserGUIDAuthentica" +
            "tionFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ITimeEntry/GetTimeEntriesByDateAndUserGUIDGeneralFailu" +
            "reExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/ITimeEntry/GetTimeEntriesByDateAndUserGUIDNotFoundException" +
            "Fault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.TimeEntry[] GetTimeEntriesByDateAndUserGUID(System.DateTime eventDate, string userGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ITimeEntry/GetTimeEntriesByDateAndUserGUID", ReplyAction="http://soap.dalveren.com/ITimeEntry/GetTimeEntriesByDateAndUserGUIDResponse")]
        System.IAsyncResult BeginGetTimeEntriesByDateAndUserGUID(System.DateTime eventDate, string userGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.TimeEntry[] EndGetTimeEntriesByDateAndUserGUID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ITimeEntry/GetTimeEntriesChangedSince", ReplyAction="http://soap.dalveren.com/ITimeEntry/GetTimeEntriesChangedSinceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ITimeEntry/GetTimeEntriesChangedSinceGeneralFailureExc" +
            "eptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ITimeEntry/GetTimeEntriesChangedSinceAuthentic" +
            "ationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.TimeEntry[] GetTimeEntriesChangedSince(System.DateTime startDateTime);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ITimeEntry/GetTimeEntriesChangedSince", ReplyAction="http://soap.dalveren.com/ITimeEntry/GetTimeEntriesChangedSinceResponse")]
        System.IAsyncResult BeginGetTimeEntriesChangedSince(System.DateTime startDateTime, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.TimeEntry[] EndGetTimeEntriesChangedSince(System.IAsyncResult result);
    }
}
