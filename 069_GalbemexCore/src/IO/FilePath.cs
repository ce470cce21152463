using System;
using System.Globalization;
using System.IO;

namespace Galbemex.Core.IO
{
    /// <summary>The application's well-known folders and path helpers.</summary>
    public static class FilePath
    {
        public enum BasePath
        {
            /// <summary>The folder the product (the running application) is installed in.</summary>
            ProductInstallationPath
        }

        /// <summary>The folder of the running application.</summary>
        public static string ApplicationPath
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        /// <summary>The Galbemex folder under the machine's common application data, ending in a separator.</summary>
        public static string CommonApplicationDataFolder
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Galbemex")
                    + Path.DirectorySeparatorChar;
            }
        }

        public static string GetBasePath(BasePath basePath)
        {
            return ApplicationPath;
        }

        public static string GetAbsolutePath(string basePath, string path)
        {
            return Path.GetFullPath(Path.Combine(basePath, path));
        }

        public static string Combine(string path1, string path2)
        {
            return Path.Combine(path1, path2);
        }

        /// <summary>
        /// The file for a culture: folder/culture-name/file, else folder/language/file, else folder/file.
        /// </summary>
        public static string FindSatelliteFile(string folder, string fileName, CultureInfo culture)
        {
            for (CultureInfo c = culture; c != null && !string.IsNullOrEmpty(c.Name); c = c.Parent)
            {
                string satellite = Path.Combine(Path.Combine(folder, c.Name), fileName);
                if (File.Exists(satellite))
                    return satellite;
            }
            return Path.Combine(folder, fileName);
        }
    }
}
