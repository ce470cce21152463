/*
 * Ensures an icon file exists in the local icons folder and returns its path, downloading it only
 * when no file of that name is there yet. A download service is created on demand and disposed at
 * the end of every call. Any failure is logged as a warning and turned into a null result rather
 * than an exception.
 */
using System;
using System.IO;
using Galbemex.Core.Diagnostics.Log;
using Galbemex.Services.CalmeRo.Lib;

namespace Galbemex.Services.CalmeRo.Access.Download
{
    /// <summary>
    /// Helper class for downloading Icons
    /// </summary>
    internal class IconDownloader
    {
        #region Members

        private readonly Logger m_logger = LogManager.GetLogger("CalmeRo");
        private readonly String m_anonymousCustomer = "anonymous client";
        private readonly String m_anonymousMachine = "anonymous machine";

        /// <summary>
        /// Set by DownloadIconFile and read by WriteIconToFile, so the path must be computed before
        /// writing.
        /// </summary>
        private String m_localPath;

        /// <summary>
        /// External service
        /// </summary>
        private IDownloaderService m_service;
        
        #endregion Members

        #region Public methods

        /// <summary>
        /// Download icon file
        /// </summary>
        /// <param name="applicationId">ApplicationId</param>
        /// <param name="fileName">Icon file name</param>
        /// <param name="fullUrlIconFile">Url of the icon file</param>
        public String DownloadIconFile(Int64 applicationId, string fileName, string fullUrlIconFile)
        {
            try
            {
                m_localPath = GetLocalPathForFile(fileName);

                // An existing file is returned without contacting the service, whatever its
                // content.
                if (!File.Exists(m_localPath))
                {
                    if (m_service == null)
                    {
                        m_service = ServiceFactory.CreateDownloadWebService();
                    }

                    // Download icon file
                    byte[] buffer = m_service.GetFile(fullUrlIconFile);

                    // A zero-length body is not written. It raises InvalidDataException, which the
                    // outer catch turns into a null result.
                    if(buffer.GetLength(0) > 0)
                    {
                        // Write file to disk 
                        try
                        {
                            WriteIconToFile(buffer);
                        }
                        catch (Exception exception)
                        {
                            m_logger.Error("Writting local icon file buffer failed", exception);
                            // Rethrown after logging so that the outer catch also clears
                            // m_localPath.
                            throw;
                        }
                    }
                    else
                    {
                        string message = String.Format("Received 0 byte when downloading icon file {0} form webservice", fileName);
                        m_logger.Warning(message);
                        throw new InvalidDataException(message);
                    }
                }
            }
            catch (Exception exception)
            {
                // Null tells the caller the icon is unavailable; this also covers a file name
                // rejected by GetLocalPathForFile.
                m_localPath = null;
                m_logger.Warning(string.Format("Missing icon file {1} for application{0}", applicationId, fileName), exception);
            }
            finally
            {
                // Disposing in finally means each call that downloads uses a fresh service from
                // ServiceFactory.
                if (m_service!=null)
                {
                    m_service.Dispose();
                    m_service = null;
                }
            }

            return m_localPath;
        }

        #endregion Public methods

        #region Helper methods

        /// <summary>
        /// Writing icon to file
        /// </summary>
        /// <param name="buffer">Icon file buffer</param>
        private void WriteIconToFile(byte[] buffer)
        {
            // Write file to disk             
            BinaryWriter writer = new BinaryWriter(File.Open(m_localPath, FileMode.Create));
            // The file was opened with FileMode.Create, so an existing file of the same name is
            // replaced.
            writer.Write(buffer);
            writer.Close();
        }

        private string GetLocalPathForFile(string fileName)
        {
            string localPath = Utils.GetIconsFolder();
            if (!Directory.Exists(localPath))
            {
                // Created on demand so the first download has a folder to write to.
                Directory.CreateDirectory(localPath);
            }

            // The trailing separator in root stops a sibling folder such as icons2 from passing as
            // inside icons. A name like ..\a.ico resolves outside the folder and is rejected.
            string root = Path.GetFullPath(localPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            localPath = Path.Combine(localPath, fileName);
            if (!Path.GetFullPath(localPath).StartsWith(root, StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidDataException(string.Format("Icon file name is outside of the icons folder: {0}", fileName));
            }
            return localPath;
        }
        #endregion Helper methods


    }
}
