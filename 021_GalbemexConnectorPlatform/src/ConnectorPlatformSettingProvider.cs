/*
 * Builds the default ConnectorPlatformSetting from application settings, copying the URLs and
 * environment and converting the timeout text into a TimeSpan.
 */
using System;
using System.Globalization;
using Galbemex.ConnectorPlatform.Properties;

namespace Galbemex.ConnectorPlatform
{
    public static class ConnectorPlatformSettingProvider
    {
        public static ConnectorPlatformSetting GetDefaultConnectorPlatformSetting()
        {
            var setting = new ConnectorPlatformSetting
            {
                ApiUrl = Settings.Default.ApiUrl,
                AuthUrl = Settings.Default.AuthUrl,
                Environment = Settings.Default.Environment,
                RequestTimeout = ParseTimeSpan(Settings.Default.RequestTimeout, TimeSpan.FromSeconds(10)),
            };
            return setting;
        }

        private static TimeSpan ParseTimeSpan(string text, TimeSpan defaultValue)
        {
            // Empty text falls back to the default, 10 seconds here; otherwise parsing is
            // invariant, so 00:00:30 gives 30 seconds and malformed text throws FormatException.
            return string.IsNullOrEmpty(text) ? defaultValue : TimeSpan.Parse(text, CultureInfo.InvariantCulture);
        }
    }
}
