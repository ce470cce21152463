/*
 * Abstract base for the SSH tunnel the gateway calls go through; subclasses implement starting,
 * checking, reconnecting and killing it, while the properties hold its endpoints and key files.
 * Timers read SshLocalPort to reach the tunnel on localhost and to rebuild the ODG client when it
 * changes, and UpdateVCGInfo reports the cluster host, cluster port and remote port.
 */
using Galbemex.Services.MGOPGCommon.Shared;

namespace Galbemex.Services.CloudLink.Library
{
    public abstract class SshTunnelBase
    {
        protected SshTunnelBase()
        {
        }

        public abstract void StartTunnel();
        public abstract bool CheckIfStarted();
        public abstract void KillSshCmdTree();
        public string SshClusterHost { get; set; }

        public int SshClusterPort { get; set; }

        public string OpgId { get; set; }

        public string SshClusterPublicKeyFile { get; set; }

        public string SshPrivateKeyFile { get; set; }

        public int SshLocalPort { get; set; }

        public int SshRemotePort { get; set; }

        public int ServicePort { get; set; }

        public IUpdateSshInfo UpdateSSHInfo { get; set; }
        /// <summary>
        /// Null assignments are ignored, so the getter never returns null.
        /// </summary>
        public ILibLogger Logger
        {
            get => m_logger;
            set
            {
                if (value != null)
                {
                    m_logger = value;
                }
            }
        }
        private ILibLogger m_logger = new DefaultILibLogger();

        public abstract void TryReconnect();

        public abstract bool CheckSshConnection(string sshClusterHost, int sshClusterPort, int sshRemotePort);
    }
}
