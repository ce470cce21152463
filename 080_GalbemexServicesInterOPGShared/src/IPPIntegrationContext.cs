/*
 * Describes the calling application and service for an integration call. ODGIntegrationContext
 * holds a single company ID, and IntegrationContextMultipleCompanies holds a list of companies. In
 * each class, the five-string constructor checks every argument for null or empty under plugin
 * error codes. Every other constructor chains to it and only then sets the company data or service
 * name, so every instance passes those checks. The service name and the company list are not
 * checked. LogContentEncryptedInOPG is the only property with a public setter.
 */
using System.Collections.Generic;
using Galbemex.Services.MGOPGCommon.Shared;

namespace Galbemex.Services.InterOPG.Shared
{
    /// <summary>
    /// CompanyID is 0, the long default, when the instance is built by a constructor without
    /// companyID.
    /// </summary>
    public class ODGIntegrationContext : IIntegrationContext, IODCompany, IBaseIntegrationContext
    {
        #region Constructors

        /// <summary>
        /// The chained constructor validates first, so CompanyID is assigned only to an instance
        /// that has passed validation.
        /// </summary>
        public ODGIntegrationContext(string applicationTypeOfCustomer, string applicationType, string applicationCategory, long companyID, string serviceType, string serviceRelease) : this(applicationTypeOfCustomer, applicationType, applicationCategory, serviceType, serviceRelease)
        {
            this.CompanyID = companyID;
        }

        /// <summary>
        /// Chains through the companyID constructor to the validating one. serviceName is stored
        /// unchecked and may be null or empty.
        /// </summary>
        public ODGIntegrationContext(string applicationTypeOfCustomer, string applicationType, string applicationCategory, long companyID, string serviceType, string serviceRelease, string serviceName) : this(applicationTypeOfCustomer, applicationType, applicationCategory, companyID, serviceType, serviceRelease)
        {
            this.ServiceName = serviceName;
        }

        public ODGIntegrationContext(string applicationTypeOfCustomer, string applicationType, string applicationCategory, string serviceType, string serviceRelease)
        {
            // The checks run in order and the first failure is the one reported. For example, if
            // both applicationType and serviceType are empty, the error names "ApplicationType".
            CheckValid.PluginCheckNullOrEmpty(IntegrationConstants.APPLICATION_TYPE_CUSTOMER_P_NAME, applicationTypeOfCustomer);
            CheckValid.PluginCheckNullOrEmpty("ApplicationType", applicationType);
            CheckValid.PluginCheckNullOrEmpty(IntegrationConstants.APPLICATION_CATEGORY_P_NAME, applicationCategory);
            CheckValid.PluginCheckNullOrEmpty("ServiceType", serviceType);
            CheckValid.PluginCheckNullOrEmpty("ServiceRelease", serviceRelease);

            ApplicationTypeOfCustomer = applicationTypeOfCustomer;
            ApplicationType = applicationType;
            ApplicationCategory = applicationCategory;
            ServiceType = serviceType;
            ServiceRelease = serviceRelease;
        }

        public ODGIntegrationContext(string applicationTypeOfCustomer, string applicationType, string applicationCategory, string serviceType, string serviceRelease, string serviceName) : this(applicationTypeOfCustomer, applicationType, applicationCategory, serviceType, serviceRelease)
        {
            this.ServiceName = serviceName;
        }
        #endregion

        #region Properties

        public string ApplicationType
        {
            get;
            private set;
        }

        public long CompanyID
        {
            get;
            private set;
        }

        public string ServiceRelease
        {
            get;
            private set;
        }

        public string ServiceType
        {
            get;
            private set;
        }

        public string ApplicationTypeOfCustomer
        {
            get;
            private set;
        }

        public string ApplicationCategory
        {
            get;
            private set;
        }

        /// <summary>
        /// ServiceName is null unless a serviceName constructor was used.
        /// </summary>
        public string ServiceName
        {
            get;
            private set;
        }

        /// <summary>
        /// Defaults to false and can be changed after construction.
        /// </summary>
        public bool LogContentEncryptedInOPG
        {
            get;
            set;
        }
        #endregion

       

    }

    public class IntegrationContextMultipleCompanies : IBaseIntegrationContext
    {
        #region Constructors

        /// <summary>
        /// Stores the caller's list reference unchecked. A null list is accepted, and later changes
        /// to the caller's list show through Companies.
        /// </summary>
        public IntegrationContextMultipleCompanies(string applicationTypeOfCaller, string applicationType, string applicationCategory, List<ODCompany> companies, string serviceType, string serviceRelease) : this(applicationTypeOfCaller, applicationType, applicationCategory, serviceType, serviceRelease)
        {
            this.Companies = companies;
        }

        public IntegrationContextMultipleCompanies(string applicationTypeOfCaller, string applicationType, string applicationCategory, List<ODCompany> companies, string serviceType, string serviceRelease, string serviceName) : this(applicationTypeOfCaller, applicationType, applicationCategory, companies, serviceType, serviceRelease)
        {
            this.ServiceName = serviceName;
        }

        public IntegrationContextMultipleCompanies(string applicationTypeOfCaller, string applicationType, string applicationCategory, string serviceType, string serviceRelease)
        {
            // A failure here is reported under APPLICATION_TYPE_CUSTOMER_P_NAME, even though the
            // argument is named applicationTypeOfCaller.
            CheckValid.PluginCheckNullOrEmpty(IntegrationConstants.APPLICATION_TYPE_CUSTOMER_P_NAME, applicationTypeOfCaller);
            CheckValid.PluginCheckNullOrEmpty("ApplicationType", applicationType);
            CheckValid.PluginCheckNullOrEmpty(IntegrationConstants.APPLICATION_CATEGORY_P_NAME, applicationCategory);
            CheckValid.PluginCheckNullOrEmpty("ServiceType", serviceType);
            CheckValid.PluginCheckNullOrEmpty("ServiceRelease", serviceRelease);

            ApplicationTypeOfCaller = applicationTypeOfCaller;
            ApplicationType = applicationType;
            ApplicationCategory = applicationCategory;
            ServiceType = serviceType;
            ServiceRelease = serviceRelease;
        }

        public IntegrationContextMultipleCompanies(string applicationTypeOfCaller, string applicationType, string applicationCategory, string serviceType, string serviceRelease, string serviceName) : this(applicationTypeOfCaller, applicationType, applicationCategory, serviceType, serviceRelease)
        {
            this.ServiceName = serviceName;
        }

        #endregion
        #region Properties

        public string ApplicationType
        {
            get;
            private set;
        }

        public string ServiceRelease
        {
            get;
            private set;
        }

        public string ServiceType
        {
            get;
            private set;
        }

        /// <summary>
        /// Companies is null when the instance was built by a constructor without a company list.
        /// </summary>
        public List<ODCompany> Companies
        {
            get;
            private set;
        }

        public string ApplicationTypeOfCaller
        {
            get;
            private set;
        }

        public string ApplicationCategory
        {
            get;
            private set;
        }

        public string ServiceName
        {
            get;
            private set;
        }

        public bool LogContentEncryptedInOPG { get; set; }
        #endregion
    }
}
