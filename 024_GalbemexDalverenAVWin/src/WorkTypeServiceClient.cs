using DraneTia.AVWin.Shared.ComInterop;
using DraneTia.AVWin.Shared.WebService;
using DraneTia.Shared.Service;
using System;
using Galbemex.Dalveren.DalverenService;

namespace Galbemex.Dalveren.AVWin
{
    /// <summary>
    /// Provides functions for handling WorkType through API.
    /// </summary>
    /// <remarks>
    /// Error codes that are set are the same as in the web service. This makes it possible to return errors that can be handled in COM clients.
    /// </remarks>
    public class WorkTypeServiceClient : WebServiceClientBase
    {
        /// <summary>
        /// Gets or sets the ApiKey that is used when the web service system was initialized.
        /// </summary>
        /// <remarks>
        /// If this value has not been initialized prior to the service is used, an exception of type InvalidOperationException will be thrown.
        /// </remarks>
        public string ApiKey { get; set; }

        /// <inheritdoc />
        public override object CreateServiceFactory(object settings)
        {
            // The key is checked only when a factory is requested, so it may be set at any point
            // before first use.
            if (string.IsNullOrEmpty(ApiKey))
            {
                throw new InvalidOperationException($"{nameof(ApiKey)} must first be specified.");
            }

            // The settings object must be a ConnectionSettings; any other type fails this cast
            // with an InvalidCastException.
            var fac = new DalverenServiceFactory((ConnectionSettings)settings, ApiKey);
            return fac;
        }

        /// <inheritdoc />
        public override object CreateService(object factory)
        {
            // A null factory fails here with a NullReferenceException rather than an
            // ArgumentNullException.
            var service = ((ServiceFactory<ConnectionSettings>)factory).CreateService<IWorkType>("API.svc");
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

            // Only DalverenException is mapped; other exceptions leave errorData unchanged for the
            // base handling.
            if (ex is DalverenException fault)
            {
                // Error number 3 matches the web service's fault code, so COM clients handle it
                // uniformly.
                errorData.ErrorNumber = 3;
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
