/*
 * Stores each binary as its own file in one working directory, which the constructor creates if it
 * is missing. Get, Update and Delete map an id to a path through ComputeFileName, and GetIds
 * recovers ids from the file names.
 */
using System.IO;
using System.Linq;
using Galbemex.SyncEngine.Host;

namespace Galbemex.SyncEngine.DefaultImplementations
{
    /// <summary>
    /// Stores binary within one file per actual binary.
    /// File will be called "[id].bin".
    /// </summary>
    public sealed class FileBinaryPersistence : IBinaryPersistence
    {
        private readonly string m_cachePath;

        public FileBinaryPersistence(string workingDirectory)
        {
            m_cachePath = workingDirectory;

            if (!Directory.Exists(m_cachePath))
            {
                Directory.CreateDirectory(m_cachePath);
            }
        }

        /// <summary>
        /// Strips the extension from every file in the directory, so a file that is not a .bin file
        /// is also returned as an id.
        /// </summary>
        public string[] GetIds()
        {
            return Directory.GetFiles(m_cachePath)
                            .Select(file => Path.GetFileNameWithoutExtension(file))
                            .ToArray();
        }

        /// <summary>
        /// Returns null, rather than throwing, when no file exists for the id.
        /// </summary>
        public byte[] Get(string id)
        {
            var fileName = ComputeFileName(id);

            if (File.Exists(fileName))
            {
                return File.ReadAllBytes(fileName);
            }

            return null;
        }

        /// <summary>
        /// Overwrites any existing file for the id.
        /// </summary>
        public void Update(string id, byte[] data)
        {
            File.WriteAllBytes(ComputeFileName(id), data);
        }

        public void Delete(string id)
        {
            // An id with no file is not an error, because File.Delete ignores a missing file.
            File.Delete(ComputeFileName(id));
        }

        private string ComputeFileName(string id)
        {
            // For example, id "abc" maps to "abc.bin" under the working directory.
            return Path.Combine(m_cachePath, string.Format("{0}.bin", id));
        }
    }
}
