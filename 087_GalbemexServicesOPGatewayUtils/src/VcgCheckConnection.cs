/*
 * Checks network reachability for one gateway instance. Plain TCP connects to a given host and
 * port use the proxy settings stored in the instance directory. The SSH-server check first reads
 * that server's host and port from the instance, and the tunnel check is left entirely to the
 * instance.
 */
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.OPGateway.Shared;
using System;

namespace Galbemex.Services.OPGateway.Utils
{
    public class VcgCheckConnection
    {
        private readonly OPGInstance m_vcgInstance;

        public IBasicLibLogger Logger { get; set; }

        public VcgCheckConnection(OPGInstance instance)
        {
            this.m_vcgInstance = instance;
            this.Logger = new DefaultIBasicLibLogger();
        }

        public ConnectionSettings GetConnectionSettings()
        {
            return HttpProxyHelper.ReadProxyValues(m_vcgInstance.InstanceDir);
        }

        public bool CheckConnection(string hostname, string portno, TimeSpan timeout)
        {
            m_vcgInstance.GetOPGExeConfig();

            // Proxy settings are read before the arguments are validated, so a settings failure
            // surfaces ahead of a bad hostname or port.
            ConnectionSettings connSettings = HttpProxyHelper.ReadProxyValues(this.m_vcgInstance.InstanceDir);

            CheckValid.PluginCheckNullOrEmpty("hostname", hostname);
            CheckValid.PluginCheckNullOrEmpty("portno", portno);

            // portno must parse as an integer, or Convert throws FormatException. The timeout
            // becomes rounded whole milliseconds, and a value beyond Int32 (about 24.8 days)
            // throws OverflowException.
            var tcpClient = new TcpClientWithTimeout(hostname, Convert.ToInt32(portno), Convert.ToInt32(timeout.TotalMilliseconds), this.Logger, connSettings);
            bool ret1 = tcpClient.Connect();

            return ret1;
        }

        public bool CheckConnectionThroughSSH(TimeSpan timeout)
        {
            return m_vcgInstance.CheckConnectionThroughSSH(timeout);
        }

        public bool CheckConnectionSSHServer(TimeSpan timeout)
        {
            // Host and port come from the instance and are checked before CheckConnection, which
            // reloads the instance config and proxy settings for the connect.
            string hostname = m_vcgInstance.GetSSHServerHostName();
            string portno = m_vcgInstance.GetSSHServerPort();

            CheckValid.PluginCheckNullOrEmpty("sshServerHostName", hostname);
            CheckValid.PluginCheckNullOrEmpty("sshServerPort", portno);

            return this.CheckConnection(hostname, portno, timeout);
        }
    }
}
