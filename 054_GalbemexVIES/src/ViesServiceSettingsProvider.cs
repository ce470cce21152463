/*
 * Builds connection settings for the service from application settings, turning timeout strings
 * into TimeSpan values and an optional proxy string into a Uri.
 */
using System;
using System.Globalization;

using DraneTia.Shared.Service;

using Galbemex.VIES.Properties;

namespace Galbemex.VIES
{
    public static class ViesServiceSettingsProvider
    {
        /// <summary>
        /// Return default service connection setting for vies_service from application settings.
        /// </summary>
        public static ConnectionSettings GetDefaultConnectionSettings()
        {
            // Each call returns a new object. An empty ProxyAddress leaves the proxy null, and a
            // non-empty value that is not an absolute URI makes the Uri constructor throw.
            return new ConnectionSettings
            {
                BaseAddress = Settings.Default.BaseAddress,
                CloseTimeout = ParseTimeSpan(Settings.Default.CloseTimeout, TimeSpan.FromSeconds(10)),
                OpenTimeout = ParseTimeSpan(Settings.Default.OpenTimeout, TimeSpan.FromSeconds(10)),
                SendTimeout = ParseTimeSpan(Settings.Default.SendTimeout, TimeSpan.FromMinutes(1)),
                UseDefaultWebProxy = Settings.Default.UseDefaultWebProxy,
                BypassProxyOnLocal = Settings.Default.BypassProxyOnLocal,
                ProxyAddress = String.IsNullOrEmpty(Settings.Default.ProxyAddress) ? null : new Uri(Settings.Default.ProxyAddress),
                MaxReceivedMessageSize = Settings.Default.MaxReceivedMessageSize
            };
        }

        private static TimeSpan ParseTimeSpan(string text, TimeSpan defaultValue)
        {
            // Null or empty text falls back to the default. Other text must parse with invariant
            // culture, so "00:00:30" gives 30 seconds, while malformed text throws FormatException
            // rather than using the default.
            return String.IsNullOrEmpty(text) ? defaultValue : TimeSpan.Parse(text, CultureInfo.InvariantCulture);
        }
    }
}
