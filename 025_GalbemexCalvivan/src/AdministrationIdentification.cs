/*
 * Request and reply shapes for finding an administration by its third-party identifier. The client
 * sends the request and reads the reply as a JSON list, and it uses only the first entry's guid to
 * load the full details.
 */
using System;
using System.Text.Json.Serialization;

namespace Galbemex.Calvivan;

public class AdministrationIdentificationRequest
{
    public string ThirdPartyIdentifier { get; set; }
}

public class AdministrationIdentificationResponse
{
    [JsonPropertyName("administration_guid")]
    public Guid AdministrationGuid { get; set; }

    [JsonPropertyName("legacy_id")]
    public int LegacyId { get; set; }

    [JsonPropertyName("third_party_identifier")]
    public string ThirdPartyIdentifier { get; set; }

    [JsonPropertyName("coc_number")]
    public string CocNumber { get; set; }

    [JsonPropertyName("vat_number")]
    public string VatNumber { get; set; }

    [JsonPropertyName("your_code")]
    public string YourCode { get; set; }
}
