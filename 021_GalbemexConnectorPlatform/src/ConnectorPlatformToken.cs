using System.Text.Json.Serialization;

namespace Galbemex.ConnectorPlatform
{
    /// <summary>
    /// Token answer of the OpenID Connect token endpoint (client credentials).
    /// </summary>
    public class ConnectorPlatformToken
    {
        [JsonPropertyName("access_token")]
        public string AccessToken { get; set; }

        [JsonPropertyName("token_type")]
        public string TokenType { get; set; }

        [JsonPropertyName("expires_in")]
        public int ExpiresIn { get; set; }
    }
}
