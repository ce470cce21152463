namespace Galbemex.Calvivan.AVWin;

using DraneTia.AVWin.Shared.WebService;

/// <summary>
/// Calvivan-specific implementation of the WebServiceSettingsBuilder.
/// Returns the default Calvivan settings.
/// </summary>
public class CalvivanSettingsBuilder : SettingsBuilder
{
    /// <summary>
    /// Each call returns whatever CalvivanSettingProvider supplies as the default setting.
    /// </summary>
    public override object GetDefaultSettings() => CalvivanSettingProvider.GetDefaultCalvivanSetting();
}
