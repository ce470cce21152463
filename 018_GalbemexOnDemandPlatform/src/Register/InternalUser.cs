/*
 * Describes an Odp user as JSON: its numeric id, an external id, flags for whether it was created
 * or updated, and an OdpStatus.
 */
using System.Text.Json.Serialization;

namespace Galbemex.OnDemandPlatform.Register;

public class InternalUser
{
    /// <summary>
    /// A plain int, so it reads 0 when the JSON omits it.
    /// </summary>
    [JsonPropertyName("OdpUserId")]
    public int OdpUserId { get; set; }

    [JsonPropertyName("ExternalId")]
    public string? ExternalId { get; set; }

    [JsonPropertyName("OdpUserCreated")]
    public bool OdpUserCreated { get; set; }

    [JsonPropertyName("OdpUserUpdated")]
    public bool OdpUserUpdated { get; set; }

    [JsonPropertyName("Status")]
    public OdpStatus Status { get; set; }
}
