/*
 * Relays messages between the core's queues and the host's external connection. The constructor
 * starts a listener on the core-to-external queue that feeds CoreMessageHandler, and registers
 * Receive with the connection, which pushes inbound messages onto the external-to-core queue.
 * End-of-operation messages are not sent: they reset a restore's status and raise an OperationDone
 * notification, while send failures raise a FailedToSendMessage notification. Dispose stops the
 * listener and detaches Receive.
 */
using System;
using System.Security.Principal;
using Galbemex.SyncEngine.Agents.Proxy;
using Galbemex.SyncEngine.Changesets;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Misc.Logging;
using Galbemex.SyncEngine.Misc.Util;
using Galbemex.SyncEngine.ExchangeData.External;
using Galbemex.SyncEngine.Queues;

namespace Galbemex.SyncEngine.Agents.External
{
    internal sealed class ExternalAgent : IDisposable
    {
        /// <summary>
        /// Class name in brackets, used as the prefix of every log line written here.
        /// </summary>
        private static readonly string s_name = String.Format("[{0}]", typeof(ExternalAgent).Name);
        private readonly ExternalContext m_externalContext;
        private readonly ServiceIdentifier m_serviceIdentifier;

        /// Listeners
        private QueueListenerWrapper<ExternalMessage> m_coreListener;

        public ExternalAgent(ExternalContext externalContext)
        {
            LogService.Information(externalContext.ServiceIdentifier, "{0} CTOR(...)", s_name);
            m_externalContext = externalContext;
            m_serviceIdentifier = externalContext.ServiceIdentifier;
            // Reads the core-to-external queue and calls CoreMessageHandler for each message; the
            // connection's setting decides whether peeked messages are handled too.
            m_coreListener = new QueueListenerWrapper<ExternalMessage>(externalContext.ServiceIdentifier, externalContext.QueueCoreToExternal, CoreMessageHandler, externalContext.Connection.TreatAlsoPeekedMessages, 1);
            // From here on the connection hands inbound messages to Receive; Dispose clears this
            // handler again.
            m_externalContext.Connection.ReceiveHandler = Receive;

            LogService.Information(m_serviceIdentifier, "{0} Created.", s_name);
        }

        public void Dispose()
        {
            if (m_coreListener != null)
            {
                m_coreListener.Dispose();
                m_coreListener = null;
            }

            m_externalContext.Connection.ReceiveHandler = null;
        }

        /// <summary>
        /// Returns true on both paths, so the listener gets the same result after a failure. Send
        /// already catches connection errors, so this catch only sees what escapes it, such as a
        /// failed restore-status update.
        /// </summary>
        private bool CoreMessageHandler(ExternalMessage message)
        {
            try
            {
                Send(message);
                return true;
            }
            catch (Exception ex)
            {
                LogService.Error(m_serviceIdentifier, message.OperationId, "{0} Failed to send message to external : {1}", s_name, ex);
    
                return true;
            }
        }

        private void Send(ExternalMessage message)
        {
            // An end-of-operation message is a marker rather than data and is never passed to the
            // connection.
            if (message.IsEndOfOperation)
            {
                LogService.Information(m_serviceIdentifier, message.OperationId, "{0} End of operation.", s_name);

                // Only a restore operation clears the company's restore status when it ends. This
                // update runs before the notification and outside its try, so a failure here skips
                // the OperationDone notification.
                if (message.ProtocolType == "master.restore")
                {
                    m_externalContext.EntityRecordPersistence.UpdateRestoreStatus(message.Company, message.OperationId, SyncEngineRestoreStatus.NotInProgress);
                }

                // Notify listeners that operation is done
                try
                {
                    NotifyOperationDone(message);
                }
                catch (Exception notifyException)
                {
                    LogService.Error(m_serviceIdentifier, message.OperationId, "{0} Notification exception occured: {1}", s_name, notifyException);
                }

                return;
            }

            LogService.Information(m_serviceIdentifier, message.OperationId, "{0} Send to external : {1}", s_name, message);
            LogService.Verbose(m_serviceIdentifier, message.OperationId, "{0} Message body : {1}", s_name, message.Body);

            try
            {
                m_externalContext.Connection.Send(message);
            }
            catch (Exception exception)
            {
                LogService.Error(m_serviceIdentifier, message.OperationId, "{0} Send exception occured: {1}", s_name, exception);

                // Notify listeners that message sent is failed
                try
                {
                    // Notification failures are caught separately, so they do not replace the send
                    // error already logged above.
                    NotifySendError(message, exception);
                }
                catch (Exception notifyException)
                {
                    LogService.Error(m_serviceIdentifier, message.OperationId, "{0} Notification exception occured: {1}", s_name, notifyException);
                }
            }
        }

        /// <summary>
        /// Always returns false, whatever the push reported. The log line names the Windows
        /// identity the current thread runs under.
        /// </summary>
        private bool Receive(ExternalMessage message)
        {
            LogService.Information(m_serviceIdentifier, message.OperationId, "{0} Receive from external : {1}. Execute under user : {2}", s_name, message, WindowsIdentity.GetCurrent().Name);

            Push(message);

            return false;
        }

        /// <summary>
        /// Builds a new queue sender for each message, bounded by the QueuePush timeout, and
        /// returns its Send result.
        /// </summary>
        private bool Push(ExternalMessage message)
        {
            var queueSenderWrapper = new QueueSenderWrapper<ExternalMessage>(m_externalContext.ServiceIdentifier, m_externalContext.QueueExternalToCore, Constants.Timeout.QueuePush);
            return queueSenderWrapper.Send(message);
        }

        private void NotifyOperationDone(ExternalMessage message)
        {
            var notification = new Host.Data.Notification()
            {
                OperationId = message.OperationId.ToString(),
                NotificationData = new Host.Data.NotificationData()
                {
                    Code = "OperationDone",
                    Description = "OperationDone"
                }
            };

            m_externalContext.Notify.Notify(message.Company, notification);
        }

        private void NotifySendError(ExternalMessage message, Exception exception)
        {
            var notification = new Host.Data.Notification()
            {
                OperationId = message.OperationId.ToString(),
                NotificationData = new Host.Data.NotificationData()
                {
                    Code = "FailedToSendMessage",
                    Description = exception.ToString()
                }
            };

            // For sync protocols the body is parsed back into entities so that each one can be
            // listed as failed. If that parse throws, the exception reaches the caller's catch and
            // no notification is sent.
            if (message.ProtocolType == "master.sync" || message.ProtocolType == "slave.sync")
            {
                var messageToSend = new ExternalData(message.Company, message.Body, m_externalContext.IntegrationMapper);
                foreach (ExternalEntityGroup group in messageToSend.Groups)
                {
                    foreach (ExternalEntity entity in group)
                    {
                        notification.AddFailedEntity(entity.Id, null);
                    }
                }
            }

            m_externalContext.Notify.Notify(message.Company, notification);
        }
    }
}
