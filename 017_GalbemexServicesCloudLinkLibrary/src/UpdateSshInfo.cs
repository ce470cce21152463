/*
 * Picks a new local SSH tunnel port through ServiceUtil.GetFreePort, given the current port.
 */
using Galbemex.Services.OPGateway.Shared;

namespace Galbemex.Services.CloudLink.Library
{
    public class UpdateSshInfo : IUpdateSshInfo
    {
        public int GetNewSshLocalPort()
        {
            return ServiceUtil.GetFreePort(OpgSettings.SSHTunnelOPG.SshLocalPort);
        }
    }
}
