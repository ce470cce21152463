/*
 * A WCF client endpoint behavior that turns caller identity data into an IPPInterODGInspector on
 * each client runtime. Either constructor reduces its input to one
 * IntegrationContextMultipleCompanies plus two base64 strings, made from the certificate's raw
 * bytes and the signed customer application type. ApplyClientBehavior hands that state to a new
 * inspector, and the inspector writes it into HTTP headers on every request. The server-side hooks
 * are left empty, so the behavior changes only the client side.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using Galbemex.Services.InterOPG.Shared;
using System.ServiceModel.Channels;
using System.Security.Cryptography.X509Certificates;

namespace Galbemex.Services.InterODG.PluginLibrary
{
    public class IPPInterODGBehavior : IEndpointBehavior
    {
        private IntegrationContextMultipleCompanies m_integrationContextMultipleCompanies;
        private string m_galbemexCertificate;
        private string m_signedApplicationTypeOfCustomer;

        /// <summary>
        /// Builds the multi-company context from a single-company context. A CompanyID above zero
        /// becomes a one-element list (for example, 42 gives [ODCompany(42)]). Zero or a negative
        /// value leaves the list null, so the inspector sends no ipp-company-details-list header.
        /// </summary>
        public IPPInterODGBehavior(ODGIntegrationContext integrationContext, X509Certificate2 clientCertificateCer, byte[] signedApplicationTypeOfCustomer)
        {
            CheckValid.PluginCheckNull("IntegrationContext", integrationContext);
            var companyId = integrationContext.CompanyID;
            List<ODCompany> companies = null;
            if (companyId > 0)
            {
                companies = new List<ODCompany> {new ODCompany(companyId)};
            }
            // LogContentEncryptedInOPG is not a constructor argument, so it is copied across in
            // the object initializer. Without it the flag would keep its default.
            m_integrationContextMultipleCompanies = new IntegrationContextMultipleCompanies(integrationContext.ApplicationTypeOfCustomer,
                                                                                            integrationContext.ApplicationType,
                                                                                            integrationContext.ApplicationCategory,
                                                                                            companies,
                                                                                            integrationContext.ServiceType,
                                                                                            integrationContext.ServiceRelease,
                                                                                            integrationContext.ServiceName)
                                                                                            {
                                                                                                LogContentEncryptedInOPG = integrationContext.LogContentEncryptedInOPG
                                                                                            };
            // Base64 turns the raw certificate bytes and the signature into text that can go into
            // an HTTP header value. A null certificate or a null byte array throws here.
            m_galbemexCertificate = Convert.ToBase64String(clientCertificateCer.RawData);
            m_signedApplicationTypeOfCustomer = Convert.ToBase64String(signedApplicationTypeOfCustomer);
        }

        /// <summary>
        /// Keeps the caller's context object by reference rather than copying it. The inspector
        /// reads its properties again on every send.
        /// </summary>
        public IPPInterODGBehavior(IntegrationContextMultipleCompanies integrationContextMultipleCompanies, X509Certificate2 clientCertificateCer, byte[] signedApplicationTypeOfCustomer)
        {
            CheckValid.PluginCheckNull("IntegrationContextMultipleCompanies", integrationContextMultipleCompanies);

            m_integrationContextMultipleCompanies = integrationContextMultipleCompanies;
            m_galbemexCertificate = Convert.ToBase64String(clientCertificateCer.RawData);
            m_signedApplicationTypeOfCustomer = Convert.ToBase64String(signedApplicationTypeOfCustomer);
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, System.ServiceModel.Channels.BindingParameterCollection bindingParameters)
        {
            //Should not handle server case
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            // A new inspector is created for each client runtime, so cookie and session state are
            // not shared across runtimes. The parameterless inspector sends only the request id,
            // cookie and session headers.
            clientRuntime.MessageInspectors.Add(m_integrationContextMultipleCompanies != null
                                                    ? new IPPInterODGInspector(m_integrationContextMultipleCompanies,
                                                                               m_galbemexCertificate,
                                                                               m_signedApplicationTypeOfCustomer)
                                                    : new IPPInterODGInspector());
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
            //Should not handle server case
        }

        public void Validate(ServiceEndpoint endpoint)
        {
            //Nothing to do;
        }

    }
}
