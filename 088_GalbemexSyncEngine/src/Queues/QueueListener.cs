/*
 * Reads messages of type T from one message queue with a peek-then-receive loop. Start registers
 * the completion handler and issues the first asynchronous peek. Each completed peek receives a
 * message inside a queue transaction, passes its XML-deserialized body to the handler, commits,
 * and then issues the next peek. The handler's boolean result does not decide whether the message
 * is kept. Dispose detaches the handler and releases the queue; once the field is null,
 * StartListening issues no further peek.
 */
using System;
using System.Messaging;
using Galbemex.SyncEngine.Misc.Logging;

namespace Galbemex.SyncEngine.Queues
{
    /// <summary>
    ///     Simple peeking queue listener, with the auto receive sent messages
    ///     Call the 'Start' method to start listening and set which method is going to handle message!.
    /// </summary>
    /// <typeparam name="T"> Type of message which will be sent to the queue. </typeparam>
    internal sealed class QueueListener<T> : IDisposable
    {
        private readonly ServiceIdentifier m_serviceIdentifier;
        private readonly string m_name;
        private readonly bool m_shouldTreatPeekdMessages;
        private MessageQueue m_queue;
        private Func<T, bool> m_messageHandler;

        public QueueListener(ServiceIdentifier serviceIdentifier, string queuePath, bool treatPeekdMessages)
        {
            m_serviceIdentifier = serviceIdentifier;
            m_name = string.Format("[{0} - {1}]", typeof(QueueListener<T>).Name, queuePath);
            m_queue = new MessageQueue(queuePath);
            // The formatter is told only about T, so reading Body of a message holding another
            // type throws.
            m_queue.Formatter = new XmlMessageFormatter(new Type[] { typeof(T) });
            m_shouldTreatPeekdMessages = treatPeekdMessages;

            LogService.Information(m_serviceIdentifier, "{0} CTOR(...)", m_name);
        }

        public void Dispose()
        {
            m_queue.PeekCompleted -= OnPeekCompleted;
            m_queue.Dispose();
            m_queue = null;
        }


        public void Start(Func<T, bool> messageHandler)
        {
            m_queue.PeekCompleted += OnPeekCompleted;

            m_messageHandler = messageHandler;

            StartListening();
        }


        private void StartListening()
        {
            MessageQueue queue = m_queue;
            if (queue != null)
            {
                queue.BeginPeek();
            }
        }

        private void OnPeekCompleted(Object sender, PeekCompletedEventArgs e)
        {
            Message peekedMessage;
            try
            {
                // A failed EndPeek is logged and followed by a fresh peek, so one bad completion
                // does not stop the loop.
                peekedMessage = m_queue.EndPeek(e.AsyncResult);
            }
            catch (Exception ex)
            {
                LogService.Error(m_serviceIdentifier, "{0} Failed to Peek. Exception: {1}", m_name, ex);
                StartListening();
                return;
            }

            LogService.Verbose(m_serviceIdentifier, "{0} OnPeekCompleted", m_name);

            using (MessageQueueTransaction transaction = new MessageQueueTransaction())
            {
                try
                {
                    transaction.Begin();

                    // Receive takes whatever message is at the head now, waiting if the queue is
                    // empty, and it needs a transactional queue because a transaction is passed.
                    using (Message queuedMessage = m_queue.Receive(transaction))
                    {
                        // With the peek option on, a peeked message that is not the one just
                        // received is handed to the handler as well, before the received one.
                        if (peekedMessage.Id != queuedMessage.Id && m_shouldTreatPeekdMessages)
                        {
                            LogService.Verbose(m_serviceIdentifier, "{0} OnPeekCompleted, peeked message is different than recived one, peeked message will be also processed [{1}]",
                                        m_name, peekedMessage);

                            T peekedMessageBody = (T)peekedMessage.Body;

                            ProcessMessage(peekedMessageBody);
                        }

                        LogService.Verbose(m_serviceIdentifier, "{0} OnPeekCompleted, received message [{1}]", m_name, queuedMessage);

                        T body = (T)queuedMessage.Body;

                        ProcessMessage(body);

                        transaction.Commit();
                    }
                }
                catch (Exception ex)
                {
                    LogService.Error(m_serviceIdentifier, "{0} Failed to Peek. Exception: {1}", m_name, ex);
                    // A failure after Begin still commits a pending transaction, so the received
                    // message leaves the queue instead of going back to it.
                    if (transaction.Status == MessageQueueTransactionStatus.Pending)
                    {
                        transaction.Commit();
                    }
                }
            }

            StartListening();
        }

        private bool ProcessMessage(T body)
        {
            LogService.Verbose(m_serviceIdentifier, "{0} ProcessMessage : {1}", m_name, body);

            return m_messageHandler != null && m_messageHandler(body);
        }
    }
}
