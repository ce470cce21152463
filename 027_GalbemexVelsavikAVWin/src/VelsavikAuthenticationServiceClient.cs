/*
 * Connects the Velsavik authentication process to the shared web-service client: the settings
 * produce a RestClientFactory, that factory produces an AuthenticationProcess, and HandleError
 * turns Velsavik exceptions into numbered ErrorData.
 */
using System;
using Galbemex.Velsavik.Authentication;
using DraneTia.AVWin.Shared.ComInterop;
using DraneTia.AVWin.Shared.WebService;
using Galbemex.Velsavik.Exceptions;

namespace Galbemex.Velsavik.AVWin
{
    public class VelsavikAuthenticationServiceClient : WebServiceClientBase
    {
        public override object CreateServiceFactory(object settings)
        {
            // Throws InvalidCastException unless settings is a VelsavikSetting.
            return new RestClientFactory((VelsavikSetting)settings);
        }

        public override object CreateService(object factory)
        {
            // Expects the object returned by CreateServiceFactory; the cast throws
            // InvalidCastException if the factory does not implement IRestClientFactory.
            return new AuthenticationProcess((IRestClientFactory)factory);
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
            // These checks are separate ifs rather than else-ifs, so an exception that matches
            // several types keeps the number and text of the last matching block, and one that
            // matches none leaves errorData unchanged.
            if (ex is VelsavikException)
            {
                errorData.ErrorNumber = 3;
                errorData.Message = ex.Message;
                errorData.Details = ex.ToString();
            }
            if (ex is VelsavikValidationException)
            {
                errorData.ErrorNumber = (int)VelsavikError.ValidationException;
                errorData.Message = ex.Message;
                errorData.Details = ex.ToString();
            }
            if (ex is VelsavikCaseNotFoundException)
            {
                // Not-found failures get code 258 from VelsavikError.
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
