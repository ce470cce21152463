/*
 * Event argument types for component downloads and installs. The base type carries the component
 * and whether the action was automatic, and its subclasses add the downloaded file, an error
 * message or byte progress. Two separate types ask for an application to be closed before an
 * install and report release errors. Subclasses set their extra values once, in the constructor,
 * while the component and IsAutomaticAction stay settable.
 */
namespace Galbemex.Services.CalmeRo.Lib.EventArgs
{
    /// <summary>
    /// A component download event; Component is null when raised by the single-release downloader.
    /// </summary>
    public class DownloadComponentEventArgs : System.EventArgs
    {
        public DownloadComponentEventArgs(IComponentDownloadState component)
        {
            Component = component;
        }

        public IComponentDownloadState Component { get; set; }

        /// <summary>
        /// True when raised for a download the service started on its own.
        /// </summary>
        public bool IsAutomaticAction { get; set; }
    }

    public class DownloadCompletedEventArgs : DownloadComponentEventArgs
    {
        public DownloadCompletedEventArgs(IComponentDownloadState component, string downloadedFile) : base(component)
        {
            DownloadedFile = downloadedFile;
        }

        public string DownloadedFile { get; private set; }
    }

    public class DownloadErrorEventArgs : DownloadComponentEventArgs
    {
        public DownloadErrorEventArgs(IComponentDownloadState component, string message) : base(component)
        {
            Message = message;
        }

        public string Message { get; private set; }
    }

    public class DownloadProgressEventArgs : DownloadComponentEventArgs
    {
        public DownloadProgressEventArgs(IComponentDownloadState component, long downloaded, long total) : base(component)
        {
            Downloaded = downloaded;
            Total = total;
        }

        public long Downloaded { get; private set; }
        public long Total { get; private set; }

        public int Percentage
        {
            // The percentage is computed on every read: with 512 of 2048 bytes downloaded it is
            // 51200 / 2048 = 25. A Total of 0 or less gives 0 instead of dividing by zero.
            // Multiplying before dividing keeps integer division from rounding small fractions to
            // 0.
            get { return Total > 0 ? (int)(Downloaded * 100 / Total) : 0; }
        }
    }

    /// <summary>
    /// Asks the receiver to close the application before the package at PackagePath is installed.
    /// </summary>
    public class CloseApplicationEventArgs : System.EventArgs
    {
        public CloseApplicationEventArgs(string packagePath, IApplicationComponent component)
        {
            PackagePath = packagePath;
            Component = component;
        }

        public string PackagePath { get; private set; }
        public IApplicationComponent Component { get; private set; }
    }

    public class ReleaseErrorEventArgs : System.EventArgs
    {
        public ReleaseErrorEventArgs(System.Exception error)
        {
            Error = error;
        }

        public System.Exception Error { get; private set; }
        /// <summary>
        /// Component and Release are not set by the constructor and stay null unless whoever raises
        /// the event assigns them.
        /// </summary>
        public IApplicationComponent Component { get; set; }
        public IApplicationComponentRelease Release { get; set; }
    }
}
