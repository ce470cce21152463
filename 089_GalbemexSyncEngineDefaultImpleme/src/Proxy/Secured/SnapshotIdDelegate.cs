/*
 * Asks a web service for snapshot ids of master data types. GetNextSnapshotId returns one id from
 * the nextSnapshotId endpoint, and GetCurrentSnapshotId returns a map from type name to id from
 * the currentSnapshotId endpoint. Both build their address with ComputeSnapshotIdWebRequest and
 * send a GET through WsMethodCallHelper.CallWithRetry. When the expected field is missing, both
 * throw SyncEngineException with the service's errorMessage or the whole body. The helper's
 * attempt count reaches LastCallAttempts through a callback, so it holds the count of whichever
 * call ran last.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using Galbemex.SyncEngine.Misc.Util;
using Galbemex.SyncEngine.Changesets;
using Galbemex.SyncEngine.DefaultImplementations.Misc;
using Galbemex.SyncEngine.DefaultImplementations.Proxy.Secured;
using Galbemex.SyncEngine.DefaultImplementations.Settings;
using Galbemex.SyncEngine.Misc.Logging;

namespace Galbemex.SyncEngine.DefaultImplementations.Proxy.Secured
{
    public class SnapshotIdDelegate
    {
        /// <summary>
        /// Holds the login details for the user we use to call the WS.
        /// </summary>
        private readonly string m_userEmail;
        private readonly string m_userPassword;

        private readonly ChangeContext m_changeContext;
        private readonly Uri m_uri;

        private readonly List<Tuple<string, string>> m_headers;

        private readonly X509Certificate2 m_cert;

        private readonly ServiceIdentifier m_serviceId;

        public int LastCallAttempts { get; private set; }

        public SnapshotIdDelegate(string userEmail, string userPassword, 
            ChangeContext changeContext, Uri uri, List<Tuple<string, string>> headers, ServiceIdentifier identifier, X509Certificate2 cert)
        {
            this.m_userEmail = userEmail;
            this.m_userPassword = userPassword;

            this.m_changeContext = changeContext;
            this.m_uri = uri;

            // A private copy, so changes to the caller's list after construction do not alter the
            // headers sent.
            this.m_headers = new List<Tuple<string, string>>();
            this.m_headers.AddRange(headers);

            this.m_serviceId = identifier;

            this.m_cert = cert;
        }

        public async Task<long> GetNextSnapshotId(string[] masterDataTypes)
        {
            Uri uri = ComputeSnapshotIdWebRequest("/system/nextSnapshotId", masterDataTypes);

            WsMethodCallHelper wsHelper = new WsMethodCallHelper(m_serviceId);

            // CallWithRetry receives the same credentials, headers and certificate as every other
            // call from this object.
            var res = await wsHelper.CallWithRetry(uri, m_userEmail, m_userPassword, m_headers, m_cert, "GET", val => { LastCallAttempts = val; });

            string responseBody = res;

            LogService.Verbose(m_serviceId, "Response: {0}", responseBody);

            // A body that is not a JSON object makes JObject.Parse throw, and that exception is
            // not wrapped.
            JObject jsonObject = JObject.Parse(responseBody);

            JToken snapshotIdToken;
            // When snapshotId is missing, the errorMessage text is thrown if present, otherwise
            // the full response body.
            if(!jsonObject.TryGetValue("snapshotId", out snapshotIdToken))
            {
                JToken errorMessageToken;
                if(jsonObject.TryGetValue("errorMessage", out errorMessageToken))
                {
                    throw new SyncEngineException(errorMessageToken.ToString());
                }

                throw new SyncEngineException(responseBody.ToString());
            }

            // Reads the token as text and then parses it, so both 17 and "17" give 17. A
            // non-numeric or out-of-range value throws FormatException or OverflowException
            // unwrapped.
            long snapshotId = long.Parse(snapshotIdToken.Value<string>());

            return snapshotId;
        }

        public async Task<Dictionary<string, long>> GetCurrentSnapshotId(string[] masterDataTypes)
        {
            // Filled from the response list with one entry per master data type returned.
            Dictionary<string, long> snapshotIdsMapping = new Dictionary<string, long>();

            Uri uri = ComputeSnapshotIdWebRequest("/system/currentSnapshotId", masterDataTypes);

            WsMethodCallHelper wsHelper = new WsMethodCallHelper(m_serviceId);

            var res = await wsHelper.CallWithRetry(uri, m_userEmail, m_userPassword, m_headers, m_cert, "GET", value => { LastCallAttempts = value; });

            string responseBody = res;

            LogService.Verbose(m_serviceId, "Response: {0}", responseBody);

            JObject jsonObject = JObject.Parse(responseBody);

            JToken masterDataTypeSnapshotIdsList;
            if(!jsonObject.TryGetValue("masterDataTypeSnapshotIdList", out masterDataTypeSnapshotIdsList))
            {
                JToken errorMessageToken;
                if(jsonObject.TryGetValue("errorMessage", out errorMessageToken))
                {
                    throw new SyncEngineException(errorMessageToken.ToString());
                }

                throw new SyncEngineException(responseBody.ToString());
            }

            //Parse response and write into Dictionary
            try
            {
                // Each list item must have masterDataTypeName and snapshotId. For example, an item
                // with Customer and 12 adds Customer → 12. A missing field, a non-numeric id or a
                // repeated type name (Dictionary.Add throws on duplicates) becomes
                // SyncEngineException with the cause inside.
                masterDataTypeSnapshotIdsList.Children().ToList().ForEach(
                    t => {
                        var _masterDataTypeName = t["masterDataTypeName"].ToString();
                        var _snapshotId         = Int64.Parse(t["snapshotId"].ToString());
                        snapshotIdsMapping.Add(_masterDataTypeName, _snapshotId);
                    });
            }
            catch(Exception ex)
            {
                throw new SyncEngineException("Exception while parsing the response!", ex);
            }

            return snapshotIdsMapping;
        }

        private Uri ComputeSnapshotIdWebRequest(string endpointName, string[] masterDataTypes)
        {
            StringBuilder uriBuilder = new StringBuilder();
            uriBuilder.Append(m_uri);
            uriBuilder.Append(endpointName);

            // A non-blank PlatformCompanyId takes precedence and goes out as the organisation
            // number under the fixed country code "NO". Otherwise a CompanyId gives a company
            // segment, and otherwise the company's country code and organisation number are used.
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
            // The trailing slash ends the path before the query is attached.
            uriBuilder.Append("/");
            
            UriBuilder builder = new UriBuilder(uriBuilder.ToString());
            // This code joins the types with commas, so ["Customer","Item"] gives
            // list=Customer,Item and an empty array gives list= with no value.
            builder.Query = "list=" + string.Join(",", masterDataTypes);
            LogService.Verbose(m_serviceId, "Get snapshot id request: {0}", builder.Uri);

            return builder.Uri;
        }
    }
}
