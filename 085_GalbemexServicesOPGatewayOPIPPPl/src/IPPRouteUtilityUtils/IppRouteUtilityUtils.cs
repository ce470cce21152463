/*
 * Builds router URLs on an On Premises Gateway and adapts the gateway's WCF client to
 * IOPGatewayService. Both CreateOpOdRouterAddress overloads first reject a gateway without
 * new-flow support. FixOPGAddress then replaces the address's path. The context overload also
 * appends the context's non-empty fields as a query string, built by AddParam. The proxy passes
 * GetOPGInfo through unchanged.
 */
using System.Globalization;
using System.Linq;
using System.Text;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.Shared;
using System.Collections.Generic;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

#nullable enable

namespace Galbemex.Services.OPGateway.OPIPPPlugin.IPPRouteUtilityUtils
{
    public static class IppRouteUtilityUtils
    {
        /// <summary>
        /// Throws IPPException 217 when the gateway lacks the new flow. The path ends in '?', and
        /// AddParam adds name=value&amp; only for non-empty fields. So a context with application
        /// type X and country code SE starts its query with
        /// ipp-application-type=X&amp;ipp-country-code=SE.
        /// </summary>
        public static string CreateOpOdRouterAddress(IntegrationContext context, Uri opgAddress)
        {
             CheckValid.PluginCheckNull("IntegrationContext", context);
             CheckValid.PluginCheckNull("OPGAddress", opgAddress);

            if (!IPPRouteUtility.OPGSupportsNewFlow(opgAddress, context.InstanceName))
            {
                throw new IPPException("217", "Galbemex On Premises Gateway version is lower than 3.0 and it doesn't support this flow. Please use the old flow.");
            }

            var sb = new StringBuilder(FixOPGAddress(opgAddress, context.InstanceName, "OPGatewayServiceRouteOPOD?"));
            sb.AddParam("ipp-application-type", context.ApplicationType);
            sb.AddParam("ipp-country-code", context.CountryCode);
            sb.AddParam("ipp-organization-number", context.OrganizationNumber);
            sb.AddParam("ipp-company-id", context.CompanyID.ToString(CultureInfo.InvariantCulture));
            sb.AddParam("ipp-service-name", context.ServiceName);
            sb.AddParam("ipp-service-release", context.ServiceRelease);
            sb.AddParam("ipp-service-type", context.ServiceType);
            sb.AddParam("ipp-log-encrypted", context.LogContentEncrypted.ToString());
            sb.AddParam("ipp-tenant-id", context.TenantID);

            // Drops the '&' left after the last added parameter.
            return sb.ToString().TrimEnd('&');
        }

        /// <summary>
        /// Runs the same version check, but returns the bare route endpoint with no '?' and no
        /// parameters.
        /// </summary>
        public static string CreateOpOdRouterAddress(Uri opgAddress, string? instanceName)
        {
             CheckValid.PluginCheckNull("OPGAddress", opgAddress);

            if (!IPPRouteUtility.OPGSupportsNewFlow(opgAddress, instanceName))
            {
                throw new IPPException("217", "Galbemex On Premises Gateway version is lower than 3.0 and it doesn't support this flow. Please use the old flow.");
            }

            return FixOPGAddress(opgAddress, instanceName, "OPGatewayServiceRouteOPOD");
        }

        public static string FixOPGAddress(Uri opgAddress, string? instanceName, string path)
        {
            List<string> opgAddressSegments = new List<string>(opgAddress.Segments);
            int i = opgAddressSegments.Count;

            if ((i >= 3))
            {
                if ((!string.IsNullOrEmpty(instanceName)))
                {
                    if (opgAddressSegments[i - 2].EndsWith("/"))
                    {
                        opgAddressSegments[i - 2] = opgAddressSegments[i - 2].Insert(opgAddressSegments[i - 2].Length - 1, instanceName);
                    }
                    else
                    {
                        opgAddressSegments[i - 2] = opgAddressSegments[i - 2].Insert(opgAddressSegments[i - 2].Length, instanceName + "/");
                    }
                }
                opgAddressSegments[i - 1] = path;
            }
            else
            {
                string Message = "OPGAddress  Invalid value.";
                throw new IPPException("216", Message);
            }
            // Uri.Segments keeps each trailing slash, so joining the segments with no separator
            // rebuilds the path.
            string opGatewayAddress = opgAddressSegments.Aggregate(string.Empty, (current, s1) => current + s1);
            // Only the scheme, host, port and rebuilt path are kept, so any query or fragment of
            // the input is dropped. For known schemes Uri.Port reports the default when no port
            // was written, so the port still appears in the result.
            return $"{opgAddress.Scheme}://{opgAddress.Host}:{opgAddress.Port}{opGatewayAddress}";
        }

        /// <summary>
        /// Null or empty values add nothing. Other values are appended exactly as given.
        /// </summary>
        private static void AddParam(this StringBuilder sb, string name, string? value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                sb.Append(name).Append("=").Append(value);
                sb.Append("&");
            }
        }
    }

    public class OpGatewayServiceClientProxy : IOPGatewayService
    {
        private readonly OPGatewayServiceClient m_instance;

        public OpGatewayServiceClientProxy() : this(new OPGatewayServiceClient())
        {
        }

        public OpGatewayServiceClientProxy(OPGatewayServiceClient service)
        {
            m_instance = service;
        }

        public OpGatewayServiceClientProxy(Binding binding, EndpointAddress remoteAddress)
        {
            m_instance = new OPGatewayServiceClient(binding, remoteAddress);
        }

        public OPGInfoResponse GetOPGInfo(OPGInfoRequest request)
        {
            return m_instance.GetOPGInfo(request);
        }
    }
}
#nullable disable
