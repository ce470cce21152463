/*
 * Starts and supervises an SSH tunnel by writing a Windows batch script that runs the ssh
 * executable and launching that script as a child process. The constructor reads the port,
 * identity file and known-hosts file from the SSH config file. StartTunnel then runs
 * KillSshLeftover, CreateSshCommand and WriteTunnelCmd in that order before starting the script.
 * The started flag is set on launch, cleared by any standard-error output, and refreshed by
 * checking the current process's children for ssh.exe, which TryReconnect uses to decide whether
 * to restart. CheckSshConnection tests another port with a temporary copy of the config and
 * script, and SaveMigrationData writes that port into the real config.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.OPGateway.Utils;


namespace Galbemex.Services.CloudLink.Library
{
    public class SshBinTunnelOpgStart : SshTunnelBase
    {
        private readonly string m_sshExeFile;
        private readonly string m_sshConfigFile;
        private readonly string m_sshTunnelFile;
        private const string SSH_NAME = "ssh";
        private const string SSHEXE = "ssh.exe";
        private string m_sshCommand;
        /// <summary>
        /// Id of the cmd process started by StartTunnel; it stays 0 until a start succeeds, and
        /// KillSshCmdTree passes it on unchanged.
        /// </summary>
        private int m_tunnelId;
        /// <summary>
        /// True from a successful Start until any standard-error line arrives or CheckIfSSHStarted
        /// finds no ssh.exe child.
        /// </summary>
        private bool m_tunnelStarted;
        /// <summary>
        /// Kept so standard error keeps being read asynchronously while the script runs; replaced
        /// and disposed on each restart.
        /// </summary>
        private Process m_tunnelProcess;

        public SshBinTunnelOpgStart(string sshClusterHost, string sshConfigFile, string sshExeFile, string sshTunnelCommandFile, int sshLocalPort, int sshRemotePort)
        {
            CheckValid.PluginCheckNullOrEmpty("SshClusterHost", sshClusterHost);
            CheckValid.PluginCheckNullOrEmpty("SshConfigFile", sshConfigFile);
            CheckValid.PluginCheckNullOrEmpty("SshExeFile", sshExeFile);
            CheckValid.PluginCheckNullOrEmpty("SshTunnelCommandFile", sshTunnelCommandFile);

            if (sshLocalPort <= 0)
            {
                throw new IPPException("216", "SshLocalPort Invalid value.");
            }

            if (sshRemotePort <= 0)
            {
                throw new IPPException("216", "SshRemotePort Invalid value.");
            }

            // Each matching line yields the second space-separated token, and a later matching
            // line overwrites an earlier one. Without a "Port" line the port stays 0, and a
            // matching line with no second token throws IndexOutOfRangeException.
            int port = 0;
            string publicKeyValue = null;
            string hostKey = null;
            foreach (string line in File.ReadAllLines(sshConfigFile))
            {
                if (line.StartsWith("Port"))
                {
                    port = Convert.ToInt32(line.Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries)[1]);
                }

                if (line.StartsWith("IdentityFile"))
                {
                    publicKeyValue = line.Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries)[1];
                }

                if (line.StartsWith("UserKnownHostsFile"))
                {
                    hostKey = line.Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries)[1];
                }
            }
            SshClusterHost = sshClusterHost;
            SshClusterPort = port;
            // The public key file is taken from UserKnownHostsFile and the private key file from
            // IdentityFile.
            SshClusterPublicKeyFile = hostKey;
            SshPrivateKeyFile = publicKeyValue;
            SshLocalPort = sshLocalPort;
            SshRemotePort = sshRemotePort;
            UpdateSSHInfo = new UpdateSshInfo();
            m_sshExeFile = sshExeFile;
            m_sshTunnelFile = sshTunnelCommandFile;
            m_sshConfigFile = sshConfigFile;
        }

        public void CreateSshCommand()
        {
            Logger.Log(LogLevel.INFO, string.Format("{1}: {0}", SshClusterHost, "SshClusterHost"));
            Logger.Log(LogLevel.INFO, string.Format("{1}: {0}", SshClusterPort, "SshClusterPort"));
            Logger.Log(LogLevel.INFO, string.Format("{1}: {0}", SshLocalPort, "SshLocalPort"));
            Logger.Log(LogLevel.INFO, string.Format("{1}: {0}", SshRemotePort, "SshRemotePort"));

            // The local forward always targets port 8080 on the remote side; for SshLocalPort 5000
            // this gives "-L 5000:localhost:8080 ".
            string localPort = string.Format(
                CultureInfo.InvariantCulture,
                "-L {0}:localhost:8080 ",
                SshLocalPort);
            // The remote forward sends the cluster's SshRemotePort back to this service; with 6000
            // and ServicePort 8443 it gives "-R 6000:localhost:8443 ".
            string remotePort = string.Format(
                CultureInfo.InvariantCulture,
                "-R {0}:localhost:{1} ",
                SshRemotePort,
                ServicePort);
            string user = EscapeForCmd(string.Format(
                        CultureInfo.InvariantCulture,
                        "{0}@{1}",
                        OpgId,
                        SshClusterHost));
            string noExecuteCommand = " -N ";

            // With those values the ssh line reads "ssh.exe" -L 5000:localhost:8080 -R
            // 6000:localhost:8443  -F "config" -N user@host, where -N opens the forwards without
            // running a remote command. The ssh executable and config paths are quoted but not
            // passed through EscapeForCmd.
            m_sshCommand = string.Format(
                CultureInfo.InvariantCulture,
                "@echo off{0}set CYGWIN=nodosfilewarning{0}" +
                ":RUN echo Connecting{0}\"{6}\" {1}{2} -F \"{7}\"{3}{4} {0}" +
                "echo Restarting in {5}s",
                Environment.NewLine,
                localPort,
                remotePort,
                noExecuteCommand,
                user,
                OpgSettings.TimesBetweenAttempts.TotalSeconds,
                m_sshExeFile,
                m_sshConfigFile);
        }

        /// <summary>
        /// Makes a value literal inside a batch script: a percent sign is doubled and each of &amp;
        /// | &lt; &gt; ^ ( ) " gets a caret before it, so "a&amp;b%" becomes "a^&amp;b%%". Null or
        /// empty input is returned unchanged.
        /// </summary>
        private static string EscapeForCmd(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            StringBuilder escaped = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '%')
                {
                    escaped.Append("%%");
                    continue;
                }
                if ("&|<>^()\"".IndexOf(c) >= 0)
                {
                    escaped.Append('^');
                }
                escaped.Append(c);
            }
            return escaped.ToString();
        }

        /// <summary>
        /// Needs CreateSshCommand to have run first, because m_sshCommand is only set there.
        /// </summary>
        public void WriteTunnelCmd()
        {
            if (File.Exists(m_sshExeFile))
            {
                FilesUtil.WriteStreamFile(m_sshTunnelFile, m_sshCommand);
            }
            else
            {
                // The script is written only when the ssh executable exists at the configured
                // path.
                throw new IPPException("317", "Path to ssh.exe not found on default location.");
            }
        }

        public override void StartTunnel()
        {
            try
            {
                // kill lefovers
                KillSshLeftover(SSH_NAME, m_sshExeFile);
                // The command is rebuilt on every start, so changes to the ports, OpgId or
                // ServicePort take effect on the next launch.
                CreateSshCommand();
                WriteTunnelCmd();

                // Prepare the process to run
                ProcessStartInfo startInfo = new ProcessStartInfo(m_sshTunnelFile);
                startInfo.WorkingDirectory = Environment.CurrentDirectory;
                // Shell execute must be off, because redirecting standard error requires it.
                startInfo.UseShellExecute = false;

                startInfo.RedirectStandardError = true;
                // The Process object is kept so that standard error is still read while the script
                // runs; its id is also kept for KillSshCmdTree.
                if (m_tunnelProcess != null)
                {
                    m_tunnelProcess.Dispose();
                }
                Process tunnelProcessFile = new Process { StartInfo = startInfo };
                m_tunnelProcess = tunnelProcessFile;
                {
                    tunnelProcessFile.ErrorDataReceived += new DataReceivedEventHandler(ProcessErrorDataReceived);

                    tunnelProcessFile.Start();
                    // The flag is set before reading starts. An error line that arrives right away
                    // still clears it through ProcessErrorDataReceived.
                    m_tunnelStarted = true;
                    tunnelProcessFile.BeginErrorReadLine();
                    Logger.Log(LogLevel.DEBUG,
                        string.Format("Started {0} cmd-ssh process:{1}", m_sshTunnelFile, tunnelProcessFile.Id));
                    m_tunnelId = tunnelProcessFile.Id;
                }
            }
            catch (Exception ex)
            {
                // Any failure in cleanup, script writing or launch is wrapped in error code 316
                // with the full exception text.
                throw new IPPException("316", "Error starting tunnel.cmd.", ex.ToString());
            }
        }

        private void KillSshLeftover(string procName, string procExe)
        {
            //In test cases, we should use the OPG logger instance instead of creating a new one.
            SshTunnel.Logger = Logger;
            SshTunnel.KillSshLeftover(procName, procExe);
        }

        private void ProcessErrorDataReceived(object sender, DataReceivedEventArgs e)
        {
            // Signal that process failed
            m_tunnelStarted = false;
            // Any standard-error output counts as a failure, even a warning, and CheckIfStarted
            // then reports false until the next start or CheckIfSSHStarted finds ssh.exe running.
            Logger.Log(LogLevel.ERROR, e.Data);
        }

        public override void KillSshCmdTree()
        {
            Logger.Log(LogLevel.DEBUG, string.Format("Try to stop cmd-ssh process:{0}", m_tunnelId));
            SshTunnel.KillSSHCmdTree(m_tunnelId);
        }

        public override bool CheckIfStarted()
        {
            return m_tunnelStarted;
        }

        /// <summary>
        /// Try to reconnect ssh-tunnel by first relaunching associated cmd file.
        /// </summary>
        public override void TryReconnect()
        {
            if (!CheckIfSSHStarted())
            {
                // GetFreePort returns a different port when the requested one is taken. In that
                // case the old ssh processes are killed and a new local port is chosen before
                // restarting.
                int freePortSshLocalPort = Convert.ToInt32(SshLocalPort);

                // Make sure that ssh local port is still free.
                if (ServiceUtil.GetFreePort(freePortSshLocalPort) != freePortSshLocalPort)
                {
                    KillSshLeftover(SSH_NAME, m_sshExeFile);
                    SshLocalPort = UpdateSSHInfo.GetNewSshLocalPort();
                }
                // StartTunnel runs only when no ssh.exe child is found; a running tunnel is left
                // alone.
                StartTunnel();
            }
        }

        /// <summary>
        /// Checks if ssh.exe process is already started and returning correct value.
        /// </summary>
        /// <returns>true if running, false if not running</returns>
        private bool CheckIfSSHStarted()
        {
            //Check if Ssh is still running.
            List<string> procNames;
            try
            {
                using (Process thisProcess = Process.GetCurrentProcess())
                {
                    procNames = ProcessUtil.GetChildProcessNames(thisProcess.Id);
                }
            }
            catch (Exception e)
            {
                Logger.Log(LogLevel.ERROR, string.Format("Error getting the child processes list {0}", e));
                // If the child list cannot be read, the empty list makes the tunnel count as not
                // running, so TryReconnect will restart it.
                procNames = new List<string>();
            }

            // Names are compared exactly and case-sensitively with "ssh.exe".
            bool stillRunning = procNames.Exists(a => a == SSHEXE);
            if (!stillRunning)
            {
                m_tunnelStarted = false;
                return false;
            }
            m_tunnelStarted = true;
            return true;
        }

        public override bool CheckSshConnection(string sshClusterHost, int sshClusterPort, int sshRemotePort)
        {
            bool checkConnection = false;
            try
            {
                FileInfo fi = new FileInfo(m_sshConfigFile);
                // The temp names add a "temp" prefix in the same directory, so C:\cfg\ssh_config
                // becomes C:\cfg\tempssh_config.
                string tempConfigFile =
                    Path.Combine(fi.DirectoryName, string.Format(CultureInfo.InvariantCulture, "{1}{0}", fi.Name,
                        "temp"));

                FileInfo fi1 = new FileInfo(m_sshTunnelFile);
                string tempTunnelCmd =
                    Path.Combine(fi1.DirectoryName, string.Format(CultureInfo.InvariantCulture, "{1}{0}", fi1.Name,
                        "temp"));
                int freePort = ServiceUtil.GetFreePort(SshLocalPort);

                FilesUtil.CopyFile(m_sshConfigFile, tempConfigFile, true);
                FilesUtil.ReplaceLineInFile("Port", tempConfigFile,
                    string.Format(CultureInfo.InvariantCulture, "Port {0}", sshClusterPort));

                // The trial tunnel uses the copied config with the new Port line, a free local
                // port and its own script. OpgId and ServicePort come from
                // OpgSettings.SSHTunnelOPG rather than from this instance.
                SshBinTunnelOpgStart migrateTunnel =
                    new SshBinTunnelOpgStart(sshClusterHost, tempConfigFile, m_sshExeFile, tempTunnelCmd, freePort,
                        sshRemotePort)
                    {
                        OpgId = OpgSettings.SSHTunnelOPG.OpgId,
                        ServicePort = OpgSettings.SSHTunnelOPG.ServicePort,
                    };

                migrateTunnel.StartTunnel();
                // Waits a fixed 20 seconds for ssh to connect and open the local forward before
                // probing it.
                Thread.Sleep(new TimeSpan(0, 0, 20));

                // Success means a connection to localhost on the trial local port; only then is
                // the trial process tree killed and true returned.
                if (Common.CheckConnection("localhost", freePort, true))
                {
                    migrateTunnel.KillSshCmdTree();
                    checkConnection = true;
                }

                // Failure to delete the temp files is only logged and does not change the result.
                try
                {
                    FilesUtil.DeleteFile(tempConfigFile);
                    FilesUtil.DeleteFile(tempTunnelCmd);
                }
                catch (Exception e)
                {
                    Logger.Log(string.Format("Could not delete migrate temp files {0}", e));
                }
            }
            catch (Exception e)
            {
                // Any other failure is logged and the method returns false.
                Logger.Log(LogLevel.ERROR,
                    string.Format("Error creating temp ssh files for migration {0}", e));
            }

            return checkConnection;
        }

        public void SaveMigrationData(string sshClusterHost, int sshClusterPort, int sshRemotePort)
        {
            // Only the Port line of the config is rewritten. Because the script passes this config
            // to ssh with -F, the new port is used from the next StartTunnel on.
            FilesUtil.ReplaceLineInFile("Port", m_sshConfigFile,
                            string.Format(CultureInfo.InvariantCulture, "Port {0}", sshClusterPort));
            Logger.Log(LogLevel.DEBUG, string.Format("Changed {1} file with port:{0}", sshClusterPort, m_sshConfigFile));
        }
    }
}
