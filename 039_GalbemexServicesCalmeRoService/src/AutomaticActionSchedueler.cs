/*
 * Runs automatic actions for the components on a timer, so that no one has to start them by hand.
 * Each round refreshes the component list through ComponentManger and picks the components that
 * are due. Auto-download components are only downloaded. All other due components are downloaded
 * and installed. Each batch goes through the manager's shared ComponentDownloader, and the round
 * blocks until that batch's AllDownloadsCompletedEvent is raised. Start must be called with the
 * manager before the first round, because RunDueActions reads m_manager.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Threading;
using Galbemex.Core.Diagnostics.Log;
using Galbemex.Services.CalmeRo.Access;
using Galbemex.Services.CalmeRo.Lib;
using Galbemex.Services.CalmeRo.Lib.EventArgs;

namespace Galbemex.Services.CalmeRo.Service
{
    /// <summary>
    /// Runs the automatic actions: on a timer (appSettings "AutomaticActionIntervalSeconds",
    /// default 300) it refreshes the components and downloads, or downloads and installs, those
    /// whose download settings are due. A component's next run is moved on only when its action succeeded.
    /// </summary>
    public class AutomaticActionSchedueler
    {
        /// <summary>
        /// Created when the class is first used. Start and Stop act on this single shared instance.
        /// </summary>
        private static readonly AutomaticActionSchedueler s_instance = new AutomaticActionSchedueler();
        private static readonly Logger s_log = LogManager.GetLogger("CalmeRo");
        private ComponentManger m_manager;
        private Timer m_timer;
        /// <summary>
        /// Set to 1 while a round runs and to 0 otherwise. The timer keeps firing on its period
        /// even while a round is still running, so this flag keeps rounds from overlapping.
        /// </summary>
        private int m_busy;

        public static AutomaticActionSchedueler Instance
        {
            get { return s_instance; }
        }

        public void Start(ComponentManger manager)
        {
            m_manager = manager;
            int seconds;
            // A missing value, a value that is not a number, zero or a negative value all fall
            // back to 300 seconds.
            if (!int.TryParse(ConfigurationManager.AppSettings["AutomaticActionIntervalSeconds"], out seconds) || seconds <= 0)
            {
                seconds = 300;
            }
            // The first round runs one second after Start, and then one runs every interval. For
            // example, a setting of "60" gives rounds at about 1 s, 61 s, 121 s and so on.
            m_timer = new Timer(state => RunDueActions(), null, TimeSpan.FromSeconds(1), TimeSpan.FromSeconds(seconds));
        }

        public void Stop()
        {
            if (m_timer != null)
            {
                m_timer.Dispose();
                m_timer = null;
            }
        }

        /// <summary>
        /// One round; returns at once when the previous round is still running.
        /// </summary>
        public void RunDueActions()
        {
            // Exchange stores 1 and returns the old value. When the old value was already 1,
            // another round holds the flag, and this call does nothing.
            if (Interlocked.Exchange(ref m_busy, 1) == 1)
            {
                return;
            }
            try
            {
                bool installRequired;
                // When the setting is missing or is not "true" or "false", TryParse leaves
                // installRequired false.
                bool.TryParse(ConfigurationManager.AppSettings["InstallRequiredComponents"], out installRequired);
                List<IComponentDownloadState> due = m_manager.RefreshUpdates().Where(s => s.IsWaitingForAutomaticAction(installRequired)).ToList();
                // The auto-download batch runs to its end before the install batch starts. Both
                // batches use the same downloader and its events, so they must not run at the same
                // time.
                Run(due.Where(s => s.DownloadSettings.DownloadMode == DownloadMode.autoDownload).ToList(), true);
                Run(due.Where(s => s.DownloadSettings.DownloadMode != DownloadMode.autoDownload).ToList(), false);
            }
            catch (Exception ex)
            {
                // Any exception is logged and dropped, so a failed round does not stop the later
                // timer rounds.
                s_log.Error("Automatic action failed", ex);
            }
            finally
            {
                // Runs in finally, so the flag is released even after an error.
                m_busy = 0;
            }
        }

        /// <summary>
        /// A component succeeded when its download completed (download only) or its installation finished.
        /// </summary>
        private void Run(IList<IComponentDownloadState> components, bool isOnlyDownload)
        {
            // With nothing due, no settings are touched and no thread is started.
            if (components.Count == 0)
            {
                return;
            }
            foreach (IComponentDownloadState state in components)
            {
                // Every component in the batch is marked as started before the download begins.
                // Only the ones that succeed get the matching completed mark at the end.
                m_manager.Settings.AutomaticActionStarted(state.InstalledComponent.Id);
            }
            var succeeded = new List<IComponentDownloadState>();
            // These handlers collect the components that finished. The downloader raises its
            // events on its own background thread.
            EventHandler<DownloadCompletedEventArgs> downloaded = (sender, e) => Succeeded(succeeded, e);
            EventHandler<DownloadComponentEventArgs> installed = (sender, e) => Succeeded(succeeded, e);
            using (var done = new ManualResetEvent(false))
            {
                EventHandler completed = (sender, e) => done.Set();
                ComponentDownloader downloader = m_manager.Downloader;
                // The handlers are attached before StartDownloading, so no event from the new
                // thread can be missed.
                downloader.AllDownloadsCompletedEvent += completed;
                if (isOnlyDownload)
                {
                    downloader.ComponentDownloadCompletedEvent += downloaded;
                }
                else
                {
                    downloader.InstalationFinishedEvent += installed;
                }
                try
                {
                    // StartDownloading returns false only for a null or empty list, and the list
                    // here is never empty. The check keeps the call from waiting on an event that
                    // would never be raised.
                    if (downloader.StartDownloading(components, isOnlyDownload))
                    {
                        done.WaitOne();
                    }
                }
                finally
                {
                    // All three handlers are removed in every case. Removing a handler that was
                    // never added has no effect.
                    downloader.AllDownloadsCompletedEvent -= completed;
                    downloader.ComponentDownloadCompletedEvent -= downloaded;
                    downloader.InstalationFinishedEvent -= installed;
                }
            }
            // A component that failed gets no completed mark. Its start mark still stands.
            foreach (IComponentDownloadState state in succeeded)
            {
                m_manager.Settings.AutomaticActionCompleted(state.InstalledComponent.Id);
            }
        }

        /// <summary>
        /// The lock is needed because the handlers add to the list from the downloader thread.
        /// </summary>
        private static void Succeeded(List<IComponentDownloadState> succeeded, DownloadComponentEventArgs e)
        {
            lock (succeeded)
            {
                succeeded.Add(e.Component);
            }
        }
    }
}
