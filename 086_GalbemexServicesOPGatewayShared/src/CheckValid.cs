using System;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;

namespace Galbemex.Services.OPGateway.Shared
{
    /// <summary>
    /// This class is used for all validation checks used in the OP Gateway
    /// </summary>
    public class CheckValid : CheckValidBase
    {
        /// <summary>
        /// Gateway checks report failures under code "324", and plugin checks under "215".
        /// </summary>
        public static void OPGCheckNullOrEmpty(string val, string valName)
        {
            CheckNullOrEmpty(val, valName, "324");
        }


        /// <summary>
        /// Takes the name before the value, unlike OPGCheckNullOrEmpty, so callers must mind the
        /// argument order.
        /// </summary>
        public static void PluginCheckNullOrEmpty(string valName, string val)
        {
            CheckNullOrEmpty(val, valName, "215");
        }

        /// <summary>
        /// This method checks that the MessageContext object and it's properties are not null. This method will throw an error
        /// if the properties are null
        /// </summary>
        public static void OPGCheckMessageContext(MessageContext messageContext, bool checkCompany)
        {
            CheckMessageContext(messageContext, "324", "325", checkCompany);
        }

        private static void CheckMessageContext(MessageContext messageContext, string exCodeNull, string exCodeInvalid, bool checkCompany)
        {
            // The base checks run before the company checks.
            CheckValidBase.CheckMessageContextBase(messageContext, exCodeNull, exCodeInvalid);

            // CountryCode and OrganizationNumber must be given together or not at all.
            if (checkCompany)
            {
                if (!String.IsNullOrEmpty(messageContext.CountryCode) && String.IsNullOrEmpty(messageContext.OrganizationNumber))
                {
                    // The format swaps the arguments, giving "OrganizationNumber is null or
                    // empty."
                    throw new IPPException(exCodeNull, String.Format("{1}{0}", " is null or empty.", "OrganizationNumber"));
                }
                if (!String.IsNullOrEmpty(messageContext.OrganizationNumber) && String.IsNullOrEmpty(messageContext.CountryCode))
                {
                    throw new IPPException(exCodeNull, String.Format("{1}{0}", " is null or empty.", "CountryCode"));
                }
                // With no country/organization pair, the company must be identified by a positive
                // CompanyID or a TenantID. For example, CompanyID 0 with an empty TenantID throws,
                // while CompanyID 7 passes.
                if (messageContext.CompanyID <= 0 && String.IsNullOrEmpty(messageContext.OrganizationNumber) && String.IsNullOrEmpty(messageContext.CountryCode) && String.IsNullOrEmpty(messageContext.TenantID))
                {
                    // Every company failure uses the null code, never exCodeInvalid.
                    throw new IPPException(exCodeNull, "OrganizationNumber and CountryCode or TenantID is null or empty.");
                }
            }
        }

        /// <summary>
        /// This method is used to check if any plugins are null
        /// </summary>
        public static void PluginCheckNull<T>(string valName, T val) where T : class
        {
            CheckNull(val, valName, "215");
        }

        /// <summary>
        /// This method is used to check if any OPGATEWAY are null
        /// </summary>
        public static void OPGCheckNull<T>(string valName, T val) where T : class
        {
            CheckNull(val, valName, "324");
        }
    }
}
