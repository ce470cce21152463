/*
 * Recovers the full path of the log file from a logger. When the logger is a DefaultLoggerImpl
 * whose first destination is a RawLogDestination, it joins that destination's root path and file
 * name; any other shape yields an empty string.
 */
using System.IO;
using Galbemex.Core.Diagnostics.Log;
using Galbemex.Core.Diagnostics.Log.Destinations;

namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
    public static class LoggerExtensions
    {
        public static string File(this Logger logger)
        {
            DefaultLoggerImpl loggerImpl = logger as DefaultLoggerImpl;

            if (loggerImpl != null && loggerImpl.Destinations.Count > 0)
            {
                RawLogDestination destination = loggerImpl.Destinations[0] as RawLogDestination;

                if (destination != null)
                {
                    return Path.Combine(destination.RootLogPath, destination.File);
                }
            }

            return string.Empty;
        }
    }
}
