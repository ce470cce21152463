/*
 * Consumes messages from a named queue on a local ActiveMQ broker, builds an IntegrationMessage
 * with a MessageContext from each message's header properties, and hands it to SendOpOdMessage for
 * the gateway send. The transacted session is the unit of work: a message is committed after the
 * send returns, while failures roll it back and pause the delivery thread for a minute. The
 * connection listeners and the NMSException path share one static lock and TryRecoverActiveMQ,
 * which records the ActiveMQ status in OpgServiceSettings. The constructor connects, and Start
 * begins delivery; after Stop, Start rebuilds the connection.
 */
namespace Galbemex.Services.OPGateway.OPGatewayService
{
    using System;
    using Apache.NMS;
    using Log = Core.Diagnostics.Log;
    using Shared;
    using MessageHeaderPropertyNames = MGOPGCommon.Shared.Messaging.MessageHeaderPropertyNames;
    using MGOPGCommon.Shared.Exceptions;
    using CloudLink.Library;

    public class AmqConsumer
    {
        /// <summary>
        /// Static, so every consumer instance in the process shares it, and recovery started from
        /// different connections runs one at a time.
        /// </summary>
        private static readonly object m_lockThis = new object();
        private readonly IConnectionFactory m_factory;
        private readonly string m_queueName = string.Empty;
        private IMessageConsumer m_consumer;
        private IConnection m_connection;
        private ISession m_session;
        /// <summary>
        /// Set by Stop, whose Close leaves the connection, session and consumer unusable; Start
        /// checks it to rebuild them, and EstablishConnection clears it.
        /// </summary>
        private bool m_needToReestablishConnection;

        public AmqConsumer(string amqPort, string queueName)
        {
            // A missing port or "0" fails with 315 before the try, so that exception reaches the
            // caller as thrown; any failure inside the try, including a broker that cannot be
            // reached during EstablishConnection, is rethrown as 344 with the inner exception text
            // as details.
            if (string.IsNullOrEmpty(amqPort) || amqPort.Equals("0"))
            {
                throw new IPPException("315", "AMQ port has an invalid value.");
            }
            try
            {
                m_queueName = queueName;
                m_factory = new NMSConnectionFactory("activemq:failover:(tcp://localhost:" + amqPort + ")");
                EstablishConnection();
            }
            catch (Exception e)
            {
                throw new IPPException("344", "ActiveMQ Consumer exception", e.ToString());
            }
        }

        private void EstablishConnection()
        {
            // Builds a new connection, session and consumer on m_queueName; the constructor calls
            // it once, and Start calls it again after Stop.
            m_connection = m_factory.CreateConnection();

            // Transactional mode ties acknowledgement to the session's commit, so a message not
            // committed is redelivered.
            m_connection.AcknowledgementMode = AcknowledgementMode.Transactional;
            // -1 removes the redelivery limit, so a message that keeps being rolled back is
            // offered again with no fixed count.
            m_connection.RedeliveryPolicy.MaximumRedeliveries = -1;
            m_connection.ConnectionInterruptedListener += OnConnectionInterrupted;
            m_connection.ConnectionResumedListener += OnConnectionResumed;
            m_connection.ExceptionListener += OnConnectionException;

            // CreateSession without arguments takes the connection's acknowledgement mode, so the
            // Transactional setting above must come first for Commit and Rollback in OnMessage to
            // apply.
            m_session = m_connection.CreateSession();
            var queue = m_session.GetQueue(m_queueName);
            m_consumer = m_session.CreateConsumer(queue);
            m_needToReestablishConnection = false;
        }

        /// <summary>
        /// Starts recovery only when the local ActiveMQ service is not running: it waits five
        /// seconds and then blocks in TryRecoverActiveMQ, under the shared lock, until the service
        /// is started again.
        /// </summary>
        private void OnConnectionException(Exception exception)
        {
            OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Error,
                "Connection to ActiveMQ in AMQConsumer exception {0}", exception);

            lock (m_lockThis)
            {
                var amqUtil = new ActiveMQUtilService(OpgServiceSettings.OPGServiceLogger);
                if (amqUtil.IsActiveMQServiceStarted())
                {
                    return;
                }
                System.Threading.Thread.Sleep(new TimeSpan(0, 0, 5));
                TryRecoverActiveMQ();
            }
        }

        /// <summary>
        /// The listener is attached before connection.Start, so delivery begins with a handler in
        /// place; on a newly constructed consumer the flag is false and the constructor's
        /// connection is used.
        /// </summary>
        public void Start()
        {
            if (m_needToReestablishConnection)
            {
                EstablishConnection();
            }
            m_consumer.Listener += OnMessage;
            m_connection.Start();
        }

        /// <summary>
        /// Delivery is paused before the handler is removed and the connection is marked for
        /// rebuilding.
        /// </summary>
        public void Stop()
        {
            m_connection.Stop();
            m_consumer.Listener -= OnMessage;
            m_needToReestablishConnection = true;
            // Closing the connection closes its session and consumer too; Start builds new ones.
            m_connection.Close();
        }

        /// <summary>
        /// Waits for the gateway send, so the session, which is not thread-safe, handles one
        /// message at a time. Exceptions not caught here cannot be observed by the caller, so
        /// every path is caught and logged.
        /// </summary>
        private void OnMessage(IMessage receivedMsg)
        {
            // Declared outside the try so every catch below can log which message failed; it stays
            // empty if reading the property itself threw.
            var messId = string.Empty;
            try
            {
                messId = receivedMsg.Properties.GetString("IdMessage");
                var messageContext = BuildMessageContext(receivedMsg);

                IntegrationMessage integrationMessage;
                // Text messages carry only a string body; map messages supply both the
                // MESSAGE_BODY_STRING and MESSAGE_BODY_BYTES entries to the other
                // IntegrationMessage constructor.
                if (receivedMsg is ITextMessage message)
                {
                    integrationMessage = new IntegrationMessage(messageContext, message.Text);
                }
                else if (receivedMsg is IMapMessage mapMessage)
                {
                    integrationMessage = new IntegrationMessage(messageContext,
                        mapMessage.Body.GetString("MESSAGE_BODY_STRING"),
                        mapMessage.Body.GetBytes("MESSAGE_BODY_BYTES"));
                }
                else
                {
                    var ippEx = new IPPException("346", "Invalid ActiveMQ Message Type. Message should have Map or Text type");
                    OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Error, "AMQ error for message {0}{1}{2}", messId, Environment.NewLine, ippEx);
                    // No redelivery can make this message readable, so it is taken off the queue.
                    m_session.Commit();
                    // The 346 exception thrown here is caught by the IPPException handler below,
                    // which logs it again at Debug, calls Rollback and sleeps one minute.
                    throw ippEx;
                }

                // The session is transacted: the commit, reached only after the gateway send
                // succeeds, takes the message off the queue; any exception rolls it back and the
                // message is redelivered.
                new SendOpOdMessage(integrationMessage).SendMessageToOdg(messageContext.MessageID).GetAwaiter().GetResult();

                receivedMsg.Acknowledge();
                m_session.Commit();
                OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Debug, "AMQ ack for message {0}", messId);
            }
            catch (IPPException ippex1)
            {
                // Covers IPPExceptions raised by the gateway send as well as the 346 above.
                OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Debug, "AMQ error for message {0}{1}{2}", messId, Environment.NewLine, ippex1);
                // Rollback returns the message to the queue; the one minute sleep then blocks this
                // delivery thread to slow retries.
                m_session.Rollback();
                System.Threading.Thread.Sleep(new TimeSpan(0, 1, 0));
            }
            catch (NMSException e)
            {
                var ippEx = new IPPException("345", "ActiveMQ error. Please see ExceptionDetails for more information.", e.ToString());
                OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Error, "AMQ error for message {0}{1}{2}", messId, Environment.NewLine, ippEx);
                m_session.Rollback();
                // A broker-level error also starts recovery before the pause, and
                // TryRecoverActiveMQ can block this thread until the ActiveMQ service runs.
                TryRecoverActiveMQ();
                System.Threading.Thread.Sleep(new TimeSpan(0, 1, 0));
            }
            catch (Exception e)
            {
                // Any other failure also rolls back so the message is redelivered, with the same
                // one-minute pause but no recovery attempt.
                OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Error, "Error for message {0}{1}{2}", messId, Environment.NewLine, e);
                m_session.Rollback();
                System.Threading.Thread.Sleep(new TimeSpan(0, 1, 0));
            }
        }

        /// <summary>
        /// Copies the fixed header properties into a MessageContext and gathers every other
        /// property as an application-defined custom property.
        /// </summary>
        private MessageContext BuildMessageContext(IMessage receivedMsg)
        {
            var messageContext = new MessageContext
            {
                CountryCode = receivedMsg.Properties.GetString("CountryCode"),
                OrganizationNumber = receivedMsg.Properties.GetString("OrganizationNumber"),
                ProtocolMessageType = receivedMsg.Properties.GetString("ProtocolMessageType"),
                PayloadMessageType = receivedMsg.Properties.GetString("PayloadMessageType"),
                MessageID = receivedMsg.Properties.GetString("IdMessage"),
                SnapshotID = receivedMsg.Properties.GetString("IdSnapshot"),
                ReplyQueueName = receivedMsg.Properties.GetString("ReplyQueueName"),
                MessageCategory = receivedMsg.Properties.GetString("MessageCategory"),
                TenantID = receivedMsg.Properties.GetString("IdTenant")
            };
            try
            {
                // IdCompany and LogContentEncrypted are each read in their own try, so a failed
                // read falls back to 0 or false instead of failing the whole message.
                messageContext.CompanyID = receivedMsg.Properties.GetLong("IdCompany");
            }
            catch (Exception)
            {
                messageContext.CompanyID = 0;
            }

            try
            {
                messageContext.LogContentEncrypted = receivedMsg.Properties.GetBool("LogContentEncrypted");
            }
            catch (Exception)
            {
                messageContext.LogContentEncrypted = false;
            }

            // Each key that MessageHeaderPropertyNames does not list is kept as a string-valued
            // CustomProperty; the collection is created for the first such key, so
            // ApplicationDefinedProperties stays null when a message has only known headers.
            foreach (string key in receivedMsg.Properties.Keys)
            {
                if (!MessageHeaderPropertyNames.MessageHeaderContains(key))
                {
                    if (messageContext.ApplicationDefinedProperties == null)
                    {
                        messageContext.ApplicationDefinedProperties = new ApplicationCustomProperties();
                    }

                    var customProperty =
                        new CustomProperty { Key = key, Value = receivedMsg.Properties.GetString(key) };
                    messageContext.ApplicationDefinedProperties.Add(customProperty);
                }
            }

            return messageContext;
        }

        /// <summary>
        /// If the local service is not running, waits five seconds and then recovers under the
        /// shared lock; if it is running, the method only logs.
        /// </summary>
        private static void OnConnectionInterrupted()
        {
            OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Debug,
                "Connection to ActiveMQ in AMQConsumer was interrupted");

            lock (m_lockThis)
            {
                var amqUtil = new ActiveMQUtilService(OpgServiceSettings.OPGServiceLogger);
                if (!amqUtil.IsActiveMQServiceStarted())
                {
                    System.Threading.Thread.Sleep(new TimeSpan(0, 0, 5));
                    TryRecoverActiveMQ();
                }
            }
        }

        private static void OnConnectionResumed()
        {
            OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Debug,
                "Connection to ActiveMQ in AMQConsumer was resumed");
        }

        /// <summary>
        /// Moves the status in OpgServiceSettings to Installed, to Stopped if the service is
        /// stopped, and to Started once it runs; NotInstalled also clears
        /// ToMRAMQueueAndConsumersStarted, and any exception sets Unknown.
        /// </summary>
        private static void TryRecoverActiveMQ()
        {
            try
            {
                var amqUtil = new ActiveMQUtilService(OpgServiceSettings.OPGServiceLogger);
                if (amqUtil.IsActiveMQServiceInstalled())
                {
                    OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Info,
                        "ActiveMQ installed, trying to recover listener");
                    OpgServiceSettings.ActiveMQInstalled = OpgServiceSettings.ActiveMQStatus.Installed;
                    if (amqUtil.IsActiveMQServiceStopped())
                    {
                        OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Debug, "ActiveMQ stopped, listener will be recovered when ActiveMQ starts again");
                        OpgServiceSettings.ActiveMQInstalled = OpgServiceSettings.ActiveMQStatus.Stopped;
                    }
                    OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Debug, "Waiting for ActiveMQ to start");
                    // Loops with no upper bound, asking the service to start and checking again
                    // every ten seconds, so the caller's thread, and the shared lock when a
                    // listener called it, is held until ActiveMQ is running.
                    while (!amqUtil.IsActiveMQServiceStarted())
                    {
                        amqUtil.StartActiveMQService();
                        System.Threading.Thread.Sleep(new TimeSpan(0, 0, 10));
                    }
                    OpgServiceSettings.ActiveMQInstalled = OpgServiceSettings.ActiveMQStatus.Started;
                    OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Info, "ActiveMQ started");

                }
                else
                {
                    OpgServiceSettings.ActiveMQInstalled = OpgServiceSettings.ActiveMQStatus.NotInstalled;
                    OpgServiceSettings.ToMRAMQueueAndConsumersStarted = false;
                    OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Error,
                        "Error: ActiveMQ not installed. Please install ActiveMQ");
                }
            }
            catch (Exception e)
            {
                OpgServiceSettings.ActiveMQInstalled = OpgServiceSettings.ActiveMQStatus.Unknown;
                OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Error, "Check ActiveMQ status error: {0}", e);
            }
        }
    }
}
