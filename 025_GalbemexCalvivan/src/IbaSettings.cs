/*
 * IBA section, sent by UpdateIbaSettings and read back in the details.
 */
using System.Text.Json.Serialization;

namespace Galbemex.Calvivan;

public class IbaSettings
{
    [JsonPropertyName("iba_sector_code")]
    public string IbaSectorCode { get; set; }

    [JsonPropertyName("use_iba")]
    public bool UseIba { get; set; }
}
