/*
 * Creates, checks and secures a transactional MSMQ receive queue for a message processor, and
 * attaches listeners to it. Most public operations first call ThrowExIfQueueNotExist, which
 * confirms the queue exists and rebinds ReceiveQueue to a new MessageQueue for QueuePath.
 * CreateQueue instead assigns ReceiveQueue from the created queue, then grants access rights,
 * logging each failed grant rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Messaging;
using Galbemex.Services.MGOPGCommon.Shared;
using System.Security.Principal;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;

namespace Galbemex.Services.OPGateway.Shared
{
    public abstract class MessageProcessor<TMessage> : MessageProcessorMsmq<TMessage>
    {
        /// <summary>
        /// Stays null until CreateQueue or ThrowExIfQueueNotExist assigns it, and each existence
        /// check replaces the instance.
        /// </summary>
        public MessageQueue ReceiveQueue
        {
            get;
            private set;
        }
        protected MessageProcessor(string queueName)
            : base(queueName)
        {
            // Runs only after the base constructor has already received queueName.
            CheckValid.PluginCheckNullOrEmpty("QueueName", queueName);
        }

        /// <summary>
        /// Call method for setting permissions to queue. Needs elevated rights to run
        /// </summary>
        /// <param name="securityIdentifier">Security ID of asked permission user</param>
        /// <param name="messageQueueAccessRights">Access rights of this user to this queue</param>
        /// <param name="accessControlEntryType">Accept / Reject</param>
        public void SetPermissionToQueue(SecurityIdentifier securityIdentifier, MessageQueueAccessRights messageQueueAccessRights, AccessControlEntryType accessControlEntryType)
        {
            ThrowExIfQueueNotExist();
            MSMQUtil.SetPermissionToQueue(ReceiveQueue, securityIdentifier, messageQueueAccessRights, accessControlEntryType);
        }
        /// <summary>
        /// Logs any failure with QueuePath instead of throwing, so one failed grant doesn't stop
        /// the other grants in CreateQueue.
        /// </summary>
        private void TrySetPermissionToQueue(SecurityIdentifier securityIdentifier, MessageQueueAccessRights messageQueueAccessRights, AccessControlEntryType accessControlEntryType)
        {
            try
            {
                SetPermissionToQueue(securityIdentifier, messageQueueAccessRights, accessControlEntryType);
            }
            catch (Exception ex)
            {
                Logger.Log(LogLevel.Error, "Error while setting permission to queue " + QueuePath, ex);
            }
        }

        public void CreateQueue()
        {
            ReceiveQueue = MSMQUtil.CreateQueue(QueuePath, true);
            // Rejects the queue with code 216 when it is not transactional.
            if (!ReceiveQueue.Transactional)
            {
                throw new IPPException("216", "Queue is not transactional");
            }

            // These are build in accounts, no need for localization
            TrySetPermissionToQueue(new SecurityIdentifier(WellKnownSidType.BuiltinAdministratorsSid, null), MessageQueueAccessRights.FullControl, AccessControlEntryType.Allow);
            // Everyone and anonymous senders get only write rights, so they can send messages but
            // not control the queue.
            TrySetPermissionToQueue(new SecurityIdentifier(WellKnownSidType.WorldSid, null), MessageQueueAccessRights.GenericWrite, AccessControlEntryType.Allow);
            TrySetPermissionToQueue(new SecurityIdentifier(WellKnownSidType.AnonymousSid, null), MessageQueueAccessRights.GenericWrite, AccessControlEntryType.Allow);
        }

        internal void ThrowExIfQueueNotExist()
        {
            if (!CheckQueueExist())
            {
                throw new IPPException("220", "Queue doesn't exist. Please create your private transactional queue.");
            }
            // Reassigned on every call, so methods that check first always work on a fresh handle
            // for QueuePath.
            ReceiveQueue = new MessageQueue(QueuePath);
            if (!ReceiveQueue.Transactional)
            {
                throw new IPPException("216", "Queue is not transactional");
            }
        }

        public bool CheckExistMessagesInQueue()
        {
            ThrowExIfQueueNotExist();
            return MSMQUtil.CheckExistMessagesInQueue(ReceiveQueue);
        }

        public void SetListeners(int count)
        {
            ThrowExIfQueueNotExist();
            // Replaces any earlier Receivers with count new listeners on QueuePath.
            Receivers = MSMQUtil.CreateListeners<TMessage>(QueuePath, count);
        }
    }
}
