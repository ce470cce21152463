/*
 * Fetches the status of a batch job from a web service. GetRestoreStatus builds the request
 * address from the company in the change context and the batch id. It then sends a GET through
 * WsMethodCallHelper.CallWithRetry with the stored credentials, headers and certificate, and reads
 * the batchJobStatus field from the JSON reply. The retry helper reports its attempt count through
 * a callback that updates LastCallAttempts.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Galbemex.SyncEngine.Changesets;
using Galbemex.SyncEngine.DefaultImplementations.Misc;
using Galbemex.SyncEngine.DefaultImplementations.Proxy.Secured;
using Galbemex.SyncEngine.DefaultImplementations.Settings;
using Galbemex.SyncEngine.Misc.Logging;
using Galbemex.SyncEngine.Misc.Util;

namespace Galbemex.SyncEngine.DefaultImplementations.Proxy.Secured
{
    public class RestoreStatusDelegate
    {
        /// <summary>
        /// Holds the login details for the user we use to call the WS.
        /// </summary>
        private readonly string m_userEmail;
        private readonly string m_userPassword;

        /// <summary>
        /// Read on each request to choose which company segment goes into the path.
        /// </summary>
        private readonly ChangeContext m_changeContext;
        private readonly Uri m_uri;

        private readonly List<Tuple<string, string>> m_headers;

        private readonly X509Certificate2 m_cert;

        private readonly ServiceIdentifier m_serviceId;

        /// <summary>
        /// Overwritten by the callback of each GetRestoreStatus call, so it reflects only the most
        /// recent call.
        /// </summary>
        public int  LastCallAttempts { get; private set; }

        public RestoreStatusDelegate(string userEmail, string userPassword, ChangeContext changeContext, Uri uri, List<Tuple<string, string>> headers, ServiceIdentifier identifier, X509Certificate2 cert)
        {
            this.m_userEmail = userEmail;
            this.m_userPassword = userPassword;

            this.m_changeContext = changeContext;
            this.m_uri = uri;

            // Copies the caller's list, so later changes to that list do not reach the requests
            // made here.
            this.m_headers = new List<Tuple<string, string>>();
            this.m_headers.AddRange(headers);

            this.m_serviceId = identifier;

            this.m_cert = cert;
        }

        public async Task<string> GetRestoreStatus(string idBatch)
        {
            Uri uri = ComputeRestoreStatusWebRequest("/system/batchJobStatus", idBatch);

            WsMethodCallHelper wsHelper = new WsMethodCallHelper(m_serviceId);

            var res = await wsHelper.CallWithRetry(uri, m_userEmail, m_userPassword, m_headers, m_cert, "GET", value => { LastCallAttempts = value; });

            
            string responseBody = res;

            LogService.Verbose(m_serviceId, "Response: {0}", responseBody);

            // JObject.Parse throws for a body that is not a JSON object, and that exception
            // reaches the caller unwrapped.
            JObject jsonObject = JObject.Parse(responseBody);

            JToken statusToken;
            // When batchJobStatus is missing, the exception text is errorMessage if present,
            // otherwise the whole body.
            if (!jsonObject.TryGetValue("batchJobStatus", out statusToken))
            {
                JToken errorMessageToken;
                if (jsonObject.TryGetValue("errorMessage", out errorMessageToken))
                {
                    throw new SyncEngineException(errorMessageToken.ToString());
                }

                throw new SyncEngineException(responseBody.ToString());
            }

            // Returns the token converted to a string, so a numeric status comes back as its text.
            return statusToken.Value<string>();
        }

        private Uri ComputeRestoreStatusWebRequest(string endpointName, string idBatch)
        {
            StringBuilder uriBuilder = new StringBuilder();
            uriBuilder.Append(m_uri);
            uriBuilder.Append(endpointName);

            // Branch order decides the path. A non-blank PlatformCompanyId wins and is sent as the
            // organisation number under the fixed country code "NO". Otherwise a non-null
            // CompanyId gives a company segment. Otherwise the company's own country code and
            // organisation number are used.
            if (!string.IsNullOrWhiteSpace(m_changeContext.Company.PlatformCompanyId))
            {
                uriBuilder.Append("/countryCode/").Append(Uri.EscapeUriString("NO"));
                uriBuilder.Append("/organisationNumber/").Append(Uri.EscapeUriString(m_changeContext.Company.PlatformCompanyId));
            }
            else if (m_changeContext.Company.CompanyId != null)
            {
                uriBuilder.Append("/company/").Append(Uri.EscapeUriString(m_changeContext.Company.CompanyId.ToString()));
            }
            else
            {
                uriBuilder.Append("/countryCode/").Append(Uri.EscapeUriString(m_changeContext.Company.CountryCode));
                uriBuilder.Append("/organisationNumber/").Append(Uri.EscapeUriString(m_changeContext.Company.OrganisationNumber));
            }

            // Example with CompanyId 42 and idBatch 7: the base address followed by
            // /system/batchJobStatus/company/42/idBatch/7/.
            uriBuilder.Append("/idBatch/").Append(Uri.EscapeUriString(idBatch));

            uriBuilder.Append("/");
            UriBuilder builder = new UriBuilder(uriBuilder.ToString());

            LogService.Verbose(m_serviceId, "Get restore status: {0}", builder.Uri);

            return builder.Uri;
        }
    }
}
