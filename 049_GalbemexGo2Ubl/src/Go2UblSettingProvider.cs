namespace Galbemex.Go2Ubl
{
    using Properties;

    /// <summary>
    /// Provided Go2Ubl settings loaded from the application settings.
    /// </summary>
    public static class Go2UblSettingProvider
    {
        /// <summary>
        /// Gets the default Go2Ubl settings. The needed settings are loaded from the application settings.
        /// </summary>
        /// <returns>
        /// The Go2Ubl settings.
        /// </returns>
        public static Go2UblSetting GetDefaultGo2UblSetting()
        {
            // Reads the configured values on every call, so each factory sees the current
            // application settings.
            return new Go2UblSetting
            {
                BaseAddress = Settings.Default.BaseAddress,
                Go2UblRequestTimeout = Settings.Default.Go2ublRequestTimeout
            };
        }
    }
}
