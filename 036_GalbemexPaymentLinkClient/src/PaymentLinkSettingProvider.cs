/*
 * Copies the base address and request timeout from application settings into a new
 * PaymentLinkSetting on every call, so changing the returned object affects no other caller.
 */
using Galbemex.PaymentLink.Client.Properties;

namespace Galbemex.PaymentLink.Client
{
    public static class PaymentLinkSettingProvider
    {
        public static PaymentLinkSetting GetDefaultPaymentLinkSetting()
        {
            return new PaymentLinkSetting
            {
                BaseAddress = Settings.Default.BaseAddress,
                PaymentLinkRequestTimeout = Settings.Default.PaymentLinkRequestTimeout
            };
        }
    }
}
