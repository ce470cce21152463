using System;
using System.Configuration;
using System.IO;
using System.Security.Principal;
using Galbemex.Services.CalmeRo.Lib.Tools;

namespace Galbemex.Services.CalmeRo.Lib
{
    /// <summary>
    /// Folders and file names of CalmeRo's local data, below DataFolder.Path.
    /// </summary>
    public static class Utils
    {
        public static string GetDataFolder()
        {
            return DataFolder.Path;
        }

        public static string GetCommonDownloadFolder()
        {
            return Path.Combine(GetDataFolder(), "Downloads");
        }

        public static string GetIconsFolder()
        {
            return Path.Combine(GetDataFolder(), "Icons");
        }

        public static string GetDownloadSettingsFilename()
        {
            return Path.Combine(GetDataFolder(), "DownloadSettings.xml");
        }

        /// <summary>
        /// Where a process without administrator rights writes the settings before they are copied over.
        /// </summary>
        public static string GetDownloadSettingsTempfileName()
        {
            return Path.Combine(Path.GetTempPath(), "CalmeRoDownloadSettings.xml");
        }

        /// <summary>
        /// A release is kept in a folder named after it below the location (default the common download folder).
        /// </summary>
        public static string GetReleaseDownloadFolder(string releaseName, string folderLocation)
        {
            return Path.Combine(string.IsNullOrEmpty(folderLocation) ? GetCommonDownloadFolder() : folderLocation, releaseName);
        }

        /// <summary>
        /// A package is unpacked next to itself, into a folder named after the file.
        /// </summary>
        public static string GetExtractFolder(string localFileName)
        {
            return Path.Combine(Path.GetDirectoryName(localFileName), Path.GetFileNameWithoutExtension(localFileName));
        }

        /// <summary>
        /// The detached signature of a package lies beside it on the server.
        /// </summary>
        public static string GetSignaturePathForRelease(string fullUrl)
        {
            return fullUrl + ".sig";
        }

        public static bool IsAdmin
        {
            get { return new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator); }
        }

        /// <summary>
        /// True for CalmeRo's own package: its upgrade code is the appSettings value "CalmeRoUpgradeCode".
        /// </summary>
        public static bool IsCalmeRo(string upgradeCode)
        {
            string own = ConfigurationManager.AppSettings["CalmeRoUpgradeCode"];
            return !string.IsNullOrEmpty(own) && !string.IsNullOrEmpty(upgradeCode)
                && string.Equals(own.Trim('{', '}'), upgradeCode.Trim('{', '}'), StringComparison.OrdinalIgnoreCase);
        }
    }
}
