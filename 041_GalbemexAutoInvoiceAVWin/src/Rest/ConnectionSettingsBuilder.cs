/*
 * Supplies the default REST auto invoice setting from AutoInvoiceSettingProvider as this builder's
 * defaults.
 */
using DraneTia.AVWin.Shared.WebService;

namespace Galbemex.AutoInvoice.AVWin.Rest
{
    public sealed class ConnectionSettingsBuilder : SettingsBuilder
    {
        public override object GetDefaultSettings()
        {
            return Galbemex.AutoInvoice.Rest.AutoInvoiceSettingProvider.GetDefaultAutoInvoiceSetting();
        }
    }
}
