/*
 * Immutable holder for the client credentials that GetAccessToken sends as form fields.
 */
using System;

namespace Galbemex.ConnectorPlatform
{
    public sealed class ConnectorPlatformAccessTokenRequest
    {
        private readonly string _clientId;
        private readonly string _clientSecret;

        public ConnectorPlatformAccessTokenRequest(string clientId, string clientSecret)
        {
            // Both values are rejected when null or empty, so the token request never posts a
            // blank id or secret; whitespace-only values still pass.
            if (string.IsNullOrEmpty(clientId)) { throw new ArgumentNullException("clientId"); }
            if (string.IsNullOrEmpty(clientSecret)) { throw new ArgumentNullException("clientSecret"); }

            _clientId = clientId;
            _clientSecret = clientSecret;
        }

        public string ClientId { get { return _clientId; } }
        public string ClientSecret { get { return _clientSecret; } }
    }
}
