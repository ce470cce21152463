// Stand-in for the TunnelManager SOAP service (an outside server of the cloud side): it keeps a
// tunnel per gateway (allocated on first request: the configured ODG host and the next free port)
// and the application instances behind each gateway, and removes them when asked.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.Text;
using Galbemex.Services.OPGateway.InstallerClients.TunnelManagerRef;

namespace CloudLinkInstallerServices
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single, IncludeExceptionDetailInFaults = true)]
    public class TunnelManagerService : TunnelManager
    {
        public readonly Dictionary<string, tunnelInfoResponse> Tunnels = new Dictionary<string, tunnelInfoResponse>();
        public readonly Dictionary<string, List<string>> Instances = new Dictionary<string, List<string>>();
        private int m_nextPort = int.Parse(ConfigurationManager.AppSettings["FirstTunnelPort"] ?? "20000");

        private static string Require(string opgHostName, byte[] certificate, byte[] signature)
        {
            if (string.IsNullOrEmpty(opgHostName) || certificate == null || signature == null)
                throw new FaultException("Missing VCG credentials");
            return opgHostName;
        }

        public pingTMResponse pingTM(pingTMRequest request) => new pingTMResponse { @return = request.arg0 };

        public getTunnelInfoResponse getTunnelInfo(getTunnelInfoRequest request)
        {
            var r = request.arg0;
            string opg = Require(r.opgHostName, r.certificateRequest, r.signedOPGHostName);
            if (!Tunnels.TryGetValue(opg, out var tunnel))
            {
                tunnel = Tunnels[opg] = new tunnelInfoResponse
                {
                    ODGHost = ConfigurationManager.AppSettings["ODGHost"] ?? "http://127.0.0.1:8181/OnDemandGatewayWeb",
                    port = (m_nextPort++).ToString(),
                    publicKey = Encoding.UTF8.GetBytes(ConfigurationManager.AppSettings["SshHostKey"] ?? "")
                };
                Instances[opg] = (ConfigurationManager.AppSettings["ApplicationInstances"] ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            }
            return new getTunnelInfoResponse { @return = tunnel };
        }

        public getOPApplicationInstanceListResponse getOPApplicationInstanceList(getOPApplicationInstanceListRequest request)
        {
            var r = request.arg0;
            Instances.TryGetValue(Require(r.opgHostName, r.certificateRequest, r.signedOPGHostName), out var list);
            return new getOPApplicationInstanceListResponse { @return = new GetApplicationInstanceListResponse { applicationList = list?.ToArray() } };
        }

        public removeTunnelInfoResponse removeTunnelInfo(removeTunnelInfoRequest request)
        {
            var r = request.arg0;
            string opg = Require(r.opgHostName, r.certificateRequest, r.signedOPGHostName);
            bool removed = Tunnels.Remove(opg);
            if (r.removeOPConfiguration)
                Instances.Remove(opg);
            return new removeTunnelInfoResponse { @return = removed };
        }

        public getSshBinariesUrlResponse getSshBinariesUrl(getSshBinariesUrlRequest request) =>
            new getSshBinariesUrlResponse { @return = ConfigurationManager.AppSettings["SshBinariesUrl"] };
    }
}
