using System;
using System.Runtime.Serialization;

namespace Galbemex.AutoInvoice
{
    /// <summary>
    /// The AutoInvoice REST API or the AutoInvoice SOAP service refused a call; the message holds the
    /// service's error text.
    /// </summary>
    [Serializable]
    public class AutoInvoiceException : Exception
    {
        public AutoInvoiceException()
        {
        }

        public AutoInvoiceException(string message) : base(message)
        {
        }

        public AutoInvoiceException(string message, Exception inner) : base(message, inner)
        {
        }

        protected AutoInvoiceException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
