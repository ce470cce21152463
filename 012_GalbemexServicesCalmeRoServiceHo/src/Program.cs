using System;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using Galbemex.Core.Diagnostics.Log;

namespace Galbemex.Services.CalmeRo.Service.Host
{
    /// <summary>
    /// Main program class that does all the windows service work.
    /// </summary>
    static class Program
    {        
        /// <summary>
        /// Registers different restart and recovery callback for the service.
        /// This way the service can be 'brought back to life' when something goes wrong
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        static extern uint RegisterApplicationRestart(string pwzCommandLine, RestartFlags dwFlags);

        /// <summary>
        /// Main entry point
        /// </summary>
        static void Main()
        {
            string restartPath = string.Empty;
            try
            {
                // This registration runs before ServiceBase.Run blocks. On Windows versions where
                // kernel32 lacks this function, the call throws EntryPointNotFoundException, which
                // is logged, and the service still runs.
                RegisterApplicationRestart(restartPath, RestartFlags.NONE);
            }
            catch (EntryPointNotFoundException entryExceptionntry)
            {
                LogManager.GetLogger("CalmeRo").Info("Restart Manager not available on this OS", entryExceptionntry);
            }

            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[] 
			{ 
				// start the CalmeRo Service Host.
				new ServiceHost()
			};
            ServiceBase.Run(ServicesToRun);
        }

        /// <summary>
        /// Restart and recovery flags to be used when registering a different callbacks for  when the application restarts.
        /// </summary>
        [Flags]
        enum RestartFlags
        {
            /// <summary>
            /// These values are passed unchanged as dwFlags to RegisterApplicationRestart, so they
            /// must match the Win32 RESTART_* constants. NONE excludes no restart cases.
            /// </summary>
            NONE = 0,
            RESTART_CYCLICAL = 1,
            RESTART_NOTIFY_SOLUTION = 2,
            RESTART_NOTIFY_FAULT = 4,
            RESTART_NO_CRASH = 8,
            RESTART_NO_HANG = 16,
            RESTART_NO_PATCH = 32,
            RESTART_NO_REBOOT = 64
        }
    }
}
