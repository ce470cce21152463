using System.Text.Json.Serialization;

namespace Galbemex.MicrosoftAuthentication;

/// <summary>
/// Target type for the JSON token reply; a member missing from the reply stays null or 0.
/// </summary>
public sealed class MicrosoftAuthenticationTokens
{
    [JsonPropertyName("access_token")]
    public string? AccessToken { get; set; }

    [JsonPropertyName("token_type")]
    public string? TokenType { get; set; }

    [JsonPropertyName("expires_in")]
    public int ExpiresIn { get; set; }

    [JsonPropertyName("scope")]
    public string? Scope { get; set; }

    [JsonPropertyName("refresh_token")]
    public string? RefreshToken { get; set; }

    [JsonPropertyName("id_token")]
    public string? IdToken { get; set; }
}
