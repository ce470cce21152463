/*
 * Creates AutoInvoiceClient instances from one stored setting, given or loaded as default; each
 * Create wraps a new RestClientFactory, which validates that setting.
 */
namespace Galbemex.AutoInvoice.Rest
{
    public class AutoInvoiceClientFactory
    {
        private AutoInvoiceSetting _settings;

        public AutoInvoiceClientFactory()
            : this(AutoInvoiceSettingProvider.GetDefaultAutoInvoiceSetting())
        {
        }

        public AutoInvoiceClientFactory(AutoInvoiceSetting settings)
        {
            _settings = settings;
        }

        public AutoInvoiceClient Create()
        {
            return new AutoInvoiceClient(new RestClientFactory(_settings));
        }
    }
}
