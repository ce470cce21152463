/*
 * Installs, checks, empties, removes and grants access to the three private queues named by a
 * QueueSettings value, using one access-rights mask for all of them. Each public operation handles
 * the queues in the same fixed order. Many steps wrap queue errors in SyncEngineException, while
 * deletion errors are swallowed. Install recreates each queue from scratch, so messages already
 * queued are lost, and SetPermission requires all three queues to exist before it changes
 * anything.
 */
using System;
using System.Linq;
using System.Messaging;
using System.Security.Principal;
using Galbemex.SyncEngine.Misc.Util;

namespace Galbemex.SyncEngine.Queues
{
    internal static class QueueSetup
    {
        private static readonly MessageQueueAccessRights s_internalQueueRights;

        static QueueSetup()
        {
            // Covers peeking, receiving and sending plus reading queue properties and permissions;
            // it does not include deleting the queue or changing its permissions.
            s_internalQueueRights = MessageQueueAccessRights.DeleteMessage |
                                    MessageQueueAccessRights.PeekMessage |
                                    MessageQueueAccessRights.WriteMessage |
                                    MessageQueueAccessRights.DeleteJournalMessage |
                                    MessageQueueAccessRights.GetQueueProperties |
                                    MessageQueueAccessRights.GetQueuePermissions;
        }

        /// <summary>
        /// Translates each SID to its domain-qualified account name; a null array gives null, and a
        /// SID that cannot be mapped makes Translate throw.
        /// </summary>
        public static string[] ConvertToUsers(this SecurityIdentifier[] securityIdentifiers)
        {
            string[] result = null;
            if (securityIdentifiers != null)
            {
                result = securityIdentifiers.Select(sid => sid.Translate(typeof(NTAccount)).ToString()).ToArray();
            }
            return result;
        }

        public static void Install(QueueSettings settings, string[] users)
        {
            Create(settings.ClientToCore, users, s_internalQueueRights);
            Create(settings.CoreToExternal, users, s_internalQueueRights);
            Create(settings.ExternalToCore, users, s_internalQueueRights);
        }

        public static void Clear(QueueSettings settings)
        {
            Clear(settings.ClientToCore);
            Clear(settings.CoreToExternal);
            Clear(settings.ExternalToCore);
        }

        public static void Uninstall(QueueSettings settings)
        {
            Delete(settings.ClientToCore);
            Delete(settings.CoreToExternal);
            Delete(settings.ExternalToCore);
        }

        public static void Validate(QueueSettings settings)
        {
            ValidateQueue(settings.ClientToCore);
            ValidateQueue(settings.CoreToExternal);
            ValidateQueue(settings.ExternalToCore);
        }

        public static bool IsInstalled(QueueSettings settings)
        {
            return Exists(settings.ClientToCore) && Exists(settings.CoreToExternal) && Exists(settings.ExternalToCore);
        }

        public static void SetPermission(QueueSettings settings, string[] users, bool revoke = false)
        {
            // All three queues must exist; otherwise nothing is changed and an exception asks for
            // a reinstall.
            if (Exists(settings.ClientToCore) && Exists(settings.CoreToExternal) && Exists(settings.ExternalToCore))
            {
                // Revoke removes the same rights mask that Install grants.
                var permission = revoke ? AccessControlEntryType.Revoke : AccessControlEntryType.Allow;
                SetPermission(settings.ClientToCore, users, s_internalQueueRights, permission);
                SetPermission(settings.CoreToExternal, users, s_internalQueueRights, permission);
                SetPermission(settings.ExternalToCore, users, s_internalQueueRights, permission);
            }
            else
            {
                throw new SyncEngineException("One or more components asssociated with this service are not installed. Try to reinstall the service!");
            }
        }

        private static void Create(string queueName, string[] users, MessageQueueAccessRights rights)
        {
            try
            {
                // The existing queue is deleted first, dropping its messages. Because Delete
                // swallows errors, a queue that could not be deleted still exists here and is left
                // as is, with no permissions set.
                Delete(queueName);

                if (!MessageQueue.Exists(queueName))
                {
                    // must be transactional otherwise several components (QueueListener class especially) will fail 
                    // while attempting to Dequeue or BeginRecieve message!
                    var newQueue = MessageQueue.Create(queueName, transactional: true);
                    // Without users the queue is created with no extra permissions.
                    if (users == null)
                        return;
                    foreach (var user in users)
                    {
                        newQueue.SetPermissions(user, rights, AccessControlEntryType.Allow);
                    }
                }
            }
            catch (Exception e)
            {
                throw new SyncEngineException(string.Format("Unable to create queue [{0}]!", queueName), e);
            }
        }

        private static void Clear(string queueName)
        {
            try
            {
                if (MessageQueue.Exists(queueName))
                {
                    var queue = new MessageQueue(queueName);
                    queue.Purge();
                }
            }
            catch (Exception e)
            {
                throw new SyncEngineException(string.Format("Unable to purge queue [{0}]!", queueName), e);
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
            catch (Exception)
            {
            }
        }

        private static void ValidateQueue(string queueName)
        {
            var errMsg = string.Format("Queue [{0}] does not exist!", queueName);
            try
            {
                // The not-found exception thrown here is caught by the catch below and wrapped
                // again, so callers get a SyncEngineException whose inner exception carries the
                // same message.
                if (!MessageQueue.Exists(queueName))
                {
                    throw new SyncEngineException(errMsg);
                }
            }
            catch (Exception e)
            {
                throw new SyncEngineException(errMsg, e);
            }
        }

        private static bool Exists(string queueName)
        {
            try
            {
                return MessageQueue.Exists(queueName);
            }
            catch (InvalidOperationException e)
            {
                throw new SyncEngineException(string.Format("{0} Run ServiceSetup.Install() method first !", e.Message), e);
            }
            catch (Exception e)
            {
                throw new SyncEngineException(string.Format("Unable to check if queue [{0}] exists!", queueName), e);
            }
        }

        private static void SetPermission(string queueName, string[] users, MessageQueueAccessRights rights,
            AccessControlEntryType access)
        {
            // users must not be null here, and a new queue object is opened for every user.
            foreach (var user in users)
            {
                var queue = new MessageQueue(queueName);
                queue.SetPermissions(user, rights, access);
            }
        }
    }
}
