/*
 * Immutable input for a refresh-token request. The constructor throws ArgumentNullException when
 * the client id or the refresh token is null or empty. The client copies both properties into form
 * parameters.
 */
using System;

namespace Galbemex.GoogleAuthentication
{
    public sealed class GoogleAuthenticationRefreshTokenRequest
    {
        private readonly string _client_id;
        private readonly string _refresh_token;

        public GoogleAuthenticationRefreshTokenRequest(string clientId, string refreshToken)
        {
            if (string.IsNullOrEmpty(clientId)) throw new ArgumentNullException(nameof(clientId));
            if (string.IsNullOrEmpty(refreshToken)) throw new ArgumentNullException(nameof(refreshToken));

            _client_id = clientId;
            _refresh_token = refreshToken;
        }

        public string ClientId { get { return _client_id; } }
        public string RefreshToken { get { return _refresh_token; } }

    }
}
