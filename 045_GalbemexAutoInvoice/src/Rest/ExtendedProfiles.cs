/*
 * Profile name and extensions; only ProfileName is mapped to a different JSON key, profile_name.
 */
using System.Text.Json.Serialization;

namespace Galbemex.AutoInvoice.Rest
{
    public class ExtendedProfiles
    {
        [JsonPropertyName("profile_name")]
        public string? ProfileName { get; set; }

        public string? Extensions { get; set; }

    }
}
