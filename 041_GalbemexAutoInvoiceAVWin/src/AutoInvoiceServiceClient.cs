/*
 * Connects the shared web service client base to the SOAP-encoded service. The settings become a
 * MaventaSoapEncodedServiceFactory, that factory creates the channel for the "api" port, and
 * failures of type AutoInvoiceException are copied into the caller's error record.
 */
using System;
using DraneTia.AVWin.Shared.ComInterop;
using DraneTia.AVWin.Shared.WebService;
using DraneTia.Shared.Service;
using Galbemex.AutoInvoice.AVWin.SoapEncoded;
using Galbemex.AutoInvoice.MaventaService;

namespace Galbemex.AutoInvoice.AVWin
{
    public class AutoInvoiceServiceClient : WebServiceClientBase
    {
        public override object CreateService(object factory)
        {
            // The factory must be the ServiceFactory built by CreateServiceFactory. Any other
            // object fails the cast with InvalidCastException.
            return ((ServiceFactory<ConnectionSettings>)factory).CreateService<MaventaApiPort>("api");
        }

        public override object CreateServiceFactory(object settings)
        {
            return new MaventaSoapEncodedServiceFactory((ConnectionSettings)settings, new ServicesFaultExceptionResolver());
        }

        public override void HandleError(ErrorData errorData, Exception ex)
        {
            if (errorData == null)
                throw new ArgumentNullException(nameof(errorData));
            if (ex == null)
                throw new ArgumentNullException(nameof(ex));

            // Only AutoInvoiceException is mapped, to error number 3 with its message and full
            // exception text. Any other exception leaves errorData as this method found it.
            if (ex is AutoInvoiceException)
            {
                errorData.ErrorNumber = 3;
                errorData.Message = ex.Message;
                errorData.Details = ex.ToString();
            }
        }

        /// <summary>
        /// Registers no types and only checks the argument.
        /// </summary>
        public override void RegisterTypes(TypeFactory typeFactory)
        {
            if (typeFactory == null)
                throw new ArgumentNullException(nameof(typeFactory));
        }
    }
}
