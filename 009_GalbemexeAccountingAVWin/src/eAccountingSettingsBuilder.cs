/*
 * Supplies default settings to the shared settings factory by returning
 * eAccountingSettingProvider's default eAccounting setting, with no building of its own.
 */
using DraneTia.AVWin.Shared.Core.SettingFactory;
using DraneTia.AVWin.Shared.WebService;

namespace Galbemex.eAccounting.AVWin
{
    /// <summary>
    /// Default implementation of <see cref="SettingsBuilder"/>.
    /// </summary>
    public class eAccountingSettingsBuilder : SettingsBuilder
    {
        /// <inheritdoc />
        public override object GetDefaultSettings()
        {
            return eAccountingSettingProvider.GetDefaulteAccountingSetting();
        }
    }
}
