/*
 * Builds PaymentLinkClient instances from a PaymentLinkSetting, by default one read from
 * application settings. Each Create call wraps a new RestClientFactory, whose constructor checks
 * the base address, so an empty address throws at Create rather than in this constructor.
 */
using System;

namespace Galbemex.PaymentLink.Client
{
    public class PaymentLinkClientFactory
    {
        private PaymentLinkSetting _settings;

        public PaymentLinkClientFactory()
            : this(PaymentLinkSettingProvider.GetDefaultPaymentLinkSetting())
        {
        }

        public PaymentLinkClientFactory(PaymentLinkSetting settings)
        {
            if (settings is null)
            {
                throw new ArgumentNullException(nameof(settings));
            }

            this._settings = settings;
        }

        public PaymentLinkClient Create()
        {
            return new PaymentLinkClient(new RestClientFactory(_settings));
        }
    }
}
