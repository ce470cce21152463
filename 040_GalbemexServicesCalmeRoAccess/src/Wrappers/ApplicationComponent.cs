/*
 * Wraps one application component received from the web service, adding cached release state and
 * install checks on top of the service proxy. UpdateLatestRelease computes the latest release from
 * the proxy's release array, and that release stays null until it runs. The installed release is
 * looked up lazily through the installation expert chosen from the proxy's install type.
 * HasUpdate, HasNewInstallation and HasUpdateOrNewInstallation compare these two releases by
 * Version. The proxy, latest release, application list and ServerSize are serialized as data
 * contract members, while the installed release is recomputed on demand after restore.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galbemex.Services.CalmeRo.Lib;
using CalmeRoWebService = Galbemex.Services.CalmeRo.ClientLibrary.CalmeRoWebService;
using Galbemex.Core.Diagnostics.Log;
using System.Runtime.Serialization;
using Galbemex.Services.CalmeRo.Access.Download;
using Galbemex.Services.CalmeRo.Access.InstallerTools;

namespace Galbemex.Services.CalmeRo.Access.Wrappers
{
    [DataContract]
    public class ApplicationComponent : IApplicationComponent
    {
        private static Logger m_log = LogManager.GetLogger("CalmeRo");

        [DataMember]
        private CalmeRoWebService.applicationComponent m_applicationComponent;
        [DataMember]
        private ApplicationComponentRelease m_latestRelease;
        // No need to make this serializable as it is dynamically obtainable from the installed components
        private IInstalledComponentRelease m_installedRelease;
        [DataMember]
        private List<ApplicationType> m_applicationList;
        
        [DataMember]
        public long ServerSize
        {
            get;
            set;
        }

        public CalmeRoWebService.applicationComponent ServiceProxy
        {
            get { return m_applicationComponent; }
            private set { m_applicationComponent = value; }
        }

        public ApplicationComponent(CalmeRoWebService.applicationComponent appComponent)
        {
            this.m_applicationComponent = appComponent;
            m_applicationList = new List<ApplicationType>();
        }

        /// <summary>
        /// Only ApplicationType instances are stored. Other IApplicationType implementations are
        /// ignored without error, and the same type can be added twice.
        /// </summary>
        public void AddApplication(IApplicationType appType)
        {
            if (appType is ApplicationType)
            {
                m_applicationList.Add(appType as ApplicationType);
            }
        }

        /// <summary>
        /// Returns a fresh list on each call, so callers can change it without touching the
        /// component's own list.
        /// </summary>
        public IList<IApplicationType> GetApplications()
        {
            IList<IApplicationType> appList = new List<IApplicationType>();
            foreach (ApplicationType t in m_applicationList)
            {
                appList.Add(t);
            }
            return appList;
        }

        public bool IsComponentPartOfApplication(long appId)
        {
            foreach (ApplicationType t in m_applicationList)
            {
                if (t.Id == appId)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// An updater for when the underlying data at the server has changed/improved
        /// </summary>
        public void UpdateComponent(IApplicationComponent appComponent)
        {
            // Only the proxy is swapped, and the argument must be an ApplicationComponent or the
            // cast throws. The cached latest and installed releases stay as they were until
            // UpdateLatestRelease or UpdateInstalledComponent run.
            ServiceProxy = ((ApplicationComponent)appComponent).ServiceProxy;
        }

        public IApplicationComponentRelease LatestRelease
        {
            get { return m_latestRelease; }
        }

        public IInstalledComponentRelease InstalledRelease
        {
            get {
                // Query the installation when it is not set
                // Returns null when not found
                if (m_installedRelease == null)
                    UpdateInstalledComponent();
                // A null result is not cached, so for a component that is not installed each read
                // repeats the lookup through the expert.
                return m_installedRelease; 
            }
        }

        public bool IsInstalled()
        {
            return InstalledRelease != null;
        }

        /// <summary>
        /// true when there is an update or if this is a new installation
        /// </summary>
        public bool HasUpdateOrNewInstallation()
        {
            // Equivalent to HasNewInstallation() or HasUpdate(). For example, installed 1.2
            // against latest 1.10 gives true, because Version compares each part numerically
            // rather than as text.
            if (LatestRelease == null)
            {
                return false;
            }
            else if (InstalledRelease == null)
            {
                return true;
            }
            else
            {
                return InstalledRelease.Version < LatestRelease.Version;
            }
        }

        public bool HasNewInstallation()
        {
            if (LatestRelease == null)
                return false;
            return InstalledRelease == null;
        }

        public bool HasUpdate()
        {
            if (LatestRelease == null)
                return false;
            if (InstalledRelease == null)
                return false;
            return InstalledRelease.Version < LatestRelease.Version;
        }

        public long GetServiceDownloadedSize()
        {
            // Any exception from the downloader is logged and reported as size 0, so a failure
            // reads as zero bytes.
            try
            {
                return DownloaderFactory.CreatDownloader().GetDownloadedSize(this.LatestRelease);
            }
            catch(Exception e)
            {
                // LatestRelease may be null here, in which case no release name is logged.
                m_log.Error(string.Format("Probleme when calculating size of file downloaded on service for releae {0}", LatestRelease == null ? null : LatestRelease.Name), e);
            }
            return 0;
        }


        public IInstallationInfoExpert GetInstallerInfoExpert()
        {
            // Install types without an expert give null, which is logged at debug level and
            // returned; callers must handle that null.
            IInstallationInfoExpert expert = InstallationInfoExpertFactory.GetReader(m_applicationComponent.installType);
            if (expert == null)
            {
                m_log.Debug(string.Format("Could not find reader tool for installed versions of component '{0}'", Name));
                return null;
            }

            return expert;
        }

        public void UpdateInstalledComponent()
        {
            // Clears the cached release when there is no expert. Otherwise it stores whatever the
            // expert finds, which may also be null.
            IInstallationInfoExpert expert = GetInstallerInfoExpert();
            if (expert == null)
            {
                m_installedRelease = null;
            }
            else
            {
                m_installedRelease = expert.FindLastInstalledVersionOfComponent(this);
            }
        }

        public IList<IApplicationComponentRelease> GetReleases()
        {
            // Returns null, not an empty list, when the proxy has no release array. Otherwise each
            // call builds a new wrapper for every entry, tagged with this component's Id.
            if (m_applicationComponent.appCompReleases == null)
                return null;

            int size = m_applicationComponent.appCompReleases.Length;
            List<IApplicationComponentRelease> releaseList = new List<IApplicationComponentRelease>(size);
            for (int j = 0; j < size; j++)
            {
                releaseList.Add(new ApplicationComponentRelease(m_applicationComponent.appCompReleases[j], this.Id));
            }
            return releaseList;

        }

        public void UpdateLatestRelease()
        {
            IList<IApplicationComponentRelease> releases = GetReleases();
            if (releases == null)
            {
                m_latestRelease = null;
                return;
            }

            // Keeps the release with the highest parsed Version. A release with a null Version
            // never wins, except that a null first entry is replaced by the next one. Example:
            // versions [null, 1.0, 2.1, 2.1] pick 1.0 and then 2.1, and the first 2.1 stays
            // because the test is strictly greater. An empty array leaves null.
            ApplicationComponentRelease latestRelease = null;
            Version latestVersion = null;
            // The cast in the loop works because GetReleases only builds
            // ApplicationComponentRelease objects.
            foreach (ApplicationComponentRelease ac in releases)
            {
                if (latestRelease == null || latestVersion == null)
                {
                    latestRelease = ac;
                    latestVersion = ac.Version;
                }
                else if (ac.Version != null && ac.Version > latestVersion)
                {
                    latestRelease = ac;
                    latestVersion = ac.Version;
                }
            }
            m_latestRelease = latestRelease;
        }


        #region IApplicationComponent Members

        public long Id
        {
            get { return m_applicationComponent.id; }
        }

        public string Name
        {
            get { return m_applicationComponent.name; }
        }


        public string UpgradeCode
        {
            get { return m_applicationComponent.upgradeCode; }
        }

        public bool IsRequired
        {
            // True only when importance is both flagged as specified and equal to MANDATORY. An
            // unspecified importance counts as not required.
            get { return m_applicationComponent.componentImportanceSpecified && m_applicationComponent.componentImportance == CalmeRoWebService.componentIMPORTANCE.MANDATORY; }
        }

        public DownloadMode DefaultDownloadMode
        {
            get
            {
                // An unspecified or unlisted download mode falls back to Background.
                if (m_applicationComponent.downloadModeSpecified)
                {
                    switch (m_applicationComponent.downloadMode)
                    {
                        case CalmeRoWebService.downloadMODE.IN_VAIN:
                            return DownloadMode.InVain;
                        case CalmeRoWebService.downloadMODE.TIME_INTERVAL:
                            return DownloadMode.TimeInterval;
                        case CalmeRoWebService.downloadMODE.TIME_LOCK:
                            return DownloadMode.Lockout;
                        case CalmeRoWebService.downloadMODE.TYPE_IDLE:
                            return DownloadMode.TypeIdle;
                        default:
                            return DownloadMode.Background;
                    }
                }
                return DownloadMode.Background;
            }
        }

        public IntervalResolution DefaultIntervalResolution
        {
            get
            {
                // Unspecified or unlisted resolutions give NOT_SET, unlike the download mode,
                // which falls back to Background.
                if (m_applicationComponent.intervalResolutionSpecified)
                {
                    switch (m_applicationComponent.intervalResolution)
                    {
                        case CalmeRoWebService.intervalRESOLUTION.EVERY_DAY:
                            return IntervalResolution.EVERY_DAY;
                        case CalmeRoWebService.intervalRESOLUTION.EVERY_HOUR:
                            return IntervalResolution.EVERY_HOUR;
                        case CalmeRoWebService.intervalRESOLUTION.EVERY_MINUTE:
                            return IntervalResolution.EVERY_MINUTE;
                        case CalmeRoWebService.intervalRESOLUTION.EVERY_SECOND:
                            return IntervalResolution.EVERY_SECOND;
                        case CalmeRoWebService.intervalRESOLUTION.NEVER:
                            return IntervalResolution.NEVER;
                    }
                }
                return IntervalResolution.NOT_SET;
            }
        }

        #endregion
    

        public string GetDownloadedPath(string folderLocation)
        {
            // When the lookup in the given folder yields an empty name, it asks again with an
            // empty folder argument and returns that result as is.
            string fileName = BinaryFileStorage.GetDownloadStorageFileName(LatestRelease, folderLocation);
            if (fileName == string.Empty)
            {
                fileName = BinaryFileStorage.GetDownloadStorageFileName(LatestRelease, string.Empty);
            }
            return fileName;
        }


    }
}
