/*
 * Validates and holds where an SSH tunnel connects: host, local and remote ports, the server
 * public key text and an optional queue name. The key arrives either as bytes, which get a "* "
 * prefix, or as stored text read from a file. SaveSSHServerPublicKey writes the stored text, so a
 * saved key reloads unchanged through the file constructor.
 */
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.MGOPGCommon.Shared.Utilities;

namespace Galbemex.Services.OPGateway.Shared
{
    public class TunnelDetails
    {
        public string SSHHost { get; private set; }
        public int SSHPort { get; private set; }
        public int RemoteSSHPort { get; private set; }
        public string SSHServerPublicKey { get; private set; }
        public string VONOPAppRegisteredQueue { get; private set; }

        public TunnelDetails(string sshHost, int sshPort, int remoteSSHPort, byte[] sshServerPublicKey, string vonFormattedQueue)
        {
            CheckValid.PluginCheckNullOrEmpty("SshHost", sshHost);

            // Checks run in the order host, key, local port, remote port, and each failure throws
            // IPPException with code "216". Ports are only required to be positive; no upper bound
            // is enforced.
            if (sshServerPublicKey.Length <= 0)
            {
                throw new IPPException("216", "SshServerPublicKey Invalid value.");
            }
            if (sshPort <= 0)
            {
                throw new IPPException("216", "SshPort Invalid value.");
            }
            if (remoteSSHPort <= 0)
            {
                throw new IPPException("216", "RemoteSSHPort Invalid value.");
            }

            this.SSHHost = sshHost;
            this.SSHPort = sshPort;
            this.RemoteSSHPort = remoteSSHPort;
            // Argument 1 comes first, so key bytes reading "ssh-rsa AAAA" give "* ssh-rsa AAAA".
            this.SSHServerPublicKey = string.Format("{1} {0}", StringByteArrayConverter.ASCIIByteArrayToString(sshServerPublicKey), "*");
            this.VONOPAppRegisteredQueue = vonFormattedQueue;
        }

        public TunnelDetails(string sshHost, int sshPort, int remoteSSHPort, byte[] sshServerPublicKey)
            : this(sshHost, sshPort, remoteSSHPort, sshServerPublicKey, null)
        {
        }

        /// <summary>
        /// This overload leaves VONOPAppRegisteredQueue null and adds no "* " prefix to the key
        /// text.
        /// </summary>
        public TunnelDetails(string sshHost, int sshPort, int remoteSSHPort, string sshServerPublicKeyFilePath)
        {
            CheckValid.PluginCheckNullOrEmpty("SshHost", sshHost);
            CheckValid.PluginCheckNullOrEmpty("SshServerPublicKeyFilePath", sshServerPublicKeyFilePath);

            if (sshPort <= 0)
            {
                throw new IPPException("216", "SshPort Invalid value.");
            }
            if (remoteSSHPort <= 0)
            {
                throw new IPPException("216", "RemoteSSHPort Invalid value.");
            }

            this.SSHHost = sshHost;
            this.SSHPort = sshPort;
            this.RemoteSSHPort = remoteSSHPort;
            this.SSHServerPublicKey = FilesUtil.ReadStreamFile(sshServerPublicKeyFilePath);
        }

        public void SaveSSHServerPublicKey(string filePath)
        {
            CheckValid.PluginCheckNullOrEmpty("Path", filePath);
            FilesUtil.WriteStreamFile(filePath, this.SSHServerPublicKey);
        }
    }
}
