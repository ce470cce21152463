/*
 * Declares the WCF client contract for phases. It covers lookup by identifier, listing by case, by
 * code together with a case, by user and by change time, and creating, updating and deleting a
 * phase. Every operation has a blocking form and a Begin/End pair marked AsyncPattern that repeats
 * the blocking form's Action and ReplyAction, so WCF joins the two forms into one operation on the
 * wire. Begin returns an IAsyncResult that must be handed to the matching End, which yields the
 * reply or throws the fault. Typed faults are declared only on the blocking methods. The
 * operations that change data (AddNewPhase, UpdatePhase and DeletePhase) are the only ones that
 * also declare NoPermissionException and ValidationException.
 */
namespace Galbemex.Dalveren.DalverenService;

/// <summary>
/// Generated WCF contract for phases. The Namespace and ConfigurationName must stay in step with
/// the service and with any endpoint configuration that names "DalverenService.IPhase".
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[global::System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.IPhase")]
public interface IPhase
{
    /// <summary>
    /// Declares NotFoundException alongside the authentication and general faults. A caller should
    /// handle FaultException of NotFoundException for an identifier the service does not know.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IPhase/GetPhaseByGUID", ReplyAction="http://soap.dalveren.com/IPhase/GetPhaseByGUIDResponse")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IPhase/GetPhaseByGUIDAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IPhase/GetPhaseByGUIDGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IPhase/GetPhaseByGUIDNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    global::Galbemex.Dalveren.DalverenService.Phase GetPhaseByGUID(string phaseGUID);
    
    /// <summary>
    /// The Action and ReplyAction here must stay identical to those on GetPhaseByGUID. If only one
    /// of them is changed, the pair no longer describes the same messages.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IPhase/GetPhaseByGUID", ReplyAction="http://soap.dalveren.com/IPhase/GetPhaseByGUIDResponse")]
    global::System.IAsyncResult BeginGetPhaseByGUID(string phaseGUID, global::System.AsyncCallback callback, object asyncState);
    
    /// <summary>
    /// Pass only the IAsyncResult from BeginGetPhaseByGUID. Faults from the call, including
    /// NotFoundException, are thrown from this method.
    /// </summary>
    global::Galbemex.Dalveren.DalverenService.Phase EndGetPhaseByGUID(global::System.IAsyncResult result);
    
    /// <summary>
    /// No NotFoundException is declared for this list call, so only authentication and general
    /// failures come back as typed faults.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IPhase/GetPhasesByCaseGUID", ReplyAction="http://soap.dalveren.com/IPhase/GetPhasesByCaseGUIDResponse")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IPhase/GetPhasesByCaseGUIDAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IPhase/GetPhasesByCaseGUIDGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    global::Galbemex.Dalveren.DalverenService.Phase[] GetPhasesByCaseGUID(string caseGUID);
    
    [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IPhase/GetPhasesByCaseGUID", ReplyAction="http://soap.dalveren.com/IPhase/GetPhasesByCaseGUIDResponse")]
    global::System.IAsyncResult BeginGetPhasesByCaseGUID(string caseGUID, global::System.AsyncCallback callback, object asyncState);
    
    global::Galbemex.Dalveren.DalverenService.Phase[] EndGetPhasesByCaseGUID(global::System.IAsyncResult result);
    
    /// <summary>
    /// Both parameters are strings, with the code first and the case identifier second. Swapping
    /// them still compiles but sends each value in the other's message element.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IPhase/GetPhasesByCode", ReplyAction="http://soap.dalveren.com/IPhase/GetPhasesByCodeResponse")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IPhase/GetPhasesByCodeAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IPhase/GetPhasesByCodeGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    global::Galbemex.Dalveren.DalverenService.Phase[] GetPhasesByCode(string phaseCode, string caseGUID);
    
    /// <summary>
    /// Takes the same two strings in the same order as GetPhasesByCode, followed by the callback
    /// and the state object that returns as AsyncState.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IPhase/GetPhasesByCode", ReplyAction="http://soap.dalveren.com/IPhase/GetPhasesByCodeResponse")]
    global::System.IAsyncResult BeginGetPhasesByCode(string phaseCode, string caseGUID, global::System.AsyncCallback callback, object asyncState);
    
    global::Galbemex.Dalveren.DalverenService.Phase[] EndGetPhasesByCode(global::System.IAsyncResult result);
    
    /// <summary>
    /// Declares four typed faults, including NoPermissionException and ValidationException, which
    /// the read operations do not declare. Callers of this operation should catch FaultException of
    /// each type.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IPhase/AddNewPhase", ReplyAction="http://soap.dalveren.com/IPhase/AddNewPhaseResponse")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IPhase/AddNewPhaseNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.ValidationException), Action="http://soap.dalveren.com/IPhase/AddNewPhaseValidationExceptionFault", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IPhase/AddNewPhaseGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IPhase/AddNewPhaseAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    global::Galbemex.Dalveren.DalverenService.Phase AddNewPhase(global::Galbemex.Dalveren.DalverenService.Phase phaseInfo, string[] members);
    
    /// <summary>
    /// Sends phaseInfo and members in the same order as AddNewPhase. Validation and permission
    /// faults are thrown from EndAddNewPhase.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IPhase/AddNewPhase", ReplyAction="http://soap.dalveren.com/IPhase/AddNewPhaseResponse")]
    global::System.IAsyncResult BeginAddNewPhase(global::Galbemex.Dalveren.DalverenService.Phase phaseInfo, string[] members, global::System.AsyncCallback callback, object asyncState);
    
    global::Galbemex.Dalveren.DalverenService.Phase EndAddNewPhase(global::System.IAsyncResult result);
    
    /// <summary>
    /// Declares the same four faults as AddNewPhase but no NotFoundException, so an unknown phase
    /// can only surface as one of these four or as an untyped fault.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IPhase/UpdatePhase", ReplyAction="http://soap.dalveren.com/IPhase/UpdatePhaseResponse")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IPhase/UpdatePhaseGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IPhase/UpdatePhaseAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IPhase/UpdatePhaseNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.ValidationException), Action="http://soap.dalveren.com/IPhase/UpdatePhaseValidationExceptionFault", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    global::Galbemex.Dalveren.DalverenService.Phase UpdatePhase(global::Galbemex.Dalveren.DalverenService.Phase phaseInfo);
    
    [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IPhase/UpdatePhase", ReplyAction="http://soap.dalveren.com/IPhase/UpdatePhaseResponse")]
    global::System.IAsyncResult BeginUpdatePhase(global::Galbemex.Dalveren.DalverenService.Phase phaseInfo, global::System.AsyncCallback callback, object asyncState);
    
    global::Galbemex.Dalveren.DalverenService.Phase EndUpdatePhase(global::System.IAsyncResult result);
    
    /// <summary>
    /// Declares general, permission, authentication and validation faults, so a refused delete
    /// comes back as a typed fault rather than only through the bool result.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IPhase/DeletePhase", ReplyAction="http://soap.dalveren.com/IPhase/DeletePhaseResponse")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IPhase/DeletePhaseGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IPhase/DeletePhaseNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IPhase/DeletePhaseAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.ValidationException), Action="http://soap.dalveren.com/IPhase/DeletePhaseValidationExceptionFault", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    bool DeletePhase(string phaseGUID, string phaseGUIDToTransferItemsTo);
    
    [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IPhase/DeletePhase", ReplyAction="http://soap.dalveren.com/IPhase/DeletePhaseResponse")]
    global::System.IAsyncResult BeginDeletePhase(string phaseGUID, string phaseGUIDToTransferItemsTo, global::System.AsyncCallback callback, object asyncState);
    
    /// <summary>
    /// Returns the bool from the reply, or throws any fault that DeletePhase declares.
    /// </summary>
    bool EndDeletePhase(global::System.IAsyncResult result);
    
    /// <summary>
    /// Returns PhaseTreeNode elements rather than Phase, so the result cannot be passed where the
    /// other calls' Phase arrays are expected.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IPhase/GetHourEntryPhasesByUserGUID", ReplyAction="http://soap.dalveren.com/IPhase/GetHourEntryPhasesByUserGUIDResponse")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IPhase/GetHourEntryPhasesByUserGUIDGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IPhase/GetHourEntryPhasesByUserGUIDAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    global::Galbemex.Dalveren.DalverenService.PhaseTreeNode[] GetHourEntryPhasesByUserGUID(string userGUID);
    
    [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IPhase/GetHourEntryPhasesByUserGUID", ReplyAction="http://soap.dalveren.com/IPhase/GetHourEntryPhasesByUserGUIDResponse")]
    global::System.IAsyncResult BeginGetHourEntryPhasesByUserGUID(string userGUID, global::System.AsyncCallback callback, object asyncState);
    
    global::Galbemex.Dalveren.DalverenService.PhaseTreeNode[] EndGetHourEntryPhasesByUserGUID(global::System.IAsyncResult result);
    
    /// <summary>
    /// The DateTime is serialized as xs:dateTime, and its Kind affects the text sent. A Utc value
    /// is marked as UTC, a Local value carries its offset, and an Unspecified value carries no
    /// zone. The options value is sent as a plain int with no meaning defined in this contract.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IPhase/GetPhasesChangedSince", ReplyAction="http://soap.dalveren.com/IPhase/GetPhasesChangedSinceResponse")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IPhase/GetPhasesChangedSinceGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IPhase/GetPhasesChangedSinceAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    global::Galbemex.Dalveren.DalverenService.Phase[] GetPhasesChangedSince(string businessUnitGUID, System.DateTime startDateTime, int options);
    
    /// <summary>
    /// Takes the same three values in the same order as GetPhasesChangedSince, so the same DateTime
    /// Kind rules apply to startDateTime.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IPhase/GetPhasesChangedSince", ReplyAction="http://soap.dalveren.com/IPhase/GetPhasesChangedSinceResponse")]
    global::System.IAsyncResult BeginGetPhasesChangedSince(string businessUnitGUID, System.DateTime startDateTime, int options, global::System.AsyncCallback callback, object asyncState);
    
    /// <summary>
    /// Must receive the IAsyncResult from BeginGetPhasesChangedSince and returns the phase array
    /// from the reply.
    /// </summary>
    global::Galbemex.Dalveren.DalverenService.Phase[] EndGetPhasesChangedSince(global::System.IAsyncResult result);
}
