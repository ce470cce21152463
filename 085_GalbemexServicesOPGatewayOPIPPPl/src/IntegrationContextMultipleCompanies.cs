using System;
using System.Collections.Generic;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.OPGateway.Shared;

namespace Galbemex.Services.OPGateway.OPIPPPlugin
{
    /// <summary>
    /// Multiple companies can have the same application type, service name, service type (if set), service release (if set) and log content encryption.
    /// If application type, service name, service type (if set), service release (if set), or log content encryption differs, or if using another application (eg. read from a different ERP) 
    /// a new IntegrationContextMultipleCompanies must be set, and new session(s) opened.
    /// </summary>
    public class IntegrationContextMultipleCompanies : IBaseIntegrationContext
    {
        #region Constructor
        /// <summary>
        /// Multiple Company constructor for metadata supporting services
        /// </summary>
        /// <param name="companies">List with companies, that share the same application type, service name, service type (if set), service release (if set), log content encryption setting.</param>
        public IntegrationContextMultipleCompanies(String applicationType, List<ODCompany> companies, String serviceType, String serviceName, String serviceRelease)
            : this(applicationType, companies, serviceType, serviceRelease)
        {
            ServiceName = serviceName;
        }

        /// <summary>
        /// Multiple Company constructor
        /// </summary>
        /// <param name="companies">List with companies, that share the same application type, service name*, service type (if set), service release (if set), log content encryption setting.</param>
        public IntegrationContextMultipleCompanies(String applicationType, List<ODCompany> companies, String serviceType, String serviceRelease)
            : this(applicationType, serviceType, serviceRelease)
        {
            Companies = companies;
        }

        /// <summary>
        /// Context constructor
        /// </summary>
        public IntegrationContextMultipleCompanies(String applicationType, String serviceType, String serviceRelease)
        {
            CheckValid.PluginCheckNullOrEmpty("ApplicationType", applicationType);
            CheckValid.PluginCheckNullOrEmpty("ServiceType", serviceType);
            CheckValid.PluginCheckNullOrEmpty("ServiceRelease", serviceRelease);

            ApplicationType = applicationType;
            ServiceType = serviceType;
            ServiceRelease = serviceRelease;
        }

        /// <summary>
        /// Context constructor supporting service type header
        /// </summary>
        public IntegrationContextMultipleCompanies(String applicationType, String serviceType, String serviceName, String serviceRelease)
            : this(applicationType, serviceType, serviceRelease)
        {
            ServiceName = serviceName;
        }
        #endregion

        #region IBaseIntegrationContext Members

        /// <summary>
        /// Application type
        /// </summary>
        public String ApplicationType { get; private set; }

        public String ServiceName { get; private set; }

        public String ServiceRelease { get; private set; }

        public String ServiceType { get; private set; }

        public List<ODCompany> Companies { get; private set; }

        /// <summary>
        /// Settable after construction; it is read on each request, so changing it affects the next
        /// call.
        /// </summary>
        public bool LogContentEncrypted { get; set; }

        #endregion

       
    }
}
