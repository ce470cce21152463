/*
 * Builds default settings from application settings: the API base URL is copied and the timeout
 * text parsed, falling back to three minutes when empty. Client id and secret stay unset.
 */
using System;
using System.Globalization;
using Galbemex.NorleLia.Properties;

namespace Galbemex.NorleLia
{
    public static class NorleLiaSettingProvider
    {
        /// <summary>
        /// Gets the default plugin setting.
        /// </summary>
        public static NorleLiaSetting GetDefaultNorleLiaSetting()
        {
            var settings = new NorleLiaSetting();
            settings.NorleLiaApi = Settings.Default.NorleLiaApi;
            settings.RequestTimeout = ParseTimeSpan(Settings.Default.RequestTimeout, TimeSpan.FromMinutes(3));
            return settings;
        }

        private static TimeSpan ParseTimeSpan(string text, TimeSpan defaultValue)
        {
            if (string.IsNullOrEmpty(text)) return defaultValue;
            // Parsed with the invariant culture, so "00:05:00" means five minutes; malformed text
            // throws.
            return TimeSpan.Parse(text, CultureInfo.InvariantCulture); // may throw
        }
    }
}
