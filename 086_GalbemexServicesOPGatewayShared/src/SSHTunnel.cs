/*
 * Installs SSH client binaries and clears out SSH tunnel processes. The install side extracts an
 * OpenSSH zip and a Zennonia SSH Client zip from a prerequisites folder, or downloads a zip first,
 * overwriting files already in the target. The kill side follows parent links from
 * ProcessUtil.GetParentProcess through the tree an OPG process builds, where ssh runs under a cmd
 * child of the OPG and stnlc runs directly under it. All methods share the static logger, and
 * KillProcess waits five seconds after each kill, so clearing several processes costs that wait
 * once per process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Utilities;
using Ionic.Zip;

namespace Galbemex.Services.OPGateway.Shared
{
    public static class SSHTunnel
    {
        /// <summary>
        /// The setter drops null, so this field is never null and every method logs through it
        /// without checks.
        /// </summary>
        private static ILibLogger m_logger = new DefaultILibLogger();
        public static ILibLogger Logger
        {
            get
            {
                return m_logger;
            }
            set
            {
                if (value != null)
                {
                    m_logger = value;
                }
            }
        }

        /// <summary>
        /// Name that KillSSHProcess searches for; the static constructor sets it to "ssh" and no
        /// other method in this class reads it.
        /// </summary>
        public static string ProcessName { get; set; }

        static SSHTunnel()
        {
            ProcessName = "ssh";
        }

        public static void ChangeFilePermisions(string fileName) 
        {
            // WE REMOVED TO ASSIGN THE FILE PERMISIONS TO EVERY USER ON THE SYSTEM,
            // INSEAD WE ARE CHANGIING THEM TO THE CURRENT USER, SERVICE ACOUNT AND SYSTEM
            string domain = Environment.GetEnvironmentVariable("USERDOMAIN");
            string userName = Environment.GetEnvironmentVariable("USERNAME");
            FileSecurity fileSecurity = File.GetAccessControl(fileName);
            // Turns off inheritance and discards inherited rules without copying them, so apart
            // from explicit rules already on the file only the three full-control grants below
            // apply.
            fileSecurity.SetAccessRuleProtection(true, false);
            fileSecurity.AddAccessRule(new FileSystemAccessRule(string.Format("{0}\\{1}", domain, userName), FileSystemRights.FullControl, AccessControlType.Allow));
            fileSecurity.AddAccessRule(new FileSystemAccessRule("SYSTEM", FileSystemRights.FullControl, AccessControlType.Allow));
            fileSecurity.AddAccessRule(new FileSystemAccessRule("NETWORK SERVICE", FileSystemRights.FullControl, AccessControlType.Allow));
            File.SetAccessControl(fileName, fileSecurity);
        }

        /// <summary>
        /// Extracts both clients from preRequisitesFolder into installFolder, OpenSSH first; the
        /// Get methods take the destination as their first argument.
        /// </summary>
        public static void ForOpenSSHTunnel(string preRequisitesFolder, string installFolder)
        {
            SSHTunnel.GetOpenSshClient(installFolder, preRequisitesFolder);
            SSHTunnel.GetZennoniaClient(installFolder, preRequisitesFolder);
        }

        public static void GetOpenSshClient(string destinationFolder, string sourceUri)
        {
            SSHTunnel.CopyOpenSshClient(destinationFolder, sourceUri);
        }

        public static void CopyOpenSshClient(string destinationFolder, string sourceFolder)
        {
            //Check folders
            if (!Directory.Exists(destinationFolder))
            {
                Directory.CreateDirectory(destinationFolder);
            }
            //Define source file
            string zipFile = string.Format("{0}OpenSSH.zip", sourceFolder);
            using (ZipFile zip = ZipFile.Read(zipFile))
            {
                // here, we extract every entry, but we could extract conditionally based on entry name, size, date, checkbox status, etc.  
                zip.ExtractAll(destinationFolder, ExtractExistingFileAction.OverwriteSilently);
            }
        }

        public static void GetZennoniaClient(string destinationFolder, string sourceUri)
        {
            SSHTunnel.CopyZennoniaClient(destinationFolder, sourceUri);
        }

        public static void CopyZennoniaClient(string destinationFolder, string sourceFolder)
        {
            //Check destination folder
            var sshClientPath = string.Format(@"{0}\{1}", destinationFolder, "Zennonia SSH Client");
            if (!Directory.Exists(sshClientPath))
            {
                Directory.CreateDirectory(sshClientPath);
            }

            //Define source file
            string zipFile = string.Format(@"{0}\{1}.zip", sourceFolder, "Zennonia SSH Client");


            using (ZipFile zip = ZipFile.Read(zipFile))
            {
                zip.ExtractAll(sshClientPath, ExtractExistingFileAction.OverwriteSilently);
            }
        }

        public static void DownloadZennoniaClient(string installFolder, string downloadUri)
        {
            //Check if SSH client exits
            string zennoniaClientFile = string.Format("{0}Zennonia SSH Client{1}{2}", installFolder, @"\", "stnlc.exe");
            if (!File.Exists(zennoniaClientFile))
            {
                string localPath = string.Format("{0}Zennonia SSH Client", installFolder);
                if (!Directory.Exists(localPath))
                {
                    Directory.CreateDirectory(localPath);
                }
                string fileName = string.Format(@"{0}\{1}.zip", localPath, "Zennonia SSH Client");
                // A zip left from an earlier run is reused without downloading again, and it stays
                // on disk after extraction.
                if (!File.Exists(fileName))
                {
                    using (WebClient webClient = new WebClient())
                    {
                        webClient.DownloadFile(new Uri(downloadUri), fileName);
                    }
                }

                using (ZipFile zip = ZipFile.Read(fileName))
                {
                    zip.ExtractAll(localPath, ExtractExistingFileAction.OverwriteSilently);
                }
            }
        }

        public static void DownloadSshClient(string downloadUri, string sshFolderPath, string sshExePath)
        {
            //Check if SSH client exits
            if (!Directory.Exists(sshFolderPath))
            {
                Directory.CreateDirectory(sshFolderPath);
            }
            // The zip is named after the last segment of the URI and sshFolderPath is joined
            // without a separator; any earlier file of that name is removed first, and the zip is
            // deleted again after extraction.
            string localFile = string.Format("{0}{1}", sshFolderPath, Path.GetFileName(downloadUri));
            if (File.Exists(localFile))
            {
                File.Delete(localFile);
            }
            using (var client = new WebClient())
            {
                client.DownloadFile(new Uri(downloadUri), localFile);
            }
            using (ZipFile zip = ZipFile.Read(localFile))
            {
                // here, we extract every entry, but we could extract conditionally 
                // based on entry name, size, date, checkbox status, etc.  
                zip.ExtractAll(sshFolderPath, ExtractExistingFileAction.OverwriteSilently);
            }
            File.Delete(localFile);
        }

        /// <summary>
        /// Kills the ssh children of the given cmd, then the cmd itself. GetProcessById throws when
        /// no process has that ID, and this catch swallows that and every other exception without
        /// logging.
        /// </summary>
        public static void KillSSHCmdTree(int cmdProcessIdToKill)
        {
            try
            {
                using (Process cmdProcessToKill = Process.GetProcessById(cmdProcessIdToKill))
                {
                    SSHTunnel.KillSSHProcess(cmdProcessIdToKill);
                    // The cmd is killed only if it has not exited after its ssh children were
                    // handled.
                    if (!cmdProcessToKill.HasExited)
                    {
                        cmdProcessToKill.Kill();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Checks each process named ProcessName and kills each one whose parent ID equals
        /// parentProcessId; the using alias disposes each Process object.
        /// </summary>
        private static void KillSSHProcess(int parentProcessId)
        {
            foreach (Process tempSSHProc in Process.GetProcessesByName(SSHTunnel.ProcessName))
            {
                using (Process tempProc = tempSSHProc)
                {
                    int id = tempSSHProc.Id;
                    if (parentProcessId == ProcessUtil.GetParentProcess(id))
                    {
                        if (!tempSSHProc.HasExited)
                        {
                            tempSSHProc.Kill();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Tears down an OPG process in order: its stnlc child, then its cmd child with that cmd's
        /// ssh children, then the OPG process. Any exception, such as the ArgumentException
        /// GetProcessById throws for an ID that no longer runs, is written to the console and skips
        /// the remaining steps.
        /// </summary>
        public static void KillOPGTree(int processToKillId)
        {
            try
            {
                //Kill any stnlc process
                SSHTunnel.KillOPGStnlc(processToKillId);

                //Kill Cmd  and ssh
                SSHTunnel.KillOPGCMDTree(processToKillId);

                using (Process opgProcess = Process.GetProcessById(processToKillId))
                {
                    //Kill opg instance
                    if (!opgProcess.HasExited)
                    {
                        opgProcess.Kill();
                    }
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// Kills at most one stnlc, since the loop breaks after killing the first running child of
        /// the OPG process.
        /// </summary>
        private static void KillOPGStnlc(int opgProcessId)
        {
            foreach (Process tempSSHProc in Process.GetProcessesByName("stnlc"))
            {
                using (Process tempProc = tempSSHProc)
                {
                    int id = tempSSHProc.Id;
                    if (opgProcessId == ProcessUtil.GetParentProcess(id))
                    {
                        if (!tempSSHProc.HasExited)
                        {
                            tempSSHProc.Kill();
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only the first cmd whose parent is the given process goes to KillSSHCmdTree; the loop
        /// ends there even if more cmd children exist.
        /// </summary>
        public static void KillOPGCMDTree(int processToKillId)
        {
            foreach (Process tempCmdProc in Process.GetProcessesByName("cmd"))
            {
                using (Process tempProc = tempCmdProc)
                {
                    int id = tempCmdProc.Id;
                    if (processToKillId == ProcessUtil.GetParentProcess(id))
                    {
                        SSHTunnel.KillSSHCmdTree(id);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Both paths are fixed below the OPG executable folder, so only clients installed there
        /// match, not ssh or stnlc copies elsewhere.
        /// </summary>
        public static void KillSshLeftoverForAllProviders(string opgExeFolder)
        {
            SSHTunnel.KillSshLeftover("ssh", Path.Combine(opgExeFolder, @"OpenSSH\bin\ssh.exe"));
            SSHTunnel.KillSSHZennoniaLeftover("stnlc", Path.Combine(opgExeFolder, @"Zennonia SSH Client\stnlc.exe"));
        }

        /// <summary>
        /// Kills ssh processes running procExe that have no live owner. When the parent exists and
        /// is a cmd, the cmd's own parent decides. If that process still runs under the current
        /// process's name, both stay; under another name, or if it is gone, the cmd and the ssh are
        /// killed. When the parent is not a cmd, is gone or is 0, only the ssh is killed. Failures
        /// while handling a parent are logged for that process and the loop moves on to the next
        /// one.
        /// </summary>
        public static void KillSshLeftover(string procName, string procExe)
        {
            try
            {
                Process[] shProcs = Process.GetProcessesByName(procName);
                List<int> shSystemProcs = new List<int>();
                if (shProcs.Length > 0)
                {
                    // Snapshot of every running process ID, taken only when a match exists; a
                    // parent ID missing from it counts as exited, which makes the child an orphan.
                    shSystemProcs.AddRange(Process.GetProcesses().Select(pr => pr.Id));
                }

                //Kill any previous ssh tunnel's process
                foreach (Process sshProc in shProcs)
                {
                    var fileName = string.Empty;
                    try
                    {
                        // MainModule can throw for a process this one cannot inspect; fileName
                        // then stays empty, never equals procExe, and that process is left
                        // running.
                        fileName = sshProc.MainModule.FileName;
                    }
                    catch (Exception ex)
                    {
                        m_logger.Log(LogLevel.LogError, string.Format("Could not get info for {0}{1}{2}", sshProc.Id, Environment.NewLine, ex));
                    }
                    //For backwards compatibility check for when ssh.exe was in root
                    if (string.Equals(fileName, procExe, StringComparison.InvariantCultureIgnoreCase))
                    {
                        m_logger.Log(LogLevel.LogInfo, string.Format("{2} process: {0} {1}",
                            sshProc.Id, fileName, procName));

                        int parentProcId = ProcessUtil.GetParentProcess(sshProc.Id);
                        m_logger.Log(LogLevel.LogInfo, string.Format("Parent process for {0} is {1}", sshProc.Id, parentProcId));

                        //Check that the opg process is above cmd, otherwise the system doesn't know the id of the opg, only for the parent process
                        if (parentProcId != 0 && shSystemProcs.Exists(a => a == parentProcId))
                        {
                            try
                            {
                                //Get id of the cmd prompt start to kill it
                                //VERIFY THAT THE PARENT PROCESS WAS THE CMD LAUNCHED BY THE OPG
                                Process cmdProc = Process.GetProcessById(parentProcId);
                                try
                                {
                                    m_logger.Log(LogLevel.LogInfo, string.Format("CMD process: {0} {1}",
                                    cmdProc.Id, cmdProc.ProcessName.ToUpperInvariant()));
                                    if (cmdProc.ProcessName.ToUpperInvariant() == "CMD")
                                    {
                                        //Check that the opg process is above cmd, otherwise the system doesn't know the id of the opg, only for the parent process
                                        int opgProcId = ProcessUtil.GetParentProcess(cmdProc.Id);
                                        m_logger.Log(LogLevel.LogInfo, string.Format("Parent process for {0} is {1}", cmdProc.Id, opgProcId));
                                        // A zero or vanished grandparent means the cmd has lost
                                        // its owner, so the cmd and its ssh are killed without a
                                        // name check.
                                        if (opgProcId != 0 && shSystemProcs.Exists(a => a == opgProcId))
                                        {
                                            //VERIFY THAT THE PARENT PROCESS WAS THE OPG
                                            Process processToKill = Process.GetProcessById(opgProcId);
                                            try
                                            {
                                                m_logger.Log(LogLevel.LogInfo, string.Format("Parent process of cmd: {0} {1}",
                                                processToKill.Id, processToKill.ProcessName.ToUpperInvariant()));
                                                // Example: ssh 400 under cmd 300 under process 200
                                                // keeps running if 200 has the current process's
                                                // name; under a process with any other name, cmd 300
                                                // is killed first, then ssh 400.
                                                if (!string.Equals(processToKill.ProcessName, Process.GetCurrentProcess().ProcessName,
                                                    StringComparison.InvariantCultureIgnoreCase))
                                                {
                                                    KillProcess(cmdProc);
                                                    KillProcess(sshProc);
                                                }
                                            }
                                            finally
                                            {
                                                processToKill.Dispose();
                                            }
                                        }
                                        else
                                        {
                                            KillProcess(cmdProc);
                                            KillProcess(sshProc);
                                        }
                                    }
                                    else
                                    {
                                        // The parent runs but is not a cmd, so only the ssh
                                        // process is killed and the parent is left alone.
                                        KillProcess(sshProc);
                                    }
                                }
                                finally
                                {
                                    cmdProc.Dispose();
                                }
                            }
                            catch (Exception ex)
                            {
                                m_logger.Log(LogLevel.LogError, string.Format("Could not kill cmd{0}{1}", Environment.NewLine, ex));
                            }
                        }
                        else
                        {
                            // No live parent was found, so the ssh process is killed on its own.
                            KillProcess(sshProc);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                m_logger.Log(LogLevel.LogError, string.Empty, ex);
            }
        }

        /// <summary>
        /// Runs the same scan as KillSshLeftover for stnlc, with one level fewer: each match is
        /// judged by its direct parent. It survives only while that parent runs under the current
        /// process's name. With a parent of another name, a zero parent ID or a parent missing from
        /// the snapshot, it is killed.
        /// </summary>
        public static void KillSSHZennoniaLeftover(string procName, string procExe)
        {
            try
            {
                Process[] bvProcs = Process.GetProcessesByName(procName);
                List<int> bvSystemProcs = new List<int>();
                if (bvProcs.Length > 0)
                {
                    bvSystemProcs.AddRange(Process.GetProcesses().Select(PROC => PROC.Id));
                }

                //Kill any previous ssh tunnel's process
                foreach (Process bvProc in bvProcs)
                {
                    var fileName = string.Empty;
                    try
                    {
                        fileName = bvProc.MainModule.FileName;
                    }
                    catch (Exception ex)
                    {
                        m_logger.Log(LogLevel.LogError, string.Format("Could not get info for {0}{1}{2}", bvProc.Id, Environment.NewLine, ex));
                    }
                    //For backwards compatibility check for when ssh.exe was in root
                    if (string.Equals(fileName, procExe, StringComparison.InvariantCultureIgnoreCase))
                    {
                        m_logger.Log(LogLevel.LogInfo, string.Format("{2} process: {0} {1}",
                            bvProc.Id, fileName, procName));

                        int parentProcId = ProcessUtil.GetParentProcess(bvProc.Id);
                        m_logger.Log(LogLevel.LogInfo, string.Format("Parent process for {0} is {1}", bvProc.Id, parentProcId));

                        //verify that stnlc has been launched by OPGService, if not id doesn't match OPGService
                        try
                        {
                            if (parentProcId != 0 && bvSystemProcs.Exists(a => a == parentProcId))
                            {
                                //VERIFY THAT THE PARENT PROCESS WAS THE OPG
                                Process processToKill = Process.GetProcessById(parentProcId);

                                try
                                {
                                    m_logger.Log(LogLevel.LogInfo, string.Format("Parent process of stnlc: {0} {1}",
                                    processToKill.Id, processToKill.ProcessName.ToUpperInvariant()));
                                    if (!string.Equals(processToKill.ProcessName, Process.GetCurrentProcess().ProcessName,
                                        StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        KillProcess(bvProc);
                                    }
                                }
                                finally
                                {
                                    processToKill.Dispose();
                                }

                            }
                            else
                            {
                                KillProcess(bvProc);
                            }
                        }
                        catch (Exception ex)
                        {
                            m_logger.Log(LogLevel.LogError, string.Format("Could not kill stnlc{0}{1}", Environment.NewLine, ex));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                m_logger.Log(LogLevel.LogError, string.Empty, ex);
            }
        }

        /// <summary>
        /// Kills only a process that has not exited, then sleeps five seconds; a failed kill is
        /// logged and not rethrown.
        /// </summary>
        private static void KillProcess(Process proc)
        {
            try
            {
                if (!proc.HasExited)
                {
                    proc.Kill();
                    m_logger.Log(LogLevel.LogInfo, string.Format("Killed process {0}", proc.Id));
                    //Wait unitl the process frees the ports used by the tunnel
                    Thread.Sleep(new TimeSpan(0, 0, 5));
                }
            }
            catch (Exception ex)
            {
                m_logger.Log(LogLevel.LogError, string.Format("Could not kill process {0}", proc.Id), ex);
            }
        }
    }
}
