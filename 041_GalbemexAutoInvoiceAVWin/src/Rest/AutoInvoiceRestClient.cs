/*
 * Connects the shared web service client base to the REST auto invoice client, in the same way the
 * SOAP client is connected. The settings become an AutoInvoiceClientFactory, its Create supplies
 * the service, and failures of type AutoInvoiceException are copied into the error record.
 */
using System;
using DraneTia.AVWin.Shared.ComInterop;
using DraneTia.AVWin.Shared.WebService;
using Galbemex.AutoInvoice.Rest;

namespace Galbemex.AutoInvoice.AVWin.Rest
{
    public class AutoInvoiceRestClient : WebServiceClientBase
    {
        public override object CreateService(object factory)
        {
            // The factory must be the AutoInvoiceClientFactory from CreateServiceFactory. Any
            // other object fails the cast.
            return ((AutoInvoiceClientFactory)factory).Create();
        }

        public override object CreateServiceFactory(object settings)
        {
            return new AutoInvoiceClientFactory((AutoInvoiceSetting)settings);
        }

        public override void HandleError(ErrorData errorData, Exception ex)
        {
            if (errorData == null)
                throw new ArgumentNullException(nameof(errorData));
            if (ex == null)
                throw new ArgumentNullException(nameof(ex));

            // Only AutoInvoiceException is mapped, as error number 3 with its message and full
            // text. Other exceptions leave errorData untouched here.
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
