/*
 * Supplies default settings for this builder by passing on the result of
 * NorleLiaSettingProvider.GetDefaultNorleLiaSetting unchanged.
 */
using DraneTia.AVWin.Shared.WebService;

namespace Galbemex.NorleLia.AVWin
{
    public sealed class NorleLiaSettingsBuilder : SettingsBuilder
    {
        public override object GetDefaultSettings()
        {
            return NorleLiaSettingProvider.GetDefaultNorleLiaSetting();
        }
    }
}
