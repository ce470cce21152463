/*
 * Holds one invoice approver's id plus optional first name, last name, mobile number and email
 * address, each mapped to a same-named JSON property.
 */
using System.Text.Json.Serialization;

namespace Galbemex.OnDemandPlatform.Register;

public class InvoiceApprover
{
    /// <summary>
    /// Non-nullable, so a missing value deserializes as 0.
    /// </summary>
    [JsonPropertyName("Id")]
    public int Id { get; set; }

    [JsonPropertyName("FirstName")]
    public string? FirstName { get; set; }

    [JsonPropertyName("LastName")]
    public string? LastName { get; set; }

    [JsonPropertyName("MobileNumber")]
    public string? MobileNumber { get; set; }

    [JsonPropertyName("EmailAddress")]
    public string? EmailAddress { get; set; }
}
