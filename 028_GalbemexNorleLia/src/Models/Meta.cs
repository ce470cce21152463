/*
 * Holds one message string, bound to the JSON key "message".
 */
using System.Text.Json.Serialization;

namespace Galbemex.NorleLia.Models
{
    public class Meta
    {
        [JsonPropertyName("message")]
        public string Message { get; set; }
    }
}
