/*
 * Consumes messages from one ActiveMQ queue on the gateway host and hands each, converted to an
 * IntegrationMessage, to a derived class's Process inside a transacted session. Initialize or
 * InitializeAsync resolves the port, builds a failover connection factory, opens the connection,
 * session and queue, and creates the in-flight counter. Consumers must then be filled before Open
 * starts delivery. Each delivered message is counted, handled and committed, or rolled back and
 * followed by a delay on failure. Close waits for the count to reach zero before closing the
 * connection and marks it for rebuilding on the next Open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Apache.NMS;
using System.Globalization;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Messaging;
using System.Threading.Tasks;

namespace Galbemex.Services.OPGateway.OPIPPPlugin.Messaging
{
    /// <summary>
    /// Instance state assumes Initialize has run before Open, Close, IsProcessing or
    /// IsConnectionStopped are used, since the connection and counter are created only there.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1508:AvoidDeadConditionalCode", Justification = "Synchare/Async methods that are never executed - to be removed in a future release.")]
    public abstract class MessageProcessorAmq
    {
        public Uri OPGAddress { get; private set; }
        public string InstanceName { get; set; }

        private IConnectionFactory m_factory;
        /// <summary>
        /// Not created by Initialize, so it must be assigned before Open or Close, which iterate
        /// it. Its Length also sets how many consumers are recreated after a reconnect.
        /// </summary>
        protected IMessageConsumer[] Consumers;
        private IConnection m_connection;
        protected ISession Session;
        protected IQueue ReceiveQueue;
        /// <summary>
        /// Static, so interruption handling is serialized across every processor instance, not just
        /// within one.
        /// </summary>
        private static readonly object m_lockThis = new object();

        public string QueueName { get; private set; }
        public int AMQPort { get; set; }

        /// <summary>
        /// Pause after a failed message before its handler returns; the default of zero gives no
        /// wait. The message still counts as in flight during the pause, so Close waits through it.
        /// </summary>
        public System.TimeSpan DelayAfterRollback { get; set; }

        /// <summary>
        /// Stays null until Initialize finishes connecting, so a failed connection leaves it null.
        /// </summary>
        private Counter m_processingCounter;
        private bool m_isClosing = false;
        private bool m_isClosed = false;
        /// <summary>
        /// Set by Close and CloseAsync because they close the connection, so the next Open builds a
        /// new connection, session and consumers instead of restarting the old one.
        /// EstablishConnection clears it.
        /// </summary>
        protected bool NeedToReestablishConnection = false;
        protected IBasicLibLogger Logger
        {
            get { return m_logger; }
            // Null assignments are ignored, so m_logger always holds a logger.
            set { if (value != null) { m_logger = value; } }
        }
        private IBasicLibLogger m_logger = new DefaultIBasicLibLogger();

        protected MessageProcessorAmq(string queueName)
        {
            CheckQueueName(queueName);

            // The gateway address comes from Common; the queue name must be non-null and non-empty
            // or CheckQueueName throws.
            OPGAddress = Common.GetOPGAddress();
        }

        protected MessageProcessorAmq(Uri opgAddress, string queueName)
        {
            CheckQueueName(queueName);

            OPGAddress = opgAddress;
        }

        private void CheckQueueName(string queueName)
        {
            CheckValid.PluginCheckNullOrEmpty("QueueName", queueName);
            QueueName = queueName;
        }

        /// <summary>
        /// A positive AMQPort set beforehand is kept; otherwise the port is looked up for
        /// InstanceName. The lookup sits outside the try, so its failures surface unwrapped.
        /// Everything after it is rethrown as IPPException 344 carrying the full exception text.
        /// </summary>
        protected internal void Initialize()
        {
            if (AMQPort <= 0)
            {
                AMQPort = Convert.ToInt32(Common.GetAMQPort(InstanceName, OPGAddress), System.Globalization.CultureInfo.InvariantCulture);
                Logger.Log(LogLevel.DEBUG, string.Format("Got AMQ port {0} from {1}", AMQPort, OPGAddress));
            }

            try
            {
                // create a ConnectionFactory
                m_factory = new NMSConnectionFactory(new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "activemq:failover:(tcp://{0}:{1})", OPGAddress.Host, AMQPort)));
                Logger.Log(LogLevel.DEBUG, "Created AMQ ConnectionFactory for the connection string");

                //establish a connection against the ActiveMQ server

                EstablishConnection();

                m_processingCounter = new Counter();

            }
            catch (Exception e)
            {
                throw new IPPException("344", "ActiveMQ Consumer exception", e.ToString());
            }
        }

        /// <summary>
        /// Replaces m_connection, Session and ReceiveQueue with new objects and attaches the
        /// interruption and resume handlers to the new connection. Earlier objects are not closed
        /// here.
        /// </summary>
        internal void EstablishConnection()
        {
            //create a connection to the AMQ
            m_connection = m_factory.CreateConnection();
            Logger.Log(LogLevel.DEBUG, "Created AMQ connection");

            // Set before the session is created, so the session, opened without an explicit mode,
            // is transacted. The handlers' Commit and Rollback depend on this.
            m_connection.AcknowledgementMode = AcknowledgementMode.Transactional;

            /* Setting the policy to retry forever.Which means RedeliveryCounter will never be zero.
                      Since the default policy is to send the message to the DLQ after 6 consecutive failures,
                      you should set the policy if you would prefer the message to be redelivered continously.
            */
            m_connection.RedeliveryPolicy.MaximumRedeliveries = -1;

            // subscribe for connection exceptions
            m_connection.ConnectionInterruptedListener += OnConnectionInterrupted;
            // Connection-level events are handled by the virtual methods below, which derived
            // classes may override.
            m_connection.ConnectionResumedListener += this.OnConnectionResumed;

            //create the Session object
            Session = m_connection.CreateSession();

            //create a Queue destination on the session
            ReceiveQueue = Session.GetQueue(QueueName);

            Logger.Log(LogLevel.INFO, "Established AMQ connection for queue " + QueueName);

            NeedToReestablishConnection = false;
        }

        /// <summary>
        /// Follows the same sequence and error wrapping as Initialize, using the asynchronous NMS
        /// calls.
        /// </summary>
        protected internal async Task InitializeAsync()
        {
            if (AMQPort <= 0)
            {
                AMQPort = Convert.ToInt32(Common.GetAMQPort(InstanceName, OPGAddress), System.Globalization.CultureInfo.InvariantCulture);
                Logger.Log(LogLevel.DEBUG, string.Format("Got AMQ port {0} from {1}", AMQPort, OPGAddress));
            }

            try
            {
                // create a ConnectionFactory
                m_factory = new NMSConnectionFactory(new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "activemq:failover:(tcp://{0}:{1})", OPGAddress.Host, AMQPort)));
                Logger.Log(LogLevel.DEBUG, "Created AMQ ConnectionFactory for the connection string");

                //establish a connection against the ActiveMQ server

                await EstablishConnectionAsync();

                m_processingCounter = new Counter();

            }
            catch (Exception e)
            {
                throw new IPPException("344", "ActiveMQ Consumer exception", e.ToString());
            }
        }

        internal async Task EstablishConnectionAsync()
        {
            //create a connection to the AMQ
            m_connection = await m_factory.CreateConnectionAsync();
            Logger.Log(LogLevel.DEBUG, "Created AMQ connection");

            m_connection.AcknowledgementMode = AcknowledgementMode.Transactional;

            /* Setting the policy to retry forever.Which means RedeliveryCounter will never be zero.
                      Since the default policy is to send the message to the DLQ after 6 consecutive failures,
                      you should set the policy if you would prefer the message to be redelivered continously.
            */
            m_connection.RedeliveryPolicy.MaximumRedeliveries = -1;

            // subscribe for connection exceptions
            m_connection.ConnectionInterruptedListener += OnConnectionInterrupted;
            m_connection.ConnectionResumedListener += this.OnConnectionResumed;

            //create the Session object
            Session = await m_connection.CreateSessionAsync();

            //create a Queue destination on the session
            ReceiveQueue = await Session.GetQueueAsync(QueueName);

            Logger.Log(LogLevel.INFO, "Established AMQ connection for queue " + QueueName);

            NeedToReestablishConnection = false;
        }

        /// <summary>
        /// Asynchronous counterpart of Close. It detaches OnMessageAsync, the handler OpenAsync
        /// attaches, and polls without blocking a thread while in-flight messages finish.
        /// </summary>
        public async Task CloseAsync()
        {
            m_isClosing = true;
            OnClosing();

            // unregister from receiving messages
            foreach (var mc in Consumers)
            {
                mc.Listener -= OnMessageAsync;
            }

            // The connection is closed below, so the next open must rebuild it rather than restart
            // it.
            NeedToReestablishConnection = true;

            // disconnect may occur while processing message - let it finish
            while (IsProcessing)
            {
                await Task.Delay(100);
            }

            // close the connection.
            await m_connection.CloseAsync();

            Logger.Log(LogLevel.INFO,
                string.Format("AMQ connection with {0} listeners for queue {1} was closed", Consumers.Length, QueueName));

            IsOpen = false;
            m_isClosing = false;
            m_isClosed = true;
            OnClosed();
        }

        /// <summary>
        /// Returns at once when already open. After a close it reconnects and recreates as many
        /// consumers as before, then attaches handlers and starts delivery.
        /// </summary>
        public async Task OpenAsync()
        {
            if (IsOpen) return;

            m_isClosed = false;
            OnOpening();


            if (NeedToReestablishConnection)
            {
                Logger.Log(LogLevel.WARNING, "Connection is closed, trying to reestablish it");
                await EstablishConnectionAsync();
                var consumers = await MRActiveMQUtils.CreateConsumersAsync(this.Session, this.ReceiveQueue, Consumers.Length);
                Consumers = consumers;
            }

            // re-register to receiving messages
            foreach (var mc in Consumers)
            {
                mc.Listener += OnMessageAsync;
            }

            // Nothing is delivered to the attached listeners until the connection is started.
            await m_connection.StartAsync();  //start the connection, so listener could accept the messages from AMQ

            Logger.Log(LogLevel.INFO,
                string.Format("AMQ connection with {0} listeners for queue {1} was opened", Consumers.Length, QueueName));

            IsOpen = true;
            OnOpened();
        }

        /// <summary>
        /// Declared async void, so every error has to be caught inside. The counter goes up before
        /// the closing check, so a close that begins meanwhile still waits for this call to finish.
        /// </summary>
        private async void OnMessageAsync(IMessage receivedMsg)
        {
            // Counted so Close and CloseAsync can wait for in-flight messages and their commits.
            m_processingCounter.Increment();
            try
            {
                // A message arriving while closing or closed is neither handled nor committed or
                // rolled back.
                if (!m_isClosed && !m_isClosing)
                {
                    var msgid = receivedMsg.Properties.GetString("IdMessage");
                    Logger.Log(LogLevel.DEBUG, "AMQ message " + msgid + " received from the queue");
                    Handle(receivedMsg);
                    await Session.CommitAsync();
                    Logger.Log(LogLevel.DEBUG, "AMQ message " + msgid + " consumed and deleted from the queue");
                }
            }
            catch (Exception e)
            {
                Logger.Log(LogLevel.ERROR, "Error at receive message, message will be rolledback", e);
                try
                {
                    // Rolling back returns the message to the broker; with unlimited redeliveries
                    // it keeps coming back until it is processed. A failed rollback is only
                    // logged.
                    await Session.RollbackAsync();

                }
                catch (Apache.NMS.NMSException nmsex)
                {
                    Logger.Log(LogLevel.ERROR,
                        string.Format(" {0} Error nms while rolling back, trying to reconnect", DateTime.UtcNow), nmsex);
                }
                catch (Exception ex)
                {
                    Logger.Log(LogLevel.ERROR,
                        string.Format(" {0} Error while rolling back", DateTime.UtcNow), ex);
                }

                Logger.Log(LogLevel.DEBUG, $"Waiting {DelayAfterRollback}");
                // Runs before the finally decrement, so IsProcessing stays true for the whole
                // wait.
                await Task.Delay(DelayAfterRollback);
            }
            finally
            {
                m_processingCounter.Decrement();
            }
        }

        /// <summary>
        /// Blocks the thread that raised the event. If the local ActiveMQ service is installed but
        /// not started, it waits 5 seconds and then tries to start it. Nothing happens when the
        /// service is running or not installed.
        /// </summary>
        protected virtual void OnConnectionInterrupted()
        {
            Logger.Log(LogLevel.DEBUG, "Connection to ActiveMQ in MessageProcessorAMQ was interrupted, trying to recover it");
            lock (m_lockThis)
            {
                ActiveMQUtilService activeMQService = new ActiveMQUtilService(Logger);
                if (activeMQService.IsActiveMQServiceInstalled())
                {
                    if (!activeMQService.IsActiveMQServiceStarted())
                    {
                        System.Threading.Thread.Sleep(new System.TimeSpan(0, 0, 5));
                        TryRecoverActiveMQ();
                    }
                }
            }
        }

        protected virtual void OnConnectionResumed()
        {
            Logger.Log(LogLevel.DEBUG, "Connection to ActiveMQ in MessageProcessorAMQ was resumed");
        }

        /// <summary>
        /// Throws if called before a connection exists, because m_connection is null until then.
        /// </summary>
        public bool IsConnectionStopped()
        {
            return m_connection.IsStarted == false;
        }

        /// <summary>
        /// Order matters: listeners are removed first so no new work starts, then in-flight handlers
        /// and their commits are waited for, then the connection is closed before IsOpen is cleared.
        /// </summary>
        public void Close()
        {
            m_isClosing = true;
            OnClosing();

            // unregister from receiving messages
            foreach (var mc in Consumers)
            {
                // Must be the same handler that Open attaches, or the listener stays registered.
                mc.Listener -= OnMessage;
            }
            NeedToReestablishConnection = true;

            // disconnect may occur while processing message - let it finish
            while (IsProcessing)
            {
                // Polls every 100 ms with no upper bound on the wait.
                System.Threading.Thread.Sleep(100);
            }

            // close the connection.
            m_connection.Close();

            Logger.Log(LogLevel.INFO,
                string.Format("AMQ connection with {0} listeners for queue {1} was closed", Consumers.Length, QueueName));

            IsOpen = false;
            m_isClosing = false;
            m_isClosed = true;
            OnClosed();
        }

        /// <summary>
        /// Set only at the end of Open or OpenAsync and cleared only at the end of Close or
        /// CloseAsync.
        /// </summary>
        public bool IsOpen { get; private set; }

        /// <summary>
        /// True while any message is being handled and committed, across all consumers.
        /// </summary>
        protected bool IsProcessing { get { return m_processingCounter.Value > 0; } }

        /// <summary>
        /// OnClosing runs after the closing flag is set and before listeners are removed. OnClosed
        /// runs after the connection is closed. OnOpening runs after the closed flag is cleared,
        /// and OnOpened once the connection has started.
        /// </summary>
        protected virtual void OnClosing() { }

        protected virtual void OnClosed() { }

        protected virtual void OnOpening() { }

        protected virtual void OnOpened() { }

        public void Open()
        {
            if (IsOpen) return;

            m_isClosed = false;
            OnOpening();

            if (NeedToReestablishConnection)
            {
                Logger.Log(LogLevel.WARNING, "Connection is closed, trying to reestablish it");
                this.EstablishConnection();
                Consumers = MRActiveMQUtils.CreateConsumers(this.Session, this.ReceiveQueue, Consumers.Length);
            }

            // re-register to receiving messages
            foreach (var mc in Consumers)
            {
                mc.Listener += OnMessage;
            }

            m_connection.Start();  //start the connection, so listener could accept the messages from AMQ

            Logger.Log(LogLevel.INFO,
                string.Format("AMQ connection with {0} listeners for queue {1} was opened", Consumers.Length, QueueName));

            IsOpen = true;
            OnOpened();
        }

        /// <summary>
        /// Runs inside the session transaction: a normal return leads to a commit, and an exception
        /// leads to a rollback and redelivery. It receives null when the message is neither a text
        /// nor a map message.
        /// </summary>
        protected abstract void Process(IntegrationMessage msg);
        private void Handle(IMessage message)
        {
            // transform the received AMQ message to an IntegrationMessage
            var integrationMessage = TransformIMessageToIntegrationMessage(message);

            Process(integrationMessage);
        }

        /// <summary>
        /// Copies the standard header properties as strings, then copies every other property into
        /// ApplicationDefinedProperties, which stays null when there are none.
        /// </summary>
        private static IntegrationMessage TransformIMessageToIntegrationMessage(IMessage receivedMsg)
        {
            MessageContext context = new MessageContext
            {
                MessageID = receivedMsg.Properties.GetString("IdMessage"),
                ProtocolMessageType = receivedMsg.Properties.GetString("ProtocolMessageType"),
                PayloadMessageType = receivedMsg.Properties.GetString("PayloadMessageType"),
                CountryCode = receivedMsg.Properties.GetString("CountryCode"),
                OrganizationNumber = receivedMsg.Properties.GetString("OrganizationNumber"),
                SnapshotID = receivedMsg.Properties.GetString("IdSnapshot"),
                ReplyQueueName = receivedMsg.Properties.GetString("ReplyQueueName"),
                MessageCategory = receivedMsg.Properties.GetString("MessageCategory")
            };

            try
            {
                // If reading the flag throws, it defaults to false instead of failing the message.
                context.LogContentEncrypted = receivedMsg.Properties.GetBool("LogContentEncrypted");
            }
            catch (Exception)
            {
                context.LogContentEncrypted = false;
            }

            try
            {
                // If reading the id throws, CompanyID becomes 0.
                context.CompanyID = receivedMsg.Properties.GetLong("IdCompany");
            }
            catch (Exception)
            {
                context.CompanyID = 0;
            }

            // Keys known to MessageHeaderPropertyNames are left out; each remaining key's value is
            // read as a string.
            foreach (String key in receivedMsg.Properties.Keys)
            {
                //Check if it is not message header default property names
                if (!MessageHeaderPropertyNames.MessageHeaderContains(key))
                {
                    if (context.ApplicationDefinedProperties == null)
                    {
                        context.ApplicationDefinedProperties = new ApplicationCustomProperties();
                    }

                    CustomProperty customProperty = new CustomProperty()
                    {
                        Key = key,
                        Value = receivedMsg.Properties.GetString(key)
                    };
                    context.ApplicationDefinedProperties.Add(customProperty);
                }
            }

            IntegrationMessage integrationMessage = null;

            // A text message supplies only a string body. A map message supplies both the
            // MESSAGE_BODY_STRING and MESSAGE_BODY_BYTES entries. Any other message type yields
            // null.
            if (receivedMsg is ITextMessage tm)
            {
                integrationMessage = new IntegrationMessage(context, tm.Text);
            }
            else if (receivedMsg is IMapMessage m)
            {
                integrationMessage = new IntegrationMessage(context, m.Body.GetString("MESSAGE_BODY_STRING"), m.Body.GetBytes("MESSAGE_BODY_BYTES"));
            }

            return integrationMessage;
        }

        /// <summary>
        /// Synchronous twin of OnMessageAsync, attached by Open. Its sleep after a rollback holds
        /// the delivering thread for DelayAfterRollback.
        /// </summary>
        private void OnMessage(IMessage receivedMsg)
        {
            m_processingCounter.Increment();
            try
            {
                if (!m_isClosed && !m_isClosing)
                {
                    var msgid = receivedMsg.Properties.GetString("IdMessage");
                    Logger.Log(LogLevel.DEBUG, "AMQ message " + msgid + " received from the queue");
                    Handle(receivedMsg);
                    Session.Commit();
                    Logger.Log(LogLevel.DEBUG, "AMQ message " + msgid + " consumed and deleted from the queue");
                }
            }
            catch (Exception e)
            {
                Logger.Log(LogLevel.ERROR, "Error at receive message, message will be rolledback", e);
                try
                {
                    Session.Rollback();

                }
                catch (Apache.NMS.NMSException nmsex)
                {
                    Logger.Log(LogLevel.ERROR,
                        string.Format(" {0} Error nms while rolling back, trying to reconnect", DateTime.UtcNow), nmsex);
                }
                catch (Exception ex)
                {
                    Logger.Log(LogLevel.ERROR,
                        string.Format(" {0} Error while rolling back", DateTime.UtcNow), ex);
                }

                Logger.Log(LogLevel.DEBUG, $"Waiting {DelayAfterRollback}");
                System.Threading.Thread.Sleep(DelayAfterRollback);
            }
            finally
            {
                m_processingCounter.Decrement();
            }
        }

        /// <summary>
        /// Calls StartActiveMQService and sleeps 10 seconds, over and over, until the service
        /// reports started; there is no attempt limit. The stopped check only adds a log line. An
        /// exception from any service check ends the attempt and is only logged.
        /// </summary>
        private void TryRecoverActiveMQ()
        {
            try
            {
                ActiveMQUtilService activeMQService = new ActiveMQUtilService(Logger);
                if (activeMQService.IsActiveMQServiceInstalled())
                {
                    Logger.Log(LogLevel.DEBUG, "ActiveMQ installed, trying to recover listener");
                    if (activeMQService.IsActiveMQServiceStopped())
                    {
                        Logger.Log(LogLevel.DEBUG, "ActiveMQ stopped, listener will be recovered when ActiveMQ starts again");
                    }
                    Logger.Log(LogLevel.DEBUG, "Waiting for ActiveMQ to start");
                    while (!activeMQService.IsActiveMQServiceStarted())
                    {
                        activeMQService.StartActiveMQService();
                        System.Threading.Thread.Sleep(new System.TimeSpan(0, 0, 10));
                    }
                    Logger.Log(LogLevel.INFO, "ActiveMQ started");
                }
                else
                {
                    Logger.Log(LogLevel.ERROR, "ActiveMQ not installed. Please install ActiveMQ");
                }
            }
            catch (Exception e)
            {
                Logger.Log(LogLevel.ERROR, "Check ActiveMQ status error", e);
            }
        }
    }
}
