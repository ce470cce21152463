/*
 * Supplies the default SOAP connection settings from MaventaServiceSettingsProvider as this
 * builder's defaults.
 */
using DraneTia.AVWin.Shared.WebService;

namespace Galbemex.AutoInvoice.AVWin
{
    public sealed class ConnectionSettingsBuilder : SettingsBuilder
    {
        public override object GetDefaultSettings()
        {
            return MaventaServiceSettingsProvider.GetDefaultConnectionSettings();
        }
    }
}
