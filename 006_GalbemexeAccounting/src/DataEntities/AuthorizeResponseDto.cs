/*
 * Wraps an IdentityModel AuthorizeResponse and exposes its values read-only, forwarding each
 * property to the wrapped response. Email is the one derived value, worked out from the identity
 * token each time it is read.
 */
using System;
using System.Text;
using System.Text.Json;
using IdentityModel;
using IdentityModel.Client;

namespace Galbemex.eAccounting.DataEntities
{
    public class AuthorizeResponseDto
    {
        private AuthorizeResponse _response;

        /// <summary>
        /// A null response throws here, so the forwarding properties can read _response without a
        /// check.
        /// </summary>
        internal AuthorizeResponseDto(AuthorizeResponse response)
        {
            if (response == null)
                throw new ArgumentNullException(nameof(response));
            _response = response;
        }

        public string AccessToken => _response.AccessToken;
        public string Code => _response.Code;
        public string Error => _response.Error;
        public string ErrorDescription => _response.ErrorDescription;
        public long ExpiresIn => _response.ExpiresIn;
        public string IdentityToken => _response.IdentityToken;

        public string? Email
        {
            get
            {
                // A JWT is header.payload.signature. For a token "a.b.c" the split gives three
                // parts and part 1, "b", is decoded. A token with no dot is decoded whole, and a
                // null token gives null.
                string[]? tokenParts = _response.IdentityToken?.Split('.');
                if (tokenParts == null)
                    return null;
                byte[] tokenData = Base64Url.Decode(tokenParts.Length > 1 ? tokenParts[1] : tokenParts[0]);
                using JsonDocument doc = JsonDocument.Parse(Encoding.UTF8.GetString(tokenData));
                // A missing email claim gives null. Malformed Base64 or JSON throws from Decode or
                // Parse.
                if (doc.RootElement.TryGetProperty("email", out JsonElement email))
                    return email.GetString();
                return null;
            }
        }

        public bool IsError => _response.IsError;
        public string Raw => _response.Raw;
        public string Scope => _response.Scope;
        public string State => _response.State;
        public string TokenType => _response.TokenType;
    }
}
