using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Principal;
using System.Text;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.SyncEngine.Changesets;
using Galbemex.SyncEngine.DefaultImplementations.Misc;
using Galbemex.SyncEngine.DefaultImplementations.Proxy;
using Galbemex.SyncEngine.DefaultImplementations.Queues;
using Galbemex.SyncEngine.DefaultImplementations.Settings;
using Galbemex.SyncEngine.Host;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Misc.Logging;
using Galbemex.SyncEngine.Misc.Util;
using Galbemex.SyncEngine.Queues;

namespace Galbemex.SyncEngine.DefaultImplementations
{
    /// <summary>
    /// The On Premises Gateway implementation of the external connection
    /// </summary>
    public sealed class OnPremisesGatewayExternalConnection : IExternalConnection
    {
        /// <summary>
        /// Log prefix shared by all instances, e.g. "[OnPremisesGatewayExternalConnection]", so
        /// every log line names this connection type.
        /// </summary>
        private static readonly string s_name = string.Format("[{0}]", typeof(OnPremisesGatewayExternalConnection).Name);
        private readonly ServiceIdentifier m_serviceIdentifier;
        private readonly string m_msmqInput;
        private readonly string m_msmqInputForExternal;
        private readonly string m_gatewayIpAddress;
        private readonly string m_gatewayMachineName;
        private readonly string m_gatewayOpgToMrQueueName;
        private readonly string m_gatewayInstance;
        private readonly int m_gatewayNoOfListeners;

        private readonly string m_userEmail;
        private readonly string m_licenseKey;
        private readonly string m_uri;

        private ExternalReceiveDelegate<ExternalMessage> m_receiveHandler;
        private QueueListenerWrapper<IntegrationMessage> m_mgListener;

        private readonly BaseProxy m_op2odProxy;
        private readonly bool m_doNotListenToExternalQueue;
        private readonly bool m_treatAlsoPeekedMessages;
        /// <summary>
        /// This no-op default is replaced in the constructor by the clientMessageHandler argument,
        /// even when that argument is null. Receive therefore still has to check this field for
        /// null.
        /// </summary>
        private readonly Action<IntegrationMessage> m_clientMessageHandler = (IntegrationMessage e) => { };

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="serviceIdentifier">Identifies the instance</param>
        /// <param name="clientSettings">Responsible for reading configurations</param>
        /// <param name="gatewaySettings">Responsible for reading Gateway configurations</param>
        /// <param name="restMdmSettings">Configuratons related to rest</param>
        /// <param name="clientMessageHandler">An external message handler</param>
        /// <exception cref="ArgumentException">If invalid Gateway machine name or IP please check for exceptions</exception>
        public OnPremisesGatewayExternalConnection(ServiceIdentifier serviceIdentifier, ClientSettings clientSettings,
                                                    GatewaySettings gatewaySettings,
                                                    MdmSettings? restMdmSettings = null, Action<IntegrationMessage> clientMessageHandler = null)
        {
            m_serviceIdentifier = serviceIdentifier;

            // A non-blank host name takes precedence and the IP is then not checked at all. Only
            // when the host name is blank must the IP pass Util.IsValidIp. Send relies on this
            // split when it picks between the host name and IPAddress.Parse.
            if (!string.IsNullOrWhiteSpace(gatewaySettings.Hostname))
            {
                if (!Util.IsValidMachineName(gatewaySettings.Hostname))
                {
                    throw new ArgumentException("Gateway MachineName should be valid !");
                }
            }
            else if (!Util.IsValidIp(gatewaySettings.IP))
            {
                throw new ArgumentException("gatewayIpAddress should be a valid IP");
            }
            LogService.Verbose(m_serviceIdentifier, "Using client settings: " + clientSettings);

            // A null restMdmSettings falls back to the default REST settings, which supply the
            // application and service values passed to the proxy below.
            MdmSettings restSettings = restMdmSettings ?? MdmSettings.DefaultRest;

            // The system user is checked before any queue name is worked out, so bad credentials
            // fail here rather than on the first proxy call or send.
            clientSettings.ValidateSystemUser();

            // Three naming modes. With no configured name, both names come from the service
            // identifier. A configured name is normally run through the gateway naming convention.
            // With UseInputQueueNameAsItIs, the raw name is used for both. m_msmqInput is the name
            // this process opens and listens on. m_msmqInputForExternal is the name exposed
            // through InputQueue and placed into outgoing messages.
            if (string.IsNullOrWhiteSpace(clientSettings.InputQueueName))
            {
                m_msmqInput = GatewayQueueSetup.ComputeInputQueueName(serviceIdentifier);

                // For external
                m_msmqInputForExternal = GatewayQueueSetup.ComputeFormatedQueueName(serviceIdentifier, clientSettings.DoNotUseFullyQualifiedNameForInputQueue);
            }
            else
            {
                // Let the client override the input queue name
                if (!clientSettings.UseInputQueueNameAsItIs)
                {
                    // For Queues created using EP GW SDK, pass the InputQueueName formatted using ComputeInputQueueName()
                    // or GatewayQueueSetup.ComputeInputQueueName()

                    m_msmqInput = GatewayQueueSetup.ComputeInputQueueName(clientSettings.InputQueueName);

                    // For external
                    m_msmqInputForExternal = GatewayQueueSetup.ComputeFormatedQueueName(clientSettings.InputQueueName,
                    clientSettings.DoNotUseFullyQualifiedNameForInputQueue);
                }
                else
                {
                    // Use queue name as it is. Used by 3rd parties who does not use our Queue conventions.

                    m_msmqInput = clientSettings.InputQueueName;
                    // Here both fields hold the same string, so no fully qualified form is built
                    // even when DoNotUseFullyQualifiedNameForInputQueue is false.
                    m_msmqInputForExternal = clientSettings.InputQueueName;
                }
            }

            // Only the listening name is checked, not the external one. MessageQueue.Exists also
            // fails when the process lacks permission, hence the wording of the message. Setting
            // DoNotValidateInputQueue skips the check, and a missing queue then only shows up when
            // the listener starts.
            if (!clientSettings.DoNotValidateInputQueue && !System.Messaging.MessageQueue.Exists(m_msmqInput))
            {
                throw new ArgumentException(string.Format("Input Queue {0} does not exist or no permission ! ", m_msmqInput));
            }

            string userPassword = string.Empty;
            {
                m_gatewayIpAddress = gatewaySettings.IP;
                m_gatewayMachineName = gatewaySettings.Hostname;
                m_gatewayInstance = gatewaySettings.InstanceName;
                m_gatewayNoOfListeners = gatewaySettings.NoOfListeners;
                m_gatewayOpgToMrQueueName = gatewaySettings.OpgToMrQueueName;
                m_userEmail = clientSettings.SystemUser.UserEmail;
                userPassword = clientSettings.SystemUser.UserPassword;
                m_licenseKey = clientSettings.ApplicationLicenseKey;
                m_uri = clientSettings.ApplicationUri;

                // A null RestAddress falls back to the default gateway REST address. The other
                // gateway fields are copied as given, including null or blank values.
                string gatewayRestAddress = gatewaySettings.RestAddress ?? GatewaySettings.Default.RestAddress;
                m_op2odProxy = new Op2OdProxy(m_serviceIdentifier, gatewayRestAddress,
                                                                restSettings.ApplicationType,
                                                                restSettings.ServiceType,
                                                                restSettings.ServiceRelease,
                                                                restSettings.ServiceInstance,
                                                                clientSettings.ApplicationType,
                                                                m_userEmail, userPassword);
                // The stored handler may be null. Receive then logs a warning and drops any
                // message that is not MDM.
                m_clientMessageHandler = clientMessageHandler;
                // When this flag is set, assigning ReceiveHandler never starts a listener, so
                // incoming messages on the input queue are not read by this instance.
                m_doNotListenToExternalQueue = clientSettings.DoNotListenToInputQueue;
                m_treatAlsoPeekedMessages = clientSettings.TreatAlsoPeekedMessages;
            }
        }

        /// <summary>
        /// Gets the gateway queque name
        /// </summary>
        /// <param name="identifier"></param>
        /// <returns></returns>
        public static string GetClientQueueName(ServiceIdentifier identifier)
        {
            // Always builds the fully qualified form of the name, since false is passed for
            // doNotUseFullyQualifiedName.
            return GatewayQueueSetup.ComputeFormatedQueueName(identifier, false);
        }

        /// <summary>
        /// Gets the gateway queue name without any formatting
        /// </summary>
        /// <param name="identifier"></param>
        /// <returns></returns>
        public static string GetClientQueueNameUnformatted(ServiceIdentifier identifier)
        {
            return GatewayQueueSetup.InputQueueNameFromIdentifier(identifier);
        }

        // Creates the input queue, generating new id
        /// <summary>
        /// Install a service
        /// Creates the input queue, generating new id
        /// </summary>
        /// <param name="identifier"></param>
        /// <param name="users"></param>
        /// <returns></returns>
        [Obsolete("Use the Install() method with SecurityIdentifier")]
        public static string Install(ServiceIdentifier identifier, string[] users = null)
        {
            // The service itself must already be installed. Creating its gateway queue first
            // throws, and no queue is created.
            if (!ServiceSetup.IsInstalled(identifier))
            {
                throw new Galbemex.SyncEngine.Misc.Util.SyncEngineException("First run ServiceSetup.Install");
            }
            return GatewayQueueSetup.Install(identifier, users);
        }

        /// <summary>
        /// Installs the gateway queque
        /// </summary>
        /// <param name="identifier"></param>
        /// <param name="securityIdentifiers"></param>
        /// <returns></returns>
        public static string Install(ServiceIdentifier identifier, SecurityIdentifier[] securityIdentifiers)
        {
            // Converts the security identifiers to user names and goes through the older overload,
            // so the same installed-service check applies.
            var users = GatewayQueueSetup.ToUsers(securityIdentifiers);
            return Install(identifier, users);
        }

        /// <summary>
        /// Uninstall a queue
        /// </summary>
        /// <param name="identifier"></param>
        public static void Uninstall(ServiceIdentifier identifier)
        {
            GatewayQueueSetup.Uninstall(identifier);
        }

        /// <summary>
        /// Registers a queue and tunnel in ODP
        /// </summary>
        /// <param name="identifier"></param>
        /// <param name="queueName"></param>
        /// <param name="licenseKey"></param>
        /// <param name="uri"></param>
        /// <param name="applicationReleaseName"></param>
        /// <param name="systemUser"></param>
        /// <param name="gatewaySettings"></param>
        public static void RegisterQueueAndTunnelInODP(ServiceIdentifier identifier, string queueName, string licenseKey,
                                                        string uri, string applicationReleaseName,
                                                        SystemUserSettings systemUser, GatewaySettings? gatewaySettings = null)
        {
            // A null gatewaySettings means the default gateway settings. The same rule holds for
            // every registration and unregistration method below.
            GatewaySettings actualGatewaySettings = gatewaySettings ?? GatewaySettings.Default;

            GatewayQueueSetup.RegisterQueueAndTunnel(identifier,
                                                licenseKey, uri, applicationReleaseName,
                                                queueName,
                                                systemUser, actualGatewaySettings);
        }

        /// <summary>
        /// Registers queue for a particular type in ODP
        /// </summary>
        /// <param name="identifier"></param>
        /// <param name="queueName"></param>
        /// <param name="licenseKey"></param>
        /// <param name="uri"></param>
        /// <param name="applicationReleaseName"></param>
        /// <param name="systemUser"></param>
        /// <param name="payloadTypes"></param>
        /// <param name="protocolType"></param>
        /// <param name="gatewaySettings"></param>
        /// <returns></returns>
        public static IEnumerable<Tuple<string, string>> RegisterQueueForMessageTypeAndTunnelInODP(
            ServiceIdentifier identifier, string queueName, string licenseKey,
            string uri, string applicationReleaseName,
            SystemUserSettings systemUser,
            IEnumerable<string> payloadTypes, string protocolType, GatewaySettings? gatewaySettings = null)
        {
            GatewaySettings actualGatewaySettings = gatewaySettings ?? GatewaySettings.Default;

            return GatewayQueueSetup.RegisterQueueForMessageTypeAndTunnelInODP(identifier,
                                                licenseKey, uri, applicationReleaseName,
                                                queueName, payloadTypes, protocolType,
                                                systemUser, actualGatewaySettings);

        }

        /// <summary>
        /// Registers a queue for the given sync types and a tunnel in ODP
        /// </summary>
        /// <param name="identifier"></param>
        /// <param name="queueName"></param>
        /// <param name="licenseKey"></param>
        /// <param name="uri"></param>
        /// <param name="applicationReleaseName"></param>
        /// <param name="systemUser"></param>
        /// <param name="payloadTypes"></param>
        /// <param name="protocolType"></param>
        /// <param name="gatewaySettings"></param>
        /// <returns></returns>
        public static IEnumerable<Tuple<string, string>> RegisterQueueForMessageTypeAndTunnelInODP(
            ServiceIdentifier identifier, string queueName, string licenseKey,
            string uri, string applicationReleaseName,
            SystemUserSettings systemUser,
            IEnumerable<SyncType> payloadTypes, string protocolType, GatewaySettings? gatewaySettings = null)
        {
            GatewaySettings actualGatewaySettings = gatewaySettings ?? GatewaySettings.Default;
            // Only the type names are registered. Two SyncType values with the same Name register
            // the same payload type.
            IEnumerable<string> payloadTypeNames = payloadTypes.Select(pt => pt.Name);

            return GatewayQueueSetup.RegisterQueueForMessageTypeAndTunnelInODP(identifier,
                                    licenseKey, uri, applicationReleaseName,
                                            queueName, payloadTypeNames, protocolType,
                                            systemUser, actualGatewaySettings);

        }

        /// <summary>
        /// Registers queue for restore message type in ODP
        /// </summary>
        /// <param name="identifier"></param>
        /// <param name="queueName"></param>
        /// <param name="licenseKey"></param>
        /// <param name="uri"></param>
        /// <param name="applicationReleaseName"></param>
        /// <param name="systemUser"></param>
        /// <param name="gatewaySettings"></param>
        public static void RegisterQueueForRestoreMessageTypeAndTunnelInODP(ServiceIdentifier identifier, string queueName, string licenseKey,
                                                                            string uri, string applicationReleaseName,
                                                                            SystemUserSettings systemUser, GatewaySettings? gatewaySettings = null)
        {
            GatewaySettings actualGatewaySettings = gatewaySettings ?? GatewaySettings.Default;

            // Restore results are registered as the single BatchResult payload under the
            // "slave.restoreresult" protocol. The matching unregister method must use the same
            // list and protocol string to remove it.
            var command = new List<string>
                              {
                                  MasterDataTypes.BatchResult
                              };

            GatewayQueueSetup.RegisterQueueForMessageTypeAndTunnelInODP(identifier,
                                    licenseKey, uri, applicationReleaseName,
                                            queueName, command, "slave.restoreresult",
                                            systemUser, actualGatewaySettings);
        }


        /// <summary>
        /// Registers a queue for system message type in ODP
        /// </summary>
        /// <param name="identifier"></param>
        /// <param name="queueName"></param>
        /// <param name="licenseKey"></param>
        /// <param name="uri"></param>
        /// <param name="applicationReleaseName"></param>
        /// <param name="systemUser"></param>
        /// <param name="gatewaySettings"></param>
        public static void RegisterQueueForSystemMessageTypeAndTunnelInODP(ServiceIdentifier identifier, string queueName, string licenseKey,
                                                                            string uri, string applicationReleaseName,
                                                                            SystemUserSettings systemUser, GatewaySettings? gatewaySettings = null)
        {
            GatewaySettings actualGatewaySettings = gatewaySettings ?? GatewaySettings.Default;

            // System traffic is registered as the Event and Command payloads under the
            // "mdm.system" protocol. It is removed with the same pair in
            // UnregisterQueueForSystemMessageTypeFromODP.
            var system = new List<string>
                              {
                                  MasterDataTypes.Event,
                                  MasterDataTypes.Command
                              };

            GatewayQueueSetup.RegisterQueueForMessageTypeAndTunnelInODP(identifier,
                                    licenseKey, uri, applicationReleaseName,
                                            queueName, system, "mdm.system",
                                            systemUser, actualGatewaySettings);
        }

        /// <summary>
        /// Unregisters a queue from ODP
        /// </summary>
        /// <param name="serviceIdentifier"></param>
        /// <param name="licenseKey"></param>
        /// <param name="uri"></param>
        /// <param name="systemUser"></param>
        /// <param name="gatewaySettings"></param>
        public static void UnregisterQueueFromODP(ServiceIdentifier serviceIdentifier, string licenseKey,
                                                        string uri,
                                                        SystemUserSettings systemUser, GatewaySettings? gatewaySettings = null)
        {
            GatewaySettings actualGatewaySettings = gatewaySettings ?? GatewaySettings.Default;


            GatewayQueueSetup.Unregister(serviceIdentifier, licenseKey, uri, systemUser, actualGatewaySettings);
        }

        /// <summary>
        /// Unregisters queues for message type from ODP
        /// </summary>
        /// <param name="serviceIdentifier"></param>
        /// <param name="licenseKey"></param>
        /// <param name="uri"></param>
        /// <param name="systemUser"></param>
        /// <param name="ids"></param>
        /// <param name="gatewaySettings"></param>
        public static void UnregisterQueueForMessageTypeFromODP(ServiceIdentifier serviceIdentifier, string licenseKey,
                                                        string uri,
                                                        SystemUserSettings systemUser, IEnumerable<string> ids, GatewaySettings? gatewaySettings = null)
        {
            GatewaySettings actualGatewaySettings = gatewaySettings ?? GatewaySettings.Default;

            GatewayQueueSetup.UnregisterMessageTypeQueue(serviceIdentifier, licenseKey, uri, systemUser, ids, actualGatewaySettings);
        }

        /// <summary>
        /// Unregisters queue for a particular message type
        /// </summary>
        /// <param name="serviceIdentifier"></param>
        /// <param name="licenseKey"></param>
        /// <param name="uri"></param>
        /// <param name="systemUser"></param>
        /// <param name="applicationReleaseName"></param>
        /// <param name="payloadTypes"></param>
        /// <param name="protocolType"></param>
        /// <param name="gatewaySettings"></param>
        public static void UnregisterQueueForMessageTypeFromODP(ServiceIdentifier serviceIdentifier, string licenseKey,
                                                        string uri,
                                                        SystemUserSettings systemUser,
                                                        string applicationReleaseName,
                                                        IEnumerable<string> payloadTypes, string protocolType,
                                                        GatewaySettings? gatewaySettings = null)
        {
            GatewaySettings actualGatewaySettings = gatewaySettings ?? GatewaySettings.Default;

            GatewayQueueSetup.UnregisterMessageTypeQueue(serviceIdentifier, licenseKey, uri, systemUser, applicationReleaseName,
                                                            payloadTypes, protocolType, actualGatewaySettings);
        }

        /// <summary>
        /// Unregisters queue for a particular message type from ODP
        /// </summary>
        /// <param name="serviceIdentifier"></param>
        /// <param name="licenseKey"></param>
        /// <param name="uri"></param>
        /// <param name="systemUser"></param>
        /// <param name="applicationReleaseName"></param>
        /// <param name="payloadTypes"></param>
        /// <param name="protocolType"></param>
        /// <param name="gatewaySettings"></param>
        public static void UnregisterQueueForMessageTypeFromODP(ServiceIdentifier serviceIdentifier, string licenseKey,
                                                        string uri,
                                                        SystemUserSettings systemUser,
                                                        string applicationReleaseName,
                                                        IEnumerable<SyncType> payloadTypes, string protocolType,
                                                        GatewaySettings? gatewaySettings = null)
        {
            GatewaySettings actualGatewaySettings = gatewaySettings ?? GatewaySettings.Default;

            IEnumerable<string> payloadTypeNames = payloadTypes.Select(pt => pt.Name);
            GatewayQueueSetup.UnregisterMessageTypeQueue(serviceIdentifier, licenseKey, uri, systemUser, applicationReleaseName,
                                                            payloadTypeNames, protocolType, actualGatewaySettings);
        }

        /// <summary>
        /// Unregisters queue for restore message type from ODP
        /// </summary>
        /// <param name="serviceIdentifier"></param>
        /// <param name="licenseKey"></param>
        /// <param name="uri"></param>
        /// <param name="systemUser"></param>
        /// <param name="applicationReleaseName"></param>
        /// <param name="gatewaySettings"></param>
        public static void UnregisterQueueForRestoreMessageTypeFromODP(ServiceIdentifier serviceIdentifier, string licenseKey,
                                                        string uri,
                                                        SystemUserSettings systemUser,
                                                        string applicationReleaseName, GatewaySettings? gatewaySettings = null)
        {
            GatewaySettings actualGatewaySettings = gatewaySettings ?? GatewaySettings.Default;

            // The payload list and protocol must match
            // RegisterQueueForRestoreMessageTypeAndTunnelInODP exactly, or the registration is not
            // matched.
            var commands = new List<string>
                               {
                                   MasterDataTypes.BatchResult
                               };

            GatewayQueueSetup.UnregisterMessageTypeQueue(serviceIdentifier, licenseKey, uri, systemUser, applicationReleaseName,
                                                            commands, "slave.restoreresult",
                                                            actualGatewaySettings);
        }

        /// <summary>
        /// Unregisters queue for System Message Type from ODP
        /// </summary>
        /// <param name="serviceIdentifier"></param>
        /// <param name="licenseKey"></param>
        /// <param name="uri"></param>
        /// <param name="systemUser"></param>
        /// <param name="applicationReleaseName"></param>
        /// <param name="gatewaySettings"></param>
        public static void UnregisterQueueForSystemMessageTypeFromODP(ServiceIdentifier serviceIdentifier, string licenseKey,
                                                        string uri,
                                                        SystemUserSettings systemUser,
                                                        string applicationReleaseName, GatewaySettings? gatewaySettings = null)
        {
            GatewaySettings actualGatewaySettings = gatewaySettings ?? GatewaySettings.Default;

            // The payload list and protocol must match
            // RegisterQueueForSystemMessageTypeAndTunnelInODP exactly, or the registration is not
            // matched.
            var commands = new List<string>
                               {
                                   MasterDataTypes.Event,
                                   MasterDataTypes.Command
                               };

            GatewayQueueSetup.UnregisterMessageTypeQueue(serviceIdentifier, licenseKey, uri, systemUser, applicationReleaseName,
                                                            commands, "mdm.system",
                                                            actualGatewaySettings);
        }
        
        /// <summary>
        /// Clears a queue fromODP
        /// </summary>
        /// <param name="identifier"></param>
        public static void Clear(ServiceIdentifier identifier)
        {
            GatewayQueueSetup.Clear(identifier);
        }

        /// <summary>
        /// Determines whether [is installed] [the specified identifier].
        /// </summary>
        /// <param name="identifier">The identifier.</param>
        /// <returns></returns>
        public static bool IsInstalled(ServiceIdentifier identifier)
        {
            return GatewayQueueSetup.IsInstalled(identifier);
        }

        /// <summary>
        /// Sets permission on the queue for received users
        /// </summary>
        /// <param name="identifier"></param>
        /// <param name="users"></param>
        public static void SetPermission(ServiceIdentifier identifier, string[] users)
        {
            // The flag selects granting (false) or removing (true) permissions. RemovePermission
            // calls the same method with true.
            GatewayQueueSetup.SetPermission(identifier, users, false);
        }

        /// <summary>
        /// Sets permission on the queue for received users
        /// </summary>
        /// <param name="identifier"></param>
        /// <param name="securityIdentifiers"></param>
        public static void SetPermission(ServiceIdentifier identifier, SecurityIdentifier[] securityIdentifiers)
        {
            var users = GatewayQueueSetup.ToUsers(securityIdentifiers);
            SetPermission(identifier, users);
        }

        /// <summary>
        /// Removes Permission on the queue for received users
        /// </summary>
        /// <param name="identifier"></param>
        /// <param name="users"></param>
        public static void RemovePermission(ServiceIdentifier identifier, string[] users)
        {
            GatewayQueueSetup.SetPermission(identifier, users, true);
        }

        /// <summary>
        /// Removes Permission on the queue for received users
        /// </summary>
        /// <param name="identifier"></param>
        /// <param name="securityIdentifiers"></param>
        public static void RemovePermission(ServiceIdentifier identifier, SecurityIdentifier[] securityIdentifiers)
        {
            var users = GatewayQueueSetup.ToUsers(securityIdentifiers);
            RemovePermission(identifier, users);
        }

        /// <summary>
        /// Formats queue name by first removing unwanted characters, either converts to lower invariant or replaces reserved characters as defined in 
        /// http://msdn.microsoft.com/en-us/library/zysha59c(v=vs.100).aspx
        /// Validates and then formats it
        /// <para>For example : .\Private$\ERP90_0C6AFFC4BB08475780CE95B2333D53BD_SyncEngine</para>
        /// </summary>
        /// <param name="queueName"></param>
        /// <param name="doNotUseFullyQualifiedName">For same machine input queue the default is true</param>
        /// <returns></returns>
        public static string ComputeMSMQFormatedQueueName(string queueName, bool doNotUseFullyQualifiedName = false)
        {
            // A null, empty or blank name returns an empty string without validation. Any other
            // name is validated before formatting, so invalid names fail here instead of at queue
            // creation.
            if (string.IsNullOrWhiteSpace(queueName))
            {
                return string.Empty;
            }
            GatewayQueueSetup.ValidateMSMQQueueName(queueName);
            return GatewayQueueSetup.ComputeFormatedQueueName(queueName, doNotUseFullyQualifiedName);
        }

        /// <summary>
        /// Adds the application uri to the change context and gets the external context through the proxy
        /// </summary>
        /// <param name="changeContext"></param>
        /// <returns></returns>
        public ExternalChangeContext GetContext(ChangeContext changeContext)
        {
            // A null application URI is turned into an empty string, so the change context always
            // receives a non-null Uri entry.
            var uri = !string.IsNullOrEmpty(m_uri) ? m_uri : "";

            changeContext.SyncEngineInfo.Add(CustomMessageCallProperties.Uri, uri);
            return m_op2odProxy.GetContext(changeContext);
        }


        /// <summary>
        /// Converts to external message and sends to a particular destination via the Gateway
        /// </summary>
        /// <param name="message"></param>
        public void Send(ExternalMessage message)
        {
            LogService.Information(m_serviceIdentifier, "{0} Send(...) MessageId : {1}", s_name, message.Id);

            // A fresh sender is built for every message. A configured OPG-to-MR queue name
            // replaces the sender's default target queue.
            IPPSendToMRUtility sendToMR;
            if (!string.IsNullOrWhiteSpace(m_gatewayOpgToMrQueueName))
            {
                sendToMR = new IPPSendToMRUtility(m_gatewayOpgToMrQueueName);
            }
            else
            {
                sendToMR = new IPPSendToMRUtility();
            }
            // An empty instance name keeps the sender's own default instance.
            if (!string.IsNullOrEmpty(m_gatewayInstance))
            {
                sendToMR.InstanceName = m_gatewayInstance;
            }

            // This mirrors the constructor check: the host name is used whenever it is non-blank.
            // Otherwise the IP has already passed validation, so Parse is expected to succeed.
            if (!string.IsNullOrWhiteSpace(m_gatewayMachineName))
            {
                sendToMR.FormatQueueNameByOS(m_gatewayMachineName);
            }
            else
            {
                sendToMR.FormatQueueNameByIP(IPAddress.Parse(m_gatewayIpAddress));
            }
            LogService.Information(m_serviceIdentifier, "Queue Name OPG: {0}", sendToMR.SendQueueName);

            var messageCreator = new MessageTransformer(m_serviceIdentifier);

            // The external input queue name goes into the outgoing message together with the user,
            // licence key and URI. The listening name is not used here.
            IntegrationMessage messageBody = messageCreator.CreateOnPremiseIntegrationMessage(message, m_userEmail, m_licenseKey, m_uri, m_serviceIdentifier,InputQueue);

            try
            {
                // The single message is sent in a transaction. One gateway id is returned for each
                // message sent, and all are logged.
                string[] gatewayMessageIds = sendToMR.SendTransactedMessages(new[] { messageBody });

                var logMessage = new StringBuilder();
                foreach (string gatewayMessageId in gatewayMessageIds)
                {
                    logMessage.Append("GatewayMessageId : ").Append(gatewayMessageId).Append("\n");
                }
                LogService.Information(m_serviceIdentifier, "{0} Elvis has left the building! MessageId: {1} sent to OPG with OPG ID-s : \n {2}", s_name, message.Id, logMessage.ToString());
            }
            catch (Exception e)
            {
                // The exception is logged in full, including its stack trace.
                LogService.Error(m_serviceIdentifier, "{0} Failed to Send : {1}", s_name, e);
                throw;
            }
        }




        /// <summary>
        /// Sets the receive handler for the external Connection
        /// </summary>
        public ExternalReceiveDelegate<ExternalMessage> ReceiveHandler
        {
            set
            {
                m_receiveHandler = value;
                // A non-null handler starts listening on m_msmqInput with the configured number of
                // listeners. The listener passes each message to Receive.
                if (m_receiveHandler != null && !m_doNotListenToExternalQueue)
                {
                    // Listening uses the local input name, not the external one returned by
                    // InputQueue.
                    m_mgListener = new QueueListenerWrapper<IntegrationMessage>(m_serviceIdentifier,m_msmqInput, Receive, m_treatAlsoPeekedMessages, m_gatewayNoOfListeners);
                }
                else
                {
                    // Assigning null, or having DoNotListenToInputQueue set, stops and releases
                    // any current listener.
                    if (m_mgListener != null)
                    {
                        m_mgListener.Dispose();
                        m_mgListener = null;
                    }
                }
            }
        }


        /// <summary>
        /// The Input Queue for this instance
        /// </summary>
        public string InputQueue
        {
            get { return m_msmqInputForExternal; }
        }

        /// <summary>
        /// Gets the treat also peeked messages.
        /// </summary>
        public bool TreatAlsoPeekedMessages
        {
            get { return m_treatAlsoPeekedMessages; }
        }

        /// <summary>
        /// Releases all the resources 
        /// </summary>
        public void Dispose()
        {
            // Releases only the queue listener. The proxy and senders are not released here.
            // Calling this more than once is harmless because the field is cleared.
            if (m_mgListener != null)
            {
                m_mgListener.Dispose();
                m_mgListener = null;
            }

        }

        /// <summary>
        /// Converts a queue message to an external message and hands it to the receive handler,
        /// or hands non-MDM messages to the client message handler
        /// </summary>
        /// <param name="message"></param>
        public bool Receive(IntegrationMessage message)
        {
            try
            {
                LogService.Information(m_serviceIdentifier, "{0} Received : {1}", s_name, Util.DisplayContext(message.MsgContext));

                // Only MDM messages are translated and passed to the engine handler. Any other
                // message skips translation and goes unchanged to the client handler.
                if (MessageFilter.IsMdmMessage(message.MsgContext))
                {
                    var messageCreator = new MessageTransformer(m_serviceIdentifier);
                    ExternalMessage externalMessage = messageCreator.CreateOnPremiseExternalMessage(message);
                    LogService.Information(m_serviceIdentifier, "{0} Translated to External Message : {1}", s_name, externalMessage);

                    // This is null only if a message arrives before a handler is assigned or after
                    // it is cleared. The message is then logged and dropped.
                    if (m_receiveHandler != null)
                    {
                        m_receiveHandler(externalMessage);
                    }
                    else
                    {
                        // Should never
                        LogService.Warning(m_serviceIdentifier, "Receive method called before any handler was set ! Is SE running ?");
                    }
                }
                else
                {
                    LogService.Information(m_serviceIdentifier, "{0} Received Non-MDM message. Hand message directly to client.", s_name);
                    if (m_clientMessageHandler != null)
                    {
                        m_clientMessageHandler(message);
                    }
                    else
                    {
                        LogService.Warning(m_serviceIdentifier, "Received a message that is not for Sync Engine and no external handler is set !" + Util.DisplayContext(message.MsgContext));
                    }
                }
            }
            catch (Exception e)
            {
                LogService.Error(m_serviceIdentifier, "{0} ReceiveHandler exception : {1}", s_name, e);
                return false;
            }

            // True when no exception occurred, including after a dropped message, so the listener
            // treats the message as handled.
            return true;
        }

        private static bool IsValidIp(string address)
        {
            IPAddress outAddr;
            return !string.IsNullOrEmpty(address) && IPAddress.TryParse(address, out outAddr);
        }
    }
}
