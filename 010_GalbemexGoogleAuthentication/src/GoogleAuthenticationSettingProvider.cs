/*
 * Builds default settings from the application settings: the endpoint is copied as is, and the
 * timeout is parsed from text.
 */
using System;
using System.Globalization;

namespace Galbemex.GoogleAuthentication
{
    public static class GoogleAuthenticationSettingProvider
    {
        public static GoogleAuthenticationSetting GetDefaultGoogleAuthenticationSetting()
        {
            var app = new GoogleAuthenticationSetting();

            //Default http settins
            app.TokenEndpoint = Properties.Settings.Default.TokenEndpoint;
            app.RequestTimeout = ParseTimeSpan(Properties.Settings.Default.RequestTimeout, TimeSpan.FromSeconds(10));
     
            return app;
        }

        /// <summary>
        /// Empty text gives the fallback. Otherwise TimeSpan.Parse reads "0:10" as hours:minutes,
        /// which is ten minutes, and it throws FormatException on malformed text.
        /// </summary>
        private static TimeSpan ParseTimeSpan(string text, TimeSpan defaultValue)
        {
            if (string.IsNullOrEmpty(text))
                return defaultValue;
            return TimeSpan.Parse(text, CultureInfo.InvariantCulture);
        }
    }
}
