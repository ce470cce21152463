/*
 * Builds gateway URLs from a base gateway address. FixOPGAddress keeps the scheme, host and port,
 * adds the instance name to the second-to-last path segment, and replaces the last segment with a
 * given path. Both CreateOpOdRouterAddress overloads first ask IPPRouteUtility.OPGSupportsNewFlow
 * whether the gateway supports the routed flow and throw code 217 if it does not. The context
 * overload then adds the context's fields as a query string through AddParam.
 */
#region
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.Shared;
#endregion
namespace Galbemex.Services.OPGateway.OPIPPPlugin.IPPRouteUtilityUtils
{
    public static class IPPRouteUtilityUtils
    {
        public static string CreateOpOdRouterAddress(IntegrationContext context, Uri opgAddress)
        {
            CheckValid.PluginCheckNull("IntegrationContext", context);
            CheckValid.PluginCheckNull("OPGAddress", opgAddress);

            if (!IPPRouteUtility.OPGSupportsNewFlow(opgAddress, context.InstanceName))
            {
                throw new IPPException("217", "Galbemex On Premises Gateway version is lower than 3.0 and it doesn't support this flow. Please use the old flow.");
            }

            // The path ends in '?' so that the name=value pairs AddParam appends form the query
            // string.
            var sb = new StringBuilder(FixOPGAddress(opgAddress, context.InstanceName, "OPGatewayServiceRouteOPOD?"));
            sb.AddParam("ipp-application-type", context.ApplicationType);
            sb.AddParam("ipp-country-code", context.CountryCode);
            sb.AddParam("ipp-organization-number", context.OrganizationNumber);
            sb.AddParam("ipp-company-id", context.CompanyID.ToString(CultureInfo.InvariantCulture));
            sb.AddParam("ipp-service-name", context.ServiceName);
            sb.AddParam("ipp-service-release", context.ServiceRelease);
            sb.AddParam("ipp-service-type", context.ServiceType);
            sb.AddParam("ipp-log-encrypted", context.LogContentEncrypted.ToString());
            sb.AddParam("platform-company-id", context.PlatformCompanyID);

            // AddParam ends every pair with '&', and this trims the last one. If no value was
            // added, the address ends in a bare '?'.
            return sb.ToString().TrimEnd('&');
        }

        public static string FixOPGAddress(Uri opgAddress, string instanceName, string path)
        {
            var segments = new List<string>(opgAddress.Segments);
            var count = segments.Count;
            if (count >= 3)
            {
                if (!string.IsNullOrEmpty(instanceName))
                {
                    // The instance name goes just before the segment's trailing slash, or it is
                    // appended together with a slash when the segment has none.
                    if (segments[count - 2].EndsWith("/"))
                    {
                        segments[count - 2] = segments[count - 2].Insert(segments[count - 2].Length - 1, instanceName);
                    }
                    else
                    {
                        segments[count - 2] = segments[count - 2].Insert(segments[count - 2].Length, instanceName + "/");
                    }
                }

                segments[count - 1] = path;
            }
            else
            {
                var message = string.Format("{0} {1}", "OPGAddress",
                                                                  " Invalid value.");
                throw new IPPException("216", message);
            }

            var strArr = segments.Aggregate(string.Empty, (current, s1) => current + s1);

            // Only the scheme, host, port and rebuilt path are kept, so any query or fragment on
            // opgAddress is dropped. Uri.Port supplies the scheme's default port, so the output
            // always contains an explicit port.
            return string.Format("{0}://{1}:{2}{3}", opgAddress.Scheme, opgAddress.Host, opgAddress.Port, strArr);
        }

        /// <summary>
        /// Produces the routing address with no '?' and no query parameters.
        /// </summary>
        public static string CreateOpOdRouterAddress(Uri opgAddress, string instanceName)
        {
            CheckValid.PluginCheckNull("OPGAddress", opgAddress);

            if (!IPPRouteUtility.OPGSupportsNewFlow(opgAddress, instanceName))
            {
                throw new IPPException("217", "Galbemex On Premises Gateway version is lower than 3.0 and it doesn't support this flow. Please use the old flow.");
            }

            return FixOPGAddress(opgAddress, instanceName, "OPGatewayServiceRouteOPOD");
        }

        /// <summary>
        /// Null or empty values are skipped entirely, so optional context fields leave no "name="
        /// pair. Values are appended exactly as given.
        /// </summary>
        public static void AddParam(this StringBuilder sb, string name, string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                sb.Append(name).Append("=").Append(value);
                sb.Append("&");
            }
        }

    }
}
