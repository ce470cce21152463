using DraneTia.AVWin.Shared.ComInterop;
using DraneTia.AVWin.Shared.WebService;
using DraneTia.Shared.Service;
using System;
using Galbemex.Dalveren.AVWin.Properties;
using Galbemex.Dalveren.DalverenService;
using System.Globalization;

namespace Galbemex.Dalveren.AVWin
{
    /// <summary>
    /// Provides functions for handling Address through API.
    /// </summary>
    /// <remarks>
    /// Error codes that are set are the same as in the web service. This makes it possible to return errors that can be handled in COM clients.
    /// </remarks>
    public class AddressServiceClient : WebServiceClientBase
    {
        /// <summary>
        /// Gets or sets the Apikey that is used when the web service system was initialized.
        /// </summary>
        /// <remarks>
        /// If this value has not been initialized prior to the service is used, an exception of type InvalidOperationException will be thrown.
        /// </remarks>
        public string ApiKey { get; set; }

        /// <inheritdoc />
        public override object CreateServiceFactory(object settings)
        {
            // The key is checked here rather than in the setter, so a client can be configured in
            // any order and only fails when a factory is actually requested.
            if (string.IsNullOrEmpty(ApiKey))
            {
                // The message comes from the resource string with "Apikey" filled in, formatted
                // with the invariant culture so the text does not depend on the caller's locale.
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Resources.ExceptionMessageParameterNotNullOrEmpty, "Apikey"));
            }

            // The settings object must be a ConnectionSettings; any other type fails this cast
            // with an InvalidCastException.
            var fac = new DalverenServiceFactory((ConnectionSettings)settings, ApiKey);
            return fac;
        }

        /// <inheritdoc />
        public override object CreateService(object factory)
        {
            if (factory == null)
            {
                throw new ArgumentNullException(nameof(factory));
            }

            // The factory must be a ServiceFactory<ConnectionSettings>, as produced by
            // CreateServiceFactory; the endpoint name is shared by every record type.
            var service = ((ServiceFactory<ConnectionSettings>)factory).CreateService<IAddress>("API.svc");
            return service;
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

            // Only DalverenException is mapped; any other exception leaves errorData unchanged for
            // the base handling.
            if (ex is DalverenException fault)
            {
                // Error number 3 matches the web service's code for a service fault, so COM
                // clients can test for it uniformly.
                errorData.ErrorNumber = 3;
                errorData.Message = ex.Message;
                // Details keeps the full ToString output with stack trace and inner exceptions,
                // while Message stays short.
                errorData.Details = ex.ToString();
            }
        }

        /// <inheritdoc />
        public override void RegisterTypes(TypeFactory typeFactory)
        {
        }
    }
}
