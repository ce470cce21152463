/*
 * Adapts the connector platform to the shared web service client base: the settings become a
 * ConnectorPlatformClientFactory, and that factory then creates the service object.
 * CreateServiceFactory therefore has to run first, since its result is what CreateService expects.
 * HandleError fills ErrorData only for a ConnectorPlatformException and leaves it unchanged for
 * any other exception.
 */
using DraneTia.AVWin.Shared.ComInterop;
using DraneTia.AVWin.Shared.WebService;
using System;

namespace Galbemex.ConnectorPlatform.AVWin
{
    /// <summary>
    /// Provides a client for accessing the connector platform via a COM interface.
    /// </summary>
    public class ConnectorPlatformClient : WebServiceClientBase
    {
        /// <inheritdoc />
        public override object CreateService(object factory)
        {
            // An argument of any other type makes this cast throw InvalidCastException, and a null
            // one throws NullReferenceException on Create.
            return ((ConnectorPlatformClientFactory) factory).Create();
        }

        /// <inheritdoc />
        public override object CreateServiceFactory(object settings)
        {
            return new ConnectorPlatformClientFactory((ConnectorPlatformSetting)settings);
        }

        /// <inheritdoc />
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

            if (ex is ConnectorPlatformException)
            {
                errorData.ErrorNumber = 3;
                errorData.Message = ex.Message;
                // ToString adds the exception type, stack trace and inner exceptions to the
                // message.
                errorData.Details = ex.ToString();
            }
        }

        /// <inheritdoc />
        public override void RegisterTypes(TypeFactory typeFactory)
        {
            if (typeFactory == null)
            {
                throw new ArgumentNullException("typeFactory");
            }
        }
    }
}
