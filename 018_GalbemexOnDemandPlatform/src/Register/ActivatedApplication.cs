using System.Text.Json.Serialization;

namespace Galbemex.OnDemandPlatform.Register
{
    /// <summary>
    /// Activated application containing application type and assigned roles.
    /// </summary>
    public sealed class ActivatedApplication
    {
        /// <summary>
        /// The JSON names here are PascalCase, unlike the camelCase names used by Application and
        /// CompaniesList.
        /// </summary>
        [JsonPropertyName("ApplicationType")]
        public ApplicationType? ApplicationType { get; set; }

        [JsonPropertyName("Roles")]
        public List<Role>? Roles { get; set; }
    }
}
