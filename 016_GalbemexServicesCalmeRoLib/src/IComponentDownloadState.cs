using System;

namespace Galbemex.Services.CalmeRo.Lib
{
    /// <summary>
    /// Download schedule of one component: its mode, interval and run times.
    /// </summary>
    public interface IComponentDownloadSettings
    {
        DownloadMode DownloadMode { get; }
        IntervalResolution IntervalResolution { get; }
        bool GetNextRun(out DateTime time);
        bool GetLastRun(out DateTime time);
    }

    /// <summary>
    /// A component together with its schedule and the progress of its download.
    /// </summary>
    public interface IComponentDownloadState
    {
        IApplicationComponent InstalledComponent { get; set; }
        IComponentDownloadSettings DownloadSettings { get; set; }
        string DownloadeFilePath { get; set; }
        bool IsDownloading { get; }
        bool MarkedForDownload { get; set; }
        int DownloadPercentage { get; set; }
        string ErrorMessage { get; set; }
        bool IsComponentCompletleyDownloaded { get; }
        void Update(IApplicationComponent comp);
        bool IsWaitingForAutomaticAction(bool installRequiredComponents);
        bool IsSameComponent(IApplicationComponent comp);
    }

    /// <summary>
    /// Forwards the events of a component downloader to its own subscribers.
    /// </summary>
    public interface IDownloadEventListner
    {
        event EventHandler<EventArgs.DownloadComponentEventArgs> ComponentDownloadStartedEvent;
        event EventHandler<EventArgs.DownloadCompletedEventArgs> ComponentDownloadCompletedEvent;
        event EventHandler<EventArgs.DownloadErrorEventArgs> ComponentDownloadErrorEvent;
        event EventHandler<EventArgs.DownloadProgressEventArgs> ComponentDownloadProgressEvent;
        event EventHandler AllDownloadsCompletedEvent;
        event EventHandler CloseApplicationEvent;
        event EventHandler<EventArgs.DownloadComponentEventArgs> InstalationFinishedEvent;
        void DetachReceiver();
        void DetachAllEventHandlers();
    }
}
