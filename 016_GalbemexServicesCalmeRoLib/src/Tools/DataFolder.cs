using System;
using System.Configuration;

namespace Galbemex.Services.CalmeRo.Lib.Tools
{
    /// <summary>
    /// CalmeRo's local data folder: the appSettings value "CalmeRoDataFolder" (relative to the
    /// application folder), else Galbemex\CalmeRo in the common application data folder.
    /// </summary>
    public static class DataFolder
    {
        public static string Path
        {
            get
            {
                string folder = ConfigurationManager.AppSettings["CalmeRoDataFolder"];
                if (string.IsNullOrEmpty(folder))
                {
                    folder = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Galbemex", "CalmeRo");
                }
                return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder);
            }
        }
    }
}
