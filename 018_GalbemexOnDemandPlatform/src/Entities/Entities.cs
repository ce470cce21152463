using System.Text.Json.Serialization;

namespace Galbemex.OnDemandPlatform.Entities
{
    /// <summary>
    /// A company to register with the platform. The Activate flags choose the services that
    /// registration activates for it; they are not sent.
    /// </summary>
    public sealed class Company
    {
        [JsonPropertyName("externalId")]
        public string ExternalId { get; set; }

        [JsonPropertyName("name")]
        public string Name { get; set; }

        [JsonPropertyName("organizationNumber")]
        public string OrganizationNumber { get; set; }

        [JsonPropertyName("countryCode")]
        public string CountryCode { get; set; }

        [JsonIgnore]
        public bool ActivateAutoReport { get; set; }

        [JsonIgnore]
        public bool ActivateApproval { get; set; }

        [JsonIgnore]
        public bool ActivateMdm { get; set; }
    }

    /// <summary>The application type of an activated application, known by its invariant key.</summary>
    public sealed class ApplicationType
    {
        [JsonPropertyName("Name")]
        public string Name { get; set; }

        [JsonPropertyName("InvariantKey")]
        public string InvariantKey { get; set; }
    }

    /// <summary>A user of this product, mapped to a platform user.</summary>
    public sealed class ExternalUser
    {
        [JsonPropertyName("externalId")]
        public string ExternalId { get; set; }

        [JsonPropertyName("userName")]
        public string UserName { get; set; }

        [JsonPropertyName("emailAddress")]
        public string EmailAddress { get; set; }

        [JsonPropertyName("firstName")]
        public string FirstName { get; set; }

        [JsonPropertyName("lastName")]
        public string LastName { get; set; }

        [JsonPropertyName("languageCode")]
        public string LanguageCode { get; set; }
    }
}
