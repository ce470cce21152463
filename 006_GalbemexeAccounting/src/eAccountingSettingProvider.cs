/*
 * Copies application settings into an eAccountingSetting, and builds an authorization URL from the
 * configured auth address.
 */
using System;
using Galbemex.eAccounting.Properties;
using System.Web;

namespace Galbemex.eAccounting
{
    public static class eAccountingSettingProvider
    {
        public static eAccountingSetting GetDefaulteAccountingSetting()
        {
            // Builds a new object on each call, so a caller can change its copy without affecting
            // the stored settings.
            return new eAccountingSetting
            {
                BaseAddress = Settings.Default.BaseAddress,
                eAccountingRequestTimeout = Settings.Default.eAccountingRequestTimeout,
                AuthAddress = Settings.Default.AuthAddress
            };
        }

        public static string GetAuthorizationUrl(string requestToken)
        {
            string baseUri = Settings.Default.AuthAddress;

            // Normalizes the trailing slash: "host" and "host///" both become "host/", so the path
            // that follows never has a missing or doubled slash before authorize.
            baseUri = baseUri.TrimEnd('/') + "/";

            // response_type=token asks the endpoint to return an access token directly in the
            // redirect (the OAuth 2.0 implicit flow). Values are inserted as given, without URL
            // encoding.
            var authorizeUrl = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                "{0}authorize?client_id={1}&redirect_uri={2}&state={3}&scope={4}&response_type=token",
                baseUri, "YOUR_CLIENT_ID", "", "", "");

            return authorizeUrl;
        }
    }
}
