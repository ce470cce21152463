using System;

namespace Galbemex.AutoInvoice.Rest
{
    /// <summary>
    /// An AxRequestTimeout left at its default of zero keeps HttpClient's own default timeout.
    /// </summary>
    public class AutoInvoiceSetting
    {
        public AutoInvoiceSetting()
        {
        }

        /// <summary>
        /// Timeout when awaiting a request to the AutoInvoice API
        /// </summary>
        public TimeSpan AxRequestTimeout { get; set; }

        /// <summary>
        /// The URL where the AutoInvoice API is running
        /// </summary>
        public string? AxBaseAddress { get; set; }
    }
}
