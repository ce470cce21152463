/*
 * Destination for downloaded package bytes. It is written chunk by chunk, reports its size for
 * resuming, is checked against a signature at the end, can be deleted, and is tied to one release
 * and folder.
 */
using Galbemex.Services.CalmeRo.Lib;

namespace Galbemex.Services.CalmeRo.Access.Download
{
    public interface IByteStorage
    {   
        bool WriteChunk(byte[] buffer);
        long GetResumedDownloadedStorageSize(long fileSize);
        long GetDownloadedStorageSize();
        bool ExistsStoredPackage { get; }
        
        string StorageURL { get; }
        IApplicationComponentRelease Release { get; set; }
        string LocationFolder { get; set; }

        void VerifyFinalStorage(byte[] signature);
        void DeleteStorage();
    }
}
