/*
 * Data contract that the CalmeRo service returns to its clients, one per component, filled from a
 * download state by From.
 */
using System.Runtime.Serialization;

namespace Galbemex.Services.CalmeRo.Lib.Models
{
    /// <summary>
    /// What the CalmeRo service tells its clients about one component: installed and latest
    /// version and the state of its download.
    /// </summary>
    [DataContract]
    public class UpdateInfo
    {
        [DataMember] public long ComponentId { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public string InstalledVersion { get; set; }
        [DataMember] public string LatestVersion { get; set; }
        [DataMember] public string ReleaseName { get; set; }
        /// <summary>
        /// PackageSize comes from the component's ServerSize, not from the latest release's
        /// PackageSize.
        /// </summary>
        [DataMember] public long PackageSize { get; set; }
        /// <summary>
        /// Percentage and error message are copied from the download state as they are when From
        /// runs.
        /// </summary>
        [DataMember] public int DownloadPercentage { get; set; }
        [DataMember] public string ErrorMessage { get; set; }

        /// <summary>
        /// Reads InstalledComponent without a check, so a state without one throws
        /// NullReferenceException. A missing installed or latest release, or a latest release
        /// without a version, gives null strings instead.
        /// </summary>
        public static UpdateInfo From(IComponentDownloadState state)
        {
            IApplicationComponent component = state.InstalledComponent;
            return new UpdateInfo
            {
                ComponentId = component.Id,
                Name = component.Name,
                InstalledVersion = component.InstalledRelease == null ? null : component.InstalledRelease.Version.ToString(),
                LatestVersion = component.LatestRelease == null || component.LatestRelease.Version == null ? null : component.LatestRelease.Version.ToString(),
                ReleaseName = component.LatestRelease == null ? null : component.LatestRelease.Name,
                PackageSize = component.ServerSize,
                DownloadPercentage = state.DownloadPercentage,
                ErrorMessage = state.ErrorMessage
            };
        }
    }
}
