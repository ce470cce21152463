/*
 * Implements ITunnelMigrate by passing the SSH cluster host and remote port to
 * OPGServiceSettings.SaveMigrationData.
 */
using System.ServiceModel;
using Galbemex.Services.CloudLink.Library;

namespace Galbemex.Services.OPGateway.OPGatewayService
{
    public class OPGServiceMigrateTunnel : ITunnelMigrate
    {
        public void SaveMigrationData(string sshClusterHost, int sshClusterPort, int sshRemotePort)
        {
            OPGServiceSettings.SaveMigrationData(sshClusterHost, sshRemotePort);
        }
    }
}
