/*
 * Declares saving an SSH cluster host and its two ports as migration data.
 */
using Galbemex.Services.MGOPGCommon.Shared;

namespace Galbemex.Services.CloudLink.Library
{
    public interface ITunnelMigrate
    {
        void SaveMigrationData(string sshClusterHost, int sshClusterPort, int sshRemotePort);
    }
}
