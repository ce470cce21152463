/*
 * Hosts a single LocalGateway instance over WCF with a BasicHttpBinding. Each GetOPGInfo call
 * appends the HTTP headers it matched to Calls in arrival order, which callers read back by index,
 * and answers with the configured Version and AmqPort. The other operations throw
 * NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using Galbemex.Services.OPGateway.Shared;

namespace OPGatewayPlugins
{
    /// <summary>
    /// The example's own local gateway service (GetOPGInfo only): it answers with its version and
    /// ActiveMQ port, keeps the ipp-* headers of each call, echoes the request id and sets a cookie.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class LocalGateway : IOPGateway
    {
        /// <summary>
        /// Entries are appended under a lock on the list itself; a call that arrived without HTTP
        /// request properties still adds an empty dictionary.
        /// </summary>
        public readonly List<Dictionary<string, string>> Calls = new List<Dictionary<string, string>>();
        public string AmqPort = "61616";
        public string Version = "4.4";

        /// <summary>
        /// Passing an instance to ServiceHost works because the class is marked
        /// InstanceContextMode.Single; the empty endpoint address puts the endpoint at the base
        /// address, and the caller disposes the returned host.
        /// </summary>
        public static ServiceHost Start(LocalGateway gateway, string address)
        {
            var host = new ServiceHost(gateway, new Uri(address));
            host.AddServiceEndpoint(typeof(IOPGateway), new BasicHttpBinding(), "");
            host.Open();
            return host;
        }

        public OPGInfoResponse GetOPGInfo(OPGInfoRequest request)
        {
            var context = OperationContext.Current;
            var headers = new Dictionary<string, string>();
            if (context.IncomingMessageProperties.TryGetValue(HttpRequestMessageProperty.Name, out object property))
            {
                var http = (HttpRequestMessageProperty)property;
                // The prefixes also include platform-, and the match is case-sensitive.
                foreach (string name in http.Headers.AllKeys.Where(n => n.StartsWith("ipp-") || n.StartsWith("platform-")))
                    headers[name] = http.Headers[name];
            }
            lock (Calls) Calls.Add(headers);
            var response = new HttpResponseMessageProperty();
            if (headers.TryGetValue("ipp-request-id", out string id))
                response.Headers["ipp-request-id"] = id;
            // Count is read after this call's entry has been added, so the first call sets
            // od-session=1 and the second sets od-session=2.
            response.Headers["Set-Cookie"] = "od-session=" + Calls.Count;
            context.OutgoingMessageProperties[HttpResponseMessageProperty.Name] = response;
            return new OPGInfoResponse(Version, AmqPort, false);
        }

        public GetProvisioningDataResponse GetProvisioning(GetProvisioningDataRequest provisioningDataRequest) => throw new NotSupportedException();
        public Task<DataResponse> InvokeOD(ODDataRequest request) => throw new NotSupportedException();
        public TunnelMigrateResponse MigrateTunnel(TunnelMigrateRequest request) => throw new NotSupportedException();
    }
}
