/*
 * Reads from the server: applications, all components or those of one application, releases per
 * component, the latest release of a component, package sizes and the release-group profile.
 */
namespace Galbemex.Services.CalmeRo.Lib
{
    public interface IServerAccess
    {
        IApplicationType[] ListAllApplications();

        IApplicationComponent[] ListAllComponents();

        IApplicationComponent[] ListComponentsByApplication(long applicationId);

        IApplicationComponentRelease[] ListReleasesByComponent(long componentId);

        long GetPackageSize(IApplicationComponentRelease release);

        IReleaseGroup[] GetProfile();

        IApplicationComponentRelease GetLatestReleaseByComponent(long componentId);
    }
}
