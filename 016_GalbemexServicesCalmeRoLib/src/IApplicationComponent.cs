/*
 * Interfaces for what the update server offers. They cover a component with its latest and
 * installed release and the queries used to decide on updates, a release's metadata, an
 * application type, and an unpacked package with its install command and argument sets.
 */
using System.Collections.Generic;

namespace Galbemex.Services.CalmeRo.Lib
{
    /// <summary>
    /// A component offered by the update server, with its latest release and what is installed here.
    /// </summary>
    public interface IApplicationComponent : IElement
    {
        string Name { get; }
        string UpgradeCode { get; }
        bool IsRequired { get; }
        /// <summary>
        /// ServerSize is the only member of these interfaces with a setter, so callers can record a
        /// size after the object exists.
        /// </summary>
        long ServerSize { get; set; }
        IApplicationComponentRelease LatestRelease { get; }
        /// <summary>
        /// The installed release has its own type, IInstalledComponentRelease, separate from the
        /// server-side LatestRelease.
        /// </summary>
        IInstalledComponentRelease InstalledRelease { get; }
        DownloadMode DefaultDownloadMode { get; }
        IntervalResolution DefaultIntervalResolution { get; }

        IList<IApplicationType> GetApplications();
        bool IsComponentPartOfApplication(long appId);
        bool IsInstalled();
        bool HasUpdate();
        bool HasNewInstallation();
        bool HasUpdateOrNewInstallation();
        long GetServiceDownloadedSize();
        IInstallationInfoExpert GetInstallerInfoExpert();
        void UpdateInstalledComponent();
    }

    public interface IApplicationComponentRelease : IElement
    {
        long ComponentId { get; }
        string ProductId { get; }
        string Name { get; }
        System.Version Version { get; }
        System.DateTime ReleaseDate { get; }
        string Url { get; }
        string FullUrl { get; }
        long PackageSize { get; }
        string Description { get; }
        ReleaseType ReleaseType { get; }
    }

    public interface IApplicationType : IElement
    {
        string Name { get; }
    }

    /// <summary>
    /// An unpacked package and the fields of its PackageDescription.xml.
    /// </summary>
    public interface IDownloadedPackage
    {
        string DownloadedPath { get; }
        string UpgradeCode { get; }
        string ProductCode { get; }
        string Command { get; }
        string CommandPath { get; }
        string MajorUpgradeArgs { get; }
        string MinorUpgradeArgs { get; }
        string NewInstallArgs { get; }
        string RelativeInstallPath { get; }
    }
}
