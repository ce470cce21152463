/*
 * Stores a downloaded release package on disk. Chunks are appended to a temporary file beside the
 * final one, and after a signature check the temporary file is renamed to the permanent name. Both
 * paths come from the file name in the release URL and a per-release download folder, and they are
 * fixed when Release is assigned. Size queries inspect both files, so an interrupted download can
 * resume and a finished one can be reused.
 */
using System.IO;
using System;

using Galbemex.Core.Diagnostics.Log;
using Galbemex.Services.CalmeRo.ClientLibrary.Signature;
using Galbemex.Services.CalmeRo.Lib;

namespace Galbemex.Services.CalmeRo.Access.Download
{
	public class BinaryFileStorage : IByteStorage
	{
		private string m_permanentFile;
		private string m_tmpFile;
		/// <summary>
		/// Set after the first PrepareStorage so the directory check runs once per instance; it is
		/// not reset when Release changes.
		/// </summary>
		private bool m_folderPrepared;
		private IApplicationComponentRelease m_release;

		Logger m_log = LogManager.GetLogger("CalmeRo");

		public BinaryFileStorage()
		{
		}

		public BinaryFileStorage(IApplicationComponentRelease release)
		{
			Release = release;
		}

		/// <summary>
		/// Returns the permanent file path for a release only when that file already exists,
		/// otherwise an empty string; it creates no folders.
		/// </summary>
		public static string GetDownloadStorageFileName(IApplicationComponentRelease release, string folderLocation)
		{
			string downloadFolder = Utils.GetReleaseDownloadFolder(release.Name, folderLocation);
			string filename = GenerateDownloadFilename(release, downloadFolder);
			if (File.Exists(filename))
			{
				return filename;
			}
			return String.Empty;
		}

		/// <summary>
		/// Takes the last segment of the release URL. A URL ending in /pkg/setup.zip stores to
		/// setup.zip in the folder, and the temporary name then becomes setup.tmp.
		/// </summary>
		private static string GenerateDownloadFilename(IApplicationComponentRelease release, string path)
		{
			return Path.Combine(path, Path.GetFileName(release.Url));
		}

		private static string GenerateDownloadTempFilename(string downloadFilename)
		{
			return Path.ChangeExtension(downloadFilename, "tmp");
		}

		public string LocationFolder { get; set; }

		/// <summary>
		/// Opens and closes the temporary file in append mode for every chunk, so each chunk lands
		/// after all data written before it, including data left from an earlier session. Write
		/// errors are logged and return false. An exception from creating the folder is not caught
		/// here and reaches the caller.
		/// </summary>
		public bool WriteChunk(byte[] buffer)
		{
			if (!m_folderPrepared)
			{
				PrepareStorage();
				m_folderPrepared = true;
			}

			BinaryWriter writer = null;
			try
			{
				
				writer = new BinaryWriter(File.Open(m_tmpFile, FileMode.Append));
				
				writer.Write(buffer);
				return true;
			}
			catch (IOException ioEx)
			{
				m_log.Error("IOException when appending downloaded chunk to file.", ioEx);
				return false;
			}
			catch (Exception exception)
			{
				m_log.Error("Appending downloaded chunk to file failed.", exception);
				return false;
			}
			finally
			{
				if (writer != null)
				{
					writer.Close();
				}
			}
		}

		public bool ExistsStoredPackage
		{
			get { return File.Exists(m_permanentFile); }
		}

		public string StorageURL
		{
			get { return m_permanentFile; }
		}

		/// <summary>
		/// The release for which to store the downloaded binaries.
		/// </summary>
		public IApplicationComponentRelease Release
		{
			get { return m_release; }
			// The paths are computed from LocationFolder at this moment, so LocationFolder must be
			// set before Release. The constructor that takes a release assigns it while
			// LocationFolder is still unset.
			set
			{
				m_release = value;

				string releaseFolder = Utils.GetReleaseDownloadFolder(m_release.Name, LocationFolder);
				m_permanentFile = GenerateDownloadFilename(m_release, releaseFolder);
				m_tmpFile = GenerateDownloadTempFilename(m_permanentFile);
			}
		}

		private void PrepareStorage()
		{
			string folderName = Path.GetDirectoryName(m_permanentFile);
			if (!Directory.Exists(folderName))
			{
				Directory.CreateDirectory(folderName);
			}
		}

		/// <summary>
		/// Decides how many bytes can be reused, given the expected size. With fileSize 1000, a
		/// 1000-byte permanent file deletes the temporary file and returns 1000. A 600-byte
		/// permanent file deletes both files and returns 0. With no permanent file and a 400-byte
		/// temporary file, it returns 400 so the download resumes from there. A permanent file
		/// larger than fileSize is kept and its size is returned.
		/// </summary>
		public long GetResumedDownloadedStorageSize(long fileSize)
		{
			long storageSize = FindFilePosistion(m_permanentFile);

			if (storageSize > 0)
			{
				RemoveLocalFile(m_tmpFile);
				
				//is the permanent file complete?
				if (storageSize < fileSize)
				{
					//the permanent file is not complete, remove it and download fileSize
					RemoveLocalFile(m_permanentFile);
					storageSize = 0;
				}
			}
			else
			{
				RemoveLocalFile(m_permanentFile);

				storageSize = FindFilePosistion(m_tmpFile);

				if (storageSize <= 0)
				{
					RemoveLocalFile(m_tmpFile);
					storageSize = 0;
				}
			}

			return storageSize;
		}

		/// <summary>
		/// Returns the file length, or 0 when the file is missing or its info cannot be read, so
		/// callers treat an empty file like a missing one.
		/// </summary>
		private long FindFilePosistion(string filename)
		{
			long storageSize;
			if (System.IO.File.Exists(filename))
			{
				try
				{
					System.IO.FileInfo fi = new System.IO.FileInfo(filename);
					storageSize = fi.Length; 
				}
				catch (Exception)
				{
					storageSize = 0; 
				}
			}
			else
			{
				return 0;
			}
			return storageSize;
		}

		/// <summary>
		/// Size of the data stored so far, in the permanent or else the temporary file
		/// </summary>
		/// <returns></returns>
		public long GetDownloadedStorageSize()
		{
			long storageSize = FindFilePosistion(m_permanentFile);
			if(storageSize > 0)
				return storageSize;

			storageSize = FindFilePosistion(m_tmpFile);
			return storageSize;
		}


		/// <summary>
		/// Only the temporary file is checked. If the check fails, the file is deleted and
		/// InvalidDataException is thrown, so the next download starts from zero. When there is no
		/// temporary file, an existing permanent file is accepted as it is.
		/// </summary>
		public void VerifyFinalStorage(byte[] signature)
		{
			if (File.Exists(m_tmpFile))
			{
				if (!VerifySignature(m_tmpFile, signature))
				{
					File.Delete(m_tmpFile);
					throw new InvalidDataException(string.Format("Signature does not match downloaded file {0} for the release {1}!", m_tmpFile, m_release.Name));
				}
			}
			RenameTempFile();
		}

		private bool VerifySignature(string localFile, byte[] signature)
		{
			var verifyer = new SignatureVerifier();
			return verifyer.VerifySignatureWithCertificate(localFile, signature);
		}

        /// <summary>
        /// Throws rather than overwrite when both files exist. When neither exists, File.Move
        /// throws FileNotFoundException.
        /// </summary>
        private void RenameTempFile()
        {
            if (File.Exists(m_permanentFile))
            {
                if (File.Exists(m_tmpFile))
                    throw new InvalidOperationException(string.Format("Cannot move temp storage to permenant one: Both files exists {0}, {1}", m_tmpFile, m_permanentFile));
                return;
            }
            File.Move(m_tmpFile, m_permanentFile);
        }

        /// <summary>
        /// Removes only the permanent file; a leftover temporary file stays and would be resumed
        /// from.
        /// </summary>
        public void DeleteStorage()
		{
			RemoveLocalFile(m_permanentFile);
		}

		private static void RemoveLocalFile(string localFileName)
		{
			if (File.Exists(localFileName))
			{
				File.Delete(localFileName);
			}
		}

	}
}
