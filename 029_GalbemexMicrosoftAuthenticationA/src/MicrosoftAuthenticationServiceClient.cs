/*
 * Adapts a Microsoft authentication client to the shared web service base, which is visible to
 * COM. Settings become a client factory, the factory creates the service, and exceptions are
 * copied into error data.
 */
using System;
using System.Runtime.InteropServices;
using DraneTia.AVWin.Shared.ComInterop;
using DraneTia.AVWin.Shared.WebService;

// ReSharper disable RedundantAttributeSuffix

namespace Galbemex.MicrosoftAuthentication.AVWin
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class MicrosoftAuthenticationServiceClient : WebServiceClientBase
    {
        public override object CreateService(object factory)
        {
            // The cast requires the object returned by CreateServiceFactory; anything else throws
            // InvalidCastException.
            return ((MicrosoftAuthenticationClientFactory)factory).Create();
        }

        public override object CreateServiceFactory(object settings)
        {
            return new MicrosoftAuthenticationClientFactory((MicrosoftAuthenticationSetting)settings);
        }

        public override void HandleError(
            ErrorData errorData, 
            Exception ex)
        {
            if (errorData == null)
            {
                throw new ArgumentNullException(nameof(errorData));
            }

            if (ex == null)
            {
                throw new ArgumentNullException(nameof(ex));
            }

            // Every exception gets the same error number. Message holds the short text, while
            // ToString adds the type, stack trace and inner exceptions.
            errorData.ErrorNumber = 3;
            errorData.Message = ex.Message;
            errorData.Details = ex.ToString();
        }

        public override void RegisterTypes(TypeFactory typeFactory)
        {
        }
    }
}
