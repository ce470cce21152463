/*
 * Answers which applications a company has activated and whether a user may use AutoReport there.
 * Each activation check scans the company's activated applications for one fixed invariant key,
 * compared ordinally, so case and exact characters must match. The authorization check first finds
 * the AutoReport activation, then compares the user's roles with the roles attached to it. The
 * class holds only constants, so its methods can be called in any order.
 */
using System.Linq;
using System.Net.Http;
using DraneTia.Shared.SecurityManagement;
using DraneTia.Shared.Utility;
using DraneTia.Shared.Utility.DependencyInjection;
using Galbemex.OnDemandPlatform.Entities;

namespace Galbemex.OnDemandPlatform.Register
{
    [Service]
    public class CompanyClient : ICompanyClient
    {
        /// <summary>
        /// Keys matched against each activated application's type; the three activation checks
        /// differ only in which key they use.
        /// </summary>
        internal const string AUTOREPORT_INVARIANTKEY = "960BEF8B-0891-4FD1-A77F-2F3670960EA6";
        internal const string MDM_INVARIANTKEY = "Master_Data_Management";
        internal const string APPROVAL_INVARIANTKEY = "ApprovalCenter";

        /// <summary>
        /// Checks if company has AutoReport activated.  
        /// </summary>
        public bool IsAutoReportCompany(GalbemexNetCompany company)
        {
            if (company == null)
                throw new ArgumentNullException(nameof(company));

            // Exists returns true as soon as one activation matches; an empty list gives false.
            return company.ActivatedApplications.Exists(d => d.ApplicationType.InvariantKey.Equals(AUTOREPORT_INVARIANTKEY, StringComparison.Ordinal));
        }

        /// <summary>
        /// Checks if company has MDM activated.  
        /// </summary>
        public bool IsMdmCompany(GalbemexNetCompany company)
        {
            if (company == null)
                throw new ArgumentNullException(nameof(company));

            return company.ActivatedApplications.Exists(d => d.ApplicationType.InvariantKey.Equals(MDM_INVARIANTKEY, StringComparison.Ordinal));
        }

         /// <summary>
        /// Checks if company has Approval Center activated.  
        /// </summary>
        public bool IsApprovalCompany(GalbemexNetCompany company)
        {
            if (company == null)
                throw new ArgumentNullException(nameof(company));
            
            return company.ActivatedApplications.Exists(d => d.ApplicationType.InvariantKey.Equals(APPROVAL_INVARIANTKEY, StringComparison.Ordinal));
        }

        /// <summary>
        /// Checks if the user has one of the roles required to access AutoReport.
        /// </summary>
        public bool IsUserAuthorizedForAutoReportOnCompany(GalbemexNetCompany galbemexNetCompany, UserCompanyRoles userCompanyRoles)
        {
            if (galbemexNetCompany == null)
                throw new ArgumentNullException(nameof(galbemexNetCompany));

            if (userCompanyRoles == null)
                throw new ArgumentNullException(nameof(userCompanyRoles));

            // If several activations share the key, only the first one's roles are consulted.
            var autoreport = galbemexNetCompany.ActivatedApplications
                                            .FirstOrDefault(d => d.ApplicationType.InvariantKey.Equals(AUTOREPORT_INVARIANTKEY, StringComparison.Ordinal));

            if (autoreport == null)
                return false;

            // True when any user role key equals any role key on that activation: user roles A and
            // B against activation roles B and C gives true, while an empty user role list gives
            // false.
            return userCompanyRoles.Roles.Any(r => autoreport.Roles.Any(a => a.InvariantKey == r.InvariantKey));
        }
    }
}
