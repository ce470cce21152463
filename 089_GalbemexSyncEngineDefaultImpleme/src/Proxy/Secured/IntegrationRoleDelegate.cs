/*
 * Asks a remote service which integration role a company holds for a master-data type and
 * application type, and maps the answer to IntegrationMode. GetIntegrationMode builds the URI and
 * a JSON body that identifies the company and includes sync engine info. It then hands these to
 * GetIntegrationRole, which POSTs them and passes the "integrationRole" text to Translate.
 * PopulateSyncEngineInfo writes into the change context's SyncEngineInfo, so values added once
 * stay for later calls that share the same context.
 */
namespace Galbemex.SyncEngine.DefaultImplementations.Proxy.Secured
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Security.Cryptography.X509Certificates;
    using System.Text;
    using System.Threading.Tasks;

    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    using Galbemex.SyncEngine.Changesets;
    using Galbemex.SyncEngine.Host;
    using Galbemex.SyncEngine.Misc;
    using Galbemex.SyncEngine.Misc.Logging;

    public class IntegrationRoleDelegate
    {
        private readonly string m_userEmail;
        private readonly string m_userPassword;
        private readonly ChangeContext m_changeContext;
        private readonly Uri m_uri;
        private readonly List<Tuple<string, string>> m_headers;
        private readonly X509Certificate2 m_cert;
        private readonly ServiceIdentifier m_serviceId;

        public IntegrationRoleDelegate(string userEmail, string userPassword, ChangeContext changeContext, Uri uri, List<Tuple<string, string>> headers, ServiceIdentifier identifier, X509Certificate2 cert)
        {
            m_userEmail = userEmail;
            m_userPassword = userPassword;
            m_changeContext = changeContext;
            m_uri = uri;
            m_serviceId = identifier;
            // The headers are copied into a new list, so later changes to the caller's list do not
            // affect requests.
            m_headers = new List<Tuple<string, string>>();
            m_cert = cert;

            m_headers.AddRange(headers);
        }

        /// <summary>
        /// Updated by the callback given to CallWithRetry, so it reflects the most recent request
        /// only.
        /// </summary>
        public int LastCallAttempts
        {
            get;
            private set;
        }

        /// <summary>
        /// The company is identified in this order: PlatformCompanyId first, then CompanyId, then
        /// country code with organisation number. For example, a context with only CompanyId 42
        /// produces a body carrying the IdCompany property "42" and no country or organisation
        /// fields.
        /// </summary>
        public async Task<IntegrationMode> GetIntegrationMode(string applicationType, string masterDataType)
        {
            var uriBuilder = new StringBuilder();
            uriBuilder.Append(m_uri);
            uriBuilder.Append("/system/integrationRole/masterDataType/");
            // EscapeUriString leaves reserved characters such as "/" unescaped, unlike the
            // EscapeDataString used elsewhere.
            uriBuilder.Append(Uri.EscapeUriString(masterDataType));

            var jsonBody = new JObject();
            jsonBody[CustomMessageCallProperties.ApplicationTypeName] = applicationType;

            if (!string.IsNullOrWhiteSpace(m_changeContext.Company.PlatformCompanyId))
            {
                jsonBody[CustomMessageCallProperties.CountryCode] = "NO";
                jsonBody[CustomMessageCallProperties.OrganizationNumber] = m_changeContext.Company.PlatformCompanyId;
            }
            else if (m_changeContext.Company.CompanyId.HasValue)
            {
                jsonBody[CustomMessageCallProperties.IdCompany] = m_changeContext.Company.CompanyId.ToString();
            }
            else
            {
                jsonBody[CustomMessageCallProperties.CountryCode] = m_changeContext.Company.CountryCode;
                jsonBody[CustomMessageCallProperties.OrganizationNumber] = m_changeContext.Company.OrganisationNumber;
            }

            // This must run before the next line, which copies SyncEngineInfo into the body.
            // Otherwise the version and instance fields would be absent from the request.
            PopulateSyncEngineInfo();
            jsonBody.Add(CustomMessageCallProperties.SyncEngineInfo, m_changeContext.SyncEngineInfo);
            
            var postBody = jsonBody.ToString(Formatting.None);
            
            return await GetIntegrationRole(uriBuilder.ToString(), postBody);
        }
        
        private async Task<IntegrationMode> GetIntegrationRole(string uri, string postBody)
        {
            LogService.Verbose(m_serviceId, "Get integration role request: {0}", uri);

            var callHelper = new WsMethodCallHelper(m_serviceId);

            string response = await callHelper.CallWithRetry(new Uri(uri), m_userEmail, m_userPassword, m_headers, m_cert, "POST", val => LastCallAttempts = val, postBody);
            LogService.Verbose(m_serviceId, "Response: {0}", response);
            // The response must hold an "integrationRole" property. A null or empty value becomes
            // None in Translate.
            var integrationRoleString = JObject.Parse(response)["integrationRole"].Value<string>();
            return Translate(integrationRoleString);
        }

        /// <summary>
        /// Matching ignores case and surrounding spaces. Null, empty, "NOT_SET" and any unknown
        /// role all map to None.
        /// </summary>
        private IntegrationMode Translate(string integrationRole)
        {
            if (string.IsNullOrEmpty(integrationRole))
            {
                return IntegrationMode.None;
            }

            integrationRole = integrationRole.Trim().ToUpper();

            switch (integrationRole)
            {
                case "NOT_SET":
                    return IntegrationMode.None;

                case "OWNER":
                    return IntegrationMode.Master;

                case "NON_OWNER":
                    return IntegrationMode.Slave;

                case "ROCH":
                    return IntegrationMode.Roch;
            }

            return IntegrationMode.None;
        }

        /// <summary>
        /// Fills only the entries that are still missing, so existing values are kept and Add is
        /// never called for a key already set. The version comes from the executing assembly. The
        /// instance name and guid come from the service identifier, and an empty string is stored
        /// when the name is empty or the guid is Guid.Empty.
        /// </summary>
        private void PopulateSyncEngineInfo()
        {
            if (m_changeContext.SyncEngineInfo[CustomMessageCallProperties.Version] == null)
            {
                Version syncEngineVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                var syncEngineVersionStr = syncEngineVersion == null ? string.Empty : syncEngineVersion.ToString();
                m_changeContext.SyncEngineInfo.Add(CustomMessageCallProperties.Version, syncEngineVersionStr);
            }

            if (m_changeContext.SyncEngineInfo[CustomMessageCallProperties.InstanceName] == null)
            {
                var instanceName = !string.IsNullOrEmpty(m_serviceId.InstanceName) ? m_serviceId.InstanceName.ToString() : string.Empty;
                m_changeContext.SyncEngineInfo.Add(CustomMessageCallProperties.InstanceName, instanceName);
            }

            if (m_changeContext.SyncEngineInfo[CustomMessageCallProperties.InstanceGuid] == null)
            {
                var instanceGuidStr = m_serviceId.InstanceGuid != Guid.Empty ? m_serviceId.InstanceGuid.ToString() : string.Empty;
                m_changeContext.SyncEngineInfo.Add(CustomMessageCallProperties.InstanceGuid, instanceGuidStr);
            }
        }
    }
}
