/*
 * Starts, stops and probes the debug host process by its process name, and reports each outcome as
 * a bool plus a message instead of throwing. Start builds the executable path from the program
 * folder that RegistryHelper resolves. Stop asks the process to close and kills it if it lingers.
 */
using System;
using System.Linq;
using System.Diagnostics;
using System.IO;

namespace PluginsUtilLib
{
    public static class DebugHostManager
    {
        const String s_processName = "Galbemex.DebugHost";
        const String s_exeName = "Galbemex.DebugHost.exe";

        public static bool Stop(out String message)
        {
            try
            {
                var processes = Process.GetProcessesByName(s_processName);
                if (!processes.Any())
                {
                    message = "DebugHost was not running";
                    return true;
                }

                // Only the first matching process is closed; any other instances with the same
                // name keep running.
                var process = processes.First();
                process.CloseMainWindow();

                // Waits up to 50000 ms (50 seconds) for a graceful exit before forcing
                // termination.
                if (!process.WaitForExit(50000))
                {
                    process.Kill();
                }

                message = "DebugHost was shut down successfully";
                return true;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Any failure to enumerate processes is reported as not running.
        /// </summary>
        public static bool IsRunning()
        {
            try
            {
                var allProcesses = Process.GetProcessesByName(s_processName);
                return allProcesses.Any();
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool Start(out String message)
        {
            try
            {
                var exePath = Path.Combine(RegistryHelper.CurrentVersionProgramPath, s_exeName);
                Process.Start(exePath);
            }
            catch (Exception ex)
            {
                message = ex.Message;
                return false;
            }

            message = "DebugHost was started successfully";
            return true;
        }
    }
}
