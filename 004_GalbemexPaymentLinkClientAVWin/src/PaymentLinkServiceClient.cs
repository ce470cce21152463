/*
 * Connects the payment link service to the shared web service client base. A settings object
 * becomes a PaymentLinkClientFactory, and CreateService turns that factory into the service.
 * Payment link exceptions are copied into error data.
 */
using System;
using DraneTia.AVWin.Shared.ComInterop;
using DraneTia.AVWin.Shared.WebService;

namespace Galbemex.PaymentLink.Client.AVWin;

public class PaymentLinkServiceClient : WebServiceClientBase
{
    public override object CreateServiceFactory(object settings)
    {
        if (settings == null)
        {
            throw new ArgumentNullException(nameof(settings));
        }

        // The cast throws InvalidCastException when settings is not a PaymentLinkSetting.
        return new PaymentLinkClientFactory((PaymentLinkSetting)settings);
    }

    public override object CreateService(object factory)
    {
        if (factory == null)
        {
            throw new ArgumentNullException(nameof(factory));
        }

        // Expects the object returned by CreateServiceFactory; any other type fails the cast.
        return ((PaymentLinkClientFactory)factory).Create();
    }

    public override void HandleError(DraneTia.AVWin.Shared.ComInterop.ErrorData errorData, Exception ex)
    {
        if (errorData == null)
        {
            throw new ArgumentNullException(nameof(errorData));
        }

        if (ex == null)
        {
            throw new ArgumentNullException(nameof(ex));
        }

        // Other exception types leave errorData unchanged.
        if (ex is PaymentLinkException)
        {
            errorData.ErrorNumber = 3;
            errorData.Message = ex.Message;
            errorData.Details = ex.ToString();
        }
    }

    public override void RegisterTypes(TypeFactory typeFactory)
    {
    }
}
