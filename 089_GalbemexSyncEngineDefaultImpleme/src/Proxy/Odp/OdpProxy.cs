/*
 * Finds the master-data REST address of a company by calling a SOAP integration service over basic
 * HTTP. GetMdmRestAddress delegates to GetUri, which builds the binding and client, checks the
 * company id, and sends a request naming the master-data application type, service type and
 * release from settings. Execute attaches the system user's credentials both to the client and as
 * an explicit Basic Authorization header, then runs the call. Every GetMdmRestAddress call
 * contacts the service again; the field only keeps the latest answer.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Text;

using Galbemex.SyncEngine.DefaultImplementations.Misc;
using Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy;
using Galbemex.SyncEngine.DefaultImplementations.Settings;
using Galbemex.SyncEngine.Misc.Util;
using Galbemex.SyncEngine.Host.Data;

namespace Galbemex.SyncEngine.DefaultImplementations.Proxy.Odp
{
    internal class OdpProxy
    {
        private readonly OdpIntegrationServiceSettings m_odpIntegrationServiceSettings;
        private readonly MdmSettings m_restMdmSettings;

        private string m_mdmRestAddress;

        public OdpProxy(OdpIntegrationServiceSettings odpIntegrationServiceSettings, MdmSettings restMdmSettings)
        {
            m_odpIntegrationServiceSettings = odpIntegrationServiceSettings;
            m_restMdmSettings = restMdmSettings;
        }

        internal string GetMdmRestAddress(Host.Data.Company company, string applicationTypeName)
        {
            m_mdmRestAddress = GetUri(m_odpIntegrationServiceSettings, m_restMdmSettings, company, applicationTypeName);
            return m_mdmRestAddress;
        }

        private static string GetUri(
            OdpIntegrationServiceSettings odpIntegrationServiceSettings,
            MdmSettings mdmSettings,
            Host.Data.Company company,
            string applicationTypeName)
        {
            var httpBinding = new BasicHttpBinding();
            var endpointAddress = new EndpointAddress(odpIntegrationServiceSettings.WebAddress);
            // Only an https address switches on transport security; for http the binding keeps its
            // default of no security.
            if (endpointAddress.Uri.Scheme == Uri.UriSchemeHttps)
            {
                httpBinding.Security.Mode = BasicHttpSecurityMode.Transport;
            }
            IntegrationClient client = new IntegrationClient(httpBinding, endpointAddress);

            // Checked before the request is built, because reading CompanyId.Value on an empty id
            // would throw InvalidOperationException instead of this error.
            if (company.CompanyId == null)
            {
                throw new SyncEngineException("Company Id is not set!", new ArgumentNullException("CompanyId"));
            }

            var request = new interInvokeODRequestByCompanyId()
            {
                idCompany = company.CompanyId.Value,
                idCompanySpecified = company.CompanyId != null,
                applicationTypeName = mdmSettings.ApplicationType,
                serviceTypeName = mdmSettings.ServiceType,
                serviceReleaseName = mdmSettings.ServiceRelease
            };

            var interInvokeOdResult = Execute(
                client,
                odpIntegrationServiceSettings.SystemUser,
                () =>
                {
                    // The caller's application type name travels as the first argument of the
                    // call, while the request itself carries the one from MdmSettings.
                    return client.getODServicesByCompanyId(applicationTypeName, request);
                });;

            if (interInvokeOdResult.errorCode != 0)
            {
                throw new SyncEngineException("SyncEngine Exception: {0}. Error Code: {1}", interInvokeOdResult.errorMessage, interInvokeOdResult.errorCode);
            }

            // A successful reply may still hold no instances; null and empty lists are treated the
            // same and reported with the lookup inputs.
            if (interInvokeOdResult.serviceInstanceList == null || interInvokeOdResult.serviceInstanceList.Length == 0)
            {
                throw new SyncEngineException("SyncEngine Exception: Could not find MDM service for the following input: \nIdCompany: [{0}], \nApplicationTypeName: [{1}], \nServiceTypeName: [{2}], \nServiceReleaseName: [{3}]",
                request.idCompany,
                request.applicationTypeName,
                request.serviceTypeName,
                request.serviceReleaseName);
            }

            // When several instances come back, only the first one's uri is used.
            var serviceInstance = interInvokeOdResult.serviceInstanceList.FirstOrDefault();
            return serviceInstance.uri;
        }

        private static T Execute<T>(IntegrationClient client, Settings.SystemUserSettings systemUserSettings, Func<T> function)
        {
            client.ClientCredentials.UserName.UserName = systemUserSettings.UserEmail;
            client.ClientCredentials.UserName.Password = systemUserSettings.UserPassword;

            // OperationContext.Current refers to this channel only inside the scope, so the header
            // must be set and the call made before the scope ends.
            using (new OperationContextScope(client.InnerChannel))
            {
                var httpRequestProperty = CreateAuthorizationHttpProperty(systemUserSettings.UserEmail, systemUserSettings.UserPassword);
                OperationContext.Current.OutgoingMessageProperties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name] = httpRequestProperty;
                return function();
            }
        }

        private static System.ServiceModel.Channels.HttpRequestMessageProperty CreateAuthorizationHttpProperty(string userEmail, string userPassword)
        {
            var httpRequestProperty = new System.ServiceModel.Channels.HttpRequestMessageProperty();
            // Builds the Basic scheme value as Base64 of "email:password" in ASCII; for example
            // "a:b" gives "Basic YTpi".
            string encodedUsernamePassword = Convert.ToBase64String(Encoding.ASCII.GetBytes(String.Format("{0}:{1}", userEmail, userPassword)));
            httpRequestProperty.Headers[System.Net.HttpRequestHeader.Authorization] = String.Format("Basic {0}", encodedUsernamePassword);

            return httpRequestProperty;
        }
    }
}
