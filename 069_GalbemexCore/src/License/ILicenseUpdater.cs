/*
 * Declares updating the license from a license file path.
 */
namespace Galbemex.Core.License
{
    public interface ILicenseUpdater
    {
        void UpdateLicense(string licenseFilePath);
    }
}
