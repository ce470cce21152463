/*
 * Tracks one installed application component's download progress, its download mark and its last
 * error. Those three values sit behind one lock, so a background download and its readers can
 * share the object. IsWaitingForAutomaticAction decides whether an automatic download or install
 * is due now. It weighs the component's update or new-installation status against the schedule and
 * mode in its download settings. Update swaps in a fresh component snapshot but keeps the progress
 * state.
 */
using System;
using Galbemex.Services.CalmeRo.Lib;
using Galbemex.Core.Diagnostics.Log;

namespace Galbemex.Services.CalmeRo.Access
{
    public class ComponentDownloadState : IComponentDownloadState       
    {
        public IApplicationComponent InstalledComponent { get; set; }
        public IComponentDownloadSettings DownloadSettings { get; set; }
        public string DownloadeFilePath { get; set; }
        
        /// <summary>
        /// This one lock guards the percentage, the mark and the error message together, but not
        /// InstalledComponent or DownloadSettings.
        /// </summary>
        private object m_lockObject = new Object();
        private int m_downloadPercentage;
        private bool m_markedForDownload;
        private static Logger m_logger = LogManager.GetLogger("CalmeRo");
        private string m_errorMessage = "";

        /// <summary>
        /// Any progress above zero counts as downloading, so a finished download at 100 still reads
        /// as downloading until the percentage is set back to 0.
        /// </summary>
        public bool IsDownloading
        {
            get
            {
                return DownloadPercentage > 0;
            }
        }

        public bool MarkedForDownload
        {
            get
            {
                lock (m_lockObject)
                {
                    return m_markedForDownload;
                }
            }
            set
            {
                lock (m_lockObject)
                {
                    m_markedForDownload = value;
                }
            }
        }

        public int DownloadPercentage
        {
            get
            {
                lock (m_lockObject)
                {
                    return m_downloadPercentage;
                }
            }
            set
            {
                lock (m_lockObject)
                {
                    m_downloadPercentage = value;
                }
            }
        }

        public ComponentDownloadState(IApplicationComponent installedComponent)
        {
            InstalledComponent = installedComponent;
            m_downloadPercentage = 0;
            m_errorMessage = "";
            m_markedForDownload = false;
        }

        public void Update(IApplicationComponent comp)
        {
            InstalledComponent = comp;
        }

        public bool IsWaitingForAutomaticAction(bool installRequiredComponents)
        {
            // With no pending update, the component qualifies only if all three hold: required
            // components are to be installed, it is required, and it has a new installation.
            if (InstalledComponent.HasUpdate() == false)
            {
                if (installRequiredComponents == false)
                    return false;

                if (InstalledComponent.IsRequired == false)
                    return false;

                if (InstalledComponent.HasNewInstallation() == false)
                    return false;
            }

            // Missing settings only log an error, and the method then falls through to false.
            if (DownloadSettings != null)
            {
                DateTime nextRunAt;
                
                // A next run must exist and already lie in the past; any mode other than the three
                // checked falls through to false.
                if (DownloadSettings.GetNextRun(out nextRunAt) == true && nextRunAt < DateTime.Now)
                {
                    // Directly waiting
                    if (DownloadSettings.DownloadMode == DownloadMode.Download)
                    {
                        return true;
                    }
                    // Download until completed
                    else if (DownloadSettings.DownloadMode == DownloadMode.DownloadAndInstall)
                    {
                        // Check if download is needed!
                        return !IsComponentCompletleyDownloaded;
                    }
                    else if (DownloadSettings.DownloadMode == DownloadMode.Install)
                    {
                        return true;
                    }

                }
            }
            else
            {
                m_logger.Error(string.Format("No automatic download, componenent setting for {0} is missing", InstalledComponent.Name));
            }

            return false;
        }

        public bool IsComponentCompletleyDownloaded
        {
            get
            {
                // Sizes must match exactly, so any local size other than the server size counts as
                // incomplete.
                return (InstalledComponent.GetServiceDownloadedSize() == InstalledComponent.ServerSize);
            }
        }

        public bool IsSameComponent(IApplicationComponent comp)
        {
            // Matching uses the Id alone, so a newer snapshot of the same component still counts
            // as the same.
            return (InstalledComponent.Id == comp.Id);
        }

        public string ErrorMessage
        {
            get
            {
                lock (m_lockObject)
                {
                    return m_errorMessage;
                }
            }
            set
            {
                lock (m_lockObject)
                {
                    m_errorMessage = value;
                }
            }
        }
    }
}
