using System.Text.Json.Serialization;

namespace Galbemex.OnDemandPlatform.Register
{
    /// <summary>
    /// An instance of a VNOD Platform integration on the Galbemex VNOD Platform.
    /// </summary>
    public sealed class ApplicationInstance
    {
        /// <summary>
        /// A unique but non-descriptive name reference for the instance (perhaps an id).
        /// Must only include allowed Galbemex characters.
        /// </summary>
        [JsonPropertyName("applicationReleaseName")]
        public string? applicationReleaseName { get; set; }
    }
}
