/*
 * Holds the values that describe one integration: application type, service type and release, an
 * optional service name, and one way to identify the company. The company is given as organization
 * number with country code, as a numeric company ID, or as a tenant ID. Every constructor chains
 * down to the three-argument one, which rejects a null or empty application type, service type or
 * release; the company fields are stored unchecked. Only InstanceName and LogContentEncrypted can
 * change after construction.
 */
using System;

using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.OPGateway.Shared;

namespace Galbemex.Services.OPGateway.OPIPPPlugin
{
    public class IntegrationContext : IIntegrationContext, IODCompany, IBaseIntegrationContext, IODConnectCompany, IODCompanyDetails
    {
        #region Constructor

        public IntegrationContext(String applicationType, String organizationNumber, String countryCode, String serviceType, String serviceName, String serviceRelease)
            : this(applicationType, serviceType, serviceName, serviceRelease)
        {
            OrganizationNumber = organizationNumber;
            CountryCode = countryCode;
        }

        /// <summary>
        /// CompanyID stays 0 in every other constructor.
        /// </summary>
        public IntegrationContext(String applicationType, Int64 companyID, String serviceType, String serviceName, String serviceRelease)
            : this(applicationType, serviceType, serviceName, serviceRelease)
        {
            CompanyID = companyID;
        }

        /// <summary>
        /// ServiceName is not validated and may be null or empty.
        /// </summary>
        public IntegrationContext(String applicationType, String serviceType, String serviceName, String serviceRelease)
            : this(applicationType, serviceType, serviceRelease)
        {
            ServiceName = serviceName;
        }

        public IntegrationContext(String applicationType, String serviceType, String serviceRelease)
        {
            CheckValid.PluginCheckNullOrEmpty("ApplicationType", applicationType);
            CheckValid.PluginCheckNullOrEmpty("ServiceType", serviceType);
            CheckValid.PluginCheckNullOrEmpty("ServiceRelease", serviceRelease);

            ApplicationType = applicationType;
            ServiceType = serviceType;
            ServiceRelease = serviceRelease;
        }


        /// <summary>
        /// Takes the same positions as the company ID overload, so the type of the second argument
        /// chooses between a tenant ID string and an Int64 company ID.
        /// </summary>
        public IntegrationContext(String applicationType, String tenantID, String serviceType, String serviceName, String serviceRelease) : this (applicationType, serviceType, serviceName, serviceRelease)
        {
            TenantID = tenantID;
        }

        #endregion


        #region IIntegrationContext Members

        public String ApplicationType { get; private set; }

        public String CountryCode { get; private set; }

        public String OrganizationNumber { get; private set; }

        public Int64 CompanyID { get; private set; }

        public String ServiceName { get; private set; }

        public String ServiceRelease { get; private set; }

        public String ServiceType { get; private set; }

        public String InstanceName { get; set; }
    
        public bool LogContentEncrypted { get; set; } 

        public String TenantID { get; private set; }

        #endregion
    }
}
