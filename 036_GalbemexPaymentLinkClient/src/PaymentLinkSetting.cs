using System;

namespace Galbemex.PaymentLink.Client
{
    /// <summary>
    /// Settings for Paymentlink service
    /// </summary>
    public class PaymentLinkSetting
    {
        /// <summary>
        /// Creates a new <see cref="PaymentLinkSetting" /> instance.
        /// </summary>
        public PaymentLinkSetting()
        {
        }

        /// <summary>
        /// Paymentlink client request timeout.
        /// </summary>
        public TimeSpan PaymentLinkRequestTimeout { get; set; }

        /// <summary>
        /// Paymentlink API Base Address.
        /// </summary>
        public string BaseAddress { get; set; }
    }
}
