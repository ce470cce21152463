using Galbemex.Services.MGOPGCommon.Shared;

namespace Galbemex.Services.OPGateway.OPIPPPlugin
{
    /// <summary>
    /// Holds the company informarion needed for a multiple company context. Typically company or organizationnumber.
    /// </summary>
    public class ODCompany : IODCompany, IODCompanyDetails, IODConnectCompany
    {
        /// <summary>The country code</summary>
        public string CountryCode { get; private set; }

        /// <summary>The organization number</summary>
        public string OrganizationNumber { get; private set; }

        /// <summary>The company ID</summary>
        public long CompanyID { get; private set; }

        /// <summary>The tenant ID</summary>
        public string TenantID { get; private set; }

        /// <summary>
        /// ODCompany constructor
        /// </summary>
        /// <param name="companyID">the companyID</param>
        public ODCompany(long companyID)
        {
            CompanyID = companyID;
        }

        /// <summary>
        /// ODCompany constructor
        /// </summary>
        /// <param name="organizationNumber">The organization number</param>
        /// <param name="countryCode">The country code</param>
        public ODCompany(string organizationNumber, string countryCode)
        {
            OrganizationNumber = organizationNumber;
            CountryCode = countryCode;
        }

        /// <summary>
        /// ODCompany constructor
        /// </summary>
        /// <param name="organizationNumber">The organization number</param>
        /// <param name="countryCode">The country code</param>
        /// <param name="companyID">The company ID</param>
        public ODCompany(string organizationNumber, string countryCode, long companyID ) : this(organizationNumber, countryCode)
        {
            CompanyID = companyID;
        }


        /// <summary>
        /// ODCompany constructor
        /// </summary>
        /// <param name="tenantId">The tenant ID</param>
        public ODCompany(string tenantId)
        {
            TenantID = tenantId;
        }


        /// <summary>
        /// ODCompany constructor
        /// </summary>
        /// <param name="organizationNumber">The organization number</param>
        /// <param name="countryCode">The country code</param>
        /// <param name="companyID">The company ID</param>
        /// <param name="tenantId">The tenant ID</param>
        public ODCompany(string organizationNumber, string countryCode, long companyID, string tenantId ) : this(organizationNumber, countryCode)
        {
            TenantID = tenantId;
            CompanyID = companyID;
        }

        /// <summary>
        /// Method to generate header string
        /// </summary>
        public string FormatCompanyHeader()
        {
            // The header value uses the first identifier present, in this order: tenant ID,
            // company ID if greater than 0, then "country;org". For example ("123456", "SE") gives
            // "SE;123456".
            if (!string.IsNullOrEmpty(TenantID))
            {
                return $"{TenantID}";
            }
            else if (CompanyID > 0)
            {
                return $"{CompanyID}";
            }
            else if (!string.IsNullOrEmpty(CountryCode) || !string.IsNullOrEmpty(OrganizationNumber))
            {
                return $"{CountryCode};{OrganizationNumber}";
            }
            else
            {
                // Reached only when nothing is set, which gives the form "0;;;".
                return $"{CompanyID};{CountryCode};{OrganizationNumber};{TenantID}";
            }
        }
    }
}
