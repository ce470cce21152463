/*
 * Writes one message of type T to a message queue inside its own queue transaction and reports
 * success as a boolean instead of throwing. Dispose releases the queue handle and may be called
 * more than once.
 */
using System;
using System.Messaging;
using Galbemex.SyncEngine.Misc.Logging;

namespace Galbemex.SyncEngine.Queues
{
    internal sealed class QueueSender<T> : IDisposable
    {
        private readonly ServiceIdentifier m_serviceIdentifier;
        private readonly string m_name;
        private MessageQueue m_queue;

        public QueueSender(ServiceIdentifier serviceIdentifier, string queuePath)
        {
            m_serviceIdentifier = serviceIdentifier;
            m_name = string.Format("[{0} - {1}]", typeof(QueueSender<T>).Name, queuePath);
            m_queue = new MessageQueue(queuePath);

            LogService.Information(m_serviceIdentifier, "{0} CTOR(...)", m_name);
        }

        public void Dispose()
        {
            if (m_queue != null)
            {
                m_queue.Dispose();
                m_queue = null;
            }
        }

        public bool Send(T message)
        {
            // The Message constructor serializes the object with the default XML formatter, which
            // the listener's formatter for T can read back.
            using (Message msg = new Message(message))
            {
                using (MessageQueueTransaction transaction = new MessageQueueTransaction())
                {
                    try
                    {
                        LogService.Verbose(m_serviceIdentifier, "{0} Sending {1}",
                            m_name, message);
                        transaction.Begin();
                        // Sending with a transaction needs a transactional queue, and the message
                        // becomes visible only after Commit.
                        m_queue.Send(msg, transaction);
                        transaction.Commit();
                        LogService.Verbose(m_serviceIdentifier, "{0} Sending completed {1}",
                        m_name, message);

                        return true;
                    }
                    catch (Exception e)
                    {
                        LogService.Error(m_serviceIdentifier, "{0} Failed to send {1}. Exception: {2}", m_name, message, e);
                        // On any failure the transaction is aborted so the message is not
                        // delivered, and false is returned.
                        transaction.Abort();
                        return false;
                    }
                }
            }
        }
    }
}
