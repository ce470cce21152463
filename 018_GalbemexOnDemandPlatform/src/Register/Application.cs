using System.Text.Json.Serialization;

namespace Galbemex.OnDemandPlatform.Register
{
    /// <summary>
    /// Carries the two values needed to activate an integration on a company.
    /// </summary>
    public sealed class Application
    {
        /// <summary>
        /// Unique invariant key to the application type.
        /// Needed when activating an integration.
        /// </summary>
        [JsonPropertyName("applicationTypeInvariantKey")]
        public string? ApplicationTypeInvariantKey { get; set; }

        /// <summary>
        /// Id of the company the integration instance will be activated on.
        /// </summary>
        [JsonPropertyName("companyExternalId")]
        public string? CompanyExternalId { get; set; }
    }
}
