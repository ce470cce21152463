/*
 * Exposes to COM a settings builder whose defaults come from the Microsoft authentication setting
 * provider, though the override itself stays hidden from COM.
 */
using System.Runtime.InteropServices;
using DraneTia.AVWin.Shared.WebService;

namespace Galbemex.MicrosoftAuthentication.AVWin;

[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class ConnectionSettingsBuilder : SettingsBuilder
{
    [ComVisible(false)]
    public override object GetDefaultSettings()
    {
        return MicrosoftAuthenticationSettingProvider.GetDefaultMicrosoftAuthenticationSetting();
    }
}
