/*
 * Plugs an eAccounting client into the shared web-service client base. The settings become an
 * eAccountingClientFactory, and CreateService calls its Create method to produce the service
 * object. HandleError maps exceptions to ErrorData much like the authentication client. One
 * difference: an eAccounting or authentication exception with an empty message leaves ErrorData
 * untouched.
 */
using System;
using DraneTia.AVWin.Shared.ComInterop;
using DraneTia.AVWin.Shared.Core;
using DraneTia.AVWin.Shared.WebService;
using Galbemex.eAccounting.Exceptions;
using System.Text.Json;
using System.Security.Authentication;

namespace Galbemex.eAccounting.AVWin
{
    /// <summary>
    /// Web service client used to interact with the eAccounting Web Service.
    /// </summary>
    public class eAccountingServiceClient : WebServiceClientBase
    {
        /// <inheritdoc />
        public override object CreateServiceFactory(object settings)
        {
            // The settings object must be an eAccountingSetting, or the cast throws
            // InvalidCastException.
            return new eAccountingClientFactory((eAccountingSetting)settings);
        }

        /// <inheritdoc />
        public override object CreateService(object factory)
        {
            // A null factory is rejected explicitly. Any other object that is not an
            // eAccountingClientFactory fails the cast below with InvalidCastException.
            if (factory == null)
            {
                throw new ArgumentNullException(nameof(factory));
            }

            return ((eAccountingClientFactory)factory).Create();
        }

        /// <inheritdoc />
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

            if (ex is eAccountingException || ex is AuthenticationException)
            {
                if (!string.IsNullOrEmpty(ex.Message))
                {
                    // A message that is not JSON throws JsonException. The catch swallows it so
                    // that the raw-text assignments below run.
                    try
                    {
                        // Try to parse the error as a JSON
                        eAccountingError error =
                            JsonSerializer.Deserialize<eAccountingError>(ex.Message,
                                new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

                        // ErrorCode stays 0 when the JSON has no such property, so zero means no
                        // usable error. A null DeveloperErrorMessage falls back to the raw
                        // message.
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
                    }

                    // Reached for non-JSON text or a zero code. ErrorNumber is not set here.
                    errorData.Message = ex.Message;
                    errorData.Details = ex.ToString();
                }
            }

            // Validation exceptions are given 257, replacing anything set above if the first
            // branch also ran without returning.
            if (ex is eAccountingValidationException)
            {
                errorData.ErrorNumber = 257;
                errorData.Message = ex.Message;
                errorData.Details = ex.ToString();
            }
        }

        /// <inheritdoc />
        public override void RegisterTypes(TypeFactory typeFactory)
        {
        }
    }
}
