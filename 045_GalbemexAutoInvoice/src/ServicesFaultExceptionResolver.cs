using System;
using System.ServiceModel;
using DraneTia.Shared.Service;

namespace Galbemex.AutoInvoice
{
    /// <summary>
    /// The AutoInvoice SOAP service reports every refusal as a SOAP fault whose reason is its error text;
    /// each becomes an AutoInvoiceException with that text.
    /// </summary>
    public sealed class ServicesFaultExceptionResolver : IFaultExceptionResolver
    {
        public Exception ResolveFault(FaultException faultException)
        {
            if (faultException == null) throw new ArgumentNullException(nameof(faultException));

            return new AutoInvoiceException(faultException.Message, faultException);
        }
    }
}
