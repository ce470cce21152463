/*
 * Downloads a release package on a background thread into an IByteStorage, resuming from whatever
 * the storage already holds, and then checks the stored bytes against the release's signature
 * file. Initialize must be called first to bind the release to this object and its storage.
 * AsynchronousDownload then runs Download on a new thread, which reads chunks through
 * IDownloaderService with retries and reports progress, failure or completion through events
 * raised on that worker thread. CancelDownload may be called from any thread: it sets m_state
 * under m_cancelLock, and the chunk loop acts on it before reading the next chunk.
 */
using System;
using System.IO;
using System.Threading;
using Galbemex.Core.Diagnostics.Log;
using Galbemex.Services.CalmeRo.Lib;
using Galbemex.Services.CalmeRo.Lib.EventArgs;

namespace Galbemex.Services.CalmeRo.Access.Download
{
    /// <summary>
    /// Download asynchronously from the server and during the download raises the 
    /// events PercentComplete, DownloadComplete and DownloadFailed.
    /// </summary>
    public class Downloader: IDownloader
    {
        #region Members
        private const string anonymousCustomer = "anonymous client";
        private IApplicationComponentRelease m_release;
        private string m_serverFileName;
        private long m_fileSize;
        private readonly object m_cancelLock;
        /// <summary>
        /// Both threads read and write this state; cancel requests, and the handling of them, go
        /// through m_cancelLock.
        /// </summary>
        private DownloaderState m_state;
        private readonly Logger m_logger;
        private readonly IDownloaderService m_service;
        private readonly IByteStorage m_byteStorage;
        private bool m_savedFileStatus;
        #endregion

        #region Constructors
        public Downloader()
            : this(anonymousCustomer, null, null)
        {
        }

        public Downloader(string customer, IDownloaderService service, IByteStorage storege)
        {
            m_state = DownloaderState.None;
            m_cancelLock = new object();

            m_logger = LogManager.GetLogger("CalmeRo");
            m_service = service;
            m_byteStorage = storege;
        }
        #endregion
        #region Events
        public event EventHandler<DownloadCompletedEventArgs> DownloadComplete;
        public event EventHandler<DownloadErrorEventArgs> DownloadFailed;
        public event EventHandler<DownloadProgressEventArgs> PercentComplete;
        #endregion

        #region Public methods

        /// <summary>
        /// Also hands the release to the storage. GetDownloadedSize later replaces that binding.
        /// </summary>
        public void Initialize(IApplicationComponentRelease release)
        {
            m_release = release;
            m_serverFileName = m_release.Url;
            m_byteStorage.Release = release;
        }

        private void InitializeConnection()
        {
            m_fileSize = m_service.GetFileSize(m_release.FullUrl);
            // HttpDownloaderService returns the response's ContentLength, which is -1 when the
            // server reports no length, so an unknown size is treated like a missing file.
            if (m_fileSize < 0)
            {
                throw new InvalidDataException(string.Format("File not found on the server: {0}", m_serverFileName));
            }
        }

        /// <summary>
        /// Rebinds the shared storage to the given release before asking for its size. A null
        /// release returns 0 without touching the storage.
        /// </summary>
        public long GetDownloadedSize(IApplicationComponentRelease release)
        {
            if (release == null)
            {
                return 0;
            }
            m_byteStorage.Release = release;
            return m_byteStorage.GetDownloadedStorageSize();
        }

        #endregion

        #region Helper methods

        private static void GetCustomerInfo(out string customerID, out string machineName)
        {
            customerID = anonymousCustomer;
            machineName = Environment.MachineName;
        }

        #endregion

        #region Cancel

        /// <summary>
        /// Only records the request; the worker notices it at its next check in DownloadPackage. A
        /// request made before DownloadPackage starts is also kept there, so that download cancels
        /// before its first chunk.
        /// </summary>
        public void CancelDownload(bool saveStatus)
        {
            lock (m_cancelLock)
            {
                m_savedFileStatus = saveStatus;
                m_state = DownloaderState.CancelRequest;
            }
        }


        private bool DoCancelCheck()
        {
            lock (m_cancelLock)
            {
                if (m_state == DownloaderState.CancelRequest)
                {
                    DoCancel();
                    return true;
                }
            }
            return false;
        }

        private void DoCancel()
        {
            try
            {
                // Partial data is deleted unless CancelDownload was called with saveStatus true.
                if (!m_savedFileStatus)
                {
                    m_byteStorage.DeleteStorage();
                }

                // A cancel is reported through DownloadFailed with the fixed text
                // CancelErrorMessage. This runs while DoCancelCheck still holds m_cancelLock.
                RaiseDownloadFailed("CancelErrorMessage");
            }
            catch (Exception ex)
            {
                m_logger.Error("Exception when cancellling a download", ex);
                RaiseDownloadFailed("Failed to cancel because :" + ex.Message);
            }
            finally
            {
                // Resetting to None rather than Error keeps Download from raising a second
                // DownloadFailed after DownloadPackage returns false.
                m_state = DownloaderState.None;
            }
        }
        #endregion

        #region Execute

        /// <summary>
        /// Returns at once. The new thread is a foreground thread, so an unfinished download keeps
        /// the process alive.
        /// </summary>
        public void AsynchronousDownload()
        {
            var runner = new ThreadStart(Download);
            var thread = new Thread(runner);
            thread.Start();
        }

        private void Download()
        {
            try
            {
                // When the storage already holds the whole package, the network download is
                // skipped and only the signature check runs.
                if (!m_byteStorage.ExistsStoredPackage)
                {
                    InitializeConnection();
                    if (!DownloadPackage())
                    {
                        // Error means a chunk could not be read or saved after its retries. A
                        // false return after a carried-out cancel has already raised its own
                        // event.
                        if (m_state == DownloaderState.Error)
                        {
                            RaiseDownloadFailed("");
                        }
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                var err = string.Format("Download from the server failed for release {0}",
                             m_release.Name);
                m_logger.Error(err, ex);
                RaiseDownloadFailed(err);
                return;
            }
          
            try
            {
                // The signature sits at a path derived from the release URL and is fetched in one
                // request. A null result is turned into an exception so it is reported like any
                // other failure.
                byte[] buffer = m_service.GetFile(Utils.GetSignaturePathForRelease(m_release.FullUrl));
                if (buffer == null)
                {
                    throw new NullReferenceException("Signature should not be bull for release " + m_release.Name);
                }

                // An InvalidDataException from this try block is reported as a signature mismatch;
                // any other exception is reported as a generic download failure.
                m_byteStorage.VerifyFinalStorage(buffer);
            }
            catch (InvalidDataException ex)
            {
                var err = string.Format("Signature does not match for the downloaded release {0}",
                             m_release.Name);
                m_logger.Error(err, ex);
                RaiseDownloadFailed(err);
                return;
            }
            catch (Exception ex)
            {
                var err = string.Format("Downloaded of release {0} failed",
                             m_release.Name);
                m_logger.Error(err, ex);
                RaiseDownloadFailed(err);
                return;
            }
            RaiseDownloadCompeted();
        }

        private bool DownloadPackage()
        {
            var read = false;

            lock (m_cancelLock)
            {
                if (m_state != DownloaderState.CancelRequest)
                {
                    m_state = DownloaderState.Downloading;
                }
            }

            // Asks the storage for the resume point given the expected total. When that point
            // already equals m_fileSize, nothing is requested.
            long currentFileOffset = m_byteStorage.GetResumedDownloadedStorageSize(m_fileSize);
            if (currentFileOffset == m_fileSize)
            {
                return true;
            }
            // Opens a ranged read from the resume offset. Convert.ToInt32 throws OverflowException
            // for offsets above Int32.MaxValue, about 2 GiB, and Download's first catch reports
            // that as a failure.
            m_service.Initialize("", "", m_release.FullUrl, Convert.ToInt32(currentFileOffset));
            while (!read)
            {
                if (DoCancelCheck())
                {
                    return false;
                }


                // Each pass reads one chunk with up to 3 read attempts, then saves it with up to 3
                // write attempts. With 32000-byte reads from HttpDownloaderService, a 70000-byte
                // file moves the offset to 32000, 64000 and then 70000, and the loop ends once the
                // offset reaches or passes m_fileSize.
                byte[] chunk = DownloadAndvalidateChunk(currentFileOffset, 3);
                if (chunk == null)
                {
                    m_state = DownloaderState.Error;
                    return false;
                }

                if (!SaveChunk(chunk, 3))
                {
                    m_state = DownloaderState.Error;
                    return false;
                }

                currentFileOffset += chunk.Length;
                RaiseDownloadPercentage(currentFileOffset);
                if (currentFileOffset >= m_fileSize)
                {
                    read = true;
                    m_state = DownloaderState.Completed;
                }

            }
            return true;
        }

        /// <summary>
        /// Retries only when WriteChunk returns false. An exception is not caught here and ends the
        /// download through Download's catch.
        /// </summary>
        private bool SaveChunk(byte[] chunk, int maximumRetries)
        {
            for (int i = 0; i < maximumRetries; i++)
            {
                if (m_byteStorage.WriteChunk(chunk))
                {
                    return true;
                }
            }
            m_logger.Error(string.Format("Not able to append chunk to temporary file {0} even after {1} tries",
                                         m_serverFileName,
                                         maximumRetries));
            return false;
        }

        /// <summary>
        /// A null chunk, or an empty chunk before the end of the file, is invalid and triggers
        /// another read from the same stream. After maxRetries failures, null is returned.
        /// </summary>
        private byte[] DownloadAndvalidateChunk(long fileOffset, int maxRetries)
        {
            for (int i = 0; i < maxRetries; i++)
            {
                byte[] chunk = DownloadChunk(fileOffset);
                if (IsValidChunk(chunk, fileOffset))
                {
                    return chunk;
                }
                m_logger.Warning("Invalid download, {0} tries", i);
            }
            m_logger.Error(string.Format("Not able to read chunk from offset {0} to file {1} even after {2} tries",
                                         fileOffset,
                                         m_serverFileName,
                                         maxRetries));
            return null;
        }

        /// <summary>
        /// No offset is passed to the service; reads continue from the stream opened by
        /// m_service.Initialize. Network and I/O errors become null so the caller can retry, while
        /// other exceptions propagate.
        /// </summary>
        private byte[] DownloadChunk(long fileOffset)
        { 
            try
            {
                string customerID;
                string machineName;
                GetCustomerInfo(out customerID, out machineName);
                return m_service.DownloadChunk();
            }
            catch (System.Net.WebException ex)
            {
                m_logger.Error("Failed to download a chunk of file " + m_serverFileName, ex);
                return null;
            }
            catch (System.IO.IOException ex)
            {
                m_logger.Error("Failed to download a chunk of file " + m_serverFileName, ex);
                return null;
            }
        }

        private bool IsValidChunk(byte[] chunk, long fileOffset)
        {
            if (chunk == null)
            {
                m_logger.Error("Failed to download chunck - buffers null");
                return false;
            }

            // Example with m_fileSize 70000: a 6000-byte chunk at offset 64000 ends exactly at the
            // size and is valid. An empty chunk at offset 64000 is invalid, while an empty chunk
            // at offset 70000 would be valid.
            long chunkSize = chunk.GetLength(0);
            if (chunkSize + fileOffset == m_fileSize)
            {
                return true;
            }
            if (chunkSize > 0)
            {
                return true;
            }
            m_logger.Error(string.Format("Received 0 byte at offset {0} when downloading file {1}", fileOffset, m_serverFileName));
            return false;
        }


        #endregion

        #region Event methods

        private void RaiseDownloadCompeted()
        {
            var handler = DownloadComplete;
            if (handler != null)
            {
                var e = new DownloadCompletedEventArgs(null, m_byteStorage.StorageURL);
                handler(this, e);
            }
        }

        private void RaiseDownloadFailed(string reason)
        {
            var handler = DownloadFailed;
            if (handler != null)
            {
                var e = new DownloadErrorEventArgs(null, reason);
                handler(this, e);
            }
        }

        private void RaiseDownloadPercentage(long currentFileOffset)
        {
            var handler = PercentComplete;
            if (handler != null)
            {
                var e = new DownloadProgressEventArgs(null, currentFileOffset, m_fileSize);
                handler(this, e);
            }
        }
        public void Dispose()
        {
            if (m_service != null)
            {
                m_service.Dispose();
            }
        }

        #endregion
    }
}
