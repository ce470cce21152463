/*
 * Connects the Velsavik service to the shared web-service client: the settings produce a
 * VelsavikClientFactory whose Create call yields the service object, and HandleError turns
 * Velsavik exceptions into numbered ErrorData.
 */
using System;
using DraneTia.AVWin.Shared.ComInterop;
using DraneTia.AVWin.Shared.WebService;
using Galbemex.Velsavik.Exceptions;

namespace Galbemex.Velsavik.AVWin
{
    public class VelsavikServiceClient : WebServiceClientBase
    {
        public override object CreateServiceFactory(object settings)
        {
            // Settings must be a VelsavikSetting, or the cast throws.
            return new VelsavikClientFactory((VelsavikSetting)settings);
        }

        public override object CreateService(object factory)
        {
            // Only a VelsavikClientFactory, as returned by CreateServiceFactory, is accepted; any
            // other object makes the cast throw.
            return ((VelsavikClientFactory)factory).Create();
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
            // Each type is tested by its own if, so later matches overwrite earlier ones, and an
            // exception of none of these types leaves errorData as the caller passed it.
            if (ex is VelsavikException)
            {
                errorData.ErrorNumber = 3;
                errorData.Message = ex.Message;
                errorData.Details = ex.ToString();
            }
            if (ex is VelsavikValidationException)
            {
                // Validation failures get code 257 from VelsavikError.
                errorData.ErrorNumber = (int)VelsavikError.ValidationException;
                errorData.Message = ex.Message;
                errorData.Details = ex.ToString();
            }
            if (ex is VelsavikCaseNotFoundException)
            {
                errorData.ErrorNumber = (int)VelsavikError.NotFoundException;
                errorData.Message = ex.Message;
                errorData.Details = ex.ToString();
            }
        }

        public override void RegisterTypes(TypeFactory typeFactory)
        {
            //No custom types being used
        }

    }
}
