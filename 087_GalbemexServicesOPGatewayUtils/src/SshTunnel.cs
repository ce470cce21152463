using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.OPGateway.Shared;

namespace Galbemex.Services.OPGateway.Utils
{
    /// <summary>
    /// SSH tunnel related utilities
    /// </summary>
    public static class SshTunnel
    {
        private static ILibLogger m_logger;
        /// <summary>
        /// Gets or sets logger
        /// </summary>
        public static ILibLogger Logger
        {
            get
            {
                return m_logger;
            }
            set
            {
                // A null value is ignored, so m_logger is never null and callers need no null
                // check.
                if (value != null)
                {
                    m_logger = value;
                }
            }
        }

        /// <summary>
        /// Initializes static members of the <see cref="SshTunnel"/> class.
        /// </summary>
        static SshTunnel()
        {
            m_logger = new DefaultILibLogger();
            // KillSSHProcess uses this name to find ssh children of a cmd process.
            ProcessName = "ssh";
        }

        /// <summary>
        /// Gets or sets name of the process
        /// </summary>
        public static string ProcessName
        {
            get;
            set;
        }

        /// <summary>
        /// Changes the file permisions.
        /// </summary>
        /// <param name="fileName">file to change</param>
        public static void ChangeFilePermisions(string fileName)
        {
            FileSecurity fileSecurity = File.GetAccessControl(fileName);
            // Inheritance is switched off and inherited entries are dropped, not copied. Entries
            // set directly on the file stay, and Full Control for LocalSystem and Administrators
            // is added.
            fileSecurity.SetAccessRuleProtection(true, false);
            fileSecurity.AddAccessRule(new FileSystemAccessRule(
               new SecurityIdentifier(WellKnownSidType.LocalSystemSid, null),
               FileSystemRights.FullControl,
               AccessControlType.Allow));
            fileSecurity.AddAccessRule(new FileSystemAccessRule(
                new SecurityIdentifier(WellKnownSidType.BuiltinAdministratorsSid, null),
                FileSystemRights.FullControl,
               AccessControlType.Allow));

            // Nothing changes on disk until this call; it throws if the file does not exist.
            File.SetAccessControl(fileName, fileSecurity);
        }
        
        /// <summary>
        /// Copies the open SSH client files from the prerequisites folder to the install folder
        /// </summary>
        /// <param name="preRequisitesFolder">folder where prerequsites has been downloaded</param>
        /// <param name="installFolder">destination folder</param>
        public static void ForOpenSSHTunnel(string preRequisitesFolder, string installFolder)
        {
            // The arguments are swapped on purpose: the callee takes the destination first.
            GetOpenSshClient(installFolder, preRequisitesFolder);
        }

        /// <summary>
        /// Gets the open ssh client files from the source folder and places them into the install folder
        /// </summary>
        /// <param name="destinationFolder">install path of opg</param>
        /// <param name="sourceUri">source folder of the open ssh client files</param>
        public static void GetOpenSshClient(string destinationFolder, string sourceUri)
        {
            CopyOpenSshClient(destinationFolder, sourceUri);
        }

        /// <summary>
        /// Copies the open ssh client.
        /// </summary>
        /// <param name="destinationFolder">destination folder.</param>
        /// <param name="sourceFolder">source folder.</param>
        public static void CopyOpenSshClient(string destinationFolder, string sourceFolder)
        {
            // copy ssh config
            string configFile = Path.Combine(sourceFolder, "ssh_config");
            // For a destinationFolder of C:\opg the config lands in C:\opg\OpenSSH\bin\ssh_config.
            string destination = Path.Combine(destinationFolder, "OpenSSH\\bin\\ssh_config");
            string dir = new FileInfo(destination).DirectoryName;
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }

            // An existing config at the destination is overwritten.
            File.Copy(configFile, destination, true);
        }

        /// <summary>
        /// Kills the SSH cmd tree.
        /// </summary>
        /// <param name="cmdProcessIdToKill">cmd process to kill</param>
        public static void KillSSHCmdTree(int cmdProcessIdToKill)
        {
            try
            {
                using (var process = Process.GetProcessById(cmdProcessIdToKill))
                {
                    // The ssh children are matched by parent id, so they are stopped while the cmd
                    // process is still held open, and only then is the cmd process itself stopped.
                    KillSSHProcess(cmdProcessIdToKill);
                    if (!process.HasExited)
                    {
                        process.Kill();
                    }
                }
            }
            catch (Exception eprocess)
            {
                // Errors go to the console, not the logger, and are not rethrown.
                Console.WriteLine(eprocess);
            }
        }

        /// <summary>
        /// Kills the SSH process.
        /// </summary>
        /// <param name="parentProcessId">parent process to kill</param>
        private static void KillSSHProcess(int parentProcessId)
        {
            var sshProcesses = System.Diagnostics.Process.GetProcessesByName(ProcessName);

            foreach (var sshProcess in sshProcesses)
            {
                using (sshProcess)
                {
                    int sshProcessId = sshProcess.Id;
                    int parentProcessIdFound = ProcessUtil.GetParentProcess(sshProcessId);
                    if (parentProcessId == parentProcessIdFound)
                    {
                        if (!sshProcess.HasExited)
                        {
                            sshProcess.Kill();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Kills the OPG tree.
        /// </summary>
        /// <param name="processToKillId">process to kill</param>
        public static void KillOPGTree(int processToKillId)
        {
            try
            {
                // Order: stnlc children first, then each cmd child along with its ssh children,
                // then the process itself.
                KillOPGStnlc(processToKillId);
                KillOPGCMDTree(processToKillId);
                using (var process = Process.GetProcessById(processToKillId))
                {
                    if (!process.HasExited)
                    {
                        process.Kill();
                    }
                }
            }
            catch (Exception eprocess)
            {
                Console.WriteLine(eprocess);
            }
        }

        /// <summary>
        /// Kills the stnlc process.
        /// </summary>
        /// <param name="opgProcessId">opg process id.</param>
        private static void KillOPGStnlc(int opgProcessId)
        {
            var stnlcProcesses = System.Diagnostics.Process.GetProcessesByName("stnlc");

            foreach (var stnlcProcess in stnlcProcesses)
            {
                using (stnlcProcess)
                {
                    int stnlcProcessId = stnlcProcess.Id;
                    int opgProcessIdFound = ProcessUtil.GetParentProcess(stnlcProcessId);
                    if (opgProcessId != opgProcessIdFound)
                    {
                        continue;
                    }

                    if (stnlcProcess.HasExited)
                    {
                        continue;
                    }

                    stnlcProcess.Kill();
                }
            }
        }

        /// <summary>
        /// Kills the OPG command tree.
        /// </summary>
        /// <param name="processToKillId">process to kill</param>
        public static void KillOPGCMDTree(int processToKillId)
        {
            var cmdProcesses = System.Diagnostics.Process.GetProcessesByName("cmd");

            foreach (var cmdProcess in cmdProcesses)
            {
                using (cmdProcess)
                {
                    int cmdProcessId = cmdProcess.Id;
                    int opgProcessId = ProcessUtil.GetParentProcess(cmdProcessId);
                    if (processToKillId != opgProcessId)
                    {
                        continue;
                    }

                    KillSSHCmdTree(cmdProcessId);
                }
            }
        }

        /// <summary>
        /// Kills leftover SSH client processes of all providers
        /// </summary>
        /// <param name="opgExeFolder">folder of the OPG executable</param>
        public static void KillSshLeftoverForAllProviders(string opgExeFolder)
        {
            // Both paths are relative to the gateway executable folder, so only clients from this
            // install are matched.
            KillSshLeftover("ssh", Path.Combine(opgExeFolder, "OpenSSH\\bin\\ssh.exe"));
            KillSSHZennoniaLeftover("stnlc", Path.Combine(opgExeFolder, "Zennonia SSH Client\\stnlc.exe"));
        }

        /// <summary>
        /// Kills the SSH leftover.
        /// </summary>
        /// <param name="procName">name of the process</param>
        /// <param name="procExe">process executable full path</param>
        public static void KillSshLeftover(string procName, string procExe)
        {
            try
            {
                var sshProcesses = System.Diagnostics.Process.GetProcessesByName(procName);
                var processList = new System.Collections.Generic.List<int>();
                if (sshProcesses.Length != 0)
                {
                    // One snapshot of every running process id is taken, and only when a matching
                    // process exists. It tells whether a parent id still points at a live process.
                    // A parent that started later is not in it.
                    processList.AddRange(System.Diagnostics.Process.GetProcesses().Select(pr => pr.Id));
                }

                foreach (var process in sshProcesses)
                {
                    TryKillTreeSsh(procName, procExe, process, processList);
                }
            }
            catch (Exception e)
            {
                // Errors are logged and swallowed, so shutdown cleanup never throws.
                m_logger.Log(LogLevel.Error, string.Empty, e);
            }
        }

        /// <summary>
        /// Tries to kill the SSH tree
        /// </summary>
        /// <param name="procName">name of process to kill</param>
        /// <param name="procExe">executable to kll</param>
        /// <param name="ssh">ssh process</param>
        /// <param name="procList">list of processes in operation</param>
        private static void TryKillTreeSsh(string procName, string procExe, Process ssh, System.Collections.Generic.List<int> procList)
        {
            string file = GetSshProcFile(ssh);
            // Only processes started from the expected executable are touched, compared without
            // case. An unreadable path comes back empty and never matches, so copies from other
            // folders are left running.
            if (!string.Equals(file, procExe, StringComparison.InvariantCultureIgnoreCase))
            {
                return;
            }

            m_logger.Log(LogLevel.Debug, string.Format("{2} process: {0} {1}", ssh.Id, file, procName));
            int parentProcId = ProcessUtil.GetParentProcess(ssh.Id);
            m_logger.Log(LogLevel.Debug, string.Format("Parent process for {0} is {1}", ssh.Id, parentProcId));
            // A parent id of 0, or one missing from the snapshot, means the ssh process is
            // orphaned, so it is stopped alone.
            if (parentProcId != 0 && procList.Exists(a => a == parentProcId))
            {
                // The parent may be a cmd shell started by a gateway; TryKillCmd decides whether
                // the pair is a leftover.
                TryKillCmd(parentProcId, procList, ssh);
            }
            else
            {
                KillProcess(ssh);
            }
        }

        /// <summary>
        /// Gets the ssh process file
        /// </summary>
        /// <param name="ssh">ssh process</param>
        /// <returns>file path</returns>
        private static string GetSshProcFile(Process ssh)
        {
            string file = string.Empty;
            try
            {
                file = ssh.MainModule.FileName;
            }
            catch (System.ComponentModel.Win32Exception)
            {
                m_logger.Log(LogLevel.Info, string.Format("Could not get info for {0}", ssh.Id));
            }
            catch (Exception e)
            {
                m_logger.Log(LogLevel.Error, string.Format("Could not get info for {0}", ssh.Id), e);
            }

            return file;
        }

        /// <summary>
        /// Tries to kill the cmd process
        /// </summary>
        /// <param name="parentProcId">cmd process id</param>
        /// <param name="procList">list of all processes</param>
        /// <param name="ssh">process checked for parent </param>
        private static void TryKillCmd(int parentProcId, System.Collections.Generic.List<int> procList, Process ssh)
        {
            try
            {
                using (var cmd = Process.GetProcessById(parentProcId))
                {
                    m_logger.Log(LogLevel.Debug, string.Format("CMD process: {0} {1}", cmd.Id, cmd.ProcessName.ToUpperInvariant()));
                    if (cmd.ProcessName.ToUpperInvariant() == "CMD")
                    {                
                        int opgProcId = ProcessUtil.GetParentProcess(cmd.Id);
                        m_logger.Log(LogLevel.Debug, string.Format("Parent process for {0} is {1}", cmd.Id, opgProcId));
                        if (opgProcId != 0 && procList.Exists(a => a == opgProcId))
                        {
                            using (var opg = Process.GetProcessById(opgProcId))
                            {
                                m_logger.Log(LogLevel.Debug, string.Format("Parent process of cmd: {0} {1}", opg.Id, opg.ProcessName.ToUpperInvariant()));
                                // Any process with the same name as this one protects the tunnel,
                                // so the match is by name and not by id; a cmd and ssh started by
                                // a running gateway instance, this one included, are left alone.
                                if (string.Equals(opg.ProcessName, Process.GetCurrentProcess().ProcessName, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    return;
                                }

                                KillProcess(cmd);
                                KillProcess(ssh);
                            }
                        }
                        else
                        {
                            // The shell's parent is gone, so the shell and its ssh process are
                            // both leftovers.
                            KillProcess(cmd);
                            KillProcess(ssh);
                        }
                    }
                    else
                    {
                        // The parent is not a command shell, so only the ssh process is stopped.
                        KillProcess(ssh);
                    }
                }
            }
            catch (Exception ex)
            {
                m_logger.Log(LogLevel.Error, string.Format("Could not kill cmd{0}{1}", Environment.NewLine, ex));
            }
        }

        /// <summary>
        /// Kills the SSH zennonia leftover.
        /// </summary>
        /// <param name="procName">name of the process</param>
        /// <param name="procExe">process executable full path</param>
        public static void KillSSHZennoniaLeftover(string procName, string procExe)
        {
            try
            {
                var sshProcesses = System.Diagnostics.Process.GetProcessesByName(procName);
                var processList = new System.Collections.Generic.List<int>();
                if (sshProcesses.Length != 0)
                {
                    processList.AddRange(System.Diagnostics.Process.GetProcesses().Select(pr => pr.Id));
                }

                foreach (var process in sshProcesses)
                {
                    TryKillZennoniaSsh(procName, procExe, process, processList);
                }
            }
            catch (Exception e)
            {
                m_logger.Log(LogLevel.Error, string.Empty, e);
            }
        }

        /// <summary>
        /// Tries to kill the zennonia SSH client
        /// </summary>
        /// <param name="procName">name of process to kill</param>
        /// <param name="procExe">executable to kll</param>
        /// <param name="ssh">ssh process</param>
        /// <param name="procList">list of processes in operation</param>
        private static void TryKillZennoniaSsh(string procName, string procExe, Process ssh, System.Collections.Generic.List<int> procList)
        {
            string file = GetSshProcFile(ssh);
            if (!string.Equals(file, procExe, StringComparison.InvariantCultureIgnoreCase))
            {
                return;
            }

            m_logger.Log(LogLevel.Debug, string.Format("{2} process: {0} {1}", ssh.Id, file, procName));
            KillZennonia(ssh, procList);
        }

        /// <summary>
        /// kill zennonia client
        /// </summary>
        /// <param name="ssh">ssh process</param>
        /// <param name="procList">list of processes</param>
        private static void KillZennonia(Process ssh, System.Collections.Generic.List<int> procList)
        {
            int opgProcId = ProcessUtil.GetParentProcess(ssh.Id);
            m_logger.Log(LogLevel.Debug, string.Format("Parent process for {0} is {1}", ssh.Id, opgProcId));
            try
            {
                if (opgProcId != 0 && procList.Exists(a => a == opgProcId))
                {
                    using (var opg = Process.GetProcessById(opgProcId))
                    {
                        m_logger.Log(LogLevel.Debug, string.Format("Parent process of stnlc: {0} {1}", opg.Id, opg.ProcessName.ToUpperInvariant()));
                        // stnlc is checked against its direct parent, with no command shell in
                        // between; a gateway-named parent keeps it alive.
                        if (!string.Equals(opg.ProcessName, Process.GetCurrentProcess().ProcessName, StringComparison.InvariantCultureIgnoreCase))
                        {
                            KillProcess(ssh);
                        }
                    }
                }
                else
                {
                    KillProcess(ssh);
                }
            }
            catch (Exception ex)
            {
                m_logger.Log(LogLevel.Error, string.Format("Could not kill stnlc{0}{1}", Environment.NewLine, ex));
            }
        }

        /// <summary>
        /// Kills the process
        /// </summary>
        /// <param name="proc">process to kill</param>
        private static void KillProcess(Process proc)
        {
            try
            {
                if (proc.HasExited)
                {
                    return;
                }

                proc.Kill();
                m_logger.Log(LogLevel.Debug, string.Format("Killed process {0}", proc.Id));
                // Each kill that succeeds blocks the caller for five seconds, so stopping a cmd
                // and ssh pair takes about ten seconds. A failed kill is logged and not rethrown.
                System.Threading.Thread.Sleep(new TimeSpan(0, 0, 5));
            }
            catch (Exception ex)
            {
                m_logger.Log(LogLevel.Error, string.Format("Could not kill process {0}", proc.Id), ex);
            }
        }
    }
}
