using System.Text.Json.Serialization;

namespace Galbemex.OnDemandPlatform.Register
{
    /// <summary>
    /// Represents the response from the API after creating an OPG certificate.
    /// </summary>
    public class CertificateResponse
    {
        /// <summary>
        /// The base64-encoded certificate content.
        /// </summary>
        [JsonPropertyName("OPGCertificate")]
        public string? OPGCertificate { get; set; }

        /// <summary>
        /// The public id needed when activating the integration from the provided certificate.
        /// </summary>
        [JsonPropertyName("OPGID")]
        public string? OPGID { get; set; }
    }

}
