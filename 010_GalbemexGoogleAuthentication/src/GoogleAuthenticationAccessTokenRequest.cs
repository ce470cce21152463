/*
 * Immutable holder for the values of an authorization-code token exchange.
 * GoogleAuthenticationClient copies each property into a form parameter of the token POST.
 */
using System;

namespace Galbemex.GoogleAuthentication
{
    public sealed class GoogleAuthenticationAccessTokenRequest
    {
        private readonly string _client_id;
        private readonly string _code;
        private readonly string _redirect_uri;
        private readonly string _code_verifier;
        private readonly string _client_secret;

        /// <summary>
        /// Client id, code, redirect URI and code verifier must be non-empty. An empty string also
        /// throws ArgumentNullException. The client secret is stored without a check and may be
        /// null or empty.
        /// </summary>
        public GoogleAuthenticationAccessTokenRequest(string clientId, string code, string redirectUri, string codeVerifier, string client_secret)
        {
            if (string.IsNullOrEmpty(clientId)) throw new ArgumentNullException(nameof(clientId));
            if (string.IsNullOrEmpty(code)) throw new ArgumentNullException(nameof(code));
            if (string.IsNullOrEmpty(redirectUri)) throw new ArgumentNullException(nameof(redirectUri));
            if (string.IsNullOrEmpty(codeVerifier)) throw new ArgumentNullException(nameof(codeVerifier));

            _client_id = clientId;
            _code = code;
            _redirect_uri = redirectUri;
            _code_verifier = codeVerifier;
            _client_secret = client_secret;
        }

        public string ClientId { get { return _client_id; } }
        public string Code { get { return _code; } }
        public string RedirectUri { get { return _redirect_uri; } }
        public string CodeVerifier { get { return _code_verifier; } }
        public string ClientSecret { get { return _client_secret; } }

    }
}
