using System.ServiceModel;
using Galbemex.Services.CalmeRo.Access;
using Galbemex.Services.CalmeRo.Lib;
using Galbemex.Services.CalmeRo.Lib.Services;

namespace Galbemex.Services.CalmeRo.Service.WCF
{
    /// <summary>
    /// Fetches files from the update server for the host's clients, piece by piece after Initialize,
    /// through the downloader service of CalmeRo.Access. One instance serves all calls.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public class DownloadService : IDownloadService
    {
        private readonly IDownloaderService m_service = ServiceFactory.CreateDownloadWebService();

        public void Initialize(string customerID, string machineName, string fileName, int offset)
        {
            m_service.Initialize(customerID, machineName, fileName, offset);
        }

        public byte[] DownloadChunk()
        {
            return m_service.DownloadChunk();
        }

        public long GetFileSize(string fileName)
        {
            return m_service.GetFileSize(fileName);
        }

        public byte[] GetFile(string path)
        {
            return m_service.GetFile(path);
        }
    }
}
