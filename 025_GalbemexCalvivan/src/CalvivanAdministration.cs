/*
 * Details of one administration, read from the details endpoint with snake_case JSON names.
 * AddAdministration and the third-party lookup both return this type.
 */
using System;
using System.Text.Json.Serialization;

namespace Galbemex.Calvivan;

public class CalvivanAdministration
{
    [JsonPropertyName("guid")]
    public Guid Guid { get; set; }

    [JsonPropertyName("name")]
    public string Name { get; set; }

    [JsonPropertyName("third_party_code")]
    public string ThirdPartyCode { get; set; }

    [JsonPropertyName("chamber_of_commerce")]
    public string ChamberOfCommerce { get; set; }

    [JsonPropertyName("vat_settings")]
    public VatSettings VatSettings { get; set; }

    [JsonPropertyName("your_code")]
    public string YourCode { get; set; }

    [JsonPropertyName("scan_street_settings")]
    public CalvivanScanStreetSettings ScanStreetSettings { get; set; }

    [JsonPropertyName("iba_settings")]
    public IbaSettings IbaSettings { get; set; }
}
