/*
 * Adds a message inspector to the client side of a WCF endpoint, carrying optional integration
 * details. The constructors turn either a single IntegrationContext or a multi-company context
 * into one IntegrationContextMultipleCompanies, or leave it null. When the client runtime is
 * built, ApplyClientBehavior creates an IppOpPluginInspector from that context, if there is one,
 * gives it this behavior's logger and registers it.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.MGOPGCommon.Shared;

namespace Galbemex.Services.OPGateway.OPIPPPlugin
{
    /// <summary>
    /// Endpoint behavior that adds the IPP OpenPlatform plugin inspector to the client
    /// </summary>
    public class IPPOPPluginBehavior : IEndpointBehavior
    {
        /// <summary>
        /// Set only by the context constructors; it stays null after the parameterless constructor,
        /// which selects the inspector without credentials.
        /// </summary>
        private readonly IntegrationContextMultipleCompanies m_integrationContextMultipleCompanies;
        
        private IBasicLibLogger m_logger = new DefaultIBasicLibLogger();
        public IBasicLibLogger Logger { 
            get
            {
                return m_logger;
            }
            set
            {
                // Null assignments are ignored, so the logger handed to the inspector is at least
                // the default one.
                if(value != null) {
                    m_logger = value;
                }
            }
        }


        /// <summary>
        /// Instantiates a new instance of the class without Integration Context
        /// </summary>
        public IPPOPPluginBehavior()
        {
        }

        /// <summary>
        /// Instantiates a new instance of the class with Integration Context
        /// </summary>
        /// <param name="integrationContext">object to hold integration credentials</param>
        public IPPOPPluginBehavior( IntegrationContext integrationContext )
        {
            CheckValid.PluginCheckNull( "IntegrationContext", integrationContext );
            string organizationNumber = integrationContext.OrganizationNumber;
            string countryCode = integrationContext.CountryCode;
            long companyId = integrationContext.CompanyID;
            string tenantID = integrationContext.TenantID;
            List<ODCompany> odCompanyList = null;
            // One company entry is built if any of the four identifying values is set; with an
            // empty organization number, empty country code, company ID 0 and empty tenant ID, the
            // list stays null.
            if ( !String.IsNullOrEmpty( organizationNumber ) || !String.IsNullOrEmpty( countryCode ) || companyId > 0 || !String.IsNullOrEmpty( tenantID ) )
            {
                odCompanyList = new List<ODCompany>() { new ODCompany( organizationNumber, countryCode, companyId, tenantID ) };
            }
            // The application, service and encryption settings are copied even when the company
            // list is null.
            m_integrationContextMultipleCompanies = new IntegrationContextMultipleCompanies( integrationContext.ApplicationType, odCompanyList, integrationContext.ServiceType, integrationContext.ServiceName, integrationContext.ServiceRelease )
            {
                LogContentEncrypted = integrationContext.LogContentEncrypted
            };
        }

        /// <summary>
        /// Uses the given multi-company context directly after the null check.
        /// </summary>
        public IPPOPPluginBehavior(IntegrationContextMultipleCompanies integrationContextMultipleCompanies)
        {
            CheckValid.PluginCheckNull("IntegrationContextMultipleCompanies", integrationContextMultipleCompanies);
            m_integrationContextMultipleCompanies = integrationContextMultipleCompanies;
        }
        #region IEndpointBehavior Members

        /// <summary>
        /// Adds no binding parameters.
        /// </summary>
        public void AddBindingParameters( ServiceEndpoint endpoint, BindingParameterCollection bindingParameters )
        {
        }

        /// <summary>
        /// Each call adds one new inspector to the client runtime's inspector collection.
        /// </summary>
        public void ApplyClientBehavior( ServiceEndpoint endpoint, ClientRuntime clientRuntime )
        {
            ICollection<IClientMessageInspector> messageInspector = clientRuntime.MessageInspectors;
            IppOpPluginInspector ippOpPluginInspector;
            if ( m_integrationContextMultipleCompanies == null )
            {
                // Open Platform communication without integration credentials
                ippOpPluginInspector = new IppOpPluginInspector();
                // The logger held at this moment is passed on, so a logger set later is not given
                // to this inspector by this code.
                ippOpPluginInspector.Logger = this.Logger;

            }
            else
            {
                // Open Platform communication with integration credentials passed
                ippOpPluginInspector = new IppOpPluginInspector( m_integrationContextMultipleCompanies );
                ippOpPluginInspector.Logger = this.Logger;

            }
            // Add plugin to client details
            messageInspector.Add( ippOpPluginInspector );
        }

        /// <summary>
        /// Nothing is added on the service side.
        /// </summary>
        public void ApplyDispatchBehavior( ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher )
        {
        }

        /// <summary>
        /// Performs no endpoint validation.
        /// </summary>
        public void Validate( ServiceEndpoint endpoint )
        {
        }

        #endregion
    }
}
