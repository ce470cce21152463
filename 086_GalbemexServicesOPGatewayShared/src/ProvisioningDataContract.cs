using System.Runtime.Serialization;

namespace Galbemex.Services.OPGateway.Shared
{
    /// <summary>
    /// GetProvisioningDataRequest Class
    /// </summary>
    [DataContract(Namespace = Constants.contractNameSpace)]
    public class GetProvisioningDataRequest
    {
    }

    /// <summary>
    /// GetProvisioningDataResponse Class
    /// </summary>
    [DataContract(Namespace = Constants.contractNameSpace)]
    public class GetProvisioningDataResponse
    {
        /// <summary>
        /// Empty Constructor for Serialize
        /// </summary>
        public GetProvisioningDataResponse()
        {
        }
       
        /// <summary>
        /// Initializes a new instance of the GetProvisioningDataResponse class.
        /// </summary>
        /// <param name="applicationTypeIPProvisioning">Application type</param>
        /// <param name="serviceTypeIPProvisioning">Service type</param>
        /// <param name="serviceNameIPProvisioning">Service name</param>
        /// <param name="serviceReleaseIPProvisioning">Service release</param>
        /// <param name="opgHostName">Gateway host name</param>
        public GetProvisioningDataResponse(string applicationTypeIPProvisioning, string serviceTypeIPProvisioning,
            string serviceNameIPProvisioning, string serviceReleaseIPProvisioning, string opgHostName)
        {
            // All five arguments are strings, so a swap compiles. The parameter order is type,
            // service type, name, release, host name.
            ApplicationTypeIPProvisioning = applicationTypeIPProvisioning;
            ServiceNameIPProvisioning = serviceNameIPProvisioning;
            ServiceTypeIPProvisioning = serviceTypeIPProvisioning;
            ServiceReleaseIPProvisioning = serviceReleaseIPProvisioning;
            OPGHostName = opgHostName;
        }

        /// <summary>
        /// Gets or sets ApplicationTypeIPProvisioning.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ApplicationTypeIPProvisioning { get; set; }
        
        /// <summary>
        /// Gets or sets OPGHostName.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string OPGHostName { get; set; }

        /// <summary>
        /// Gets or sets ServiceNameIPProvisioning.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ServiceNameIPProvisioning { get; set; }

        /// <summary>
        /// Gets or sets ServiceReleaseIPProvisioning.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ServiceReleaseIPProvisioning { get; set; }

        /// <summary>
        /// Gets or sets ServiceTypeIPProvisioning.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ServiceTypeIPProvisioning { get; set; }
    }
}
