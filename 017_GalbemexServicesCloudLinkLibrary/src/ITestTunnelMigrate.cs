/*
 * Declares a bool check of an SSH connection to a cluster host and two ports.
 */
using Galbemex.Services.MGOPGCommon.Shared;

namespace Galbemex.Services.CloudLink.Library
{
    public interface ITestTunnelMigrate
    {
        bool CheckSshConnection(string sshClusterHost, int sshClusterPort, int sshRemotePort);
    }
    
}
