/*
 * Plugs the eAccounting authentication process into the shared web-service client base. The
 * settings are cast to eAccountingSetting and wrapped in a RestClientFactory, and CreateService
 * builds an AuthenticationProcess from a factory cast to IRestClientFactory. HandleError fills an
 * ErrorData from eAccounting, authentication and validation exceptions, preferring a JSON error
 * body carried in the exception message over the raw text.
 */
using DraneTia.AVWin.Shared.ComInterop;
using DraneTia.AVWin.Shared.Core;
using DraneTia.AVWin.Shared.WebService;
using System;
using System.Security.Authentication;
using System.Text.Json;
using Galbemex.eAccounting.Authentication;
using Galbemex.eAccounting.Exceptions;

namespace Galbemex.eAccounting.AVWin
{
    public class eAccountingAuthenticationServiceClient : WebServiceClientBase
    {
        public override object CreateServiceFactory(object settings)
        {
            return new RestClientFactory((eAccountingSetting)settings);
        }

        public override object CreateService(object factory)
        {
            return new AuthenticationProcess((IRestClientFactory)factory);
        }

        public override void HandleError(ErrorData errorData, Exception ex)
        {
            if (errorData == null)
            {
                throw new ArgumentNullException(nameof(errorData));
            }

            if (ex == null)
            {
                throw new ArgumentNullException(nameof(ex));
            }

            // These exceptions may carry the service's JSON error body in Message, so a parsed
            // error code takes precedence over the plain text.
            if (ex is eAccountingException || ex is AuthenticationException)
            {
                if (!string.IsNullOrEmpty(ex.Message))
                {
                    try
                    {
                        // Case-insensitive matching lets a body such as
                        // {"errorCode":4001,"developerErrorMessage":"x"} fill ErrorCode 4001 and
                        // DeveloperErrorMessage "x" despite the camel-case names.
                        eAccountingError error = JsonSerializer.Deserialize<eAccountingError>(ex.Message,
                            new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

                        // A zero ErrorCode, which is also what JSON lacking that property yields,
                        // counts as no usable error and falls through to the raw message; the
                        // early return keeps the parsed values.
                        if (error != null && error.ErrorCode != 0)
                        {
                            errorData.ErrorNumber = error.ErrorCode;
                            errorData.Message = error.DeveloperErrorMessage ?? ex.Message;
                            errorData.Details = ex.ToString();
                            return;
                        }
                    }
                    catch (JsonException)
                    {
                        // Not valid JSON, fall through to use the raw message
                    }
                }

                // Reached for an empty message, non-JSON text or a zero code; ErrorNumber is left
                // as it was.
                errorData.Message = ex.Message;
                errorData.Details = ex.ToString();
            }

            // This test is separate, so if an exception also passed the first test without
            // returning early, these assignments replace the ones above.
            if (ex is eAccountingValidationException)
            {
                errorData.ErrorNumber = 257;
                errorData.Message = ex.Message;
                errorData.Details = ex.ToString();
            }
        }

        /// <summary>
        /// No types are registered with the factory for this client.
        /// </summary>
        public override void RegisterTypes(TypeFactory typeFactory)
        {
        }
    }
}
