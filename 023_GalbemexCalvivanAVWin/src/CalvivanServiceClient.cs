namespace Galbemex.Calvivan.AVWin;

using System;
using DraneTia.AVWin.Shared;
using DraneTia.AVWin.Shared.ComInterop;
using DraneTia.AVWin.Shared.WebService;
using Galbemex.Calvivan.Exceptions;

/// <summary>
/// Calvivan-specific implementation of the WebServiceClientBase.
/// This class contains Calvivan-specific implementations of the abstract methods from WebServiceClientBase which are used to invoke Calvivan-specific web service logic.
/// </summary>
public class CalvivanServiceClient : WebServiceClientBase
{
    /// <summary>
    /// The settings object must be a CalvivanSetting; any other type makes the cast throw
    /// InvalidCastException.
    /// </summary>
    public override object CreateServiceFactory(object settings) => new CalvivanClientFactory((CalvivanSetting)settings);

    /// <summary>
    /// Expects the factory returned by CreateServiceFactory; a different object fails the cast.
    /// </summary>
    public override object CreateService(object factory) => ((CalvivanClientFactory)factory).Create();

    public override void HandleError(DraneTia.AVWin.Shared.ComInterop.ErrorData errorData, Exception ex) {
        if (errorData == null)
            throw new ArgumentNullException(nameof(errorData));

        if (ex == null)
            throw new ArgumentNullException(nameof(ex));

        // Only CalvivanException fills errorData; any other exception leaves it unchanged here.
        if (ex is CalvivanException) {
            errorData.ErrorNumber = 3;
            errorData.Message = ex.Message;
            // Details keeps the full ToString output, including stack trace and inner exceptions,
            // while Message stays short.
            errorData.Details = ex.ToString();
        }
    }

    public override void RegisterTypes(TypeFactory typeFactory) {
    }
}
