namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// Represents a result from a BindCompany call.
    /// </summary>
    public enum CompanyAccess
    {
        /// <summary>
        /// Bind is allowed.
        /// </summary>
        Ok = 0,
        /// <summary>
        /// User does not have access to company.
        /// </summary>
        UserHasNotAccessToCompany = 1,
        /// <summary>
        /// The company name is not licensed.
        /// </summary>
        CompanyNameNotLicensed = 2
    }
}
