using DraneTia.AVWin.Shared.WebService;
using DraneTia.Shared.Service;

namespace Galbemex.Dalveren.AVWin
{
    /// <summary>
    /// Provides a <see cref="IComSettingsBuilder"/> that handles ConnectionSettings.
    /// </summary>
    public sealed class ConnectionSettingsBuilder : SettingsBuilder
    {
        /// <inheritdoc />
        public override object GetDefaultSettings()
        {
            // The defaults come from the service factory, so every client starts from the same
            // connection settings unless the caller changes them.
            var settings = DalverenServiceFactory.GetDefaultConnectionSettings();
            return settings;
        }
    }
}
