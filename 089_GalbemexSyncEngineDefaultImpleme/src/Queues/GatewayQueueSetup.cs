/*
 * Manages a gateway instance's local private MSMQ input queue and its registrations with the
 * remote gateway. Every queue operation (Install, Uninstall, Clear, IsInstalled, SetPermission)
 * derives the same ".\private$\<instance> se_gateway_input" path from the identifier's
 * InstanceName. Install also returns the direct format name that other machines use to reach that
 * queue. Each Register and Unregister method builds a new RegisterQueueAndTunnelDelegate from the
 * identifier, license key, uri, system user and gateway settings, then forwards its calls to it.
 * Most queue failures are rethrown as SyncEngineException with the original error kept as the
 * inner exception.
 */
using Galbemex.SyncEngine.DefaultImplementations.Proxy.Secured;
using Galbemex.SyncEngine.DefaultImplementations.Settings;
using Galbemex.SyncEngine.Misc.Logging;
using Galbemex.SyncEngine.Misc.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Messaging;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;


namespace Galbemex.SyncEngine.DefaultImplementations.Queues
{
    internal static class GatewayQueueSetup
    {
        /// <summary>
        /// Full control is what Install grants to each listed user and what SetPermission allows or
        /// revokes.
        /// </summary>
        private static readonly MessageQueueAccessRights s_gatewayQueueRights = MessageQueueAccessRights.FullControl;

        static GatewayQueueSetup()
        {
        }

        /// <summary>
        /// Turns security identifiers into account names for Install and SetPermission. A null
        /// array gives null rather than an empty array, and Translate throws if a SID cannot be
        /// mapped to an account.
        /// </summary>
        public static string[] ToUsers(SecurityIdentifier[] securityIdentifiers)
        {
            string[] users = null;
            if (securityIdentifiers != null)
            {
                users = securityIdentifiers.Select(sid => sid.Translate(typeof (NTAccount)).ToString()).ToArray();
            }

            return users;
        }

        /// <summary>
        /// Creates the queue, then returns its format name built with the fully qualified host
        /// name. Create throws when the queue already exists, so Install cannot be repeated without
        /// an Uninstall first.
        /// </summary>
        public static string Install (ServiceIdentifier identifier, string[] users)
        {
            Create(ComputeInputQueueName(identifier), users, s_gatewayQueueRights);            
            return ComputeFormatedQueueName(identifier);
        }

        /// <summary>
        /// Delete ignores a missing queue, so uninstalling twice does no harm.
        /// </summary>
        public static void Uninstall (ServiceIdentifier identifier)
        {
            Delete(ComputeInputQueueName(identifier));
        }

        /// <summary>
        /// Removes all messages but keeps the queue itself; a missing queue is a no-op.
        /// </summary>
        public static void Clear(ServiceIdentifier identifier)
        {
            Clear(ComputeInputQueueName(identifier));
        }

        internal static bool IsInstalled(ServiceIdentifier identifier)
        {
            return Exists(ComputeInputQueueName(identifier));
        }

        /// <summary>
        /// Adds an entry for each user with full control: Allow entries normally, Revoke entries
        /// when revoke is true. Unlike Clear and Uninstall, this throws when the queue is missing.
        /// </summary>
        public static void SetPermission(ServiceIdentifier identifier, string[] users, bool revoke = false)
        {
            string queueName = ComputeInputQueueName(identifier);
            if (Exists(queueName))
            {
                AccessControlEntryType access = revoke ? AccessControlEntryType.Revoke : AccessControlEntryType.Allow;
                SetPermission(queueName, users, s_gatewayQueueRights, access);
            }
            else
            {
                throw new SyncEngineException("Gateway ExternalConnection is not installed!");
            }
        }

        /// <summary>
        /// Builds a delegate for the target gateway and registers the queue under the application
        /// release name. Nothing is cached between calls, so each call makes its own delegate.
        /// </summary>
        internal static void RegisterQueueAndTunnel(
                                ServiceIdentifier identifier,
                                string licenseKey,
                                string uri,
                                string applicationReleaseName,
                                string queueName,
                                SystemUserSettings systemUser,
                                GatewaySettings gatewaySettings)
        {
            var proxy = new RegisterQueueAndTunnelDelegate(
                identifier,
                licenseKey,
                uri,
                systemUser,
                gatewaySettings);

            proxy.Register(applicationReleaseName, queueName);
        }

        //Register on demand queue (Virtual Vision Scenario)    
        internal static IEnumerable<Tuple<string, string>> RegisterQueueForMessageTypeAndTunnelInODP(
                                ServiceIdentifier identifier,
                                string licenseKey,
                                string uri,
                                string applicationReleaseName,
                                string queueName,
                                IEnumerable<string> payloadTypes,
                                string protocolType,
                                SystemUserSettings systemUser,
                                GatewaySettings gatewaySettings)
        {
            var proxy = new RegisterQueueAndTunnelDelegate(
                identifier,
                licenseKey,
                uri,
                systemUser,
                gatewaySettings);

            // Pairs each payload type with the id returned for it. The list is filled eagerly, so
            // every registration has run by the time the method returns. The ids can be passed to
            // the ids-based UnregisterMessageTypeQueue overload.
            var payloadIds = new List<Tuple<string, string>>();
            foreach (var p in payloadTypes)
            {
                var id = proxy.RegisterQueueForMessageType(applicationReleaseName, queueName, p, protocolType);
                payloadIds.Add(Tuple.Create(p, id));
            }
            return payloadIds;
        }

        internal static void Unregister(
                                    ServiceIdentifier identifier,
                                    string licenseKey,
                                    string uri,
                                    SystemUserSettings systemUser,
                                    GatewaySettings gatewaySettings)
        {
            var proxy = new RegisterQueueAndTunnelDelegate(
                identifier,
                licenseKey,
                uri,
                systemUser,
                gatewaySettings);

            proxy.Unregister();
        }

        /// <summary>
        /// Unregisters by the ids returned from RegisterQueueForMessageTypeAndTunnelInODP, one call
        /// per id in the order given.
        /// </summary>
        internal static void UnregisterMessageTypeQueue(
                                    ServiceIdentifier identifier,
                                    string licenseKey,
                                    string uri,
                                    SystemUserSettings systemUser,
                                    IEnumerable<string> ids,
                                    GatewaySettings gatewaySettings
                                    )
        {
            var proxy = new RegisterQueueAndTunnelDelegate(
                identifier,
                licenseKey,
                uri,
                systemUser,
                gatewaySettings);

            foreach (var i in ids)
            {
                proxy.UnregisterQueueForMessageType(i);
            }
        }

        /// <summary>
        /// Unregisters by application release, payload type and protocol instead of ids, with one
        /// call per payload type.
        /// </summary>
        internal static void UnregisterMessageTypeQueue(
                                    ServiceIdentifier identifier,
                                    string licenseKey,
                                    string uri,
                                    SystemUserSettings systemUser,
                                    string applicationReleaseName,
                                    IEnumerable<string> payloadTypes,
                                    string protocolType,
                                    GatewaySettings gatewaySettings)
        {
            var proxy = new RegisterQueueAndTunnelDelegate(
                identifier,
                licenseKey,
                uri,
                systemUser,
                gatewaySettings);

            foreach (var p in payloadTypes)
            {
                proxy.UnregisterQueueForMessageType(applicationReleaseName, p, protocolType);
            }
        }

        /// <summary>
        /// The existence check sits outside the try, so the "already exists" error reaches the
        /// caller unwrapped. Any error during creation or while setting permissions is wrapped as
        /// "Unable to create queue".
        /// </summary>
        private static void Create(string queueName, string[] users, MessageQueueAccessRights rights)
        {
            if (MessageQueue.Exists(queueName))
            {
                throw new SyncEngineException(
                    string.Format("Queue [{0}] already exists! Try to uninstall it and install it once again.",
                        queueName));
            }
            try
            {
                // The second argument makes the queue transactional.
                MessageQueue queue = MessageQueue.Create(queueName, true);
                // With no users the queue keeps only the permissions MSMQ assigns on creation.
                if (users == null)
                {
                    return;
                }

                foreach (string user in users)
                {
                    queue.SetPermissions(user, rights, AccessControlEntryType.Allow);
                }
            }
            catch (Exception ex)
            {
                throw new SyncEngineException(string.Format("Unable to create queue [{0}]!", queueName), ex);
            }
        }

        private static void Clear(string queueName)
        {
            try
            {
                if (MessageQueue.Exists(queueName))
                {
                    MessageQueue queue = new MessageQueue(queueName);
                    queue.Purge();
                }
            }
            catch (Exception ex)
            {
                throw new SyncEngineException(string.Format("Unable to purge queue [{0}]!", queueName), ex);
            }
        }

        private static void Delete(string queueName)
        {
            try
            {
                if (MessageQueue.Exists(queueName))
                {
                    MessageQueue.Delete(queueName);
                }
            }
            catch (Exception ex)
            {
                throw new SyncEngineException(string.Format("Unable to delete queue [{0}]!", queueName), ex);
            }
        }

        /// <summary>
        /// Throws when the queue is missing or when its existence cannot be checked; both cases
        /// carry the same "does not exist" message.
        /// </summary>
        private static void ValidateQueue(string queueName)
        {
            string message = string.Format("Queue [{0}] does not exist!", queueName);
            try
            {
                if (!MessageQueue.Exists(queueName))
                {
                    throw new SyncEngineException(message);
                }
            }
            catch (Exception e)
            {
                throw new SyncEngineException(message, e);
            }
        }

        /// <summary>
        /// Same answer as MessageQueue.Exists, but any failure is wrapped with the queue name.
        /// </summary>
        private static bool Exists(string queueName)
        {
            try
            {
                return MessageQueue.Exists(queueName);
            }
            catch (Exception e)
            {
                throw new SyncEngineException(string.Format("Unable to check if queue [{0}] exists!", queueName), e);
            }
        }

        /// <summary>
        /// For example, InstanceName "Main" gives "Main se_gateway_input", and an empty instance
        /// name gives " se_gateway_input" with a leading space.
        /// </summary>
        internal static string InputQueueNameFromIdentifier(ServiceIdentifier identifier)
        {
            return string.Format("{0} se_gateway_input", identifier.InstanceName);
        }

        internal static string ComputeInputQueueName(ServiceIdentifier identifier)
        {
            var queueName = InputQueueNameFromIdentifier(identifier);
            return ComputeInputQueueName(queueName);
        }

        internal static string ComputeInputQueueName(string queueName)
        {
            // Local private queue path, e.g. ".\private$\Main se_gateway_input". This is the form
            // passed here to MessageQueue.Create, Exists, Delete and the constructor.
            return string.Format(@".\private$\{0}", queueName);
        }

        internal static string ComputeFormatedQueueName(ServiceIdentifier identifier, bool doNotUseFullyQualifiedName = false)
        {
            var queueName = InputQueueNameFromIdentifier(identifier);
            return ComputeFormatedQueueName(queueName, doNotUseFullyQualifiedName);
        }

        /// <summary>
        /// Example: queue "Main se_gateway_input" on machine SRV01 with doNotUseFullyQualifiedName
        /// true gives "FormatName:Direct=OS:SRV01\private$\Main se_gateway_input". With the flag
        /// false, SRV01 is replaced by the host name DNS returns for it.
        /// </summary>
        internal static string ComputeFormatedQueueName(string queueName, bool doNotUseFullyQualifiedName = false)
        {
            string machineName = Environment.MachineName;
            if (doNotUseFullyQualifiedName == false)
            {
                try
                {
                    machineName = Dns.GetHostEntry(Environment.MachineName).HostName;
                }
                catch (SocketException e)
                {
                    LogService.Warning(default(ServiceIdentifier), "Unable to get fully qualified machine name, the machine name will be used instead. Error: {0}", e.Message);
                }
            }
            // format: FormatName:DIRECT=OS:[MachineName]\private$\[QueueName]
            return string.Format(@"FormatName:Direct=OS:{0}\private$\{1}", machineName, queueName);
        }

        /// <summary>
        /// Rejects names longer than 124 characters (exactly 124 passes) and names containing a
        /// backslash, semicolon, CR, LF, plus, comma or double quote. When several forbidden
        /// characters appear, the one reported is the first in the array's order.
        /// </summary>
        internal static void ValidateMSMQQueueName(string queueName)
        {
            char[] forbidden = {'\\', ';', '\r', '\n', '+', ',', '"'};
            if (queueName.Length > 124)
            {
                throw new ArgumentOutOfRangeException(
                    "Queue names longer than 124 Unicode characters are not supported !");
            }

            foreach (char c in forbidden)
            {
                if (queueName.Contains(c))
                {
                    throw new ArgumentException("Queue names can not contain character: " + c);
                }
            }
        }

        /// <summary>
        /// Opens a queue handle for each user and applies one access entry with the given rights
        /// and entry type.
        /// </summary>
        private static void SetPermission(string queueName, string[] users, MessageQueueAccessRights rights, AccessControlEntryType access)
        {
            foreach (string user in users)
            {
                MessageQueue queue = new MessageQueue(queueName);
                queue.SetPermissions(user, rights, access);
            }
        }
    }
}
