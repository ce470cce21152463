/*
 * Supplies a new local SSH port by asking OpgServiceSettings.UpdateSSHLocalPort for one.
 */
using Galbemex.Services.CloudLink.Library;

namespace Galbemex.Services.OPGateway.OPGatewayService
{
    public class OpgUpdateSshInfo : IUpdateSshInfo
    {
        public int GetNewSshLocalPort()
        {
            return OpgServiceSettings.UpdateSSHLocalPort();
        }
    }
}
