using System.Text.Json.Serialization;

namespace Galbemex.Calvivan;

/// <summary>
/// Token reply of the token endpoint.
/// </summary>
public class CalvivanTokens
{
    [JsonPropertyName("access_token")]
    public string AccessToken { get; set; }
}
