using System;
using System.Xml;
using System.IO;

using Galbemex.Core.Diagnostics.Log;
using PluginsUtilLib;

namespace Galbemex.Services.CalmeRo.Access.InstallerTools{

    /// <summary>
    /// Helper class for installing plugins.
    /// Find paths to plugin that is beeing updated/installed.
    /// </summary>
    internal class VbusPluginInstallPaths{

        private string m_commonPluginPath = null;
        private string m_existingAssemblyFullPath = null;
        private string m_existingPluginFolder = null;
        private string m_existingPluginFolderBackup = null;
        private string m_existingPluginName = null;
        private string m_newPluginFolder = null;
        private string m_newTmpPluginFolder = null;

        private static Logger m_log = LogManager.GetLogger("CalmeRo");

        /// <summary>
        /// Get a path helper for package containing one plug-in.
        /// </summary>
        /// <param name="existingPlugin">Plug-in thats exists locally. May be null.</param>
        /// <param name="newRelativePluginFolder">Relative path to the new plug-in in the common plug-ins path</param>
        /// <returns>The paths utility. NULL if failed.</returns>
        public static VbusPluginInstallPaths GetPluginPaths(PluginsUtilLib.Plugin existingPlugin, string newRelativePluginFolder){

            // The order matters. CommonPluginPathExists fills m_commonPluginPath through the
            // CommonPluginPath getter, and InitNewPluginFolders and IsPluginFolder read that field
            // directly, so they must run after it.
            VbusPluginInstallPaths paths = new VbusPluginInstallPaths();

            string commonPluginsPathError;
            if (!paths.CommonPluginPathExists(out commonPluginsPathError)) {
                m_log.Error(commonPluginsPathError);
                return null;
            }

            // With a null existing plug-in, the existing paths become empty strings, so
            // HasOldVersion is false and no backup or temporary folder is made.
            paths.InitExistingPlugin(existingPlugin);
            paths.InitNewPluginFolders(newRelativePluginFolder);

            return paths;
        }

        private VbusPluginInstallPaths(){

        }

        public string CommonPluginPath {
            get {
                if (m_commonPluginPath == null){
                    m_commonPluginPath = FindCommonPluginFolderPath();
                }
                return m_commonPluginPath;
            }
        }

        /// <summary>
        /// A temporary folder is created only when an old version exists and the new folder equals
        /// the existing one by ordinal comparison. In every other case the files go straight into
        /// the new folder.
        /// </summary>
        public bool CreateTemporaryNewFolder() {
            string tmpFolderName;

            if (IsPluginFolder(m_newPluginFolder)) {
                // Random folder in the folder should be safe to use, because no new plug-ins should begin with "tmp".

                tmpFolderName = CreateRandomUniqueFolderName(m_newPluginFolder);
            } else {
                // A new folder should be placed in the same folder as the new version.
                // "_tmp" shouldn't be a part of an actual plug-in folder name.

                string trimChars = "\\/";

                // Trailing separators are trimmed before the suffix is appended, so
                // "C:\Plugins\Foo\" becomes "C:\Plugins\Foo_tmp" next to the plug-in folder, not
                // inside it.
                tmpFolderName = m_newPluginFolder.Trim().TrimEnd(trimChars.ToCharArray()) + "_tmp";
            }

            if (HasOldVersion()) {

                // The folders are the same:
                // This is a normal update scenario:
                // We need a temporary folder
                if (string.CompareOrdinal(m_newPluginFolder, m_existingPluginFolder) == 0) {

                    if (!CreateFolder(tmpFolderName)) {
                        return false;
                    }

                    m_newTmpPluginFolder = tmpFolderName;
                }
            } else {
                // If there isn't an old version of the plug-in,
                // we don't need to create a temporary folder.

                return true;
            }

            return true;
        }

        public bool CopyFiles(string sourceDir) {

            string targetDir;
            // Once CreateTemporaryNewFolder has set a temporary folder, all copies go there;
            // MoveNewVersion later copies them on to the real folder.
            if (!string.IsNullOrEmpty(m_newTmpPluginFolder)) {

                // Target is temporary folder:
                targetDir = m_newTmpPluginFolder;

            } else {

                // Target is plug-in folder:
                targetDir = m_newPluginFolder;
            }

            // Create target folder, if it doesn't exist:
            if (!Directory.Exists(targetDir)) {
                if (!CreateFolder(targetDir)) {
                    return false;
                }
            }

            // Copy all files:
            if (!CopyFiles(sourceDir, targetDir)) {
                return false;
            }

            return true;
        }

        public bool MoveNewVersion() {
            // Copy files from temporary to plug-in folder if there is a temporary folder:
            if (!string.IsNullOrEmpty(m_newTmpPluginFolder)) {

                // Create folder if it doesn't exist:
                try {
                    if (!Directory.Exists(m_newPluginFolder)) {
                        Directory.CreateDirectory(m_newPluginFolder);
                    }
                } catch (Exception ex) {
                    m_log.Error(string.Format("Failed to create plug-in directory '{0}'.", m_newPluginFolder), ex);
                    return false;
                }

                // Copying does not overwrite, so this fails if the plug-in folder already holds a
                // file of the same name. The temporary folder is left in place for
                // DeleteTemporaryFolder.
                if (!CopyFiles(m_newTmpPluginFolder, m_newPluginFolder)) {
                    return false;
                }
            }

            return true;
        }

        public void DeleteOldFolderBackup() {
            DeleteFolder(m_existingPluginFolderBackup);
            m_existingPluginFolderBackup = null;
        }

        public void DeleteTemporaryFolder() {
            DeleteFolder(m_newTmpPluginFolder);
            m_newTmpPluginFolder = null;
        }

        /// <summary>
        /// Backs up the old version and removes it. The common plug-in folder case backs up only
        /// the assembly and config file; an own folder is renamed as a whole to
        /// "&lt;folder&gt;_backup".
        /// </summary>
        public bool DeleteOldFolderWithBackup(Plugin plugin) {

            if (!HasOldVersion()) {
                return true;
            }

            if (IsPluginFolder(m_existingPluginFolder)) {

                // Common plug-in folder:
                // Only move plug-in files:

                string backupSubFolderName = plugin.ClassName + "_backup";
                string pluginBackupFolder = Path.Combine(m_existingPluginFolder, backupSubFolderName);
                try {
                    // Remove previous backup folder:
                    if (Directory.Exists(pluginBackupFolder)) {
                        // A backup left by an earlier run is removed first, so the File.Copy calls
                        // below, which do not overwrite, can succeed.
                        Directory.Delete(pluginBackupFolder, true);
                    }
                    // Create new backup folder:
                    Directory.CreateDirectory(pluginBackupFolder);

                    // Move files:
                    string assemblyFullPath = FindPluginAssemblyPath(plugin);
                    // A null assembly path, when there is no common folder, makes Path.GetFileName
                    // return null and the copy throw. That is reported as a failed backup.
                    string targetPluginFile = Path.Combine(pluginBackupFolder, Path.GetFileName(assemblyFullPath));
                    File.Copy(FindPluginAssemblyPath(plugin), targetPluginFile);

                    string configFullPath = FindPluginConfigPath(plugin);
                    if (!string.IsNullOrEmpty(configFullPath)) {

                        string targetConfigFile = Path.Combine(pluginBackupFolder, plugin.ConfigurationFile);
                        File.Copy(FindPluginConfigPath(plugin), targetConfigFile);
                    }

                    // Store path for later rollback:
                    m_existingPluginFolderBackup = pluginBackupFolder;

                    // Delete files:
                    File.Delete(assemblyFullPath);
                    if (!string.IsNullOrEmpty(configFullPath)) {
                        File.Delete(configFullPath);
                    }

                } catch (Exception ex) {
                    m_log.Error("Failed to create backup folder for old plugin version.", ex);
                    return false;
                }

                return true;
            }

            // A new folder should be placed in the same folder as the old id.
            // "_backup" shouldn't be part of a plug-in id.
            const string backupString = "_backup";

            string backupFolder = m_existingPluginFolder.Trim();

            if (backupFolder.EndsWith("\\") || backupFolder.EndsWith("/")) {
                // Only one trailing separator is removed, so "C:\Plugins\Foo\" gives
                // "C:\Plugins\Foo_backup".
                backupFolder = backupFolder.Substring(0, backupFolder.Length - 1);
            }
            backupFolder = backupFolder + backupString;

            // Just move the whole folder:
            try {
                // Directory.Move throws if the backup folder already exists. Nothing is deleted
                // first here, unlike the common-folder branch.
                Directory.Move(m_existingPluginFolder, backupFolder);
            } catch (Exception ex) {
                m_log.Error("Failed to rename folder for old plugin.", ex);
                return false;
            }

            m_existingPluginFolderBackup = backupFolder;

            return true;
        }

        /// <summary>
        /// Finds an existing plugins XML path that is defined in the same folder as the plug-in that other plug-ins are added to.
        /// </summary>
        /// <returns>NULL if no plug-ins XML file is found in folder.</returns>
        public string FindExistingIncludedPluginXmlPath() {
            return FindIncludedPluginXmlPath(m_existingPluginFolder);
        }

        /// <summary>
        /// Finds an new plug-ins XML path thats defined in a plug-ins folder that other plug-ins are added to.
        /// </summary>
        /// <returns>NULL, if no plug-ins XML file is found in folder.</returns>
        public string FindNewIncludedPluginXmlPath() {
            return FindIncludedPluginXmlPath(m_newPluginFolder);
        }

        private string FindIncludedPluginXmlPath(string folder) {

            // The global plug-ins folder cannot contain IncludedPlugins file.
            if (IsPluginFolder(folder)) {
                return null;
            }

            return FindPluginXmlPath(folder);
        }

        /// <summary>
        /// Copy old plugin folder from backup folder.
        /// Call this function during a package rollback.
        /// </summary>
        /// <returns>True is old plug-in is restored. Or the plug-in has no old version.</returns>
        public bool RestoreOldFolderBackup() {

            // Nothing to do, if there is no old plug-in version.
            if (!HasOldVersion()) {
                return true;
            }

            // Nothing to do if no backup folder exists.
            if (string.IsNullOrEmpty(m_existingPluginFolderBackup)) {
                return true;
            }

            // In the common folder the backup is a subfolder of the existing folder. After a
            // successful copy back, only that subfolder is deleted, and failing to delete it still
            // counts as restored.
            if (IsPluginFolder(m_existingPluginFolder)) {
                // Plug-ins are placed in the root folder without an own folder.

                // Copy folder contents back to old folder:
                if (CopyFiles(m_existingPluginFolderBackup, m_existingPluginFolder)) {
                    // Cleanup if backup succeeds.

                    try {
                        // Delete backup folder:
                        Directory.Delete(m_existingPluginFolderBackup, true);
                    } catch (Exception) {
                        // Ignore errors here. The files are not really needed.
                        m_log.Warning("Not able to delete back up of old plugin version after roll back");
                    }

                    return true;
                }

                // Even if the recovery fails, we give the user an error and allow him/her to continue.
                m_log.Error(string.Format("Unable to recover backup of old plugin from backup folder {0}.", m_existingPluginFolderBackup));
                return false;
            }

            // Own plug-in folder (no old backup folder exists):
            // Copy the content:

            // Create folder if necessary:
            if (!Directory.Exists(m_existingPluginFolder)) {
                try {
                    Directory.CreateDirectory(m_existingPluginFolder);
                } catch (Exception ex) {
                    // Even if the recovery fails, we give the user an error and allow him/her to continue.
                    m_log.Error("Failed to recover back up of old plugin", ex);
                    return false;
                }

            }

            // The same as when the common folder is rolled back:
            // Copy folder contents back to old folder:
            if (CopyFiles(m_existingPluginFolderBackup, m_existingPluginFolder)) {
                m_log.Info("Old plugin folder was succesfully restored");
                return true;
            }

            // Even if the recovery fails, we give the user an error and allow him/her to continue.
            m_log.Error("Failure during when trying to restore old plugin folder from backup");
            return false;
        }

        #region Static Helper Functions

        /// <summary>
        /// Find the folder of where all plug-ins are usually installed.
        /// This folder is currently derived from the folder with the automatic plug-ins.xml file.
        /// </summary>
        /// <returns>NULL if plug-ins.xml file doesn't exists</returns>
        public static string FindCommonPluginFolderPath(){
            if (string.IsNullOrEmpty(PluginsUtilLib.PluginsManager.RootPluginsxmlFullPath)) {
                return null;
            }

            return Path.GetDirectoryName(PluginsUtilLib.PluginsManager.RootPluginsxmlFullPath);
        }

        /// <summary>
        /// Find the folder of a plug-in.
        /// </summary>
        /// <remarks>in the global plug-ins.xml file that Plugin is defined.</remarks>
        /// <returns>NULL if the commonPluginFolderPath is missing</returns>
        public static string FindPluginFolderPath(Plugin plugin){
            string commonPluginFolderPath = FindCommonPluginFolderPath();

            if (string.IsNullOrEmpty(commonPluginFolderPath)) {
                return null;
            }

            // ContainingFolder is resolved against the parent of the common plug-in folder, not
            // the common folder itself.
            return Path.Combine(Path.GetDirectoryName(commonPluginFolderPath), plugin.ContainingFolder);
        }

        /// <summary>
        /// Find the path to the plug-in configuration file.
        /// </summary>
        /// <returns>:NULL if plug-in do not include a configuration file</returns>
        public static string FindPluginConfigPath(Plugin plugin){
            // An empty or null configuration file name means there is no config; it never becomes
            // a path to the folder itself.
            if (string.IsNullOrEmpty(plugin.ConfigurationFile)) {
                // Plugin is configured without a configuration file:

                return null;
            }

            string pluginFolder = FindPluginFolderPath(plugin);

            // There is no common plug-ins folder:
            if (string.IsNullOrEmpty(pluginFolder)) {
                return null;
            }

            return Path.Combine(pluginFolder, plugin.ConfigurationFile);
        }

        /// <summary>
        /// Find the path to the plug-in assembly file.
        /// </summary>
        /// <returns>:NULL if plug-ins installation folder is unknown</returns>
        public static string FindPluginAssemblyPath(Plugin plugin){

            string pluginFolder = FindPluginFolderPath(plugin);

            // There is no common plug-ins folder:
            if (string.IsNullOrEmpty(pluginFolder)) {
                return null;
            }

            return Path.Combine(pluginFolder, plugin.AssemblyName);
        }

        /// <summary>
        /// Copies all files in a folder into another folder.
        /// </summary>
        private static bool CopyFiles(string sourceDir, string targetDir) {

            string[] sourceFiles;
            try {
                // Only top-level files are copied; subfolders and their contents are ignored.
                sourceFiles = Directory.GetFiles(sourceDir);
            } catch (Exception ex) {
                m_log.Error(string.Format("Unable to copy files from '{0}.'", sourceDir), ex);

                return false;
            }

            // Copy all files to new plug-in folder:
            foreach (string filePath in sourceFiles) {

                // We don't want the file lists within plug-in packages:
                if (filePath.Contains("PackageDescription.xml")) {
                    continue;
                }

                string destFileName = Path.Combine(targetDir, Path.GetFileName(filePath));
                try {
                    // File.Copy without overwrite fails on an existing target. The first failure
                    // stops the loop, leaving the files copied so far in place.
                    File.Copy(filePath, destFileName);
                } catch (Exception ex) {
                    m_log.Error(string.Format("Unable to copy file '{0}' to '{1}'", filePath, destFileName), ex);

                    return false;
                }
            }

            return true;
        }

        private static void DeleteFolder(string folderPath) {
            if (!string.IsNullOrEmpty(folderPath) && Directory.Exists(folderPath)) {
                try {
                    // Recursive delete; a failure is logged and swallowed, so the callers still
                    // clear their stored path.
                    Directory.Delete(folderPath, true);
                } catch (Exception ex) {
                    m_log.Error(string.Format("Unable to delete temporary plug-in folder: '{0}'", folderPath), ex);
                }
            }
        }

        private static string CreateRandomUniqueFolderName(string parentFolderName) {
            string newFolderName;
            do {
                // Random file + folder name:
                string randomName = System.IO.Path.GetRandomFileName();
                
                // Folder path:
                newFolderName = System.IO.Path.Combine(parentFolderName, System.IO.Path.GetFileNameWithoutExtension(randomName));
            } while (Directory.Exists(newFolderName));
            
            return newFolderName;
        }

        /// <summary>
        /// Finds an plug-ins xml file in a folder.
        /// </summary>
        /// <param name="containingFolder">The folder to search for XML file in</param>
        /// <returns>Path to the first XML file that contains plugins. Null if an xml file is not found.</returns>
        private static string FindPluginXmlPath(string containingFolder) {

            string[] allFiles;
            try {
                allFiles = Directory.GetFiles(containingFolder);
            } catch (Exception ex) {
                m_log.Error(string.Format("Unable to search folder '{0}.'", containingFolder), ex);

                return null;
            }

            foreach (string checkPath in allFiles) {

                // Case-insensitive, so ".xml" and ".Xml" are also checked.
                if (string.Compare(Path.GetExtension(checkPath), ".XML", true) != 0) {
                    // Wrong file type:
                    continue;
                }

                // Load the file and check for a "Plugins" element:
                try {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(checkPath);
                    // Case-sensitive: the root element must be exactly "Plugins". The
                    // SelectSingleNode query below also resolves from the document node, so it
                    // only matches that same root.
                    if (string.Compare(doc.DocumentElement.Name, "Plugins") == 0) {
                        return checkPath;
                    }

                    // We also accept plugins defined with a grouping element,
                    // because this is the practice for the common plugins definition file
                    XmlNode pluginsElement = doc.SelectSingleNode("Plugins");
                    if (pluginsElement != null) {
                        return checkPath;
                    }
                }catch (Exception) {
                    // The file isn't XML, so we just keep looking.
                }
            }

            // Nothing was found:
            return null;
        }

        #endregion

        #region Private Functions

        private bool HasOldVersion() {
            // There is an old version already installed:

            if (string.IsNullOrEmpty(m_existingAssemblyFullPath)) {
                return false;
            }

            return true;
        }

        private bool IsPluginFolder(string folderPath) {
            // Plug-in file path can be the common plug-in folder:

            if (string.CompareOrdinal(folderPath, m_commonPluginPath) == 0) {
                return true;
            }
            return false;
        }

        private bool CommonPluginPathExists(out string errorMessage) {
            string commonPluginPath = CommonPluginPath;

            // An final folder path couldn't be found for this plug-in.
            if (string.IsNullOrEmpty(commonPluginPath)) {
                errorMessage = string.Format("Unable to find plugin {0} - empty plug-in folder", m_existingPluginName, m_commonPluginPath);
                return false;
            }

            // Even if we find a path, we should check if the folder exists:
            if (!Directory.Exists(commonPluginPath)) {
                errorMessage = string.Format("Unable to find plugin {0} - plug-in folder '{1}' does not exists", m_existingPluginName, m_commonPluginPath);
                return false;
            }

            errorMessage = "";
            return true;
        }

        private void InitNewPluginFolders(string newRelativePluginFolder) {

            if (!string.IsNullOrEmpty(newRelativePluginFolder)){
                // New plug-in is in a plug-in folder:

                m_newPluginFolder = Path.Combine(m_commonPluginPath, newRelativePluginFolder);
            } else {
                // New plug-in file is in the "plug-ins" folder without an own folder!:

                m_newPluginFolder = m_commonPluginPath;
            }
        }

        private void InitExistingPlugin(Plugin plugin) {

            if (plugin != null){
                m_existingAssemblyFullPath = FindPluginAssemblyPath(plugin);
                m_existingPluginFolder = FindPluginFolderPath(plugin);
                m_existingPluginName = plugin.ClassName;
            } else {
                m_existingAssemblyFullPath = "";
                m_existingPluginFolder = "";
                m_existingPluginName = "";
            }
        }

        /// <summary>
        /// Creates missing parent folders recursively first. A path with no parent, such as a bare
        /// root, is refused.
        /// </summary>
        private static bool CreateFolder(string tmpFolderName) {

            string parentFolder = Path.GetDirectoryName(tmpFolderName);
            if (string.IsNullOrEmpty(parentFolder)) {
                m_log.Error(string.Format("Failed to create folder '{0}'", tmpFolderName));
                return false;
            }

            if (!Directory.Exists(parentFolder)) {
                if (!CreateFolder(parentFolder)) {
                    m_log.Error(string.Format("Failed to create parent folder '{0}'", parentFolder));
                    return false;
                }
            }

            try {
                Directory.CreateDirectory(tmpFolderName);
                return true;
            } catch (Exception ex) {
                m_log.Error(string.Format("Failed to create temporary plugin folder '{0}'", tmpFolderName), ex);
                return false;
            }
        }

        #endregion

    }
}
