namespace Galbemex.Licensing.Client
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// This class wraps the usage company service data of the Licensing Service,
    /// with sanity checks on the mandatory values.
    /// </summary>
    public class UsageCompanyService
    {
        private LicensingService.usageCompanyServices usageCompanyService;

        /// <summary>
        /// Returns the wrapped instance itself, so changes made through it reach this object's
        /// data.
        /// </summary>
        internal LicensingService.usageCompanyServices ServiceData
        {
            get { return this.usageCompanyService; }
        }

        /// <summary>
        /// Default constructor for UsageCompanyService. Sets properties applicationTypeName and externalIdService, mandatory. Properties validFrom and validTo are nullable.
        /// </summary>
        public UsageCompanyService(string applicationTypeName, string externalIdService, DateTime? validFrom, DateTime? validTo)
        {
            // Null and empty are rejected, but a whitespace-only name passes this check.
            if (string.IsNullOrEmpty(applicationTypeName))
            {
                throw new ArgumentException("Application Type Name is mandatory");
            }

            if (string.IsNullOrEmpty(externalIdService))
            {
                throw new ArgumentException("External ID is mandatory");
            }

            this.usageCompanyService = new LicensingService.usageCompanyServices();
            this.usageCompanyService.applicationTypeName = applicationTypeName;
            this.usageCompanyService.externalIdService = externalIdService;
            if (validFrom.HasValue)
            {
                this.usageCompanyService.validFrom = validFrom.Value;
                // XmlSerializer writes the optional validFrom element only when this flag is true,
                // so without it the date would be left out of the request.
                this.usageCompanyService.validFromSpecified = true;
            }
            if (validTo.HasValue)
            {
                this.usageCompanyService.validTo = validTo.Value;
                // Same rule as validFrom: an unset flag drops validTo from the serialized message,
                // and a null argument leaves the date unsent.
                this.usageCompanyService.validToSpecified = true;
            }
        }
    }
}
