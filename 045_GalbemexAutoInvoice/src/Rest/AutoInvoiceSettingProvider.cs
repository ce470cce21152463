/*
 * Builds the default setting from the application's Properties.Settings values, using a 10-second
 * timeout when none is configured.
 */
using System;
using System.Globalization;

namespace Galbemex.AutoInvoice.Rest
{
    public static class AutoInvoiceSettingProvider
    {
        public static AutoInvoiceSetting GetDefaultAutoInvoiceSetting()
        {
            return new AutoInvoiceSetting
            {
                AxBaseAddress = Properties.Settings.Default.AxBaseAddress,
                AxRequestTimeout = ParseTimeSpan(Properties.Settings.Default.AxRequestTimeout, TimeSpan.FromSeconds(10)),
            };
        }

        private static TimeSpan ParseTimeSpan(string text, TimeSpan defaultValue)
        {
            if (string.IsNullOrEmpty(text)) { return defaultValue; }
            // Parsed with the invariant culture: '00:00:30' is 30 seconds, a bare '30' is 30 days,
            // and unreadable text throws FormatException.
            return TimeSpan.Parse(text, CultureInfo.InvariantCulture);
        }
    }
}
