/*
 * Carries a customer name and a SAML login URL as JSON, both nullable.
 */
using System.Text.Json.Serialization;

namespace Galbemex.OnDemandPlatform.Register;

public class EnvironmentInformation
{
    [JsonPropertyName("CustomerName")]
    public string? CustomerName { get; set; }

    [JsonPropertyName("SamlLoginUrl")]
    public string? SamlLoginUrl { get; set; }
}
