/*
 * Holds the JSON body of the token endpoint. The JsonPropertyName attributes map its snake_case
 * keys to these properties, and ExpiresIn stays 0 when its key is absent.
 */
using System.Text.Json.Serialization;

namespace Galbemex.AutoInvoice.Rest
{
    /// <summary>
    /// The answer of the oauth2/token endpoint.
    /// </summary>
    public class AutoInvoiceTokens
    {
        [JsonPropertyName("access_token")]
        public string? AccessToken { get; set; }

        [JsonPropertyName("token_type")]
        public string? TokenType { get; set; }

        [JsonPropertyName("expires_in")]
        public int ExpiresIn { get; set; }

        [JsonPropertyName("scope")]
        public string? Scope { get; set; }
    }
}
