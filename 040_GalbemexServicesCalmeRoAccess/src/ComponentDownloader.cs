/*
 * Downloads, and optionally installs, the latest release of each component in a batch. The work
 * runs one component at a time on a new background thread per call. Each step raises events on
 * that thread and writes its result or error to the local data store. Download blocks the thread
 * until the downloader reports completion or failure. Install then checks the component again on
 * the machine to confirm the release really took effect. The whole batch ends with
 * AllDownloadsCompletedEvent.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Galbemex.Core.Diagnostics.Log;
using Galbemex.Services.CalmeRo.Access.DBUtils;
using Galbemex.Services.CalmeRo.Access.Download;
using Galbemex.Services.CalmeRo.Access.InstallerTools;
using Galbemex.Services.CalmeRo.Lib;
using Galbemex.Services.CalmeRo.Lib.EventArgs;

namespace Galbemex.Services.CalmeRo.Access
{
    /// <summary>
    /// Downloads the latest release of components one after the other on a background thread,
    /// installs each (unless only a download is asked for) and logs both steps and their errors
    /// in the local data store.
    /// </summary>
    public class ComponentDownloader : IComponentDownloader
    {
        private static readonly Logger s_log = LogManager.GetLogger("CalmeRo");
        private readonly ILocalDataStoreAccess m_dataStore;
        /// <summary>
        /// Maps a component id to its downloader, but only while that download runs. It is locked
        /// because CancelDownload comes from other threads.
        /// </summary>
        private readonly Dictionary<long, IDownloader> m_activeDownloads = new Dictionary<long, IDownloader>();

        public event EventHandler<DownloadComponentEventArgs> ComponentDownloadStartedEvent;
        public event EventHandler<DownloadCompletedEventArgs> ComponentDownloadCompletedEvent;
        public event EventHandler<DownloadErrorEventArgs> ComponentDownloadErrorEvent;
        public event EventHandler<DownloadProgressEventArgs> ComponentDownloadProgressEvent;
        public event EventHandler AllDownloadsCompletedEvent;
        public event EventHandler CloseApplicationEvent;
        public event EventHandler<DownloadComponentEventArgs> InstalationFinishedEvent;
        public event EventHandler<ReleaseErrorEventArgs> InstalationFailedEvent;

        public ComponentDownloader() : this(DBOperations.Instance)
        {
        }

        public ComponentDownloader(ILocalDataStoreAccess dataStore)
        {
            m_dataStore = dataStore;
        }

        /// <summary>
        /// Set by the worker thread for the component now being handled. It is null once a batch
        /// ends.
        /// </summary>
        public IComponentDownloadState CurrentComponent { get; private set; }

        public IDownloadEventListner CreateAsyncDownloadListner()
        {
            return new AsyncDownloadEventsListner(this);
        }

        public bool StartDownloading(IComponentDownloadState component, bool isOnlyDownload)
        {
            return StartDownloading(new List<IComponentDownloadState> { component }, isOnlyDownload);
        }

        public bool StartDownloading(IList<IComponentDownloadState> components, bool isOnlyDownload)
        {
            // Returns false and raises no event for a null or empty list. A caller waiting on
            // AllDownloadsCompletedEvent must check this result first.
            if (components == null || components.Count == 0)
            {
                return false;
            }
            var thread = new Thread(() =>
            {
                foreach (IComponentDownloadState state in components)
                {
                    // DownloadAndInstall catches its own exceptions, so one failing component does
                    // not stop the rest.
                    DownloadAndInstall(state, isOnlyDownload);
                }
                CurrentComponent = null;
                // Raised once the batch ends, even when every component in it failed.
                Raise(AllDownloadsCompletedEvent, System.EventArgs.Empty);
            });
            // A background thread does not keep the process alive on shutdown.
            thread.IsBackground = true;
            thread.Start();
            return true;
        }

        public void CancelDownload(long componentId)
        {
            lock (m_activeDownloads)
            {
                IDownloader downloader;
                if (m_activeDownloads.TryGetValue(componentId, out downloader))
                {
                    // An unknown id, or a download that has already finished, is ignored.
                    downloader.CancelDownload(true);
                }
            }
        }

        private void DownloadAndInstall(IComponentDownloadState state, bool isOnlyDownload)
        {
            CurrentComponent = state;
            IApplicationComponent component = state.InstalledComponent;
            try
            {
                Raise(ComponentDownloadStartedEvent, new DownloadComponentEventArgs(state));
                string file = Download(state);
                if (file == null)
                {
                    // Download has already recorded the error and raised the error event, so there
                    // is nothing to install.
                    return;
                }
                state.DownloadeFilePath = file;
                // The download is logged before the install, so it stays logged even if the
                // install fails.
                m_dataStore.InsertLogUpdate(component, component.LatestRelease, ActionType.Download.ToString());
                if (!isOnlyDownload)
                {
                    Install(state, file);
                }
            }
            catch (Exception ex)
            {
                s_log.Error(string.Format("Updating component {0} failed", component.Name), ex);
                // An exception here is logged and stored on the state, but no failure event is
                // raised for it.
                state.ErrorMessage = ex.Message;
            }
        }

        private string Download(IComponentDownloadState state)
        {
            IApplicationComponent component = state.InstalledComponent;
            string file = null;
            string error = null;
            // Each component gets its own downloader, which is disposed after its download.
            using (IDownloader downloader = DownloaderFactory.CreatDownloader())
            using (var done = new ManualResetEvent(false))
            {
                downloader.PercentComplete += (sender, e) =>
                {
                    state.DownloadPercentage = e.Percentage;
                    Raise(ComponentDownloadProgressEvent, new DownloadProgressEventArgs(state, e.Downloaded, e.Total));
                };
                // Completion and failure both release the wait. file stays null on failure, and
                // that null is how the failure is detected below.
                downloader.DownloadComplete += (sender, e) => { file = e.DownloadedFile; done.Set(); };
                downloader.DownloadFailed += (sender, e) => { error = e.Message; done.Set(); };
                downloader.Initialize(component.LatestRelease);
                // Registered before the download starts, so CancelDownload can reach it while it
                // runs.
                lock (m_activeDownloads)
                {
                    m_activeDownloads[component.Id] = downloader;
                }
                downloader.AsynchronousDownload();
                done.WaitOne();
                lock (m_activeDownloads)
                {
                    m_activeDownloads.Remove(component.Id);
                }
            }
            if (file == null)
            {
                state.ErrorMessage = error;
                m_dataStore.InsertError(ErrorType.DownloadFailed, error, Severity.Error, component, component.LatestRelease);
                Raise(ComponentDownloadErrorEvent, new DownloadErrorEventArgs(state, error));
                return null;
            }
            // Clears any error left from an earlier attempt.
            state.ErrorMessage = "";
            state.DownloadPercentage = 100;
            Raise(ComponentDownloadCompletedEvent, new DownloadCompletedEventArgs(state, file));
            return file;
        }

        /// <summary>
        /// The release counts as installed when the component, read again from the machine, no
        /// longer has an update or a new installation.
        /// </summary>
        private void Install(IComponentDownloadState state, string file)
        {
            IApplicationComponent component = state.InstalledComponent;
            Exception failure = null;
            var installer = new Installer();
            // Collects a failure reported by the event. An exception thrown by StartInstall
            // overwrites it.
            installer.InstalationFailed += (sender, e) => { failure = e.Error; };
            installer.CloseApplicationEvent += (sender, e) => Raise(CloseApplicationEvent, e);
            try
            {
                installer.StartInstall(file, component);
            }
            catch (Exception ex)
            {
                failure = ex;
            }
            component.UpdateInstalledComponent();
            // If the installer reports nothing but the component read back still has an update or
            // a new installation pending, the install counts as failed.
            if (failure == null && component.HasUpdateOrNewInstallation())
            {
                failure = new ApplicationException(string.Format("Release {0} is not installed after its installation", component.LatestRelease.Name));
            }
            // On failure, InstalationFinishedEvent is not raised. AutomaticActionSchedueler relies
            // on that event to count a component as succeeded.
            if (failure != null)
            {
                state.ErrorMessage = failure.Message;
                m_dataStore.InsertError(ErrorType.InstallationFailed, failure.Message, Severity.Error, component, component.LatestRelease);
                var handler = InstalationFailedEvent;
                if (handler != null)
                {
                    handler(this, new ReleaseErrorEventArgs(failure) { Component = component, Release = component.LatestRelease });
                }
                return;
            }
            m_dataStore.InsertLogUpdate(component, component.LatestRelease, ActionType.Install.ToString());
            Raise(InstalationFinishedEvent, new DownloadComponentEventArgs(state));
        }

        /// <summary>
        /// The handler comes in as a parameter, so the event's subscribers are read once, at the
        /// moment of the call.
        /// </summary>
        private void Raise<T>(EventHandler<T> handler, T e)
        {
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void Raise(EventHandler handler, System.EventArgs e)
        {
            if (handler != null)
            {
                handler(this, e);
            }
        }
    }
}
