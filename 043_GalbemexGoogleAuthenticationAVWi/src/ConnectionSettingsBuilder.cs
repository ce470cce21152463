/*
 * Builds no settings itself; the default connection settings come from
 * GoogleAuthenticationSettingProvider's default Google authentication setting.
 */
using DraneTia.AVWin.Shared.WebService;

namespace Galbemex.GoogleAuthentication.AVWin
{
    public sealed class ConnectionSettingsBuilder : SettingsBuilder
    {
        public override object GetDefaultSettings()
        {
            return GoogleAuthenticationSettingProvider.GetDefaultGoogleAuthenticationSetting();
        }
    }
}
