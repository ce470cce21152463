using System.Diagnostics;
using System.Globalization;

namespace Galbemex.Services.OPGateway.FirewallUtility
{
    /// <summary>
    /// Rules of the Windows firewall for the ports the gateway connects to.
    /// </summary>
    public static class FirewallUtil
    {
        /// <summary>
        /// Adds a rule allowing outgoing TCP connections to the port; false if the firewall
        /// refused it (or there is no Windows firewall).
        /// </summary>
        public static bool AllowOutgoingConnection(int port)
        {
            var arguments = string.Format(CultureInfo.InvariantCulture, "advfirewall firewall add rule name=\"Galbemex Cloud Gateway {0}\" dir=out action=allow protocol=TCP remoteport={0}", port);
            try
            {
                using (var process = Process.Start(new ProcessStartInfo("netsh", arguments) { UseShellExecute = false, CreateNoWindow = true }))
                {
                    process.WaitForExit();
                    return process.ExitCode == 0;
                }
            }
            catch (System.ComponentModel.Win32Exception)
            {
                return false;
            }
        }
    }
}
