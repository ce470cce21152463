/*
 * Defines one call that turns a gateway info request into its response.
 */
using Galbemex.Services.OPGateway.Shared;

namespace Galbemex.Services.OPGateway.OPIPPPlugin.IPPRouteUtilityUtils
{
    public interface IOPGatewayService
    {
        OPGInfoResponse GetOPGInfo(OPGInfoRequest request);
    }
}
