using System;
using System.Collections.Generic;
using System.Messaging;
using Newtonsoft.Json.Linq;
using Galbemex.Services.InterOPG.Shared;
using Galbemex.SyncEngine.Changesets;
using Galbemex.SyncEngine.DefaultImplementations.Misc;
using Galbemex.SyncEngine.DefaultImplementations.Proxy;
using Galbemex.SyncEngine.DefaultImplementations.Queues;
using Galbemex.SyncEngine.DefaultImplementations.Settings;
using Galbemex.SyncEngine.Host;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Misc.Logging;
using Galbemex.SyncEngine.Misc.Util;

namespace Galbemex.SyncEngine.DefaultImplementations
{
    /// <summary>
    /// Base implementation of IExternalConnection for On Demand solutions using protocol OD1.0
    /// </summary>
    public sealed class OnDemandExternalConnection : IExternalConnection
    {        
        /// <summary>
        /// Log prefix, e.g. "[OnDemandExternalConnection]".
        /// </summary>
        private static readonly string s_name         = string.Format( "[{0}]", typeof( OnDemandExternalConnection ).Name );

        /// <summary>
        /// Identifies running instance, useful for logging and auditing
        /// </summary>
        private readonly ServiceIdentifier m_serviceIdentifier;
        private readonly BaseProxy            m_odProxy; 
        private readonly string m_userEmail;
        private ReceiveFromMR m_receiver;
        private string m_activeMQInputQueue;

        /// <summary>
        /// Null until the engine assigns ReceiveHandler; Receive logs a warning instead of
        /// dispatching while it is null.
        /// </summary>
        private ExternalReceiveDelegate<ExternalMessage> m_receiveHandler;
        // Messages that are not for Sync Engine will end up here
        private Action<IntegrationMessage> m_clientMessageHandler = ( e =>
        {
        });
        
        private bool m_doNotListenToExternalQueue;
        private bool m_treatAlsoPeekedMessages;

        private string m_activeMqUriTimeout;
        private string m_licenseKey;
        private string m_uri;
      
        /// <summary>
        /// OnDemandExternalConnection constructor
        /// </summary>
        /// <param name="serviceIdentifier">Unique id for Sync engine instance</param>
        /// <param name="clientSettings">Settings for Client connection</param>
        /// <param name="gatewaySettings">Settings for OD gateway</param>
        /// <param name="restMdmSettings">Optional rest mdm settings</param>
        /// <param name="messageHandler">Optional delegate for messages that will bypass Sync engine </param>
        public OnDemandExternalConnection( ServiceIdentifier serviceIdentifier,
                                           ClientSettings     clientSettings,
                                           OdGatewaySettings  gatewaySettings,
                                           MdmSettings?       restMdmSettings = null, 
                                           Action<IntegrationMessage> messageHandler=null )
        {
            // Validation runs before any field is set, so bad settings throw before a proxy or
            // receiver is created.
            ValidateInput(gatewaySettings, clientSettings);


            var mdmSettings = restMdmSettings ?? MdmSettings.DefaultRest;
            string systemUserPassword = "";
            
            m_serviceIdentifier = serviceIdentifier;
            m_userEmail = clientSettings.SystemUser.UserEmail;
            systemUserPassword = clientSettings.SystemUser.UserPassword;

            // The indirect proxy needs the certificate and signature that ValidateInput checked to
            // be non-null and non-empty.
            m_odProxy = new Od2OdIndirectProxy( m_serviceIdentifier,
                                                   gatewaySettings.RestAddress,
                                                   mdmSettings.ApplicationType , 
                                                   clientSettings.ApplicationType , 
                                                   m_userEmail, 
                                                   systemUserPassword, 
                                                   mdmSettings.ServiceType, 
                                                   mdmSettings.ServiceRelease, 
                                                   clientSettings.Certificate, 
                                                   clientSettings.Signature );
            // Init runs last because it reads m_serviceIdentifier to build the default queue name.
            Init( clientSettings, gatewaySettings, messageHandler );

        }

        /// <summary>
        /// OnDemandExternalConnection constructor
        /// </summary>
        /// <param name="serviceIdentifier">Unique id for Sync engine instance</param>
        /// <param name="clientSettings">Settings for Client connection</param>
        /// <param name="gatewaySettings">Settings for OD gateway</param>
        /// <param name="odpIntegrationServiceSettings">Settings if using OPG</param>
        /// <param name="restMdmSettings">Optional rest mdm settings</param>
        /// <param name="messageHandler">Optional delegate for messages that will bypass Sync engine </param>
        public OnDemandExternalConnection( ServiceIdentifier serviceIdentifier,
                                           ClientSettings     clientSettings,
                                           OdGatewaySettings  gatewaySettings,
                                           OdpIntegrationServiceSettings   odpIntegrationServiceSettings,
                                           MdmSettings?       restMdmSettings = null, 
                                           Action<IntegrationMessage> messageHandler=null )
        {
            // Only the node list and system user are checked here; web address, certificate and
            // signature are not needed with the direct proxy.
            ValidateActiveMQNodes( gatewaySettings.ActiveMQNodes ); // Not used for writing to gateway
            clientSettings.ValidateSystemUser(); // Login info always required.

            var mdmSettings = restMdmSettings ?? MdmSettings.DefaultRest;
            string systemUserPassword = "";
            
            m_serviceIdentifier = serviceIdentifier;
            m_userEmail = clientSettings.SystemUser.UserEmail;
            systemUserPassword = clientSettings.SystemUser.UserPassword;                         
            
            // Here the proxy is built from the integration service settings instead of the gateway
            // REST address.
            m_odProxy = new Od2OdDirectProxy( m_serviceIdentifier,
                                              clientSettings.ApplicationType, 
                                              m_userEmail,
                                              systemUserPassword,
                                              odpIntegrationServiceSettings,
                                              mdmSettings );
            Init( clientSettings, gatewaySettings, messageHandler );
        }

        /// <summary>
        /// Implement IExternalConnection GetContext
        /// </summary>
        /// <param name="changeContext"></param>
        /// <returns></returns>
        ExternalChangeContext IExternalConnection.GetContext( ChangeContext changeContext )
        {
            // Save URI for the application
            var appUri = !string.IsNullOrEmpty( m_uri ) ? m_uri : ""; // Default to empty for safety, main engine takes care of null and notes difference
            // An empty string is written instead of null, so the key is always present in
            // SyncEngineInfo.
            changeContext.SyncEngineInfo.Add( CustomMessageCallProperties.Uri, new JValue(appUri));
            return m_odProxy.GetContext(changeContext);
        }

        /// <summary>
        /// Create OnDemand message body from Sync Engine message and Send to MR
        /// </summary>
        /// <param name="message"></param>
        void IExternalConnection.Send( ExternalMessage message )
        {
            var transformer = new MessageTransformer( m_serviceIdentifier );
            // The license key and URI come from client settings captured in Init.
            IntegrationMessage odSendMsg = transformer.CreateOnDemandIntegrationMessage( message, m_userEmail, m_licenseKey, m_uri, m_serviceIdentifier );

            var sender = new IPPSendToMR_AMQUtility( m_activeMqUriTimeout );
            try
            {
                // A new sender is created and closed for each message, so no broker connection is
                // held between sends.
                var idList = sender.SendTransactedMessages( new[] { odSendMsg } );
                LogService.Information( m_serviceIdentifier, "{0} Elvis has left the building! MessageId: {1} sent to ActiveMQ MR with ID-s : \n {2}", s_name, message.Id, String.Join( " ; ", idList ) );
            }
            catch ( Exception ex )
            {
                // Send failures are logged and rethrown, so the caller can tell the message was not
                // delivered.
                LogService.Error( m_serviceIdentifier, "{0} Failed to Send message to ActiveMQ MR: {1}", s_name, ex );
                throw;
            }
            finally
            {
                // Runs on both success and failure, so the connection is released even when
                // sending throws.
                sender.CloseConnection();
            }
        }

        /// <summary>
        /// Property setter that will open a Receive process
        /// </summary>
        ExternalReceiveDelegate<ExternalMessage> IExternalConnection.ReceiveHandler
        {
            // Setting a handler opens the receiver; setting null closes it if open.
            set
            {
                m_receiveHandler = value;
                // Open ActiveMQ receiver
                if ( m_receiveHandler != null && !m_doNotListenToExternalQueue )
                {
                    // m_receiver is only created when listening is enabled, and that same flag
                    // guards this branch.
                    m_receiver.Open();
                }
                else if ( m_receiver != null && m_receiver.IsOpen )
                {
                    m_receiver.Close();
                }
            }
        }        

        /// <summary>
        /// Name of the Input Queue
        /// </summary>
        string IExternalConnection.InputQueue
        {
            get { return m_activeMQInputQueue; }
        }
        /// <summary>
        /// Property to decide if the client should also treat peeked messages.
        /// </summary>
        /// <remarks>
        /// Default false should be sufficient for most solutions. However the
        /// unmodified standalone test IPPXmlListener had to have the true value,
        /// maybe because the actionType MIGRATION. Sync engine however could not
        /// use the false value for this.
        /// </remarks>
        bool IExternalConnection.TreatAlsoPeekedMessages
        {
            get { return m_treatAlsoPeekedMessages; }
        }

        /// <summary>
        /// IDisposable
        /// </summary>
        void IDisposable.Dispose()
        {
            // The receiver is null when listening was disabled, hence the null check.
            if ( m_receiver != null && m_receiver.IsOpen )
            {
                m_receiver.Close();
            }            
        }

        /// <summary>
        /// The broker is Transactional!
        /// Not used as OnDemand client is autonomous... 
        /// </summary>
        /// <returns></returns>
        public bool Receive( IntegrationMessage message )
        {
            try
            {

                // Called back by the receiver with each incoming broker message; MDM messages go
                // to the engine and all others to the client delegate.
                LogService.Information( m_serviceIdentifier, "{0} Received : {1}", s_name, Util.DisplayContext( message.MsgContext ) );
                if ( MessageFilter.IsMdmMessage( message.MsgContext ) )
                {
                    var transformer = new MessageTransformer( m_serviceIdentifier );
                    ExternalMessage externalMessage = transformer.CreateOnDemandExternalMessage( message );

                    LogService.Information( m_serviceIdentifier, "{0} Translated to External Message : {1}", s_name, externalMessage );
                    if ( m_receiveHandler != null )
                    {
                        // The engine handler receives the translated message, not the raw
                        // integration message.
                        m_receiveHandler( externalMessage );
                    }
                    else
                    {
                        LogService.Warning( m_serviceIdentifier, "Receive method called before any handler was set ! Is SE running ?" );
                    }

                }
                else
                {
                    LogService.Information( m_serviceIdentifier, "{0} Received Non-MDM message. Hand message directly to client.", s_name );
                    // Null when no client delegate was passed to the constructor, since Init
                    // overwrites the no-op default.
                    if ( m_clientMessageHandler != null )
                    {
                        m_clientMessageHandler( message ); // Try to Send to client
                    }
                    else
                    {
                        LogService.Warning( m_serviceIdentifier, "Received a message that is not for Sync Engine and no external handler is set !" + Util.DisplayContext( message.MsgContext ) );
                    }                
                }

            }
            catch ( Exception e )
            {
                // Exceptions from translation or handlers are logged, and false is returned so the
                // message is not treated as handled.
                LogService.Error( m_serviceIdentifier, "{0} ReceiveHandler exception : {1}", s_name, e );
                return false;
            }
            // True when no exception occurred, so the receiver treats the message as handled,
            // even with no handler set.
            return true;
        }


        /// <summary>
        /// Throws ArgumentException when the list is blank or any entry fails to parse.
        /// </summary>
        private static void ValidateActiveMQNodes( string activeMQNodes )
        {
            if ( String.IsNullOrWhiteSpace( activeMQNodes ) )
            {
                throw new ArgumentException( "ActiveMQ nodes not set !", "GatewaySettings.ActiveMQNodes" );
            }
            var message = "";
            if ( !ValidActiveMQNodes( activeMQNodes, out message ) )
            {
                throw new ArgumentException( "Failed to validate ActiveMQ nodes list: " + message + " Valid syntax: tcp://IP1:PORT,tcp://IP2:PORT", "GatewaySettings.ActiveMQNodes" );
            }
        }

        private static void ValidateInput( OdGatewaySettings gatewaySettings, ClientSettings clientSettings )
        {
            ValidateActiveMQNodes( gatewaySettings.ActiveMQNodes );
            if ( String.IsNullOrWhiteSpace( gatewaySettings.WebAddress ) )
            {
                throw new ArgumentException( "Gateway WebAddress not set !", "GatewaySettings.WebAddress" );
            }
            Uri webAddress;
            if ( !Uri.TryCreate( gatewaySettings.WebAddress, UriKind.Absolute, out webAddress ) )
            {
                throw new ArgumentException( "Could not create URI from Gateway WebAddress: " + gatewaySettings.WebAddress, "GatewaySettings.WebAddress" );
            }
            if ( clientSettings.Certificate == null )
            {
                throw new ArgumentNullException( "clientSettings.Certificate", "Client Certificate not set" );
            }
            if ( clientSettings.Signature == null || clientSettings.Signature.Length == 0 )
            {
                throw new ArgumentException( "Client Signature not set or empty", "clientSettings.Signature" );
            }
            clientSettings.ValidateSystemUser();
        }

        // Ex.  tcp://IP1:PORT,tcp://IP2:PORT
        private static bool ValidActiveMQNodes( String nodeList, out String message )
        {
            // Entries are split on commas only, without trimming, so a space after a comma can
            // make Uri.TryCreate fail for that entry.
            var nodes = nodeList.Split( ',' );
            foreach ( var addr in nodes )
            {
                Uri uri;
                if ( !Uri.TryCreate( addr, UriKind.Absolute, out uri ) )
                {
                    message = "Could not create Uri from: " + addr;
                    return false;
                }
                // An absolute Uri always carries a scheme, so this check rarely triggers after
                // TryCreate succeeds.
                if ( String.IsNullOrWhiteSpace( uri.Scheme ) )
                {
                    message = "No scheme provided for: " + addr;
                    return false;
                }
                if ( uri.Port < 0 )
                {
                    message = "No port provided for: " + addr;
                    return false;
                }
            }
            message = "";
            return true;
        }


        private void Init( ClientSettings clientSettings, OdGatewaySettings gatewaySettings, Action<IntegrationMessage> messageHandler )
        {
            m_activeMqUriTimeout = "activemq:failover:(" + gatewaySettings.ActiveMQNodes +
                ")?transport.initialReconnectDelay=100&transport.timeout=1000";

            // A configured queue name wins; otherwise a name is built from the service identifier.
            if ( !string.IsNullOrWhiteSpace( clientSettings.InputQueueName ) )
            {
                // Use specified input queue ( = IPP_<ClientName>   OR   scheme.host.SE_Input )
                m_activeMQInputQueue = clientSettings.InputQueueName;
            }
            else
            {
                // By default use Sync Engine identifier
                m_activeMQInputQueue = String.Format( "amq.client.{0}_SE_Input",  m_serviceIdentifier );
            }
            // Stored for use by Send, which puts these values into every outgoing message.
            m_licenseKey     = clientSettings.ApplicationLicenseKey;
            m_uri            = clientSettings.ApplicationUri;
            // Replaces the no-op default even with null, which Receive guards against.
            m_clientMessageHandler = messageHandler;
            m_doNotListenToExternalQueue = clientSettings.DoNotListenToInputQueue;
            m_treatAlsoPeekedMessages    = clientSettings.TreatAlsoPeekedMessages;

            // With listening disabled, m_receiver stays null and ReceiveHandler must not try to
            // open it.
            if ( !clientSettings.DoNotListenToInputQueue )
            {
                try
                {                
                    // Connect to message broker
                    m_receiver = new ReceiveFromMR( m_activeMQInputQueue,  m_activeMqUriTimeout, 3, this );
                }
                catch ( Galbemex.Services.MGOPGCommon.Shared.Exceptions.IPPException e )
                {
                    // Broker connection errors are logged and rethrown as SyncEngineException, so
                    // construction fails rather than yielding a connection without a receiver.
                    LogService.Error( m_serviceIdentifier, "{0} Exception creating receiver for Active MQ {1}",
                                    s_name, e );
                    throw new SyncEngineException( "Exception creating receiver for Active MQ", e );
                }
            }
        }

    }
}
