using System;
using Galbemex.Velsavik.Properties;

namespace Galbemex.Velsavik
{
    /// <summary>
    /// Provider for VelsaVikSettings
    /// </summary>
    public static class VelsavikSettingProvider
    {
        /// <summary>
        /// Gets a VelsavikSetting object with default values
        /// </summary>
        /// <returns></returns>
        public static VelsavikSetting GetDefaultVelsavikSetting()
        {
            // These values come from application settings and fall back to the defaults in
            // Settings.
            return new VelsavikSetting
            {
                BaseAddress = Settings.Default.BaseAddress,
                VelsavikRequestTimeout = Settings.Default.VelsavikRequestTimout
            };
        }

        /// <summary>
        /// Gets the authorizations url for the used requesttoken, method used when creating new access token for new consumers.
        /// </summary>
        /// <param name="requestToken"></param>
        /// <returns></returns>
        public static string GetAuthorizationUrl(string requestToken)
        {
            string baseAddress = Settings.Default.BaseAddress;

            baseAddress = baseAddress.TrimEnd('/') + "/";

            // The request token is inserted without URL encoding.
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}oauth/authorize?oauth_token={1}", baseAddress, requestToken);
        }
    }
}
