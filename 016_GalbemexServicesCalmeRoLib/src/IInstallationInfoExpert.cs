using Galbemex.Services.CalmeRo.Lib.Models;
using Galbemex.Services.CalmeRo.Lib.Services;

namespace Galbemex.Services.CalmeRo.Lib
{
    /// <summary>
    /// Decides how a release should be installed by comparing it with what is already on the
    /// machine, then performs that installation.
    /// </summary>
    public interface IInstallationInfoExpert
    {
        /// <summary>
        /// Method that finds and returns last installed version of component. If nothing is installed component with versionNumber of 0.0.0.0. is returned
        /// </summary>
        /// <param name="component">For which component user wants to find last installed version</param>
        /// <returns>Last installed version of component or if none version 0.0.0.0</returns>
        IInstalledComponentRelease FindLastInstalledVersionOfComponent(IApplicationComponent component);

        /// <summary>
        /// Based on last installed version and latest release we define type of installation
        /// </summary>
        /// <param name="installed"></param>
        /// <param name="latest"></param>
        /// <returns>type of installation</returns>
        InstallationMode FindInstallType(IInstalledComponentRelease installed, IApplicationComponentRelease latest);

        /// <summary>
        /// The upgrade mode is normally the value FindInstallType returned for the same component.
        /// </summary>
        void InstallPackage(IDownloadedPackage package, IApplicationComponent component, InstallationMode upgradeMode);
    }
}
