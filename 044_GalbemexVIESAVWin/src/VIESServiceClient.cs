using System;
using System.Net.Http;
using DraneTia.AVWin.Shared.ComInterop;
using DraneTia.AVWin.Shared.WebService;
using DraneTia.Shared.Service;
using Galbemex.VIES.VIESService;

namespace Galbemex.VIES.AVWin;

/// <summary>
///     Enumeration of all possible VIES specific error codes
/// </summary>
public enum VIESServiceClientError
{
    /// <summary>Input parameter was not well formed</summary>
    InvalidInput = 301,

    /// <summary>ETSI Service is unavailable</summary>
    MemberStateServiceUnavailable = 302,
    /// <summary>VIES service is busy right now, try again later.</summary>
    ServerBusy = 303,
    /// <summary>VIES Service is unavailable ATM</summary>
    ServiceUnavailable = 304,
    /// <summary>ETSI server request timed out</summary>
    Timeout = 305,
    /// <summary>Unknown or unexpected error occured. See details for further details.</summary>
    Unknown = 306,
}

/// <summary>
///     Implementation of a WebServiceClient the controller
///     will use to communicate with the service. The service is aquired via the
///     ServiceFactory and the controller calls functions on the service itself.
/// </summary>
public class VIESServiceClient : WebServiceClientBase
{
    #region Overrides of WebServiceClientBase

    /// <summary>
    ///     Creates the <see cref="T:DraneTia.Shared.Service.ServiceFactory`1" /> attach it to the webservice client. <br />
    ///     The settings will be fetched via the <see cref="P:DraneTia.AVWin.Shared.WebService.WebServiceClientBase.Settings">Settings</see>
    ///     property
    /// </summary>
    /// <param name="settings">Service factory specific settings</param>
    public override object CreateServiceFactory(object settings)
    {
        // The settings object must be a ConnectionSettings, or this cast throws
        // InvalidCastException. The fault resolver handed over here decides how service faults
        // reach HandleError.
        return new ViewServiceFactory((ConnectionSettings)settings, new ServicesFaultExceptionResolver());
    }

    /// <summary>
    ///     Will create a instance of the the service using the underlying <see cref="P:DraneTia.AVWin.Shared.WebService.WebServiceClientBase.Factory">Factory</see>.
    /// </summary>
    /// <param name="factory">Factory used to create service instances</param>
    /// <returns>Instance of the service</returns>
    /// <exception cref="T:System.Net.Http.HttpRequestException">Failed Http communication with service</exception>
    /// <exception cref="T:DraneTia.Shared.Service.DraneTiaException">WebService Communication (.NET) failed</exception>
    /// <exception cref="T:DraneTia.Shared.Service.FaultServiceException">Service error</exception>
    public override object CreateService(object factory)
    {
        // The factory must be a ViewServiceFactory, normally the one returned by
        // CreateServiceFactory. The name "checkVatService" selects the endpoint configuration.
        return ((ViewServiceFactory)factory).CreateService<checkVatPortType>("checkVatService");
    }

    /// <summary>
    ///     Optional function which may be implemented to handle errors the service client
    ///     experiences when communicating with the service. All exceptions will pass through this function.<br />
    ///     If overridden the client may alter the provided errorData information to reflect service specific errors. <br />
    ///     The implementation also may opt to throw a new exception of the type, which will override the error reported back
    ///     to the client.
    /// </summary>
    /// <exception cref="T:System.ArgumentNullException">The service client errorData parameter cannot be null</exception>
    /// <exception cref="T:System.ArgumentNullException">The service client exception param cannot be null</exception>
    public override void HandleError(ErrorData errorData, Exception ex)
    {
        if (errorData == null)
        {
            throw new ArgumentNullException("errorData");
        }
        if (ex == null)
        {
            throw new ArgumentNullException("ex");
        }
        // Exceptions other than VIESException return at once, leaving errorData exactly as the
        // base handling filled it in.
        if (ex is not VIESException ex2)
        {
            return;
        }
        // Clearing the text first means the five recognised codes report only the number. Only the
        // unknown branch below fills in message and details again.
        errorData.Message = "";
        errorData.Details = "";
        // Matching is by prefix and ignores case, so a message like "TIMEOUT: ..." still maps to
        // 305. The order of the tests has no effect here, since no prefix begins another.
        if (ex2.Message.StartsWith("INVALID_INPUT", StringComparison.OrdinalIgnoreCase))
        {
            // These numbers must stay in step with the VIESServiceClientError values, because the
            // enum is not used to assign them.
            errorData.ErrorNumber = 301;
        }
        else if (ex2.Message.StartsWith("SERVICE_UNAVAILABLE", StringComparison.OrdinalIgnoreCase))
        {
            errorData.ErrorNumber = 304;
        }
        else if (ex2.Message.StartsWith("MS_UNAVAILABLE", StringComparison.OrdinalIgnoreCase))
        {
            errorData.ErrorNumber = 302;
        }
        else if (ex2.Message.StartsWith("TIMEOUT", StringComparison.OrdinalIgnoreCase))
        {
            errorData.ErrorNumber = 305;
        }
        else if (ex2.Message.StartsWith("SERVER_BUSY", StringComparison.OrdinalIgnoreCase))
        {
            errorData.ErrorNumber = 303;
        }
        else
        {
            // Any VIES message with an unmatched prefix lands here with code 306. The raw message
            // and full exception text are kept so the failure can still be traced.
            errorData.ErrorNumber = 306;
            errorData.Message = ex.Message;
            errorData.Details = ex.ToString();
        }
    }

    /// <summary>
    ///     Register types to be used when calling the VIES Web Service
    /// </summary>
    /// <param name="typeFactory">Factory for creation of DraneTia SOAP clients</param>
    public override void RegisterTypes(TypeFactory typeFactory)
    {
    }

    #endregion
}
