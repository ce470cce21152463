/*
 * Declares how a CoreLicense is filled from a LicenseManager.
 */
namespace Galbemex.Core.License {
    public interface ILicenseReader {       
        CoreLicense PopulateLicense (LicenseManager licenseData);
    }
}
