/*
 * Holds three read-only identifiers for an IBaseIntegrationContext. The three-argument constructor
 * runs CheckValid.OPGCheckNullOrEmpty on every value before any property is set, while the
 * parameterless constructor leaves all three null.
 */
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.MGOPGCommon.Shared;

namespace Galbemex.Services.OPGateway.Utils
{
    public class ODGIntegrationContext : IBaseIntegrationContext
    {
        /// <summary>
        /// Get-only, so this and the two properties below can be assigned only inside a
        /// constructor.
        /// </summary>
        public string ApplicationType { get; }

        public string ServiceRelease { get; }

        public string ServiceType { get; }

        public ODGIntegrationContext()
        {

        }

        public ODGIntegrationContext(string applicationType, string serviceType, string serviceRelease)
        {
            CheckValid.OPGCheckNullOrEmpty("ApplicationType", applicationType);
            CheckValid.OPGCheckNullOrEmpty("ServiceType", serviceType);
            CheckValid.OPGCheckNullOrEmpty("ServiceRelease", serviceRelease);
            ApplicationType = applicationType;
            ServiceType = serviceType;
            ServiceRelease = serviceRelease;
        }
    }
}
