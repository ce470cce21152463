/*
 * Starts, checks and stops an external tunnel client process launched with a command line built
 * from cluster host and port, key files from an OpenSSH folder, local and remote ports and
 * optional HTTP proxy settings. A constructor validates and stores the settings, and StartTunnel
 * then builds the command with CreateSshCommand. StartTunnel runs the command once as a test that
 * is told to exit, and only if that test run exits with code 0 starts it again as the long-running
 * tunnel, whose process id is kept for KillSshCmdTree. OpgSettings.IsTestingConnection is set to
 * true while the test run is prepared and back to false once it is finished. TryReconnect and
 * CheckSshConnection reuse StartTunnel, the latter on a second, short-lived instance.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;

using Galbemex.Services.CloudLink.Library;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.OPGateway.Utils;

namespace Galbemex.Services.OPGateway.OPGatewayService.OPGStartup
{
    public class ZennoniaTunnelOpgStart : SshTunnelBase
    {
        /// <summary>
        /// Compared by exact match against child process names in CheckIfStarted, so it carries the
        /// extension, unlike SSH_NAME.
        /// </summary>
        private const string SSHEXE = "stnlc.exe";
        private const string SSH_NAME = "stnlc";

        private string m_sshExeFile;
        private string m_sshCommand;

        /// <summary>
        /// Id of the long-running client started by OpenTunnel(false); stays 0 if that run never
        /// started.
        /// </summary>
        private int m_tunnelId;
        /// <summary>
        /// Dereferenced without a null check in CreateSshCommand and OpenTunnel, so it must not be
        /// null.
        /// </summary>
        private ConnectionSettings m_proxySettings;
        private string m_opensshFolder;

        public ZennoniaTunnelOpgStart(string sshExeFile, string sshClusterHost, string openSshDir, int sshLocalPort, int sshRemotePort, ConnectionSettings proxySettings)
        {
            var port = -1;
            // Only lines starting with the case-sensitive text "Port" count, and the last one
            // wins: "Port 2222" splits on spaces to "2222". With no such line the port stays -1
            // and SetSettings rejects it with code "216".
            var tmp = File.ReadAllLines(Path.Combine(openSshDir, "ssh_config")).Where(a => a.StartsWith("Port"));

            foreach (var x in tmp)
            {
                port = Convert.ToInt32(x.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries)[1]);
            }

            this.SetSettings(sshExeFile, sshClusterHost, port, openSshDir, sshLocalPort, sshRemotePort, proxySettings);
        }

        public ZennoniaTunnelOpgStart(string sshExeFile, string sshClusterHost, int sshClusterPort, string openSshDir, int sshLocalPort, int sshRemotePort, ConnectionSettings proxySettings)
        {
            this.SetSettings(sshExeFile, sshClusterHost, sshClusterPort, openSshDir, sshLocalPort, sshRemotePort, proxySettings);
        }

        private void SetSettings(string sshExeFile, string sshClusterHost, int sshClusterPort, string openSshDir, int sshLocalPort, int sshRemotePort, ConnectionSettings proxySettings)
        {
            // Host, executable and all three ports are checked before any field is set, so a
            // failed check leaves the instance unconfigured.
            CheckValid.PluginCheckNullOrEmpty("SshClusterHost", sshClusterHost);
            CheckValid.PluginCheckNullOrEmpty("SshExeFile", sshExeFile);

            if (sshClusterPort <= 0)
            {
                throw new IPPException("216", "SshClusterPort Invalid value.");
            }

            if (sshLocalPort <= 0)
            {
                throw new IPPException("216", "SshLocalPort Invalid value.");
            }

            if (sshRemotePort <= 0)
            {
                throw new IPPException("216", "SshRemotePort Invalid value.");
            }

            m_opensshFolder = openSshDir;
            this.SshClusterHost = sshClusterHost;
            this.SshClusterPort = sshClusterPort;
            // The known-hosts and private key paths are always derived from the OpenSSH folder,
            // not passed in.
            this.SshClusterPublicKeyFile = Path.Combine(openSshDir, "ssh_known_hosts");
            this.SshPrivateKeyFile = Path.Combine(openSshDir, "id_rsa1");
            this.SshLocalPort = sshLocalPort;
            this.SshRemotePort = sshRemotePort;
            this.UpdateSSHInfo = new UpdateSshInfo();
            this.m_sshExeFile = sshExeFile;
            this.m_proxySettings = proxySettings;
        }

        /// <summary>
        /// Must run before OpenTunnel, because CreateProcessStartInfo reads m_sshCommand;
        /// StartTunnel calls it each time, so later changes to ports or OpgId are picked up.
        /// </summary>
        public void CreateSshCommand()
        {
            this.Logger.Log(LogLevel.Debug, "SshClusterHost: " + this.SshClusterHost);
            this.Logger.Log(LogLevel.Debug, string.Format("SshClusterPort: {0}", this.SshClusterPort));
            this.Logger.Log(LogLevel.Debug, string.Format("SshLocalPort: {0}", this.SshLocalPort));
            this.Logger.Log(LogLevel.Debug, string.Format("SshRemotePort: {0}", this.SshRemotePort));
            this.Logger.Log(LogLevel.Debug, string.Format("Using proxy: {0}. Host/port:{1}:{2} user: {3}", this.m_proxySettings.UseProxy, this.m_proxySettings.Ip, this.m_proxySettings.Port, string.IsNullOrEmpty(this.m_proxySettings.User) ? "No user is set" : this.m_proxySettings.User));

            // Stays empty when no proxy is used, so the {6} slot of the command is blank.
            StringBuilder proxySettings = new StringBuilder(string.Empty);
            if (this.m_proxySettings.UseProxy)
            {
                proxySettings.AppendFormat("-proxy=y -proxyType=HTTP -proxyServer=" + this.m_proxySettings.Ip + " -proxyPort=" + this.m_proxySettings.Port);
                if (!string.IsNullOrEmpty(this.m_proxySettings.User))
                {
                    proxySettings.AppendFormat(" -proxyUsername={0}", this.m_proxySettings.User);
                }

                if (!string.IsNullOrEmpty(this.m_proxySettings.Password))
                {
                    proxySettings.AppendFormat(" -proxyPassword={0}", this.m_proxySettings.Password);
                }
            }

            // OpgId is used both as the user in host=... and as -user. Traffic from SshLocalPort
            // goes to localhost:8080 (c2s), and SshRemotePort comes back to localhost:ServicePort
            // (s2c). The password is followed by a space, which lets the log masking below match
            // "=password ".
            string m_sshCommand = string.Format(@"""{0}"" host={1}@{2} -port={3} -user={4} -keypairFile=""{5}"" {6} -kre=n -c2s=""127.0.0.1, {7}, localhost, 8080"" -s2c=""127.0.0.1, {8}, localhost, {9}"" -hostKeyFile=""{10}""", this.m_sshExeFile, this.OpgId, this.SshClusterHost, this.SshClusterPort, this.OpgId, this.SshPrivateKeyFile, proxySettings, this.SshLocalPort, this.SshRemotePort, this.ServicePort, this.SshClusterPublicKeyFile);
            this.m_sshCommand = m_sshCommand;
        }

        public override void StartTunnel()
        {
            try
            {
                // The KillSsh is kept because typically we should have only one instance of ssh
                this.KillSshLeftover(SSH_NAME, this.m_sshExeFile);

                this.CreateSshCommand();

                // The test run yields its exit code only if it ended within 20 seconds; otherwise
                // it is killed and the result is int.MinValue, so any value but 0 returns without
                // starting the real tunnel and without an error.
                int result = this.OpenTunnel(true);
                if (result == 0)
                {
                    this.OpenTunnel(false);
                }
            }
            catch (Exception exc)
            {
                // Any failure, including one from killing leftovers, reaches the caller wrapped
                // with code "316".
                throw new IPPException("316", "Error starting SSH tunnel.", exc.ToString());
            }
        }

        private void KillSshLeftover(string procName, string procExe)
        {
            // The logger is copied into the static SshTunnel state before the static kill call.
            SshTunnel.Logger = this.Logger;
            SshTunnel.KillSSHZennoniaLeftover(procName, procExe);
        }

        private int OpenTunnel(bool forTesting)
        {
            int result = int.MinValue;

            // Under a parent named "services", output is neither redirected nor read.
            bool opgIsRunningAsAService = IsParentAService();

            ProcessStartInfo processInfo = this.CreateProcessStartInfo(forTesting, opgIsRunningAsAService);

            Process tunnel = new Process();
            {
                tunnel.StartInfo = processInfo;
                try
                {
                    // Output is only streamed to the log for the real tunnel when not running as a
                    // service, matching RedirectStandardOutput in CreateProcessStartInfo.
                    if (!forTesting && !opgIsRunningAsAService)
                    {
                        tunnel.OutputDataReceived += ProcessOutputDataReceived;
                    }

                    tunnel.Start();

                    if (forTesting)
                    {
                        // Only the test run gets redirected input. It is told to exit and waited
                        // on for up to 20 seconds; HasExited decides whether an exit code is
                        // logged or int.MinValue is.
                        tunnel.StandardInput.Write("Exit" + Environment.NewLine);
                        tunnel.WaitForExit(20000);
                        // Masking replaces "=password " with "=***** "; with an empty password the
                        // command is logged as is.
                        this.Logger.Log(LogLevel.Trace, string.Format("Testing the commands: {0}.{1}Connection succeed. Exit code: {2}", string.IsNullOrEmpty(m_proxySettings.Password) ? m_sshCommand : m_sshCommand.Replace("=" + m_proxySettings.Password + " ", "=***** "), Environment.NewLine, tunnel.HasExited ? tunnel.ExitCode : result));
                    }
                    else
                    {
                        if (!opgIsRunningAsAService)
                        {
                            tunnel.BeginOutputReadLine();
                        }

                        this.Logger.Log(LogLevel.Trace, string.Format("Started {0} stnlc process:{1}", string.IsNullOrEmpty(this.m_proxySettings.Password) ? this.m_sshCommand : this.m_sshCommand.Replace("=" + this.m_proxySettings.Password + " ", "=***** "), tunnel.Id));
                        // Kept for KillSshCmdTree; CheckSshConnection relies on this to stop its
                        // probe tunnel.
                        this.m_tunnelId = tunnel.Id;
                    }
                }
                catch (Exception exc)
                {
                    // Start failures are only logged, so OpenTunnel still returns; for the test
                    // run the result then stays int.MinValue.
                    this.Logger.Log(LogLevel.Error, string.Format("Error at start stnlc process:{0}{1}", Environment.NewLine, exc));
                }

                // This does nothing for the real tunnel, and returns int.MinValue. The Process
                // handle is disposed below unless its output is still being read, and the started
                // client keeps running; its id is kept in m_tunnelId.
                result = this.TryKillTestTunnelIfNotExisted(forTesting, tunnel);
            }

            // For the real tunnel outside a service the Process object stays alive because
            // BeginOutputReadLine keeps raising events on it.
            if (forTesting || opgIsRunningAsAService)
            {
                tunnel.Dispose();
            }

            return result;
        }

        private int TryKillTestTunnelIfNotExisted(bool forTesting, Process tunnel)
        {
            // int.MinValue is also returned when the test process is killed or when HasExited
            // throws because Start failed; that exception is caught and logged below.
            int result = int.MinValue;

            try
            {
                if (forTesting)
                {
                    // Reset before any process call that can throw, so the flag set in
                    // CreateProcessStartInfo is cleared even on failure.
                    OpgSettings.IsTestingConnection = false;

                    if (tunnel.HasExited)
                    {
                        result = tunnel.ExitCode;
                    }
                    else
                    {
                        tunnel.Kill();
                    }

                    tunnel.Close();
                }
            }
            catch (Exception exc)
            {
                this.Logger.Log(LogLevel.Error, string.Format("Error at close stnlc process:{0}{1}", Environment.NewLine, exc));
            }

            return result;
        }

        private ProcessStartInfo CreateProcessStartInfo(bool forTesting, bool opgIsRunningAsAService)
        {
            // The whole command, quoted executable path included, is passed as the file name, with
            // no separate Arguments.
            ProcessStartInfo processInfo = new ProcessStartInfo(this.m_sshCommand)
            {
                WorkingDirectory = Environment.CurrentDirectory,
                UseShellExecute = false
            };

            if (forTesting)
            {
                processInfo.RedirectStandardInput = true;
                // Paired with the reset in TryKillTestTunnelIfNotExisted, which OpenTunnel calls
                // for every test run.
                OpgSettings.IsTestingConnection = true;
            }
            else
            {
                if (!opgIsRunningAsAService)
                {
                    processInfo.RedirectStandardOutput = true;
                }
            }

            return processInfo;
        }

        private static bool IsParentAService()
        {
            bool result = false;

            var parentProcess = OpgServiceCommon.GetOPGParentProcess();

            // A null parent or any other parent name counts as not running as a service.
            if (parentProcess != null && parentProcess.ProcessName == "services")
            {
                result = true;
            }

            return result;
        }

        private void ProcessOutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            this.Logger.Log(LogLevel.Verbose, e.Data);
        }

        public override void KillSshCmdTree()
        {
            this.Logger.Log(LogLevel.Trace, string.Format("Try to stop stnlc process:{0}", this.m_tunnelId));

            // Static state is set before the static call, as in KillSshLeftover.
            SshTunnel.ProcessName = SSH_NAME;
            SshTunnel.KillSSHCmdTree(this.m_tunnelId);
        }

        public override bool CheckIfStarted()
        {
            List<string> tmp;

            try
            {
                using (Process currentProcess = Process.GetCurrentProcess())
                {
                    // Only direct lookups of this process's children are used; on failure the
                    // empty list makes the method return false.
                    tmp = ProcessUtil.GetChildProcessNames(currentProcess.Id);
                }
            }
            catch (Exception ex)
            {
                tmp = new List<string>();
                this.Logger.Log(LogLevel.Error, string.Format("Error getting the child processes list {0}", ex.ToString()));
            }

            return tmp.Exists(a => a == SSHEXE);
        }

        public override void TryReconnect()
        {
            int tmp_port = Convert.ToInt32(this.SshLocalPort);

            // GetFreePort returning a different port means the current local port is not free, so
            // leftovers are killed and a new local port is taken.
            if (ServiceUtil.GetFreePort(tmp_port) != tmp_port)
            {
                this.KillSshLeftover(SSH_NAME, this.m_sshExeFile);

                this.SshLocalPort = this.UpdateSSHInfo.GetNewSshLocalPort();

                // The shared SOAP client is replaced after the local port changes, with cookies
                // off and timeout and base address read from OpgSettings.
                OpgSettings.SoapHttpClient = new HttpClient(new HttpClientHandler { UseCookies = false })
                {
                    Timeout = OpgSettings.RequestTimeout,
                    BaseAddress = OpgSettings.CreateODGProxyUri()
                };

                OpgSettings.SoapHttpClient.DefaultRequestHeaders.Accept.Clear();
            }

            // The tunnel is restarted in both cases, with the same or the new local port.
            this.StartTunnel();
        }

        public override bool CheckSshConnection(string sshClusterHost, int sshClusterPort, int sshRemotePort)
        {
            bool result = false;

            try
            {
                int localport = ServiceUtil.GetFreePort(this.SshLocalPort);

                // The probe uses a free local port and takes OpgId and ServicePort from
                // OpgSettings.SSHTunnelOPG, not from this instance.
                ZennoniaTunnelOpgStart t = new ZennoniaTunnelOpgStart(this.m_sshExeFile, sshClusterHost, sshClusterPort, this.m_opensshFolder, localport, sshRemotePort, this.m_proxySettings)
                {
                    OpgId = OpgSettings.SSHTunnelOPG.OpgId,
                    ServicePort = OpgSettings.SSHTunnelOPG.ServicePort
                };

                this.Logger.Log(LogLevel.Trace, "BS ssh will start");
                t.StartTunnel();

                this.Logger.Log(LogLevel.Trace, "Before sleep. Should sleep 35 seconds.");
                // Blocks the calling thread for a fixed 35 seconds before the local port is
                // tested.
                Thread.Sleep(new TimeSpan(0, 0, 35));

                this.Logger.Log(LogLevel.Trace, "BS ssh should be up now. Test connection.");

                try
                {
                    if (Common.CheckConnection("localhost", localport, true))
                    {
                        result = true;
                    }
                }
                finally
                {
                    // The probe tunnel is killed whatever the result of the check.
                    t.KillSshCmdTree();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a failed StartTunnel on the probe, is logged and the
                // method returns false.
                this.Logger.Log(LogLevel.Error, string.Format("Error creating temp ssh files for migration {0}", ex));
            }

            return result;
        }
    }
}
