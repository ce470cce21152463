/*
 * Passes the SSH cluster host, cluster port and remote port of a tunnel migration straight to
 * OpgServiceSettings.SaveMigrationData.
 */
namespace Galbemex.Services.OPGateway.OPGatewayService
{
    using CloudLink.Library;

    public class OpgServiceMigrateTunnel : ITunnelMigrate
    {
        public void SaveMigrationData(string sshClusterHost, int sshClusterPort, int sshRemotePort)
        {
            OpgServiceSettings.SaveMigrationData(sshClusterHost, sshClusterPort, sshRemotePort);
        }
    }
}
