/*
 * Declares the WCF client contract for price lists: one call returns all price lists as an array
 * and another fetches one by an identifier string. Each call is available as a blocking method and
 * as a Begin/End pair marked AsyncPattern that shares its Action and ReplyAction, so the two forms
 * send and receive the same messages. The asynchronous form completes only when the IAsyncResult
 * from Begin is passed to End, which is also where faults are thrown.
 */
namespace Galbemex.Dalveren.DalverenService;

/// <summary>
/// Generated WCF contract for price lists. Namespace and ConfigurationName must stay aligned with
/// the service and with the endpoint configuration that names "DalverenService.IPricelist".
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[global::System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.IPricelist")]
public interface IPricelist
{
    /// <summary>
    /// Takes no parameters and declares only authentication and general failures; no
    /// NotFoundException applies to the full list.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IPricelist/GetPricelists", ReplyAction="http://soap.dalveren.com/IPricelist/GetPricelistsResponse")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IPricelist/GetPricelistsAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IPricelist/GetPricelistsGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    global::Galbemex.Dalveren.DalverenService.Pricelist[] GetPricelists();
    
    /// <summary>
    /// Takes only the callback and the state object, because the blocking form has no parameters.
    /// The state object comes back as AsyncState.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IPricelist/GetPricelists", ReplyAction="http://soap.dalveren.com/IPricelist/GetPricelistsResponse")]
    global::System.IAsyncResult BeginGetPricelists(global::System.AsyncCallback callback, object asyncState);
    
    global::Galbemex.Dalveren.DalverenService.Pricelist[] EndGetPricelists(global::System.IAsyncResult result);
    
    /// <summary>
    /// The only operation here that declares NotFoundException. A caller should expect
    /// FaultException of that type when the identifier matches no price list.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IPricelist/GetPricelistByGUID", ReplyAction="http://soap.dalveren.com/IPricelist/GetPricelistByGUIDResponse")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IPricelist/GetPricelistByGUIDGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IPricelist/GetPricelistByGUIDNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(global::Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IPricelist/GetPricelistByGUIDAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    global::Galbemex.Dalveren.DalverenService.Pricelist GetPricelistByGUID(string pricelistGuid);
    
    /// <summary>
    /// Must carry the same Action and ReplyAction as GetPricelistByGUID so that WCF treats the two
    /// forms as one operation. NotFoundException is thrown from EndGetPricelistByGUID.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IPricelist/GetPricelistByGUID", ReplyAction="http://soap.dalveren.com/IPricelist/GetPricelistByGUIDResponse")]
    global::System.IAsyncResult BeginGetPricelistByGUID(string pricelistGuid, global::System.AsyncCallback callback, object asyncState);
    
    global::Galbemex.Dalveren.DalverenService.Pricelist EndGetPricelistByGUID(global::System.IAsyncResult result);
}
