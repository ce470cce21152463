/*
 * Builds and manages an SSH tunnel with SSH.NET. The settings validated at construction feed
 * CreateSshCommand, which assembles a proxied or direct connection, removes a set of MAC and
 * cipher algorithms from negotiation, accepts the server's host key only if it is listed in the
 * known-hosts file, connects, and opens a local and a remote port forward. StartTunnel keeps the
 * resulting client in m_sshClient, which CheckIfStarted, KillSshCmdTree and TryReconnect then
 * inspect, dispose or replace. CheckSshConnection builds a separate throwaway instance to test
 * whether another host and port accept a connection, without touching the stored client.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Diagnostics;
using Galbemex.Services.CloudLink.Library;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.OPGateway.OPGatewayService;
using System.Threading;
using System.Security.Principal;
using CommandLine;
using Renci.SshNet;
using Renci.SshNet.Common;
using ConnectionInfo = Renci.SshNet.ConnectionInfo;

namespace Galbemex.Services.OPGateway.OPGatewayService
{
    public class SshNetTunnelOpgStart : SshTunnelBase
    {
        /// <summary>
        /// Takes the cluster port from the ssh_config file in openSshDir instead of from an
        /// argument. When several lines start with "Port", the last one wins.
        /// </summary>
        public SshNetTunnelOpgStart(string sshClusterHost, string openSshDir, int sshLocalPort, int sshRemotePort, ConnectionSettings proxySettings, string customParams)
        {
            int pPort = -1;
            string[] lines = File.ReadAllLines(Path.Combine(openSshDir, "ssh_config"));
            foreach (var item in lines.Where(a => a.StartsWith("Port")))
            {
                // For example, the line "Port 2222" splits into "Port" and "2222", which gives
                // 2222. A value that is not a number makes Convert throw.
                pPort = Convert.ToInt32(item.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries)[1]);
            }

            // If no Port line is found, pPort stays -1, and SetSettings rejects it with
            // IPPException "216".
            this.SetSettings(sshClusterHost, pPort, openSshDir, sshLocalPort, sshRemotePort, proxySettings, customParams);
        }

        public SshNetTunnelOpgStart(string sshClusterHost, int sshClusterPort, string openSshDir, int sshLocalPort, int sshRemotePort, ConnectionSettings proxySettings, string customParams)
        {
            this.SetSettings(sshClusterHost, sshClusterPort, openSshDir, sshLocalPort, sshRemotePort, proxySettings, customParams);
        }

        /// <summary>
        /// Validates the arguments before storing anything. An empty host or any port of zero or
        /// less throws IPPException "216", and in that case no field is set.
        /// </summary>
        void SetSettings(string sshClusterHost, int sshClusterPort, string openSshDir, int sshLocalPort, int sshRemotePort, ConnectionSettings proxySettings, string customParams)
        {
            CheckValid.PluginCheckNullOrEmpty("SshClusterHost", sshClusterHost);
            if (sshClusterPort <= 0)
                throw new Galbemex.Services.MGOPGCommon.Shared.Exceptions.IPPException("216", "SshClusterPort Invalid value.");
            if (sshLocalPort <= 0)
                throw new Galbemex.Services.MGOPGCommon.Shared.Exceptions.IPPException("216", "SshLocalPort Invalid value.");
            if (sshRemotePort <= 0)
                throw new Galbemex.Services.MGOPGCommon.Shared.Exceptions.IPPException("216", "SshRemotePort Invalid value.");

            this.m_opensshFolder = openSshDir;
            this.SshClusterHost = sshClusterHost;
            this.SshClusterPort = sshClusterPort;
            // The known-hosts file and the private key are both expected under the same
            // openSshDir.
            this.SshClusterPublicKeyFile = Path.Combine(openSshDir, "ssh_known_hosts");
            this.SshPrivateKeyFile = Path.Combine(openSshDir, "id_rsa1");
            this.SshLocalPort = sshLocalPort;
            this.SshRemotePort = sshRemotePort;
            this.UpdateSSHInfo = new UpdateSshInfo();
            this.m_proxySettings = proxySettings;
            this.m_customParams = customParams;
        }

        public SshClient CreateSshCommand()
        {
            Logger.Log(LogLevel.Trace, "SshClusterHost: " + SshClusterHost);
            Logger.Log(LogLevel.Trace, string.Format("SshClusterPort: {0}", SshClusterPort));
            Logger.Log(LogLevel.Trace, string.Format("SshLocalPort: {0}", SshLocalPort));
            Logger.Log(LogLevel.Trace, string.Format("SshRemotePort: {0}", SshRemotePort));

            // Exactly " -N ", with its spaces, counts as no custom parameters at all. The same
            // text with other spacing does not match and goes on to the parser.
            if (m_customParams == " -N ")
                m_customParams = string.Empty;

            var extraSsh = new ExtraSshCommand();
            if (!string.IsNullOrWhiteSpace(m_customParams))
            {
                // Prefixing a "-" to every token that starts with a single "-" normalises both
                // "-proxy" and "--proxy" to "--proxy" for the parser. Hyphens inside values are
                // left as they are.
                m_customParams = string.Join(" ", m_customParams.Trim().Split(' ')
                    .Select(a => a.StartsWith("-") && !a.StartsWith("--") ? "-" + a : a));
                var args = m_customParams.Split(' ');
                // Matching is case-insensitive and unknown tokens are ignored, so SSH flags mixed
                // in with the proxy options do not make parsing fail.
                using (var parser = new CommandLine.Parser(with =>
                {
                    with.CaseSensitive = false;
                    with.IgnoreUnknownArguments = true;
                }))
                {
                    parser.ParseArguments(() => extraSsh, args);
                }
            }

            var proxyUser = extraSsh.ProxyUser;
            var proxyPassword = extraSsh.ProxyPassword;
            var useProxy = extraSsh.UseProxy;
            var proxyType = extraSsh.ProxyType;
            var proxyServer = extraSsh.ProxyServer;
            var proxyPort = extraSsh.ProxyPort;

            // Starts from the configured ConnectionSettings with an HTTP proxy type. Each value is
            // replaced only where the matching option appears in the custom parameters.
            var sshProxyType = ProxyTypes.Http;
            var sshProxyServer = this.m_proxySettings.Ip;
            var sshProxyPort = this.m_proxySettings.Port;
            var sshProxyUser = this.m_proxySettings.User;
            var sshProxyPassword = this.m_proxySettings.Password;

            // After normalisation every proxy option contains "-proxy", so this block runs
            // whenever any proxy option is present.
            if (!string.IsNullOrEmpty(m_customParams) && m_customParams.Contains("-proxy"))
            {
                // Only "y" and "n" change UseProxy. Any other value, or a missing --proxy option,
                // keeps the configured setting.
                switch (useProxy)
                {
                    case "y":
                        this.m_proxySettings.UseProxy = true;
                        break;
                    case "n":
                        this.m_proxySettings.UseProxy = false;
                        break;
                }
            }

            if (this.m_proxySettings.UseProxy)
            {
                if (m_customParams.Contains("-proxyType"))
                {
                    // Anything other than SOCKS4 or SOCKS5, matched case-sensitively, including a
                    // missing value, falls back to HTTP.
                    switch (proxyType)
                    {
                        case "SOCKS4":
                            sshProxyType = ProxyTypes.Socks4;
                            break;
                        case "SOCKS5":
                            sshProxyType = ProxyTypes.Socks5;
                            break;
                        default:
                            sshProxyType = ProxyTypes.Http;
                            break;
                    }
                }

                // The server and port are replaced only by non-empty values. The user name and
                // password below are replaced even when the option carries no value.
                if (m_customParams.Contains("-proxyServer") && !string.IsNullOrEmpty(proxyServer))
                {
                    sshProxyServer = proxyServer;
                }

                if (m_customParams.Contains("-proxyPort") && !string.IsNullOrEmpty(proxyPort))
                {
                    sshProxyPort = proxyPort;
                }

                if (m_customParams.Contains("-proxyUsername"))
                {
                    sshProxyUser = proxyUser;
                }

                if (m_customParams.Contains("-proxyPassword"))
                {
                    sshProxyPassword = proxyPassword;
                }
            }

            ConnectionInfo connInfo;
            if (this.m_proxySettings.UseProxy)
            {
                Logger.Log(LogLevel.Trace, string.Format("Ssh connection through proxy {0}:{1} type {2} {3} to {4}:{5}",
                sshProxyServer, sshProxyPort, sshProxyType, sshProxyUser, this.SshClusterHost, this.SshClusterPort));

                // int.Parse sits outside the try block further down, so a port that is not numeric
                // propagates out of this method. StartTunnel then wraps it as IPPException "316".
                connInfo = new ConnectionInfo(this.SshClusterHost, this.SshClusterPort, this.OpgId,
                    sshProxyType, sshProxyServer, int.Parse(sshProxyPort), sshProxyUser, sshProxyPassword, new PrivateKeyAuthenticationMethod(this.OpgId, new PrivateKeyFile(this.SshPrivateKeyFile)));
            }
            else
            {
                Logger.Log(LogLevel.Trace, string.Format("Ssh direct connection to {0}:{1}", this.SshClusterHost, this.SshClusterPort));
                connInfo = new ConnectionInfo(this.SshClusterHost, this.SshClusterPort, this.OpgId, new PrivateKeyAuthenticationMethod(this.OpgId, new PrivateKeyFile(this.SshPrivateKeyFile)));
            }

            // One connection attempt with a 20-second timeout keeps a failed connect from blocking
            // for long.
            connInfo.Timeout = TimeSpan.FromSeconds(20);
            connInfo.RetryAttempts = 1;

            // Local port SshLocalPort on this machine is forwarded through the server to port 8080
            // on the server's own localhost.
            var portLocalForwarding = new ForwardedPortLocal("localhost", (uint)this.SshLocalPort, "localhost", 8080);

            portLocalForwarding.Exception += (sender, e) =>
            {
                Logger.Log(LogLevel.Error, string.Format("Event Ssh localforward NOT OK for {0} to 8080", this.SshLocalPort), e.Exception);
            };

            // Remote port SshRemotePort on the server is forwarded back to ServicePort on this
            // machine's 127.0.0.1.
            var portRemoteForwarding = new ForwardedPortRemote("127.0.0.1", (uint)this.SshRemotePort, "127.0.0.1", (uint)this.ServicePort);

            portRemoteForwarding.Exception += (sender, e) =>
            {
                Logger.Log(LogLevel.Error, string.Format("Event Ssh remoteforward NOT OK for {0} to {1}", this.SshRemotePort, this.ServicePort), e.Exception);
            };

            #region building client arguments list

            var hmacArr = new List<string>
            {
                "hmac-md5", "hmac-md5-96", "hmac-md5-etm@openssh.com", "hmac-sha1-96", "hmac-sha2-256-96", "hmac-sha2-512-96"
            };

            var cipherArr = new List<string>
            {
                "aes128-ctr", "aes192-ctr", "aes128-cbc", "aes192-cbc", "aes256-cbc",
                "blowfish-cbc", "3des-cbc", "3des-ctr", "arcfour", "arcfour128", "arcfour256"
            };

            // Remove only takes out names that are present, so a name the library never offered is
            // simply skipped.
            foreach (var remove in hmacArr)
            {
                connInfo.HmacAlgorithms.Remove(remove);
            }
            foreach (var remove in cipherArr)
            {
                connInfo.Encryptions.Remove(remove);
            }
            #endregion

            var client = new SshClient(connInfo);
            client.KeepAliveInterval = TimeSpan.FromMilliseconds(10);

            // The key is accepted only if its Base64 text appears anywhere in the known-hosts
            // file. Otherwise the connect fails.
            client.HostKeyReceived += (sender, e) =>
            {
                var hostKey = Convert.ToBase64String(e.HostKey);
                e.CanTrust = FilesUtil.ReadStreamFile(this.SshClusterPublicKeyFile).Contains(hostKey);
            };

            client.ErrorOccurred += (sender, e) =>
            {
                Logger.Log(LogLevel.Error, "ErrorOccurred event ", e.Exception);
            };

            // Errors from connecting or from either forward are logged here and are not rethrown.
            // The client is returned in any case, possibly not connected or with only the local
            // forward running, so callers must check IsConnected and the forwarded ports
            // themselves.
            try
            {
                client.Connect();
                Logger.Log(LogLevel.Trace, string.Format("Ssh connected to server {0}:{1}", this.SshClusterHost, this.SshClusterPort));

                try
                {
                    client.AddForwardedPort(portLocalForwarding);
                    portLocalForwarding.Start();
                    Logger.Log(LogLevel.Trace, string.Format("Ssh localforward OK for {0}", this.SshLocalPort));
                }
                catch (Exception ex)
                {
                    Logger.Log(LogLevel.Error, string.Format("Ssh localforward NOT OK for {0}", this.SshLocalPort), ex);
                    // Rethrown so that the remote forward is not attempted. The outer catch then
                    // logs the error a second time.
                    throw;
                }

                try
                {
                    client.AddForwardedPort(portRemoteForwarding);
                    portRemoteForwarding.Start();
                    Logger.Log(LogLevel.Trace, string.Format("Ssh remoteforward OK for {0} to {1}", this.SshRemotePort, this.ServicePort));
                }
                catch (Exception ex)
                {
                    Logger.Log(LogLevel.Error, string.Format("Ssh remoteforward NOT OK for {0} to {1}", this.SshRemotePort, this.ServicePort), ex);
                    throw;
                }

                Logger.Log(LogLevel.Trace, string.Format("Ssh connected: {0}", client.IsConnected));
            }
            catch (Exception ex)
            {
                Logger.Log(LogLevel.Error, ex.ToString());
            }
            return client;
        }

        /// <summary>
        /// The live tunnel client. It is set by StartTunnel and is cleared after disposal in
        /// StartTunnel, KillSshCmdTree and CheckIfStarted.
        /// </summary>
        SshClient m_sshClient;
        private ConnectionSettings m_proxySettings;
        private string m_opensshFolder;
        private string m_customParams;

        /// <summary>
        /// Disposes a connected previous client before building a new one. A previous client that
        /// is not connected is simply replaced. Failures, including the proxy port parse, surface
        /// as IPPException "316".
        /// </summary>
        public override void StartTunnel()
        {
            try
            {
                if (m_sshClient != null && m_sshClient.IsConnected)
                {
                    m_sshClient.Dispose();
                    m_sshClient = null;
                }

                m_sshClient = CreateSshCommand();
            }
            catch (Exception ex)
            {
                throw new Galbemex.Services.MGOPGCommon.Shared.Exceptions.IPPException("316", "Error starting SSH tunnel.", ex.ToString());
            }
        }

        /// <summary>
        /// Disposes and clears the client only while it is connected. A client that is no longer
        /// connected stays referenced until StartTunnel replaces it.
        /// </summary>
        public override void KillSshCmdTree()
        {
            if (null == m_sshClient)
                return;

            Logger.Log(LogLevel.Trace, string.Format("KillSshCmdTree Ssh connected: {0}", m_sshClient.IsConnected));
            if (m_sshClient.IsConnected)
            {
                m_sshClient.Dispose();
                m_sshClient = null;
            }
        }

        public override bool CheckIfStarted()
        {
            // Check if it is running
            if (null == m_sshClient)
            {
                return false;
            }

            if (!m_sshClient.IsConnected)
            {
                Logger.Log(LogLevel.Error, string.Format("CheckIfStarted Ssh connected: {0}", m_sshClient.IsConnected));
                return false;
            }

            // A single stopped forward counts as a failed tunnel. The client is then disposed and
            // cleared, so the next StartTunnel builds a fresh one.
            foreach (var portForwarded in m_sshClient.ForwardedPorts)
            {
                if (!portForwarded.IsStarted)
                {
                    Logger.Log(LogLevel.Error, string.Format("CheckIfStarted Ssh port: {0}", portForwarded.IsStarted));
                    if (m_sshClient.IsConnected)
                    {
                        m_sshClient.Dispose();
                        m_sshClient = null;
                    }

                    return false;
                }
            }

            return true;
        }

        public override void TryReconnect()
        {

            //if we restart with the same local port as before we might hitt a timeout before the port are released
            //when restarting the service we need to find a new port

            int sshLocalPort = Convert.ToInt32(this.SshLocalPort);
            // When GetFreePort does not return the current port, a new local port is taken from
            // UpdateSSHInfo and the SOAP client is rebuilt so that it uses that port.
            if (ServiceUtil.GetFreePort(sshLocalPort) != sshLocalPort)
            {
                this.SshLocalPort = this.UpdateSSHInfo.GetNewSshLocalPort(); //find new port

                //recreate the SOAP client with new port
                OpgSettings.CreateSoapHttpClient();
            }

            this.StartTunnel();
        }

        /// <summary>
        /// Tests another host, port and remote port with a temporary instance. It reuses this
        /// tunnel's key folder, proxy settings and custom parameters, takes a free local port, and
        /// copies OpgId and ServicePort from OpgSettings.SSHTunnelOPG.
        /// </summary>
        public override bool CheckSshConnection(string sshClusterHost, int sshClusterPort, int sshRemotePort)
        {
            bool connected = false;
            try
            {
                var freePort = ServiceUtil.GetFreePort(this.SshLocalPort);
                //dummy ssh class
                var p = new SshNetTunnelOpgStart(sshClusterHost, sshClusterPort, this.m_opensshFolder, freePort, sshRemotePort, this.m_proxySettings, this.m_customParams)
                {
                    OpgId = OpgSettings.SSHTunnelOPG.OpgId,
                    ServicePort = OpgSettings.SSHTunnelOPG.ServicePort
                };

                Logger.Log(LogLevel.Trace, string.Format("SSH NEW will try connect to {0}:{1} remote port {2} localport {3}", sshClusterHost, sshClusterPort, sshRemotePort, freePort));
                var client = p.CreateSshCommand();
                // A successful test closes its probe client right away, so only the result is
                // kept. Exceptions are logged and give false.
                if (client != null && client.IsConnected)
                {
                    Logger.Log(LogLevel.Trace, string.Format("SSH NEW can connect to {0}:{1}", client.ConnectionInfo.Host, client.ConnectionInfo.Port));
                    connected = true;
                    if (client.IsConnected)
                    {
                        client.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(LogLevel.Error, string.Format("Error at testing new migration data {0}", ex));
            }
            return connected;
        }
    }
}
