using System.ServiceModel;
using Galbemex.Services.CalmeRo.Lib.Models;

namespace Galbemex.Services.CalmeRo.Lib.Services
{
    /// <summary>
    /// The CalmeRo service host's update service: the components with an update or a new
    /// installation, and starting their download (and installation).
    /// </summary>
    [ServiceContract]
    public interface ICalmeRoService
    {
        /// <summary>
        /// Asks the update server again and returns the components that have an update or a new installation.
        /// </summary>
        [OperationContract]
        UpdateInfo[] GetAvailableUpdates();

        /// <summary>
        /// The state of every component the service knows, from its last refresh.
        /// </summary>
        [OperationContract]
        UpdateInfo[] GetComponents();

        [OperationContract]
        bool StartDownloading(long componentId, bool isOnlyDownload);
    }

    /// <summary>
    /// IDownloaderService over WCF: the host fetches a file from the update server for its client.
    /// </summary>
    [ServiceContract]
    public interface IDownloadService
    {
        [OperationContract]
        void Initialize(string customerID, string machineName, string fileName, int offset);

        [OperationContract]
        byte[] DownloadChunk();

        [OperationContract]
        long GetFileSize(string fileName);

        [OperationContract]
        byte[] GetFile(string path);
    }
}
