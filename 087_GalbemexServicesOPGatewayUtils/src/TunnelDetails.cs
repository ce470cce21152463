/*
 * Holds checked SSH tunnel settings: the host, local and remote ports, and the server's public key
 * as text. The key comes either from raw bytes, which get a wildcard host prefix, or from a file
 * read as is. SaveSSHServerPublicKey writes that text back out. Invalid ports and empty key bytes
 * raise IPPException code 216.
 */
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.MGOPGCommon.Shared.Utilities;
using Galbemex.Services.OPGateway.Shared;


namespace Galbemex.Services.OPGateway.Utils
{
    public class TunnelDetails
    {
        public string SSHHost { get; }

        public int SSHPort { get; }

        public int RemoteSSHPort { get; }

        public string SSHServerPublicKey { get; }

        public TunnelDetails(string sshHost, int sshPort, int remoteSSHPort, byte[] sshServerPublicKey)
        {
            CheckValid.PluginCheckNullOrEmpty("SshHost", sshHost);

            // A null array throws NullReferenceException here rather than the 216 error, because
            // Length is read directly.
            if (sshServerPublicKey.Length == 0)
            {
                throw new IPPException("216", "SshServerPublicKey Invalid value.");
            }

            // Ports are only checked to be positive; no upper bound is tested.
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
            // The format arguments are swapped, so the result is "*", a space, then the ASCII key.
            // For example, bytes of "ssh-rsa AAAA" become "* ssh-rsa AAAA", an OpenSSH known_hosts
            // line matching any host.
            this.SSHServerPublicKey = string.Format("{1} {0}", StringByteArrayConverter.ASCIIByteArrayToString(sshServerPublicKey), "*");
        }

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
            // File contents are stored unchanged, without the "* " prefix the byte constructor
            // adds.
            this.SSHServerPublicKey = FilesUtil.ReadStreamFile(sshServerPublicKeyFilePath);
        }

        public void SaveSSHServerPublicKey(string filePath)
        {
            CheckValid.PluginCheckNullOrEmpty("Path", filePath);
            FilesUtil.WriteStreamFile(filePath, this.SSHServerPublicKey);
        }
    }
}
