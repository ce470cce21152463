using System;
using System.ServiceModel;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.OPGateway.OPIPPPlugin.IPPRouteUtilityUtils;

namespace Galbemex.Services.OPGateway.OPIPPPlugin
{
    /// <summary>
    /// Gateway capabilities that decide which routing flow a call may use.
    /// </summary>
    public static class IPPRouteUtility
    {
        /// <summary>
        /// True when the gateway (asked through its OPGatewayService GetOPGInfo) has version 3.0
        /// or higher, the first with the OP to OD router.
        /// </summary>
        public static bool OPGSupportsNewFlow(Uri opgAddress, string instanceName)
        {
            var binding = new BasicHttpBinding();
            if (opgAddress.Scheme == "https")
            {
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
            }
            var endpointAddress = new EndpointAddress(IppRouteUtilityUtils.FixOPGAddress(opgAddress, instanceName, "OPGatewayService"));
            var info = new OpGatewayServiceClientProxy(binding, endpointAddress).GetOPGInfo(new OPGInfoRequest());
            return Version.TryParse(info.OpgVersion, out var version) && version >= new Version(3, 0);
        }
    }
}
