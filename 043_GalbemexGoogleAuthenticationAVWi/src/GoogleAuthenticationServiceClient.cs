/*
 * Connects the Google authentication web service to WebServiceClientBase. CreateServiceFactory
 * wraps the settings in a GoogleAuthenticationClientFactory, CreateService takes that same factory
 * back to create the service, and HandleError copies exception text into ErrorData.
 */
using System;
using DraneTia.AVWin.Shared.ComInterop;
using DraneTia.AVWin.Shared.WebService;

namespace Galbemex.GoogleAuthentication.AVWin
{
    public class GoogleAuthenticationServiceClient : WebServiceClientBase
    {
        public override object CreateService(object factory)
        {
            return ((GoogleAuthenticationClientFactory)factory).Create();
        }

        /// <summary>
        /// Settings must be a GoogleAuthenticationSetting, or the cast throws InvalidCastException.
        /// </summary>
        public override object CreateServiceFactory(object settings)
        {
            return new GoogleAuthenticationClientFactory((GoogleAuthenticationSetting)settings);
        }

        public override void HandleError(ErrorData errorData, Exception ex)
        {
            if (errorData == null) throw new ArgumentNullException("errorData");
            if (ex == null) throw new ArgumentNullException("ex");
            // Every exception maps to error number 3. Message holds the short text and Details the
            // full ToString output.
            errorData.ErrorNumber = 3;
            errorData.Message = ex.Message;
            errorData.Details = ex.ToString();
        }

        public override void RegisterTypes(TypeFactory typeFactory)
        {
        }
    }
}
