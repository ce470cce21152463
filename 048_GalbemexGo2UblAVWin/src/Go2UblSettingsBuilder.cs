/*
 * Supplies the Go2Ubl provider's default setting as the builder's default settings.
 */
using DraneTia.AVWin.Shared.WebService;

namespace Galbemex.Go2Ubl.AVWin
{
    public class Go2UblSettingsBuilder : SettingsBuilder
    {
        public override object GetDefaultSettings()
        {
            return Go2UblSettingProvider.GetDefaultGo2UblSetting();
        }
    }
}
