/*
 * Static helpers that put SSH client binaries in place by extracting OpenSSH and Zennonia zip
 * archives, either from a local folder or after a download, and that restrict a file's ACL. They
 * also terminate SSH-related processes using the parent links reported by
 * ProcessUtil.GetParentProcess. KillOPGTree walks down from an OPG process to its stnlc child and
 * its cmd child, and KillSSHCmdTree kills the ssh processes under a cmd before the cmd itself. The
 * leftover routines scan every process with a given name and executable path and keep only those
 * whose parent chain reaches a live process named like the current one. ProcessName and Logger are
 * shared static settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Principal;
using System.Security.AccessControl;
using System.IO;
using System.Diagnostics;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.MGOPGCommon.Shared;

namespace Galbemex.Services.OPGateway.Utils
{
    /// <summary>
    /// Helper class for SSH Tunnel
    /// </summary>
    public static class SSHTunnel
    {
        /// <summary>
        /// Runs before the class is first used, so Logger starts non-null and ProcessName defaults
        /// to "ssh".
        /// </summary>
        static SSHTunnel()
        {
            m_logger = new DefaultILibLogger();
            ProcessName = "ssh";
        }

        /// <summary>
        /// Gets or sets the name of the SSH process to kill when closing the OPG. Default value 'ssh'
        /// </summary>
        public static string ProcessName { get; set; }

        private static ILibLogger m_logger;
        public static ILibLogger Logger
        {
            get
            {
                return m_logger;
            }
            set
            {
                // A null assignment is ignored and the previous logger is kept, so the
                // m_logger.Log calls below never run on null.
                if (value != null)
                {
                    m_logger = value;
                }
            }
        }

        /// <summary>
        /// Changes permissions on a file to full control for the currently logged in user, 
        /// and for NT AUTHORITY\SYSTEM and NT AUTHORITY\NETWORK SERVICE.
        /// </summary>
        /// <param name="fileName">The full path and filename of the selected file.</param>
        public static void ChangeFilePermisions(string fileName)
        {
            string userDomain = Environment.GetEnvironmentVariable("USERDOMAIN");
            string userName = Environment.GetEnvironmentVariable("USERNAME");

            FileSecurity sec = File.GetAccessControl(fileName);
             // isProtected true blocks inheritance and preserveInheritance false drops the
             // inherited rules, so after SetAccessControl only the file's existing explicit rules
             // and the three added below apply.
             sec.SetAccessRuleProtection(true,false);
            sec.AddAccessRule(new FileSystemAccessRule(string.Format(@"{0}\{1}", userDomain, userName), FileSystemRights.FullControl, AccessControlType.Allow));
            sec.AddAccessRule(new FileSystemAccessRule("SYSTEM", FileSystemRights.FullControl, AccessControlType.Allow));
            sec.AddAccessRule(new FileSystemAccessRule("NETWORK SERVICE", FileSystemRights.FullControl, AccessControlType.Allow));
             File.SetAccessControl(fileName, sec);
        }

        /// <summary>
        /// For Installing Zennonia and OpenSSH
        /// </summary>
        /// <param name="preRequisitesFolder"></param>
        /// <param name="installFolder"></param>
        public static void ForOpenSSHTunnel(string preRequisitesFolder, string installFolder)
        {
            // installFolder is the destination for both archives and preRequisitesFolder is their
            // source; OpenSSH is extracted before Zennonia.
            GetOpenSshClient(installFolder, preRequisitesFolder);
            GetZennoniaClient(installFolder, preRequisitesFolder);
        }

        public static void GetOpenSshClient(string destinationFolder, string sourceUri)
        {
            CopyOpenSshClient(destinationFolder, sourceUri);
        }

        public static void CopyOpenSshClient(string destinationFolder, string sourceFolder)
        {
            if (!Directory.Exists(destinationFolder))
                Directory.CreateDirectory(destinationFolder);

            // No separator is inserted, so sourceFolder must end with one: C:\pre\ gives
            // C:\pre\OpenSSH.zip.
            FilesUtil.ExtractZip(string.Format("{0}OpenSSH.zip", sourceFolder), destinationFolder, true);
        }

        public static void GetZennoniaClient(string destinationFolder, string sourceUri)
        {
            CopyZennoniaClient(destinationFolder, sourceUri);
        }

        public static void CopyZennoniaClient(string destinationFolder, string sourceFolder)
        {
            // Here the backslash is added in the format string, so both folders are passed without
            // a trailing separator; C:\opg extracts into C:\opg\Zennonia SSH Client.
            string folderZennonia = string.Format(@"{0}\Zennonia SSH Client", destinationFolder);
            if (!Directory.Exists(folderZennonia))
                Directory.CreateDirectory(folderZennonia);
            FilesUtil.ExtractZip(string.Format(@"{0}\Zennonia SSH Client.zip", sourceFolder), folderZennonia, true);
        }

        public static void DownloadZennoniaClient(string installFolder, string downloadUri)
        {
            // The whole step is skipped when stnlc.exe is already present. installFolder is
            // concatenated directly, so it must end with a separator.
            if (!File.Exists(string.Format(@"{0}Zennonia SSH Client\stnlc.exe", installFolder)))
            {
                string folderZennonia = string.Format(@"{0}Zennonia SSH Client", installFolder);
                if (!Directory.Exists(folderZennonia))
                    Directory.CreateDirectory(folderZennonia);
                //download installer
                string zipPath = string.Format(@"{0}Zennonia SSH Client\Zennonia SSH Client.zip", installFolder);
                // A zip left by an earlier call is reused instead of downloaded again, and the zip
                // is kept after extraction.
                if (!File.Exists(zipPath))
                {
                    using (WebClient webClient = new WebClient())
                    {
                        webClient.DownloadFile(downloadUri, zipPath);
                    }
                }
                FilesUtil.ExtractZip(zipPath, folderZennonia, true);
            }
        }

        public static void DownloadSshClient(string downloadUri, string sshFolderPath, string sshExePath)
        {
            if (!Directory.Exists(sshFolderPath))
                Directory.CreateDirectory(sshFolderPath);

            // The temporary zip is named after the last segment of the URI, so a URI ending in
            // /ssh.zip with folder C:\ssh\ gives C:\ssh\ssh.zip. sshFolderPath must therefore end
            // with a separator.
            string tempName = string.Format("{0}{1}", sshFolderPath, Path.GetFileName(downloadUri));
            if (File.Exists(tempName))
                File.Delete(tempName);

            using (WebClient webClient = new WebClient())
            {
                webClient.DownloadFile(downloadUri, tempName);
            }

            FilesUtil.ExtractZip(tempName, sshFolderPath, true);

            // The zip is removed once extracted, leaving only its contents in sshFolderPath.
            File.Delete(tempName);
        }

        /// <summary>
        /// Expects the id of a cmd process. The ssh children of that cmd are killed first, then the
        /// cmd itself if it is still running. Any exception, including GetProcessById failing for
        /// an id that is no longer running, is swallowed.
        /// </summary>
        public static void KillSSHCmdTree(int cmdProcessIdToKill)
        {
            try
            {
                using (var proc = Process.GetProcessById(cmdProcessIdToKill))
                {
                    KillSSHProcess(cmdProcessIdToKill);
                    if (!proc.HasExited)
                        proc.Kill();
                }
            }
            catch
            {
                //the process doesn't exist, so we don't need to kill it
            }
        }

        private static void KillSSHProcess(int parentProcessId)
        {
            // Kills every process named ProcessName whose parent id equals parentProcessId, not
            // only the first one found.
            var processes = Process.GetProcessesByName(ProcessName);
            foreach (var proc in processes)
            {
                using (proc)
                {
                    int pid = proc.Id;
                    int ppid = ProcessUtil.GetParentProcess(pid);
                    //we kill the SSH Tunnel process if it has the given parentProcessId
                    if (parentProcessId == ppid && !proc.HasExited)
                    {
                        proc.Kill();
                    }
                }
            }
        }

        /// <summary>
        /// Kills in this order: the stnlc child of the OPG, then the ssh processes under its cmd
        /// child together with that cmd, then the OPG process itself. Any exception stops the
        /// sequence and is only written to the console.
        /// </summary>
        public static void KillOPGTree(int processToKillId)
        {
            try
            {
                KillOPGStnlc(processToKillId);
                KillOPGCMDTree(processToKillId);
                using (var proc = Process.GetProcessById(processToKillId))
                {
                    if (!proc.HasExited)
                        proc.Kill();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        private static void KillOPGStnlc(int opgProcessId)
        {
            // Returns after the first match, so at most one stnlc child is killed per call.
            var processes = Process.GetProcessesByName("stnlc");
            foreach (var proc in processes)
            {
                using (proc)
                {
                    int pid = proc.Id;
                    int ppid = ProcessUtil.GetParentProcess(pid);
                    //we kill the stnlc.exe process if it has the given parentProcessId
                    if (opgProcessId == ppid && !proc.HasExited)
                    {
                        proc.Kill();
                        return;
                    }
                }
            }
        }

        public static void KillOPGCMDTree(int processToKillId)
        {
            // Only the first cmd child of processToKillId is handed to KillSSHCmdTree, and the
            // method then returns.
            var processes = Process.GetProcessesByName("cmd");
            foreach (var proc in processes)
            {
                using (proc)
                {
                    int pid = proc.Id;
                    int ppid = ProcessUtil.GetParentProcess(pid);
                    //we kill the cmd.exe process if it has the given parentProcessId
                    if (processToKillId == ppid)
                    {
                        KillSSHCmdTree(pid);
                        return;
                    }
                }
            }
        }

        public static void KillSshLeftoverForAllProviders(string opgExeFolder)
        {
            // Both executable paths are fixed relative to the OPG folder, so only processes
            // started from executables under that folder qualify.
            KillSshLeftover("ssh", Path.Combine(opgExeFolder, @"OpenSSH\bin\ssh.exe"));

            KillSSHZennoniaLeftover("stnlc", Path.Combine(opgExeFolder, @"Zennonia SSH Client\stnlc.exe"));
        }

        public static void KillSshLeftover(string procName, string procExe)
        {
            try
            {
                var allSsh = Process.GetProcessesByName(procName);
                var runningProcesses = new List<int>();
                if (allSsh.Length > 0)
                {
                    // The snapshot of all running ids is taken only when at least one candidate
                    // exists. Parent liveness is then checked against this snapshot rather than
                    // queried again.
                    runningProcesses.AddRange(Process.GetProcesses().Select(pr => pr.Id));
                }
                foreach (var proc in allSsh)
                {
                    // If MainModule cannot be read, the path stays empty, the comparison below
                    // fails, and the process is left running.
                    string fullProcPath = string.Empty;
                    try
                    {
                        fullProcPath = proc.MainModule.FileName;
                    }
                    catch (Exception exInfo)
                    {
                        // The process was closed when the file for details was to be accessed.
                        m_logger.Log(LogLevel.LOG_ERROR, string.Format("Could not get info for {0}{1}{2}",
                            proc.Id, Environment.NewLine, exInfo));
                    }
                    if (string.Equals(fullProcPath, procExe, StringComparison.InvariantCultureIgnoreCase))
                    {
                        m_logger.Log(LogLevel.LOG_DEBUG, string.Format("{2} process: {0} {1}", proc.Id, fullProcPath, procName));

                        int parentProcId = ProcessUtil.GetParentProcess(proc.Id);
                        m_logger.Log(LogLevel.LOG_DEBUG, string.Format("Parent process for {0} is {1}", proc.Id, parentProcId));
                        //if the parent process doesn't exist anymore, force close the SSH process
                        if (parentProcId != 0 && runningProcesses.Exists((int a) => a == parentProcId))
                        {
                            // This block runs only when the parent id is nonzero and found in the
                            // snapshot, and it always ends in continue. The kill at the bottom
                            // therefore runs only for ssh processes whose parent is 0 or missing.
                            try
                            {
                                using (var parentProc = Process.GetProcessById(parentProcId))
                                {
                                    m_logger.Log(LogLevel.LOG_DEBUG, string.Format("CMD process: {0} {1}", parentProc.Id, parentProc.ProcessName.ToUpperInvariant()));
                                    //double check the parent is cmd.exe
                                    if (parentProc.ProcessName.ToUpperInvariant() == "CMD")
                                    {
                                        // A cmd parent is traced one level further up. If the
                                        // grandparent is live and has the current process's name,
                                        // both processes are kept; a grandparent with any other
                                        // name, or one that is gone, gets cmd and then ssh killed.
                                        int opgProcId = ProcessUtil.GetParentProcess(parentProc.Id);
                                        m_logger.Log(LogLevel.LOG_DEBUG, string.Format("Parent process for {0} is {1}", parentProc.Id, opgProcId));
                                        if (opgProcId != 0 && runningProcesses.Exists((int a) => a == opgProcId))
                                        {
                                            //check that this is an OPG process
                                            using (var opgProc = Process.GetProcessById(opgProcId))
                                            {
                                                m_logger.Log(LogLevel.LOG_DEBUG, string.Format("Parent process of cmd: {0} {1}", opgProc.Id, opgProc.ProcessName.ToUpperInvariant()));
                                                if (!string.Equals(opgProc.ProcessName, Process.GetCurrentProcess().ProcessName, StringComparison.InvariantCultureIgnoreCase))
                                                {
                                                    KillProcess(parentProc);
                                                    KillProcess(proc);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            KillProcess(parentProc);
                                            KillProcess(proc);
                                        }
                                    }
                                    else
                                    {
                                        // The live parent is not cmd, so only the ssh process
                                        // itself is killed.
                                        KillProcess(proc);
                                    }
                                }
                                continue;
                            }
                            catch (Exception ex)
                            {
                                // An error while inspecting or killing the parent skips this ssh
                                // process without killing it.
                                m_logger.Log(LogLevel.LOG_ERROR, string.Format("Could not kill cmd{0}{1}",
                            Environment.NewLine, ex));
                                continue;
                            }
                        }
                        // Reached only when the parent id is 0 or absent from the snapshot,
                        // meaning the ssh process has no live parent.
                        KillProcess(proc);
                    }
                }
            }
            catch (Exception ex)
            {
                m_logger.Log(LogLevel.LOG_ERROR, string.Empty, ex);
            }
        }

        /// <summary>
        /// Uses the same path filtering and snapshot as KillSshLeftover, but stnlc runs directly
        /// under the OPG with no cmd in between, so the parent itself is compared with the current
        /// process's name.
        /// </summary>
        public static void KillSSHZennoniaLeftover(string procName, string procExe)
        {
            try
            {
                var allStnlc = Process.GetProcessesByName(procName);
                var runningProcesses = new List<int>();
                if (allStnlc.Length > 0)
                {
                    runningProcesses.AddRange(Process.GetProcesses().Select(pr => pr.Id));
                }
                foreach (var proc in allStnlc)
                {
                    string fullProcPath = string.Empty;
                    try
                    {
                        fullProcPath = proc.MainModule.FileName;
                    }
                    catch (Exception exInfo)
                    {
                        // The process was closed when the file for details was to be accessed.
                        m_logger.Log(LogLevel.LOG_ERROR, string.Format("Could not get info for {0}{1}{2}",
                            proc.Id, Environment.NewLine, exInfo));
                    }

                    if (string.Equals(fullProcPath, procExe, StringComparison.InvariantCultureIgnoreCase))
                    {
                        m_logger.Log(LogLevel.LOG_DEBUG, string.Format("{2} process: {0} {1}", proc.Id, fullProcPath, procName));
                        int opgProcId = ProcessUtil.GetParentProcess(proc.Id);
                        m_logger.Log(LogLevel.LOG_DEBUG, string.Format("Parent process for {0} is {1}", proc.Id, opgProcId));

                        try
                        {
                            // An stnlc whose parent id is 0 or missing from the snapshot is
                            // killed. One whose live parent has the current process's name is
                            // kept, and one with any other live parent is killed.
                            if (opgProcId != 0 && runningProcesses.Exists((int a) => a == opgProcId))
                            {
                                //check that this is an OPG process
                                using (var opgProc = Process.GetProcessById(opgProcId))
                                {
                                    m_logger.Log(LogLevel.LOG_DEBUG, string.Format("Parent process of stnlc: {0} {1}", opgProc.Id, opgProc.ProcessName.ToUpperInvariant()));

                                    if (!string.Equals(opgProc.ProcessName, Process.GetCurrentProcess().ProcessName, StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        KillProcess(proc);
                                    }
                                }
                            }
                            else
                            {
                                KillProcess(proc);
                            }
                        }
                        catch (Exception ex)
                        {
                            m_logger.Log(LogLevel.LOG_ERROR, string.Format("Could not kill stnlc{0}{1}",
                            Environment.NewLine, ex));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                m_logger.Log(LogLevel.LOG_ERROR, string.Empty, ex);
            }
        }

        /// <summary>
        /// Kills only a process that has not yet exited, then blocks for 5 seconds per kill, so
        /// cleaning up three processes waits about 15 seconds. Failures are logged and never
        /// rethrown.
        /// </summary>
        private static void KillProcess(Process proc)
        {
            try
            {
                if (!proc.HasExited)
                {
                    proc.Kill();
                    m_logger.Log(LogLevel.LOG_DEBUG, string.Format("Killed process {0}", proc.Id));
                    System.Threading.Thread.Sleep(new TimeSpan(0, 0, 5));
                }
            }
            catch (Exception ex)
            {
                m_logger.Log(LogLevel.LOG_ERROR, string.Format("Could not kill process {0}", proc.Id), ex);
            }
        }
    }
}
