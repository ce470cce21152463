/*
 * Declares the WCF client contract for reading overtime records over SOAP: one lookup by an
 * identifier string and one call that returns all records as an array. Each operation comes in two
 * forms, a blocking method and a Begin/End pair marked AsyncPattern with the same Action and
 * ReplyAction, so both forms exchange the same messages. An asynchronous call is finished by
 * passing the IAsyncResult from Begin to the matching End, which returns the result or throws the
 * fault. The typed faults are declared on the blocking method of each operation.
 */
namespace Galbemex.Dalveren.DalverenService;

/// <summary>
/// ConfigurationName is the string an endpoint's contract setting uses to select this interface.
/// Changing it breaks any configuration that still names the old value, even though the code
/// compiles.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[global::System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.IOverTime")]
public interface IOverTime
{
    /// <summary>
    /// A fault whose detail matches one of these three types by Name and Namespace reaches the
    /// caller as FaultException of that type. Any other fault arrives without a typed detail.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IOverTime/GetOverTimeByGUID", ReplyAction="http://soap.dalveren.com/IOverTime/GetOverTimeByGUIDResponse")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IOverTime/GetOverTimeByGUIDAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IOverTime/GetOverTimeByGUIDGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IOverTime/GetOverTimeByGUIDNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    global::Galbemex.Dalveren.DalverenService.OverTime GetOverTimeByGUID(string overTimeGUID);
    
    /// <summary>
    /// The state passed here comes back as AsyncState on the returned IAsyncResult, and the
    /// callback runs once the reply or fault has arrived.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IOverTime/GetOverTimeByGUID", ReplyAction="http://soap.dalveren.com/IOverTime/GetOverTimeByGUIDResponse")]
    global::System.IAsyncResult BeginGetOverTimeByGUID(string overTimeGUID, global::System.AsyncCallback callback, object asyncState);
    
    /// <summary>
    /// Must be given the IAsyncResult returned by BeginGetOverTimeByGUID. A declared fault is
    /// thrown here, not from Begin.
    /// </summary>
    global::Galbemex.Dalveren.DalverenService.OverTime EndGetOverTimeByGUID(global::System.IAsyncResult result);

    /// <summary>
    /// Unlike the lookup by GUID, this operation declares no NotFoundException, so only
    /// authentication and general failures arrive as typed faults.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IOverTime/GetAllOvertimes", ReplyAction="http://soap.dalveren.com/IOverTime/GetAllOvertimesResponse")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IOverTime/GetAllOvertimesGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IOverTime/GetAllOvertimesAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    global::Galbemex.Dalveren.DalverenService.OverTime[] GetAllOvertimes();
    
    [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IOverTime/GetAllOvertimes", ReplyAction="http://soap.dalveren.com/IOverTime/GetAllOvertimesResponse")]
    global::System.IAsyncResult BeginGetAllOvertimes(global::System.AsyncCallback callback, object asyncState);
    
    global::Galbemex.Dalveren.DalverenService.OverTime[] EndGetAllOvertimes(global::System.IAsyncResult result);
}
