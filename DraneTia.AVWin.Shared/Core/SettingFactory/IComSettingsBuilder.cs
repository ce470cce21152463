using System.Runtime.InteropServices;

namespace DraneTia.AVWin.Shared.Core.SettingFactory
{
    /// <summary>
    /// What a COM client sees of a settings builder: the names of the settings, each read and
    /// changed by name as text, and the settings object built from them.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComSettingsBuilder
    {
        string[] Settings { get; }

        object GetSetting(string name);

        void SetSetting(string name, string value);

        object BuildConnectionSettings();
    }
}
