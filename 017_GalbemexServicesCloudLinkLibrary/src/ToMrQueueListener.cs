/*
 * Moves messages from one MSMQ queue to the gateway. Start subscribes OnPeekCompleted and issues
 * an asynchronous peek; each completed peek receives one message, reads its body as an
 * IntegrationMessage and passes it to SendOpOdMessage.SendMessageToOdg. A normal return commits
 * the receive transaction, while an exception aborts it and waits 30 seconds before the next peek.
 * m_listen, set by Start and cleared by Stop, controls both new peeks and the handling of a
 * received message. If the peek cycle itself fails, RecoverQueue waits for the MSMQ service,
 * rebuilds the queue object and starts listening again.
 */
using System;
using System.Messaging;
using System.Threading;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.Shared;
using LogLevel = Galbemex.Services.MGOPGCommon.Shared.LogLevel;

namespace Galbemex.Services.CloudLink.Library
{
    internal class ToMrQueueListener
    {
        /// <summary>
        /// Must be set before Start; when it is null or empty, the queue keeps its existing
        /// formatter.
        /// </summary>
        public Type[] FormatterTypes { get; set; }
        private bool m_listen;
        private MessageQueue m_messageQueue;

        public ToMrQueueListener(string queuePath)
        {
            m_messageQueue = new MessageQueue(queuePath);
        }

        public void Start()
        {
            m_listen = true;
            if (FormatterTypes != null && FormatterTypes.Length != 0)
            {
                m_messageQueue.Formatter = new XmlMessageFormatter(FormatterTypes);
            }
            // Each call to Start subscribes again; RecoverQueue unsubscribes first, so a restart
            // does not add a second handler.
            m_messageQueue.PeekCompleted += OnPeekCompleted;
            StartListening();
        }

        public void Stop()
        {
            // Clears the flag before unsubscribing; a peek already in progress then sees m_listen
            // false and does not commit.
            m_listen = false;
            m_messageQueue.PeekCompleted -= OnPeekCompleted;
        }


        private void StartListening()
        {
            // After Stop, this ends the peek cycle, because the next peek is issued only here.
            if (!m_listen)
            {
                return;
            }

            // Both transactional and non-transactional queues get a peek that feeds
            // OnPeekCompleted.
            m_messageQueue.BeginPeek();
        }

        /// <summary>
        /// Each run of this handler processes at most one message and then issues the next peek, so
        /// messages are handled one at a time.
        /// </summary>
        private async void OnPeekCompleted(object sender, PeekCompletedEventArgs e)
        {
            string messId = string.Empty;
            try
            {
                // The peek only signals that a message is available. On a transactional queue the
                // actual removal happens under the transaction below, so nothing is lost if sending fails.
                m_messageQueue.EndPeek(e.AsyncResult);
                // The transaction is created even for a non-transactional queue; there Receive()
                // ignores it, and Commit or Abort has no work to undo.
                using (var trans = new MessageQueueTransaction())
                {
                    try
                    {
                        trans.Begin();
                        IntegrationMessage integrationMessage = null;
                        using (var msg = m_messageQueue.Transactional ? m_messageQueue.Receive(trans) : m_messageQueue.Receive())
                        {
                            // If Stop ran in the meantime, the received message is neither sent
                            // nor committed; disposing the uncommitted transaction leaves it on a
                            // transactional queue.
                            if (m_listen)
                            {
                                try
                                {
                                    messId = msg.Id;
                                    // A body that fails to deserialize is logged as dropped, and
                                    // integrationMessage is passed on still null.
                                    integrationMessage = (IntegrationMessage)msg.Body;
                                }
                                catch (Exception ex)
                                {
                                    OpgSettings.Logger.Log(LogLevel.INFO, $"Dropped {messId}{Environment.NewLine}{ex}");
                                }

                                var sendMsg = new SendOpOdMessage(integrationMessage);
                                await sendMsg.SendMessageToOdg(messId);
                                // Commit runs only after SendMessageToOdg returns. That covers a
                                // successful send, a dropped message and code 5444. Any throw
                                // aborts the transaction and, on a transactional queue, the message goes back onto the queue.
                                trans.Commit();
                                OpgSettings.Logger.Log(LogLevel.DEBUG, $"MSMQ ack for message {messId}");
                            }
                        }
                    }
                    catch (IPPException ex)
                    {
                        OpgSettings.Logger.Log(LogLevel.DEBUG, $"MSMQ error for message {messId}{Environment.NewLine}{ex}");
                        // Aborts before the 30-second pause. On a transactional queue the next
                        // peek finds the same message, giving a retry about every 30 seconds plus
                        // send time.
                        trans.Abort();
                        Thread.Sleep(new TimeSpan(0, 0, 30));
                    }
                    catch (MessageQueueException mqEx)
                    {
                        // Queue errors are wrapped as code 337 only for logging; none of these
                        // handlers rethrows.
                        var ippEx = new IPPException("337", "Message Queuing Service error. Please see ExceptionDetails for more information.", mqEx.ToString());
                        OpgSettings.Logger.Log(LogLevel.INFO, $"MSMQ error for message {messId}{Environment.NewLine}{ippEx}");
                        trans.Abort();
                        Thread.Sleep(new TimeSpan(0, 0, 30));
                    }
                    catch (Exception ex)
                    {
                        OpgSettings.Logger.Log(LogLevel.INFO, $"Error for message {messId}{Environment.NewLine}{ex}");
                        trans.Abort();
                        Thread.Sleep(new TimeSpan(0, 0, 30));
                    }
                }

                // Peeks again after every outcome handled above; only an exception outside those
                // handlers skips this step and goes to RecoverQueue.
                StartListening();
            }
            catch (Exception)
            {
                // Reached when EndPeek, the transaction setup or the next BeginPeek throws.
                RecoverQueue();
            }
        }

        /// <summary>
        /// (1) Wait for MSMQ to start
        /// (2) Try to recover the queue
        /// </summary>
        private void RecoverQueue()
        {
            try
            {
                var msmqUtil = new MSMQUtilService(OpgSettings.Logger);
                if (msmqUtil.IsMSMQServiceInstalled())
                {
                    OpgSettings.Logger.Log(LogLevel.ERROR, "MSMQ installed, trying to recover listener");
                    OpgSettings.MSMQInstalled = OpgSettings.MSMQStatus.Installed;
                    if (msmqUtil.IsMSMQServiceStopped())
                    {
                        OpgSettings.Logger.Log(LogLevel.DEBUG, "MSMQ stopped, listener will be recovered when MSMQ starts again");
                        OpgSettings.MSMQInstalled = OpgSettings.MSMQStatus.Stopped;
                    }

                    OpgSettings.Logger.Log(LogLevel.DEBUG, "Waiting for MSMQ to start");
                    // Blocks this thread, polling every 10 seconds, until the service reports
                    // started; there is no time limit.
                    while (!msmqUtil.IsMSMQServiceStarted())
                    {
                        Thread.Sleep(new TimeSpan(0, 0, 10));
                    }

                    OpgSettings.MSMQInstalled = OpgSettings.MSMQStatus.Started;
                    OpgSettings.Logger.Log(LogLevel.ERROR, "MSMQ started");
                }
                else
                {
                    // MSMQ should be installed but can't find it
                    OpgSettings.MSMQInstalled = OpgSettings.MSMQStatus.NotInstalled;
                    // NotInstalled is the only status that skips the rebuild below, and it also
                    // marks the queue and listeners as not started.
                    OpgSettings.ToMRQueueAndListenersStarted = false;
                    OpgSettings.Logger.Log(LogLevel.INFO, "Error: MSMQ not installed. Please install Windows Message Queuing component");
                }
            }
            catch (Exception ex)
            {
                // A failed status check sets the status to Unknown, which still lets the rebuild
                // run.
                OpgSettings.MSMQInstalled = OpgSettings.MSMQStatus.Unknown;
                OpgSettings.Logger.Log(LogLevel.DEBUG, "Check MSMQ status error: ", ex);
            }

            if (OpgSettings.MSMQInstalled != OpgSettings.MSMQStatus.NotInstalled)
            {
                var recovered = false;
                // Retries until Start succeeds, pausing 2 seconds on each attempt. The handler is
                // detached from the old queue before it is closed, so only the new queue has it
                // attached after Start.
                while (!recovered)
                {
                    try
                    {
                        m_messageQueue.PeekCompleted -= OnPeekCompleted;
                        m_messageQueue.Close();
                        m_messageQueue.Dispose();
                        Thread.Sleep(new TimeSpan(0, 0, 2)); // Sleep a while 
                        m_messageQueue = new MessageQueue(m_messageQueue.Path);
                        Start();
                        OpgSettings.Logger.Log(LogLevel.ERROR, $"Message queue {m_messageQueue.QueueName} recovered successfully.");
                        recovered = true;
                    }
                    catch (Exception ex)
                    {
                        OpgSettings.Logger.Log(LogLevel.DEBUG, $"Error occurred while trying to recover queue: {m_messageQueue.QueueName} error: {ex}");
                    }
                }
            }
        }
    }
}
