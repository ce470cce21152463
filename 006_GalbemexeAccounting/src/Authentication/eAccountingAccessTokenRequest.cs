/*
 * Holds the credentials and grant data for an access-token request. They are validated once in the
 * constructor and then exposed read-only, and AuthenticationProcess reads them to build the Basic
 * header and the form body.
 */
using System;

namespace Galbemex.eAccounting.Authentication
{
    public sealed class eAccountingAccessTokenRequest
    {
        private string _customerKey;
        private string _customerSecret;
        private string _authorizationCode;
        private string _redirectUrl;
        private string _grantType;
        private string _refreshToken;

        /// <summary>
        /// Key, secret, redirect URL and grant type must be non-empty, and an empty string throws
        /// ArgumentNullException just as null does. A refresh token is required only when grantType
        /// is exactly refresh_token, and authorizationCode is never checked.
        /// </summary>
        public eAccountingAccessTokenRequest(string customerKey, string customerSecret, string authorizationCode, string refreshToken, string redirectUrl, string grantType)
        {
            if (string.IsNullOrEmpty(customerKey))
            {
                throw new ArgumentNullException("customerKey");
            }
            if (string.IsNullOrEmpty(customerSecret))
            {
                throw new ArgumentNullException("customerSecret");
            }
            if (string.IsNullOrEmpty(redirectUrl))
            {
                throw new ArgumentNullException("redirectUrl");
            }
            if (string.IsNullOrEmpty(grantType))
            {
                throw new ArgumentNullException("grantType");
            }

            // Example: grantType refresh_token with an empty refreshToken throws, while grantType
            // authorization_code with a null refreshToken passes.
            if (string.IsNullOrEmpty(refreshToken) && grantType == "refresh_token")
            {
                throw new ArgumentNullException("refreshToken");
            }

            _customerKey = customerKey;
            _customerSecret = customerSecret;
            _authorizationCode = authorizationCode;
            _redirectUrl = redirectUrl;
            _grantType = grantType;
            _refreshToken = refreshToken;
        }

        public string CustomerKey { get { return _customerKey; } }

        public string CustomerSecret { get { return _customerSecret; } }

        public string AuthorizationCode { get { return _authorizationCode; } }

        public string RedirectUrl { get { return _redirectUrl; } }

        public string GrantType { get { return _grantType; } }

        public string RefreshToken { get { return _refreshToken; } }
    }
}
