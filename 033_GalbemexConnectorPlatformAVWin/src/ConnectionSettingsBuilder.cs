using DraneTia.AVWin.Shared.WebService;

namespace Galbemex.ConnectorPlatform.AVWin
{
    /// <summary>
    /// Provides a builder for a connection using the connector platform settings.
    /// </summary>
    public sealed class ConnectionSettingsBuilder : SettingsBuilder
    {
        /// <inheritdoc />
        public override object GetDefaultSettings()
        {
            // The default is a ConnectorPlatformSetting, which is the type CreateServiceFactory
            // casts the settings object to.
            return ConnectorPlatformSettingProvider.GetDefaultConnectorPlatformSetting();
        }
    }
}
