using System;
using Galbemex.Services.CalmeRo.Lib.EventArgs;
using Galbemex.Services.CalmeRo.Lib.Models;

namespace Galbemex.Services.CalmeRo.Lib
{
    /// <summary>
    /// Downloads one release at a time; Initialize must be called with the release before
    /// AsynchronousDownload, and results arrive only through the three events.
    /// </summary>
    public interface IDownloader : IDisposable
    {
        event EventHandler<DownloadCompletedEventArgs> DownloadComplete;
        event EventHandler<DownloadErrorEventArgs> DownloadFailed;
        event EventHandler<DownloadProgressEventArgs> PercentComplete;

        /// <summary>
        /// Initializes fileRelease for downloading
        /// </summary>    
        void Initialize(IApplicationComponentRelease release);

        /// <summary>
        /// Method that gets file size that was already downloaded
        /// </summary>
        /// <returns></returns>
        long GetDownloadedSize(IApplicationComponentRelease release);
        void AsynchronousDownload();
        /// <summary>
        /// The flag chooses whether download progress is kept when cancelling.
        /// </summary>
        void CancelDownload(bool saveStatus);
    }
}
