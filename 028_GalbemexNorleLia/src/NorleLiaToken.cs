using System.Text.Json.Serialization;

namespace Galbemex.NorleLia
{
    /// <summary>
    /// Access token reply of the authorization server (client_credentials flow).
    /// </summary>
    public class NorleLiaToken
    {
        [JsonPropertyName("access_token")]
        public string AccessToken { get; set; }

        [JsonPropertyName("expires_in")]
        public int ExpiresIn { get; set; }

        [JsonPropertyName("token_type")]
        public string TokenType { get; set; }

        [JsonPropertyName("scope")]
        public string Scope { get; set; }
    }
}
