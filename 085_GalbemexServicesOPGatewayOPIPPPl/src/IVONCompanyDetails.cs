namespace Galbemex.Services.OPGateway.OPIPPPlugin
{
    /// <summary>
    /// Contains company details for Galbemex Online companies
    /// This is a resource class for transferring information
    /// </summary>
    public interface IVONCompanyDetails
    {
        /// <summary>
        /// The id sent to the gateway as the platform-company-id parameter or header.
        /// </summary>
        string PlatformCompanyID { get; }
    }
}
