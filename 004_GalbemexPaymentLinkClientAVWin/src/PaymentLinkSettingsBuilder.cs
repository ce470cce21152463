/*
 * Supplies the payment link defaults as this builder's default settings.
 */
using DraneTia.AVWin.Shared.WebService;

namespace Galbemex.PaymentLink.Client.AVWin;

public class PaymentLinkSettingsBuilder : SettingsBuilder
{
    public override object GetDefaultSettings()
    {
        return PaymentLinkSettingProvider.GetDefaultPaymentLinkSetting();
    }
}
