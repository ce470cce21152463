using System;
using System.Collections.Generic;
using Galbemex.Services.CalmeRo.Lib;
using Galbemex.Services.CalmeRo.Lib.EventArgs;

namespace Galbemex.Services.CalmeRo.Access
{
    public interface IComponentDownloader
    {        
        /// <summary>
        /// Gets the current component being downloaded.
        /// </summary>        
        IComponentDownloadState CurrentComponent { get; }
        
        /// <summary>
        /// Raised for each component, whether it was started through the single or the list
        /// overload.
        /// </summary>
        event EventHandler<DownloadComponentEventArgs> ComponentDownloadStartedEvent;
        event EventHandler<DownloadCompletedEventArgs> ComponentDownloadCompletedEvent;
        event EventHandler<DownloadErrorEventArgs> ComponentDownloadErrorEvent;
        event EventHandler<DownloadProgressEventArgs> ComponentDownloadProgressEvent;

        /// <summary>
        /// Raised once, after every component in a StartDownloading call has finished.
        /// </summary>
        event EventHandler AllDownloadsCompletedEvent;
        event EventHandler CloseApplicationEvent;
        /// <summary>
        /// This is raised after a component installs. When isOnlyDownload is true, the flow stops
        /// after the download.
        /// </summary>
        event EventHandler<DownloadComponentEventArgs> InstalationFinishedEvent;
        event EventHandler<ReleaseErrorEventArgs> InstalationFailedEvent;

        /// <summary>
        /// Creates the asynchronous download listner.
        /// </summary>
        /// <returns></returns>
        IDownloadEventListner CreateAsyncDownloadListner();

        /// <summary>
        /// Starts the downloading.
        /// </summary>
        /// <param name="component">The component.</param>
        bool StartDownloading(IComponentDownloadState component, bool isOnlyDownload);

        /// <summary>
        /// Starts the downloading.
        /// </summary>
        /// <param name="components">The components.</param>
        bool StartDownloading(IList<IComponentDownloadState> components,bool isOnlyDownload);

        /// <summary>
        /// The componentId must match a component that StartDownloading passed in.
        /// </summary>
        void CancelDownload(long componentId);        
    }
}
