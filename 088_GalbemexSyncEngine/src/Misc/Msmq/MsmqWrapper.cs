using System;
using System.Diagnostics;
using Galbemex.SyncEngine.Misc.Logging;
using Galbemex.SyncEngine.Misc.Util;

namespace Galbemex.SyncEngine.Misc.Msmq
{
    /// <summary>
    /// Turns on the operating system's message queuing component.
    /// </summary>
    internal class MsmqWrapper
    {
        private readonly ServiceIdentifier m_serviceIdentifier;

        public MsmqWrapper(ServiceIdentifier serviceIdentifier)
        {
            m_serviceIdentifier = serviceIdentifier;
        }

        /// <summary>
        /// On Windows the MSMQ server feature is enabled with DISM. Elsewhere the queues live in
        /// the broker that MONO_MESSAGING_PROVIDER names, which has nothing to activate.
        /// </summary>
        public void ActivateComponent()
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                LogService.Information(m_serviceIdentifier, "Message queuing is provided by {0}", Environment.GetEnvironmentVariable("MONO_MESSAGING_PROVIDER"));
                return;
            }

            var startInfo = new ProcessStartInfo("dism.exe", "/Online /Enable-Feature /FeatureName:MSMQ-Server /All /NoRestart")
            {
                UseShellExecute = false,
                CreateNoWindow = true
            };
            using (var process = Process.Start(startInfo))
            {
                process.WaitForExit();
                // 3010: enabled, a restart is pending.
                if (process.ExitCode != 0 && process.ExitCode != 3010)
                {
                    throw new SyncEngineException("Unable to activate MSMQ, DISM exit code {0}", process.ExitCode);
                }
            }
            LogService.Information(m_serviceIdentifier, "MSMQ activated");
        }
    }
}
