/*
 * Sends an empty-bodied POST to the platform's REST service through the local end of the SSH
 * tunnel and turns the JSON reply into a ConnectTokenWithTenantResponse. Get checks the gateway's
 * credentials, then the request's required fields. It then picks the first registered REST detail
 * that has a path and builds the URL from the tunnel's local port. The request's values and the
 * gateway's certificate, signature and tunnel id travel only as headers. A failed send becomes a
 * 301; a non-success reply becomes the platform's own error, or a 301 carrying the status and
 * body.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading.Tasks;
using Galbemex.Services.CloudLink.Library;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.Shared;

namespace Galbemex.Services.OPGateway.OPGatewayService
{
    /// <summary>
    /// Asks the platform's (ODP) REST service, through the tunnel, for a connect token of an
    /// application instance's tenant: the instance, licence and scope go in the X-GALBEMEX-URI,
    /// X-GALBEMEX-LICENSE-KEY and X-SCOPE headers, the context in the ipp-* headers.
    /// </summary>
    public class ConnectTenantToken
    {
        /// <summary>
        /// Kept from the constructor without checks; a null request is only reported, as an
        /// IPPException, when Get runs.
        /// </summary>
        private readonly ConnectTokenWithTenantRequest m_request;

        public ConnectTenantToken(ConnectTokenWithTenantRequest request)
        {
            m_request = request;
        }

        public async Task<ConnectTokenWithTenantResponse> Get()
        {
            // Credentials are checked before anything in the request, so a gateway without
            // credentials fails the same way whatever it was sent.
            Common.ThrowExIfNoCredentials();
            if (OpgSettings.IsLocalInstall)
            {
                // Only local installs run CheckLocalCall; other installs skip it.
                Common.CheckLocalCall();
            }

            // CountryCode, OrganizationNumber, CompanyID, ServiceName and TenantID are not
            // checked; when empty, AddHeader leaves their headers out.
            CheckValid.OPGCheckNull("ConnectTokenWithTenantRequest", m_request);
            CheckValid.OPGCheckNullOrEmpty(m_request.ApplicationInstanceUri, nameof(m_request.ApplicationInstanceUri));
            CheckValid.OPGCheckNullOrEmpty(m_request.LicenseKey, nameof(m_request.LicenseKey));
            CheckValid.OPGCheckNullOrEmpty(m_request.Scope, nameof(m_request.Scope));
            CheckValid.OPGCheckNullOrEmpty(m_request.ApplicationType, nameof(m_request.ApplicationType));
            CheckValid.OPGCheckNullOrEmpty(m_request.ServiceType, nameof(m_request.ServiceType));
            CheckValid.OPGCheckNullOrEmpty(m_request.ServiceRelease, nameof(m_request.ServiceRelease));

            // The platform's REST service, as the cloud announced it for this gateway.
            var odp = OpgSettings.RegisteredODPRESTDetails?.FirstOrDefault(d => d.path != null && d.path.Length > 0);
            // A missing REST detail and an empty tunnel id both give 318, so callers retry instead
            // of treating it as a failure.
            if (odp == null || string.IsNullOrEmpty(OpgSettings.TunnelID))
            {
                throw new IPPException("318", "Galbemex Cloud Gateway is still initializing. Service is working OK. Please try again later.");
            }

            // The tunnel's local SSH port fills {0} and the first path, without its leading
            // slashes, fills {1}: for example "/odp/rest" becomes "odp/rest".
            var uri = string.Format(CultureInfo.InvariantCulture, IntegrationConstants.ENDPOINT_ODG_SERVLET_REST, OpgSettings.SSHTunnelOPG.SshLocalPort, odp.path[0].TrimStart('/'));
            // The empty StringContent gives the POST a zero-length body; all the input travels in
            // headers.
            using (var request = new HttpRequestMessage(HttpMethod.Post, uri) { Content = new StringContent(string.Empty) })
            {
                AddHeader(request, IntegrationConstants.IPP_HEADER_APPLICATION_URI, m_request.ApplicationInstanceUri);
                AddHeader(request, IntegrationConstants.IPP_HEADER_LICENSE_KEY, m_request.LicenseKey);
                AddHeader(request, IntegrationConstants.IPP_HEADER_SCOPE, m_request.Scope);
                // The application type, service type and release headers come from the registered
                // detail; the request's ApplicationType is sent separately, as
                // ipp-app-type-of-customer.
                AddHeader(request, "ipp-application-type", odp.applicationType);
                AddHeader(request, "ipp-service-type", odp.serviceType);
                AddHeader(request, "ipp-service-release", odp.serviceRelease);
                AddHeader(request, "ipp-country-code", m_request.CountryCode);
                AddHeader(request, "ipp-organization-number", m_request.OrganizationNumber);
                // A CompanyID of 0 or less maps to null, so no header is sent; 42 is sent as "42".
                AddHeader(request, "ipp-company-id", m_request.CompanyID > 0 ? m_request.CompanyID.ToString(CultureInfo.InvariantCulture) : null);
                AddHeader(request, "ipp-service-name", m_request.ServiceName);
                AddHeader(request, "ipp-tenant-id", m_request.TenantID);
                AddHeader(request, "ipp-app-type-of-customer", m_request.ApplicationType);
                AddHeader(request, IntegrationConstants.IPP_HEADER_CONTEXT_DYNAMIC_TUNNEL, OpgSettings.TunnelID);
                AddHeader(request, "ipp-certificate", OpgSettings.Base64Cert);
                AddHeader(request, IntegrationConstants.IPP_HEADER_ORIGINAL_STRING, OpgSettings.GetDynTunnelIDRequest.OPGHostname);
                AddHeader(request, "ipp-signature", OpgSettings.Base64SignedOPGID);
                // JSON is asked for because the success body is read with
                // DataContractJsonSerializer.
                request.Headers.Accept.ParseAdd("application/json");

                HttpResponseMessage response;
                try
                {
                    response = await OpgSettings.RestHttpClient.SendAsync(request);
                }
                catch (HttpRequestException e)
                {
                    // Only HttpRequestException is mapped to 301; any other exception from
                    // SendAsync, such as a task cancellation, passes through unchanged.
                    throw new IPPException("301", "Galbemex Cloud Gateway can't connect to Galbemex.net Gateway. Connection is trying to be re-established, please wait. Might be problems with your network/firewall or maintenance on Galbemex.net side.", e.ToString());
                }

                using (response)
                {
                    // The body is read before the status check so that an error reply can still be
                    // parsed by ReadError.
                    var body = await response.Content.ReadAsStringAsync();
                    if (!response.IsSuccessStatusCode)
                    {
                        throw ReadError(body, response);
                    }

                    // The string is turned back into UTF-8 bytes because the serializer reads from
                    // a stream.
                    using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(body)))
                    {
                        return (ConnectTokenWithTenantResponse)new DataContractJsonSerializer(typeof(ConnectTokenWithTenantResponse)).ReadObject(stream);
                    }
                }
            }
        }

        /// <summary>
        /// Null or empty values add no header. TryAddWithoutValidation skips the header format
        /// checks, and its false result is ignored.
        /// </summary>
        private static void AddHeader(HttpRequestMessage request, string name, string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                request.Headers.TryAddWithoutValidation(name, value);
            }
        }

        /// <summary>The platform's own error when it sent one, else 301 with the status.</summary>
        private static IPPException ReadError(string body, HttpResponseMessage response)
        {
            // Any failure to parse the body as the platform's error, including an empty or
            // non-JSON body, falls back to a 301 whose detail holds the status code and the raw
            // body.
            try
            {
                return IPPException.LoadFromJSON(body);
            }
            catch (Exception)
            {
                return new IPPException("301", "Galbemex Cloud Gateway can't connect to Galbemex.net Gateway. Connection is trying to be re-established, please wait. Might be problems with your network/firewall or maintenance on Galbemex.net side.", $"HttpStatusCode: {response.StatusCode}{Environment.NewLine}{body}");
            }
        }
    }
}
