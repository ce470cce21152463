/*
 * Declares the WCF client contract for phase membership: one call reads a phase's member
 * identifiers as a string array, optionally filtered by a flag, and another sends a full string
 * array for a phase and gets back a bool. Each call also has a Begin/End pair marked AsyncPattern
 * that carries the same Action and ReplyAction. This lets a caller start the request, receive a
 * callback, and then collect the result by passing the IAsyncResult to End. Typed faults are
 * declared on the blocking methods.
 */
namespace Galbemex.Dalveren.DalverenService;

/// <summary>
/// Generated WCF contract for phase membership. Namespace and ConfigurationName must match the
/// service and any endpoint configuration that refers to "DalverenService.IPhaseMember".
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[global::System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.IPhaseMember")]
public interface IPhaseMember
{
    /// <summary>
    /// Declares NotFoundException together with authentication and general failures. A phase
    /// identifier the service does not know can therefore arrive as a typed fault.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IPhaseMember/GetPhaseMembersByPhaseGUID", ReplyAction="http://soap.dalveren.com/IPhaseMember/GetPhaseMembersByPhaseGUIDResponse")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IPhaseMember/GetPhaseMembersByPhaseGUIDAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IPhaseMember/GetPhaseMembersByPhaseGUIDGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IPhaseMember/GetPhaseMembersByPhaseGUIDNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    string[] GetPhaseMembersByPhaseGUID(string phaseGUID, bool onlyActive);
    
    /// <summary>
    /// The phaseGUID and onlyActive values are sent in the same order as in the blocking form, and
    /// asyncState is returned as AsyncState on the IAsyncResult.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IPhaseMember/GetPhaseMembersByPhaseGUID", ReplyAction="http://soap.dalveren.com/IPhaseMember/GetPhaseMembersByPhaseGUIDResponse")]
    global::System.IAsyncResult BeginGetPhaseMembersByPhaseGUID(string phaseGUID, bool onlyActive, global::System.AsyncCallback callback, object asyncState);
    
    string[] EndGetPhaseMembersByPhaseGUID(global::System.IAsyncResult result);
    
    /// <summary>
    /// Declares NotFoundException, AuthenticationFailureException and GeneralFailureException.
    /// ValidationException and NoPermissionException are not declared here, unlike AddNewPhase, so
    /// such faults would not reach the caller as typed details.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IPhaseMember/SetPhaseMemberListForPhase", ReplyAction="http://soap.dalveren.com/IPhaseMember/SetPhaseMemberListForPhaseResponse")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IPhaseMember/SetPhaseMemberListForPhaseNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IPhaseMember/SetPhaseMemberListForPhaseAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IPhaseMember/SetPhaseMemberListForPhaseGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    bool SetPhaseMemberListForPhase(string phaseGUID, string[] userGUIDs);
    
    [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IPhaseMember/SetPhaseMemberListForPhase", ReplyAction="http://soap.dalveren.com/IPhaseMember/SetPhaseMemberListForPhaseResponse")]
    global::System.IAsyncResult BeginSetPhaseMemberListForPhase(string phaseGUID, string[] userGUIDs, global::System.AsyncCallback callback, object asyncState);
    
    /// <summary>
    /// Returns the bool from the reply, or throws the fault for the call started by
    /// BeginSetPhaseMemberListForPhase.
    /// </summary>
    bool EndSetPhaseMemberListForPhase(global::System.IAsyncResult result);
}
