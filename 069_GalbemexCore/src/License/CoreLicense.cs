using System.ComponentModel;

namespace Galbemex.Core.License
{
    /// <summary>The licence of Galbemex.Core.</summary>
    public class CoreLicense
    {
    }

    /// <summary>Reads Galbemex.Core's licence. There is no licence source here, so every read is refused.</summary>
    public class CoreLicenseReader : ILicenseReader
    {
        public CoreLicense PopulateLicense(LicenseManager licenseData)
        {
            throw new LicenseException(typeof(CoreLicense));
        }
    }

    /// <summary>A criterion of a licence module.</summary>
    public class LicenseCriteria
    {
    }
}
