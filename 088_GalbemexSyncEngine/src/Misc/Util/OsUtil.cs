using System;
using System.Security.Principal;

namespace Galbemex.SyncEngine.Misc.Util
{
    internal static class OsUtil
    {
        public static bool IsUserAdministrator()
        {
            using (var identity = WindowsIdentity.GetCurrent())
            {
                return new WindowsPrincipal(identity).IsInRole(WindowsBuiltInRole.Administrator);
            }
        }

        /// <summary>
        /// Message queuing can be activated on Windows 7 / Server 2008 R2 (6.1) or newer; on other
        /// systems System.Messaging runs on a provider (MONO_MESSAGING_PROVIDER).
        /// </summary>
        public static bool IsOperatingSystemSupported()
        {
            var os = Environment.OSVersion;
            if (os.Platform == PlatformID.Win32NT)
            {
                return os.Version >= new Version(6, 1);
            }
            return os.Platform == PlatformID.Unix && !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("MONO_MESSAGING_PROVIDER"));
        }
    }
}
