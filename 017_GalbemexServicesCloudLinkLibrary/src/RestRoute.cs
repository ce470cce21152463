using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.ServiceModel.Channels;
using System.Text;
using System.Threading.Tasks;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.OPGateway.Utils;

namespace Galbemex.Services.CloudLink.Library
{
    /// <summary>
    /// The direction of a REST call routed by CommonRouteRest: where the call goes, which headers
    /// it must carry and which errors it reports.
    /// </summary>
    public abstract class RestRoute
    {
        public Message RequestMessage { get; set; }
        public HttpRequestMessageProperty OPGHttpRequestMessageProperty { get; set; }
        public List<string> OPGMessageHeaderKeys { get; set; }
        public string OriginalRequestUri { get; set; }
        public HttpRequestMessage ODGHttpWebRequest { get; set; }
        public HttpResponseMessage ODGHttpWebResponse { get; set; }
        public OdgIntegrationContext IntegrationContext { get; protected set; }
        public bool EncryptInLog { get; set; }
        protected bool IsProvisioningCalled { get; set; }

        /// <summary>The path of this route's endpoint, which the remaining path of the call follows.</summary>
        protected abstract string EndpointPath { get; }

        public abstract void CheckCall();
        public abstract string CreateODGProxyUri();
        public abstract void AddSecurityHeaders(ref HttpRequestMessage request);
        public abstract IPPException CreateRestFaultException(string details);
        public abstract IPPException CreateRestNoConnectException(string details);
        public abstract IPPException CreateRestTimeoutException(string details);

        public virtual void CheckHeaders()
        {
        }

        public virtual void CheckMSMQOrAMQInstalledAtRegisterQueue()
        {
        }

        public virtual Task GetRegisteredQueues()
        {
            return Task.CompletedTask;
        }

        public virtual void CheckDynTunnel()
        {
        }

        /// <summary>
        /// The integration context comes from the ipp-application-type, ipp-service-type and
        /// ipp-service-release headers; without them the call has none.
        /// </summary>
        public virtual void IsIPProvisioningServiceCalled()
        {
            var applicationType = OPGHttpRequestMessageProperty.Headers["ipp-application-type"];
            var serviceType = OPGHttpRequestMessageProperty.Headers["ipp-service-type"];
            var serviceRelease = OPGHttpRequestMessageProperty.Headers["ipp-service-release"];
            if (string.IsNullOrEmpty(applicationType) || string.IsNullOrEmpty(serviceType))
            {
                IntegrationContext = null;
                return;
            }

            IntegrationContext = new OdgIntegrationContext(applicationType, serviceType, serviceRelease);
            IsProvisioningCalled = applicationType == OpgSettings.ApplicationTypeIPProvisioning && serviceType == OpgSettings.ServiceTypeIPProvisioning;
        }

        public string LogOriginalRequestHeaders()
        {
            var headers = new StringBuilder("Original request headers");
            foreach (var key in OPGMessageHeaderKeys.Where(k => !string.Equals(k, HttpRequestHeader.Authorization.ToString(), StringComparison.InvariantCultureIgnoreCase) && k != "ipp-od-cookie"))
            {
                headers.AppendLine().Append(string.Format(CultureInfo.InvariantCulture, "HTTP Header {0}: {1}", key, OPGHttpRequestMessageProperty.Headers[key]));
            }

            return headers.ToString();
        }

        public string CreateRequestForLog(string request)
        {
            return Common.ResponseForLog(request, EncryptInLog, OpgSettings.LogOPSentData || IsProvisioningCalled);
        }

        public string CreateResponseForLog(string response, bool isExMsg)
        {
            return Common.ResponseForLog(response, !isExMsg && EncryptInLog, isExMsg || OpgSettings.LogOPReceivedData || IsProvisioningCalled);
        }

        /// <summary>
        /// The part of the called URI after this route's endpoint path, query included, e.g.
        /// "v1/orders?id=3" for ".../OPGatewayServiceRouteOPODRest/v1/orders?id=3".
        /// </summary>
        protected string RemainingPath()
        {
            var marker = EndpointPath + "/";
            var index = OriginalRequestUri.IndexOf(marker, StringComparison.OrdinalIgnoreCase);
            if (index < 0)
            {
                throw new IPPException("326", string.Format(CultureInfo.InvariantCulture, "Request uri {0} has an invalid value.", OriginalRequestUri));
            }

            return OriginalRequestUri.Substring(index + marker.Length);
        }

        /// <summary>
        /// The base of this route's endpoint on the gateway, as the caller used it.
        /// </summary>
        protected string GatewayRouteBase()
        {
            var marker = EndpointPath + "/";
            var index = OriginalRequestUri.IndexOf(marker, StringComparison.OrdinalIgnoreCase);
            return index < 0 ? OriginalRequestUri : OriginalRequestUri.Substring(0, index + marker.Length);
        }

        /// <summary>
        /// A Location that points at the called side is pointed back through the gateway.
        /// </summary>
        public string ChangeLocationUrl(string location)
        {
            var calledBase = CalledBase();
            if (location.StartsWith(calledBase, StringComparison.OrdinalIgnoreCase))
            {
                return GatewayRouteBase() + location.Substring(calledBase.Length);
            }

            return location;
        }

        /// <summary>The address of the called side that the remaining path is appended to.</summary>
        protected abstract string CalledBase();
    }

    /// <summary>
    /// An on-premises application's REST call to the cloud (OD): it goes through the SSH tunnel to
    /// the gateway servlet's rest path, signed with the gateway's certificate.
    /// </summary>
    public class RestRouteOpOd : RestRoute
    {
        protected override string EndpointPath => OpgSettings.OPOD_REST_ENDPOINT_PATH;

        public override void CheckCall()
        {
            Common.ThrowExIfNoCredentials();
            if (OpgSettings.IsLocalInstall)
            {
                Common.CheckLocalCall();
            }
        }

        /// <summary>
        /// The integration context headers are required on calls to the cloud.
        /// </summary>
        public override void CheckHeaders()
        {
            foreach (var header in new[] { "ipp-application-type", "ipp-service-type", "ipp-service-release" })
            {
                if (string.IsNullOrEmpty(OPGHttpRequestMessageProperty.Headers[header]))
                {
                    throw new IPPException("324", header + " is null or empty.");
                }
            }
        }

        public override string CreateODGProxyUri()
        {
            return CalledBase() + RemainingPath();
        }

        protected override string CalledBase()
        {
            return string.Format(CultureInfo.InvariantCulture, IntegrationConstants.ENDPOINT_ODG_SERVLET_REST, OpgSettings.SSHTunnelOPG.SshLocalPort, string.Empty);
        }

        public override void AddSecurityHeaders(ref HttpRequestMessage request)
        {
            if (string.IsNullOrEmpty(OpgSettings.TunnelID))
            {
                throw new IPPException("318", "Galbemex Cloud Gateway is still initializing. Service is working OK. Please try again later.");
            }

            request.Headers.Add("ipp-dynamic-tunnel", OpgSettings.TunnelID);
            request.Headers.Add("ipp-certificate", OpgSettings.Base64Cert);
            request.Headers.Add("ipp-original-string", OpgSettings.GetDynTunnelIDRequest.OPGHostname);
            request.Headers.Add("ipp-signature", OpgSettings.Base64SignedOPGID);
        }

        /// <summary>
        /// A call that registers an on-premises queue needs a message queue on this machine to
        /// deliver to.
        /// </summary>
        public override void CheckMSMQOrAMQInstalledAtRegisterQueue()
        {
            if (!IsRegisterQueueCall())
            {
                return;
            }

            var msmq = OpgSettings.MSMQInstalled == OpgSettings.MSMQStatus.Installed || OpgSettings.MSMQInstalled == OpgSettings.MSMQStatus.Started;
            if (!msmq && !OpgSettings.ToMRAMQueueAndConsumersStarted)
            {
                throw new IPPException("343", "Neither MSMQ nor ActiveMQ is installed and started on the Galbemex Cloud Gateway machine, so no queue can be registered.");
            }
        }

        /// <summary>
        /// After a queue registration the list of registered queues is read again.
        /// </summary>
        public override async Task GetRegisteredQueues()
        {
            if (IsRegisterQueueCall())
            {
                await Common.GetOPQueues();
            }
        }

        /// <summary>
        /// The cloud sends a new tunnel id in ipp-dynamic-tunnel when it replaced the old one.
        /// </summary>
        public override void CheckDynTunnel()
        {
            if (ODGHttpWebResponse.Headers.TryGetValues(IntegrationConstants.IPP_HEADER_CONTEXT_DYNAMIC_TUNNEL, out var values))
            {
                OpgSettings.TunnelID = values.FirstOrDefault();
            }
        }

        public override IPPException CreateRestFaultException(string details)
        {
            return new IPPException("314", "There is a problem with Galbemex.net Gateway and we are working to fix it. Please try again later.", details);
        }

        public override IPPException CreateRestNoConnectException(string details)
        {
            return new IPPException("301", "Galbemex Cloud Gateway can't connect to Galbemex.net Gateway. Connection is trying to be re-established, please wait. Might be problems with your network/firewall or maintenance on Galbemex.net side.", details);
        }

        public override IPPException CreateRestTimeoutException(string details)
        {
            return new IPPException("321", "Galbemex Cloud Gateway call to Galbemex.net Gateway timeout. Connection is trying to be re-established, please wait. Might be problems with your network/firewall or maintenance on Galbemex.net side.", details);
        }

        private bool IsRegisterQueueCall()
        {
            return OriginalRequestUri.IndexOf("registerqueue", StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }

    /// <summary>
    /// A cloud (OD) REST call to an on-premises service: the ipp-endpoint header names the
    /// service, which must be one the cloud registered for this gateway.
    /// </summary>
    public class RestRouteOdOp : RestRoute
    {
        protected override string EndpointPath => OpgSettings.ODOP_REST_ENDPOINT_PATH;

        public override void CheckCall()
        {
            RouteOdOp.CheckRegisteredEndpoint(OPGHttpRequestMessageProperty.Headers[IntegrationConstants.IPP_HEADER_ENDPOINT]);
        }

        public override string CreateODGProxyUri()
        {
            return CalledBase() + RemainingPath();
        }

        protected override string CalledBase()
        {
            return OPGHttpRequestMessageProperty.Headers[IntegrationConstants.IPP_HEADER_ENDPOINT].TrimEnd('/') + "/";
        }

        /// <summary>
        /// The routing headers stay on this side: the on-premises service gets the call as sent.
        /// </summary>
        public override void AddSecurityHeaders(ref HttpRequestMessage request)
        {
            request.Headers.Remove(IntegrationConstants.IPP_HEADER_ENDPOINT);
            request.Headers.Remove(IntegrationConstants.IPP_HEADER_CONTEXT_DYNAMIC_TUNNEL);
        }

        public override IPPException CreateRestFaultException(string details)
        {
            return new IPPException("304", "Invoke OP Service exception.", details);
        }

        public override IPPException CreateRestNoConnectException(string details)
        {
            return new IPPException("303", "Connection error. The service might be down or not accessible. Please see ExceptionDetails for more information.", details);
        }

        public override IPPException CreateRestTimeoutException(string details)
        {
            return new IPPException("335", "Call to On Premises service timed out.", details);
        }
    }
}
