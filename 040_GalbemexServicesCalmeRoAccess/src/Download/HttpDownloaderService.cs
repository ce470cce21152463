/*
 * Fetches files over WebRequest for the downloader. One open ranged response is kept in fields for
 * chunked reads, while GetFileSize and GetFile each make a separate one-off request. Initialize
 * must come before DownloadChunk, and Dispose closes the open response.
 */
using System;
using System.IO;
using System.Net;
using Galbemex.Core.Diagnostics.Log;
using Galbemex.Services.CalmeRo.Lib;


namespace Galbemex.Services.CalmeRo.Access.Download
{
    public class HttpDownloaderService : IDownloaderService
    {
        /// <summary>
        /// Upper bound in bytes for a single DownloadChunk read, and the size of GetFile's copy
        /// buffer.
        /// </summary>
        private const int MaxRequest = 32000;
        private WebRequest m_request;
        private WebResponse m_response;
        private Stream m_stream;

        #region IDownloader Members

        void IDownloaderService.Initialize(string customerID, string machineName, 
            string fileName, int offset)
        {
            // Any response from an earlier Initialize is closed before a new one replaces it.
            CloseConnections();
            m_request = WebRequest.Create(fileName);
            // For HTTP, the Range header asks for bytes from offset to the end, for example
            // bytes=64000-. Other request types start at the beginning.
            if (m_request is HttpWebRequest)
            {
                ((HttpWebRequest)m_request).AddRange(offset);
            }
            m_response = m_request.GetResponse();
            if (m_response != null)
            {
                m_stream = m_response.GetResponseStream();
            }
        }

        byte[] IDownloaderService.DownloadChunk()
        {
            if (m_stream != null)
            {
                byte[] buffer = new byte[MaxRequest];
                // Read may return fewer bytes than requested, and 0 at the end of the stream, so
                // the result is trimmed to len. An empty array signals the end.
                int len = m_stream.Read(buffer, 0, MaxRequest);
                byte[] returnBuffer = new byte[len];
                Array.Copy(buffer, returnBuffer, len);
                return returnBuffer;
            }
            return new byte[0];
        }

        long IDownloaderService.GetFileSize(string fileName)
        {
            // ContentLength is -1 when the server sends no length, and that value is returned as
            // it is.
            using (WebResponse response = WebRequest.Create(fileName).GetResponse())
                if (response != null)
                    return response.ContentLength;
            return 0;
        }



        byte[] IDownloaderService.GetFile(string pathToFile)
        {
            byte[] buffer = new byte[MaxRequest];
            try
            {
                using (var webResponse = WebRequest.Create(pathToFile).GetResponse())
                    if (webResponse != null)
                    {
                        using (Stream receiveStream = webResponse.GetResponseStream())
                        {
                            if ((receiveStream != null) && (webResponse.ContentLength > 0))
                            {
                                // The body is copied block by block into an array sized from
                                // ContentLength until Read returns 0. With no stream, or a length
                                // of zero or less, an empty array is returned; exceptions are
                                // logged and rethrown.
                                var bigBuffer = new byte[webResponse.ContentLength];
                                var remaining = 1;
                                int i = 0;
                                while (remaining > 0)
                                {
                                    remaining = receiveStream.Read(buffer, 0, buffer.Length);
                                    for (int k = 0; k < remaining; k++)
                                    {
                                        bigBuffer[i++] = buffer[k];
                                    }
                                }
                                return bigBuffer;
                            }
                        }
                    }
            }
            catch (Exception ex)
            {
                LogManager.GetLogger("CalmeRo").Error(string.Format("Exception getting file: {0}", pathToFile), ex);
                throw;
            }
            return new byte[0];
        }

        #endregion

        #region IDispose Members

        void IDisposable.Dispose()
        {
            CloseConnections();
        }

        #endregion

        private void CloseConnections()
        {
            if (m_stream != null)
            {
                m_stream.Close();
            }
            if (m_response != null)
            {
                m_response.Close();
            }
            m_request = null;
        }
    }
}
