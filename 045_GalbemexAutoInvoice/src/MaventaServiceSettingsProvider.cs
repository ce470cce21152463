/*
 * Builds the SOAP connection settings from the application settings. Address, proxy flags and
 * message size are copied as they are, and the proxy address becomes a Uri only when it is set.
 * Each timeout is parsed only when its string is non-empty, so an empty one leaves the value that
 * ConnectionSettings itself starts with.
 */
using System;
using System.Globalization;
using DraneTia.Shared.Service;
using Galbemex.AutoInvoice.Properties;

namespace Galbemex.AutoInvoice
{
    public static class MaventaServiceSettingsProvider
    {
        /// <summary>
        /// The connection settings of the AutoInvoice SOAP service from the application settings;
        /// empty timeouts keep the defaults.
        /// </summary>
        public static ConnectionSettings GetDefaultConnectionSettings()
        {
            var settings = new ConnectionSettings
            {
                BaseAddress = Settings.Default.BaseAddress,
                UseDefaultWebProxy = Settings.Default.UseDefaultWebProxy,
                BypassProxyOnLocal = Settings.Default.BypassProxyOnLocal,
                ProxyAddress = String.IsNullOrEmpty(Settings.Default.ProxyAddress) ? null : new Uri(Settings.Default.ProxyAddress),
                MaxReceivedMessageSize = Settings.Default.MaxReceivedMessageSize,
            };
            // Parsing uses the invariant culture, so 00:01:30 reads as 90 seconds on any machine;
            // a malformed string throws here.
            if (!String.IsNullOrEmpty(Settings.Default.OpenTimeout)) settings.OpenTimeout = TimeSpan.Parse(Settings.Default.OpenTimeout, CultureInfo.InvariantCulture);
            if (!String.IsNullOrEmpty(Settings.Default.CloseTimeout)) settings.CloseTimeout = TimeSpan.Parse(Settings.Default.CloseTimeout, CultureInfo.InvariantCulture);
            if (!String.IsNullOrEmpty(Settings.Default.SendTimeout)) settings.SendTimeout = TimeSpan.Parse(Settings.Default.SendTimeout, CultureInfo.InvariantCulture);
            return settings;
        }
    }
}
