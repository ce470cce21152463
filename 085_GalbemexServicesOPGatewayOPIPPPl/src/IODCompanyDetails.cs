/*
 * Declares a read-only contract for a company's country code and organization number.
 */
namespace Galbemex.Services.OPGateway.OPIPPPlugin
{
    public interface IODCompanyDetails
    {
        string CountryCode { get; }
        string OrganizationNumber { get; }
    }
}
