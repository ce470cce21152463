using System;
using System.Collections.Generic;

namespace Galbemex.Net.DataLake.Client.SecurityModels
{
    /// <summary>
    /// The OAuth client credentials the application got from Galbemex.net. They are posted,
    /// form-encoded, to the authentication URL to obtain the transaction token.
    /// </summary>
    public class AuthenticationParameters
    {
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        /// <summary>Optional space-separated scopes.</summary>
        public string Scope { get; set; }

        public void Validate()
        {
            if (string.IsNullOrWhiteSpace(ClientId))
                throw new ArgumentNullException(nameof(ClientId));
            if (string.IsNullOrWhiteSpace(ClientSecret))
                throw new ArgumentNullException(nameof(ClientSecret));
        }

        public IEnumerable<KeyValuePair<string, string>> GenerateKeyValuePairs()
        {
            yield return new KeyValuePair<string, string>("grant_type", "client_credentials");
            yield return new KeyValuePair<string, string>("client_id", ClientId);
            yield return new KeyValuePair<string, string>("client_secret", ClientSecret);
            if (!string.IsNullOrWhiteSpace(Scope))
                yield return new KeyValuePair<string, string>("scope", Scope);
        }
    }
}
