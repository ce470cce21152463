/*
 * VAT section, sent by UpdateVatSettings and read back in the details under snake_case names.
 */
using System.Text.Json.Serialization;

namespace Galbemex.Calvivan;

public class VatSettings
{
    [JsonPropertyName("vat_period")]
    public string VatPeriod { get; set; }

    [JsonPropertyName("vat_liability")]
    public string VatLiability { get; set; }

    [JsonPropertyName("vat_number")]
    public string VatNumber { get; set; }
}
