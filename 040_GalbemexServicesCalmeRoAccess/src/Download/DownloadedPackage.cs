/*
 * Unpacks a downloaded zip archive into its extract folder and exposes the installer settings read
 * from the package description found there. Initialize must run before any property is read. It
 * extracts first, which sets DownloadedPath and raises ExtractArchiveCompleted, and only then
 * loads the description. Every archive entry, and the configured command, is checked to resolve
 * inside the extract folder before it is used. UpgradeCode, ProductCode and Command return an
 * empty string when no description has been loaded.
 */
using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using Galbemex.Services.CalmeRo.Access.XSD;
using Galbemex.Services.CalmeRo.Lib;

namespace Galbemex.Services.CalmeRo.Access.Download
{
    public class DownloadedPackage : IDownloadedPackage
    {
        private packagedescription m_packageDescription;
        private string m_downloadedPath;
        public event EventHandler ExtractArchiveCompleted;

        #region Init
        /// <summary>
        /// ExtractArchiveCompleted handlers run inside ExtractArchive, before m_packageDescription
        /// is assigned, so the description getters do not yet reflect this package while those
        /// handlers run.
        /// </summary>
        public void Initialize(string localFileName)
        {
            ExtractArchive(localFileName, Utils.GetExtractFolder(localFileName), OverwriteAllDelegate);
            m_packageDescription = PackageDescription.GetPackageDescriptionFromDirectory(m_downloadedPath);
        }
        #endregion

        #region IDownloadedPackage Members
        /// <summary>
        /// Path to downloaded package extracted
        /// </summary>
        public string DownloadedPath
        {
            get
            {
                return m_downloadedPath;
            }
        }

        /// <summary>
        /// Value of the UpgradeCode element from PackageDescription.xml
        /// </summary>
        public string UpgradeCode
        {
            get
            {
                if (m_packageDescription != null && !string.IsNullOrEmpty(m_packageDescription.UpgradeCode))
                {
                    return m_packageDescription.UpgradeCode;
                }
                return "";
            }
        }



        /// <summary>
        /// Value of  the ProductCode element from the PackageDescription.xml
        /// </summary>
        public string ProductCode
        {
            get
            {
                if (m_packageDescription != null && !string.IsNullOrEmpty(m_packageDescription.ProductCode))
                {
                    return m_packageDescription.ProductCode;
                }
                return "";
            }
        }

        /// <summary>
        /// Returns package's action type
        /// </summary>
        public string Command
        {
            get
            {
                if (m_packageDescription != null && m_packageDescription.action != null)
                {
                    return m_packageDescription.action.command;
                }
                return "";
            }
        }

        /// <summary>
        /// Full path to the executable 
        /// </summary>
        public string CommandPath
        {
            get
            {
                // Path.Combine returns Command itself when Command is rooted, and a relative
                // Command such as ..\setup.exe resolves above the folder; both cases are rejected.
                // An empty Command yields the folder path, which passes the check.
                string commandPath = Path.Combine(m_downloadedPath, Command);
                if (!IsInsideFolder(m_downloadedPath, commandPath))
                {
                    throw new InvalidDataException(string.Format("Command path is outside of the package folder: {0}", Command));
                }
                return commandPath;
            }
        }

        /// <summary>
        /// returns MajorUpgradeArgs element from PackageDescription xml
        /// </summary>
        public string MajorUpgradeArgs
        {
            get
            {
                if (m_packageDescription.action.majorupgradeparameter != null)
                {
                    return m_packageDescription.action.majorupgradeparameter;
                }
                return "";
            }
        }

        /// <summary>
        /// Returns MinorUpgradeArgs element from the PackageDescription xml
        /// </summary>
        public string MinorUpgradeArgs
        {
            get
            {
                if (m_packageDescription.action.minorupgradeparameter != null)
                {
                    return m_packageDescription.action.minorupgradeparameter;
                }
                return "";
            }
        }

        /// <summary>
        /// Returns NewInstallArgs element from the PackageDescription xml
        /// </summary>
        public string NewInstallArgs
        {
            get
            {
                if (m_packageDescription.action.newinstallparameter != null)
                {
                    return m_packageDescription.action.newinstallparameter;
                }
                return "";
            }
        }

        public string RelativeInstallPath
        {
            get
            {
                if (m_packageDescription.action.relativeInstallPath != null)
                {
                    return m_packageDescription.action.relativeInstallPath;
                }
                return "";
            }
        }
        #endregion

        /// <summary>
        /// Approves every overwrite prompt during extraction.
        /// </summary>
        private static bool OverwriteAllDelegate(string file)
        {
            return true;
        }

        #region Helper methods
        private void ExtractArchive(string archivePath, string destination, ConfirmOverwriteDelegate confirmDelegate)
        {
            var fastZipExtractor = new FastZip();

            using (var zipFile = new ZipFile(archivePath))
            {
                // Entries are validated in a separate pass before anything is deleted or written.
                // An archive with even one entry that resolves outside destination throws and
                // leaves the previous extraction in place.
                foreach (ZipEntry entry in zipFile)
                {
                    if (!IsInsideFolder(destination, Path.Combine(destination, entry.Name)))
                    {
                        throw new InvalidDataException(string.Format("Archive entry is outside of the extract folder: {0}", entry.Name));
                    }
                }
            }

            // Removing the old folder first means the folder afterwards holds only this archive's
            // files.
            if (Directory.Exists(destination))
            {
                Directory.Delete(destination, true);
            }
            // The parameter's ConfirmOverwriteDelegate and FastZip.ConfirmOverwriteDelegate are
            // different delegate types, so the Invoke method group is used to wrap one in the
            // other.
            FastZip.ConfirmOverwriteDelegate confirmOverwrite = confirmDelegate.Invoke;
            // Prompt mode consults confirmOverwrite for files that already exist. The two empty
            // strings leave the file and directory filters off, and true restores the stored
            // timestamps.
            fastZipExtractor.ExtractZip(archivePath, destination, FastZip.Overwrite.Prompt, confirmOverwrite, "", "", true);
            // Set only after extraction succeeds, so a failed Initialize leaves DownloadedPath at
            // its previous value.
            m_downloadedPath = destination;
            RaiseExtractZipCompleted();
        }

        private static bool IsInsideFolder(string folder, string path)
        {
            // Both paths are made absolute and stripped of trailing separators, then compared
            // ignoring case. Appending a separator to root stops a sibling such as C:\pkg2\a.exe
            // from matching the folder C:\pkg, while C:\pkg\a.exe and C:\pkg itself both match.
            string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            string full = Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            return string.Equals(full, root, StringComparison.OrdinalIgnoreCase)
                || full.StartsWith(root + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
        }
        #endregion
        
        #region Events raise
        private void RaiseExtractZipCompleted()
        {
            // Copying the handler to a local stops a concurrent unsubscribe from nulling it
            // between the null check and the call.
            var handler = ExtractArchiveCompleted;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
        #endregion
    }
}
