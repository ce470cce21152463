/*
 * Carries a user name, password, application instance URI and license key as same-named JSON
 * properties, all nullable and unchecked here.
 */
using System.Text.Json.Serialization;

namespace Galbemex.OnDemandPlatform.Register;

public class IntegrationActivation
{
    [JsonPropertyName("UserName")]
    public string? UserName { get; set; }

    [JsonPropertyName("Password")]
    public string? Password { get; set; }

    [JsonPropertyName("ApplicationInstanceUri")]
    public string? ApplicationInstanceUri { get; set; }

    [JsonPropertyName("LicenseKey")]
    public string? LicenseKey { get; set; }
}
