/*
 * Declares license handling: a license source, a header, user types and modules. A token is
 * acquired for each user and application. Components are then acquired and released with that
 * token, and the token's validity is checked.
 */
using System.Collections.Generic;

namespace Galbemex.Core.License {
    public interface ILicenseManager {
        string LicenseSource { get; set; }

        ILicenseHeader LicenseHeader { get; }
        List<UserType> UserTypes { get; }
        List<LicenseModule> LicenseModules { get; }

        void Initialize();

        bool HasModule(string moduleName, string moduleCriteria);

        void ReleaseComponent(string componentId, LicenseToken licenseToken);
        bool HasComponent(string componentID);
        void AquireComponent(string componentId, LicenseToken licenseToken);
        /// <summary>
        /// The LicenseToken returned here is the type that AquireComponent, ReleaseComponent and
        /// IsLicenseValid take.
        /// </summary>
        LicenseToken AquireLicenseToken(string user, string applicationName);
        int IsLicenseValid(LicenseToken licenseToken);

        int GetUserCount(string userTypeName);
    }
}
