#pragma warning disable

#region Using Directives

using System.Text.Json.Serialization;

#endregion

namespace Galbemex.OnDemandPlatform
{
    /// <summary>
    /// Extra error information, which is included as JSON encoded content if OdpException is thrown by the client.
    /// </summary>
    public class OdpErrorData
    {
        /// <summary>
        /// Error code of the problem.
        /// </summary>
        [JsonPropertyName("OdpErrorCode")]
        public string OdpErrorCode { get; set; }

        /// <summary>
        /// Name of the exception on server side.
        /// </summary>
        [JsonPropertyName("OdpExceptionName")]
        public string OdpExceptionName { get; set; }

        /// <summary>
        /// Detailed message for the problem if it is available.
        /// </summary>
        [JsonPropertyName("DetailedMessage")]
        public string DetailedMessage { get; set; }

        /// <summary>
        /// Support URL address with more information if it is available.
        /// </summary>
        [JsonPropertyName("MoreDetailsUrl")]
        public string MoreDetailsUrl { get; set; }
    }
}
