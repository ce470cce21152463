/*
 * Scan-street section of the administration details, read from snake_case JSON fields.
 */
using System.Text.Json.Serialization;

namespace Galbemex.Calvivan;

public class CalvivanScanStreetSettings
{
    [JsonPropertyName("only_scanstreet")]
    public bool OnlyScanstreet { get; set; }

    [JsonPropertyName("scan_license")]
    public string ScanLicense { get; set; }

    [JsonPropertyName("mail_room_email")]
    public string MailRoomEmail { get; set; }
}
