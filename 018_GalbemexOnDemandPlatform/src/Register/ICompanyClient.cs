namespace Galbemex.OnDemandPlatform.Register
{
    /// <summary>
    /// Represents the interface for the CompanyClient class
    /// </summary>
    public interface ICompanyClient
    {
        /// <summary>
        /// Determines whether [is automatic report company] [the specified company].
        /// </summary>
        /// <param name="company">The company.</param>
        /// <returns>
        ///   <c>true</c> if [is automatic report company] [the specified company]; otherwise, <c>false</c>.
        /// </returns>
        bool IsAutoReportCompany(GalbemexNetCompany company);

        /// <summary>
        /// Determines whether [is mdm company] [the specified company].
        /// </summary>
        /// <param name="company">The company.</param>
        /// <returns>
        ///   <c>true</c> if [is mdm company] [the specified company]; otherwise, <c>false</c>.
        /// </returns>
        bool IsMdmCompany(GalbemexNetCompany company);

        /// <summary>
        /// Determines whether [is approval company] [the specified company].
        /// </summary>
        /// <param name="company">The company.</param>
        /// <returns>
        ///   <c>true</c> if [is approval company] [the specified company]; otherwise, <c>false</c>.
        /// </returns>
        bool IsApprovalCompany(GalbemexNetCompany company);

        /// <summary>
        /// Determines whether [is user authorized for automatic report on company] [the specified company].
        /// </summary>
        /// <param name="galbemexNetCompany">The galbemex net company.</param>
        /// <param name="userCompanyRoles">The user company roles.</param>
        /// <returns>
        ///   <c>true</c> if [is user authorized for automatic report on company] [the specified company]; otherwise, <c>false</c>.
        /// </returns>
        bool IsUserAuthorizedForAutoReportOnCompany(GalbemexNetCompany galbemexNetCompany, UserCompanyRoles userCompanyRoles);
    }
}
