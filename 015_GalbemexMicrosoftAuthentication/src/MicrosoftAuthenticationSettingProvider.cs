/*
 * Builds the default setting from application settings and parses the timeout text.
 */
using System.Globalization;

namespace Galbemex.MicrosoftAuthentication;

public static class MicrosoftAuthenticationSettingProvider
{
    public static MicrosoftAuthenticationSetting GetDefaultMicrosoftAuthenticationSetting()
    {
        return new MicrosoftAuthenticationSetting
        {
            BaseAddress = Properties.Settings.Default.BaseAddress,
            RequestTimeout = ParseTimeSpan(Properties.Settings.Default.RequestTimeout, TimeSpan.FromSeconds(10))
        };
    }

    /// <summary>
    /// Null or empty text yields the fallback, and anything else goes through TimeSpan.Parse, so
    /// "0:10" means ten minutes, not seconds. Malformed text throws FormatException.
    /// </summary>
    private static TimeSpan ParseTimeSpan(string? text, TimeSpan defaultValue)
    {
        if (string.IsNullOrEmpty(text))
        {
            return defaultValue;
        }

        return TimeSpan.Parse(text, CultureInfo.InvariantCulture);
    }
}
