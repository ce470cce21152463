/*
 * Connects the Go2Ubl client to the shared web service client base. A settings object becomes a
 * client factory, that factory creates the service, and Go2Ubl exceptions are copied into the
 * error data.
 */
using DraneTia.AVWin.Shared.ComInterop;
using DraneTia.AVWin.Shared.WebService;
using System;
using Galbemex.Go2Ubl.Exceptions;

namespace Galbemex.Go2Ubl.AVWin
{
    public class Go2UblServiceClient : WebServiceClientBase
    {
        public override object CreateServiceFactory(object settings)
        {
            return new Go2UblClientFactory((Go2UblSetting)settings);
        }

        public override object CreateService(object factory)
        {
            // The factory must be the one returned by CreateServiceFactory, since any other type
            // fails this cast.
            return ((Go2UblClientFactory)factory).Create();
        }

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

            // Only handle exceptions where we want the client to provide a specific error message.
            if (ex is Go2UblException)
            {
                // Any exception other than Go2UblException leaves errorData unchanged. Details
                // keeps the full exception text, including the stack trace and inner exceptions.
                errorData.ErrorNumber = 3;
                errorData.Message = ex.Message;
                errorData.Details = ex.ToString();
            }
        }

        public override void RegisterTypes(TypeFactory typeFactory)
        {
        }
    }

}
