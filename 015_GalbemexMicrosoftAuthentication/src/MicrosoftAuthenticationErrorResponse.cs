using System.Text.Json.Serialization;

namespace Galbemex.MicrosoftAuthentication;

/// <summary>
/// Shape of a JSON error body from the token endpoint; every member may be missing and left null.
/// </summary>
public sealed class MicrosoftAuthenticationErrorResponse
{
    [JsonPropertyName("error")]
    public string? Error { get; set; }

    [JsonPropertyName("error_description")]
    public string? ErrorDescription { get; set; }

    [JsonPropertyName("error_codes")]
    public List<string>? ErrorCodes { get; set; }

    [JsonPropertyName("timestamp")]
    public string? Timestamp { get; set; }

    [JsonPropertyName("trace_id")]
    public string? TraceId { get; set; }

    [JsonPropertyName("correlation_id")]
    public string? CorrelationId { get; set; }
}
