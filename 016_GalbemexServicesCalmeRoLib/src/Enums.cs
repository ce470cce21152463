namespace Galbemex.Services.CalmeRo.Lib
{
    /// <summary>
    /// The stored schedule modes (autoInstall .. unknown) and the server's download modes. Download and
    /// Install are the names the automatic-action check reads for the stored autoDownload and autoInstall.
    /// </summary>
    public enum DownloadMode
    {
        autoInstall,
        autoDownload,
        notify,
        turnoff,
        unknown,
        DownloadAndInstall,
        Background,
        InVain,
        TimeInterval,
        Lockout,
        TypeIdle,
        Download = autoDownload,
        Install = autoInstall
    }

    public enum GroupType
    {
        Non,
        Pilot,
        Staged
    }

    /// <summary>
    /// The kinds of log entries (LogUpdate.Type).
    /// </summary>
    public enum ActionType
    {
        Download,
        Install
    }

    /// <summary>
    /// The kinds of error entries (Error.Message).
    /// </summary>
    public enum ErrorType
    {
        DownloadFailed,
        InstallationFailed
    }

    public enum DownloaderState
    {
        None,
        Downloading,
        CancelRequest,
        Completed,
        Error
    }
}
