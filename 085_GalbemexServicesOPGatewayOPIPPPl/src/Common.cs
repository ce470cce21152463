/*
 * Resolves the gateway address and asks the gateway for its ActiveMQ port. The parameterless
 * GetOPGAddress reads the address from the "ippOPGConfig" section, and the other overload takes it
 * from a supplied OPGContext; both turn a failure into an IPPException with code "216".
 * GetAMQPort(instanceName) passes the configured address to the two-argument overload, which
 * builds an HTTP or HTTPS binding, calls GetOPGInfo and validates the returned port.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Configuration;
using System.Linq;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.Shared;
using Apache.NMS;
using Galbemex.Services.OPGateway.OPIPPPlugin.ODGRef;
using Galbemex.Services.OPGateway.OPIPPPlugin.IPPRouteUtilityUtils;

namespace Galbemex.Services.OPGateway.OPIPPPlugin
{
    /// <summary>
    /// Common methods.
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// Get the address of the Open Path Gateway
        /// </summary>
        public static Uri GetOPGAddress()
        {
            try
            {
                // Discards the cached section so the next GetSection re-reads the file from disk,
                // which picks up address edits without a process restart.
                ConfigurationManager.RefreshSection("ippOPGConfig");
                // A missing section makes the cast yield null, and an unparsable address makes the
                // Uri constructor throw; both cases end in the catch below.
                return new Uri((ConfigurationManager.GetSection("ippOPGConfig") as IPPOPGConfigSection).GatewayAddress);
            }
            catch (Exception ex)
            {
                string message = string.Format("{0} {1}", "OPGAddress", " Invalid value.");

                throw new IPPException("216", message, ex.ToString());
            }
        }

        /// <summary>
        /// Get the Address of the Open Path Gateway from the On Premise Context
        /// </summary>
        public static Uri GetOPGAddress(OPGContext opgContext)
        {
            try
            {
                CheckValid.PluginCheckNull<OPGContext>("OPGContext", opgContext);
                return opgContext.GatewayAddress;
            }
            catch (IPPException)
            {
                // A null context already produces an IPPException from the check, so it is
                // rethrown as is rather than rewrapped with code 216.
                throw;
            }
            catch (Exception ex)
            {                
                string message = string.Format("{0} {1}", "OPGAddress", " Invalid value.");

                throw new IPPException("216", message, ex.ToString());
            }
        }

        /// <summary>
        /// Get From OG the AMQ Port.
        /// </summary>
        public static String GetAMQPort(string instanceName)
        {
            Uri opgAddress = Common.GetOPGAddress();
            return Common.GetAMQPort(instanceName, opgAddress);
        }

        /// <summary>
        /// Get From OG the AMQ Port.
        /// </summary>
        public static string GetAMQPort(string instanceName, Uri opgUri)
        {
            var opgAddress = opgUri;
            Uri fixedOPGAddress = new Uri(IppRouteUtilityUtils.FixOPGAddress(opgAddress, instanceName, "OPGatewayService"));

            EndpointAddress endpointAddress = new EndpointAddress(fixedOPGAddress);
            BasicHttpBinding bindingHTTP = new BasicHttpBinding();
            // Uri.Scheme is lowercase, so this matches any https address; transport security is
            // turned on with no client credential, while other schemes keep the plain default
            // binding.
            if (opgAddress.Scheme == "https")
            {
                bindingHTTP.Security.Mode = BasicHttpSecurityMode.Transport;
                bindingHTTP.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            }

            // use the new OpGatewayService proxy.
            OpGatewayServiceClientProxy opgSrv = new OpGatewayServiceClientProxy(bindingHTTP, endpointAddress);

            OPGInfoResponse infoResponse = opgSrv.GetOPGInfo(new OPGInfoRequest());
            
            // Only null, empty and "0" are rejected; any other string, for example "5000", is
            // returned unchanged.
            if (string.IsNullOrEmpty(infoResponse.AMQPort) || infoResponse.AMQPort.Equals("0"))
            {
                throw new IPPException("216", "AMQ port has an invalid value.");
            }

            return infoResponse.AMQPort;
        }
    }
}
