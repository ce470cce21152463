/*
 * Base class for consumers that read one ActiveMQ queue through Apache NMS. The setup order is
 * fixed: the subclass sets AMQPort and InstanceName if needed, calls Initialize to create the
 * connection, session, queue and processing counter, and assigns Consumers; then Open attaches
 * OnMessage and starts the connection. Each message is converted to an IntegrationMessage and
 * passed to Process inside a transacted session. Success commits, and an exception rolls back and
 * pauses for DelayAfterRollback. Close detaches the listeners, waits for in-flight messages to
 * finish, closes the connection and flags it for rebuilding on the next Open.
 */
#region LibUsing
using System;
using System.Globalization;
using System.Threading;
using Apache.NMS;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using MessageContext = Galbemex.Services.OPGateway.Shared.MessageContext;
#endregion LibUsing
namespace Galbemex.Services.OPGateway.OPIPPPlugin.Messaging
{
    public abstract class MessageProcessorAMQ
    {
        #region Private
        /// <summary>
        /// Created once in Initialize and reused by EstablishConnection when Open rebuilds a closed
        /// connection.
        /// </summary>
        private IConnectionFactory m_factory;
        /// <summary>
        /// Static, so the interruption handling of every processor in the process runs one at a
        /// time.
        /// </summary>
        private static readonly object m_lockThis = new object();
        #endregion Private
        #region Protected
        // Message receive Connection
        private ILibLogger m_logger = new DefaultILibLogger();
        /// <summary>
        /// Must be assigned before the first Open. After a Close, Open recreates the same number of
        /// consumers on the new session.
        /// </summary>
        protected IMessageConsumer[] Consumers;
        private IConnection m_connection;
        protected ISession Session;
        protected IQueue ReceiveQueue;
        /// <summary>
        /// Counts messages that are currently inside Handle. Close waits for this to reach zero.
        /// </summary>
        private Counter m_processingCounter;
        /// <summary>
        /// OnMessage checks this flag and m_isClosed so it ignores deliveries that arrive during or
        /// after Close.
        /// </summary>
        private bool m_isClosing;
        private bool m_isClosed;
        /// <summary>
        /// Set by Close because Close closes the connection. The next Open then builds a new
        /// connection and new consumers.
        /// </summary>
        protected bool NeedToReestablishConnection;
        #endregion Protected
        #region Abstract Methods
        protected abstract void Process(OPGateway.Shared.IntegrationMessage msg);
        #endregion Abstract Methods
        #region Properties
        public Uri OPGAddress { get; private set; }
        public string InstanceName { get; set; }
        public string QueueName { get; private set; }
        public int AMQPort { get; set; }
        /// <summary>
        /// Defaults to zero, so unless it is set, a rolled-back message can come back without any
        /// pause.
        /// </summary>
        public TimeSpan DelayAfterRollback { get; set; }
        protected ILibLogger Logger
        {
            get
            {
                return m_logger;
            }
            set
            {
                // A null assignment is ignored, so Logger is never null.
                if (value != null)
                {
                    m_logger = value;
                }
            }
        }
        #endregion Properties
        #region Constructor
        /// <summary>
        /// default
        /// </summary>
        /// <param name="queueName">Queue name</param>
        protected MessageProcessorAMQ(string queueName)
        {
            CheckQueueName(queueName);
            OPGAddress = Common.GetOPGAddress();
        }
        /// <summary>
        /// default
        /// </summary>
        /// <param name="opgAddress">OPG address</param>
        /// <param name="queueName">Queue name</param>
        protected MessageProcessorAMQ(Uri opgAddress, string queueName)
        {
            CheckQueueName(queueName);
            OPGAddress = opgAddress;
        }
        #endregion Constructor
        #region Methods
        private void CheckQueueName(string queueName)
        {
            OPGateway.Shared.CheckValid.PluginCheckNullOrEmpty("QueueName", queueName);
            QueueName = queueName;
        }
        protected void Initialize()
        {
            // A zero or negative port means the port has not been set, so it is looked up from the
            // instance name and gateway address.
            if (AMQPort <= 0)
            {
                AMQPort = Convert.ToInt32(Common.GetAMQPort(InstanceName, OPGAddress),
                    CultureInfo.InvariantCulture);
            }
            try
            {
                //create NMS connection
                m_factory = new Apache.NMS.NMSConnectionFactory(
                    new Uri(String.Format(CultureInfo.InvariantCulture,"activemq:failover:(tcp://{0}:{1})", OPGAddress.Host, AMQPort)));
                EstablishConnection();
                // Handle and IsProcessing depend on this counter, so Initialize must run before
                // Open or Close.
                m_processingCounter = new Counter();
            }
            catch (Exception)
            {
                throw new IPPException("344", "ActiveMQ Consumer exception");
            }
        }
        protected void EstablishConnection()
        {
            m_connection = m_factory.CreateConnection();
            // Transactional mode ties each received message to the session transaction, which
            // OnMessage commits or rolls back.
            m_connection.AcknowledgementMode = AcknowledgementMode.Transactional;
            // A value of -1 removes the redelivery limit. A message that keeps failing is
            // redelivered again and again, paced only by DelayAfterRollback.
            m_connection.RedeliveryPolicy.MaximumRedeliveries = -1;
            m_connection.ConnectionInterruptedListener +=
                OnConnectionInterrupted;
            m_connection.ConnectionResumedListener +=
                OnConnectionResumed;
            Session = m_connection.CreateSession();
            ReceiveQueue = Session.GetQueue(QueueName);
            // Cleared so that Open does not rebuild the connection a second time.
            NeedToReestablishConnection = false;
        }
        protected virtual void OnConnectionInterrupted()
        {
            Logger.Log("Connection to ActiveMQ in MessageProcessorAMQ was interrupted");

            lock (m_lockThis)
            {
                // Recovery is attempted only when the broker service is not running. The lock is
                // held throughout, including the 5-second wait and TryRecoverActiveMQ's loop.
                if (!new OPGateway.Shared.ActiveMQUtilService(Logger).IsActiveMQServiceStarted())
                {
                    // give ActiveMQ a chance to recover itself, within reasonable time frame
                    Thread.Sleep(new TimeSpan(0, 0, 5));
                    TryRecoverActiveMQ();
                }
            }
        }
        protected virtual void OnConnectionResumed()
        {
        }
        public bool IsConnectionStopped()
        {
            return !((IStartable)m_connection).IsStarted; 
        }
        public void Close()
        {
            m_isClosing = true;
            OnClosing();
            // Consumers must be non-null at this point.
            foreach (var consumer in Consumers)
            {
                consumer.Listener -= OnMessage;
            }
            NeedToReestablishConnection = true;
            while (IsProcessing) Thread.Sleep(100);
            m_connection.Close();
            IsOpen = false;
            m_isClosing = false;
            m_isClosed = true;
            OnClosed();
        }
        public bool IsOpen { get; private set; }
        protected bool IsProcessing
        {
            get { return m_processingCounter.Value > 0; }
        }
        protected virtual void OnClosing()
        {
        }
        protected virtual void OnClosed()
        {
        }
        protected virtual void OnOpening()
        {
        }
        protected virtual void OnOpened()
        {
        }
        public void Open()
        {
            // Calling Open on an already open processor does nothing.
            if (IsOpen)
            {
                return;
            }
            m_isClosed = false;
            OnOpening();
            if (NeedToReestablishConnection)
            {
                EstablishConnection();
                // The array length from before Close sets how many consumers are created.
                Consumers = MGOPGCommon.Shared.Messaging.MRActiveMQUtils.CreateConsumers(Session, ReceiveQueue, Consumers.Length);
            }
            foreach (var consumer in Consumers)
            {
                consumer.Listener += OnMessage;
            }
            ((IStartable)m_connection).Start();
            IsOpen = true;
            OnOpened();
        }
        private void Handle(IMessage message)
        {
            // The counter goes up before processing so Close sees the work in progress, and the
            // finally block brings it back down even when Process throws.
            m_processingCounter.Increment();
            try
            {
                var integrationMessage = TransformIMessageToIntegrationMessage(message);
                Process(integrationMessage);
            }
            finally
            {
                m_processingCounter.Decrement();
            }
        }
        private static OPGateway.Shared.IntegrationMessage TransformIMessageToIntegrationMessage(IMessage receivedMsg)
        {
            var messageContext = new MessageContext(); 
            messageContext.MessageID = receivedMsg.Properties.GetString("IdMessage");
            messageContext.ProtocolMessageType = receivedMsg.Properties.GetString("ProtocolMessageType");
            messageContext.PayloadMessageType = receivedMsg.Properties.GetString("PayloadMessageType");
            messageContext.CountryCode = receivedMsg.Properties.GetString("CountryCode");
            messageContext.OrganizationNumber = receivedMsg.Properties.GetString("OrganizationNumber");
            messageContext.SnapshotID = receivedMsg.Properties.GetString("IdSnapshot");
            messageContext.ReplyQueueName = receivedMsg.Properties.GetString("ReplyQueueName");
            messageContext.MessageCategory = receivedMsg.Properties.GetString("MessageCategory");
            // A missing or unreadable LogContentEncrypted property falls back to false, and an
            // unreadable IdCompany below falls back to 0.
            try
            {
                messageContext.LogContentEncrypted = receivedMsg.Properties.GetBool("LogContentEncrypted");
            }
            catch (Exception)
            {
                messageContext.LogContentEncrypted = false; 
            }
            try
            {
                messageContext.CompanyID = receivedMsg.Properties.GetLong("IdCompany");
            }
            catch (Exception)
            {
                messageContext.CompanyID = 0;
            }
            // Every property that is not a standard header name is copied as a string into
            // ApplicationDefinedProperties. The list stays null when there are no such properties.
            foreach (string key in receivedMsg.Properties.Keys)
            {
                if (!MGOPGCommon.Shared.Messaging.MessageHeaderPropertyNames.MessageHeaderContains(key))
                {
                    if (messageContext.ApplicationDefinedProperties == null)
                    {
                        messageContext.ApplicationDefinedProperties = new OPGateway.Shared.ApplicationCustomProperties();
                    }
                    var customProperty = new OPGateway.Shared.CustomProperty();
                    customProperty.Key = key;
                    customProperty.Value = receivedMsg.Properties.GetString(key);
                    messageContext.ApplicationDefinedProperties.Add(customProperty);
                }
            }
            OPGateway.Shared.IntegrationMessage integrationMessage = null;
            // A text message supplies only its text. A map message supplies both its string and
            // byte bodies. Any other message type yields null, and that null is passed to Process.
            var textMsg = receivedMsg as ITextMessage;
            if (textMsg != null)
            {
                var msg = textMsg; // read the body
                integrationMessage = new OPGateway.Shared.IntegrationMessage(messageContext, msg.Text);
            }
            else
            {
                var msg = receivedMsg as IMapMessage; // read the body
                if (msg != null)
                {
                    byte[] messageContent = msg.Body.GetBytes("MESSAGE_BODY_BYTES");
                    integrationMessage = new OPGateway.Shared.IntegrationMessage(messageContext,
                        msg.Body.GetString("MESSAGE_BODY_STRING"),
                        messageContent);
                }
            }
            return integrationMessage;
        }
        private void OnMessage(IMessage receivedMsg)
        {
            try
            {
                // A message that arrives while closing is neither processed nor committed, and its
                // transaction is left open.
                if (!m_isClosed && !m_isClosing)
                {
                    Handle(receivedMsg);
                    // The commit happens only after Process returns. An exception from Handle or
                    // from the commit leads to a rollback, which triggers redelivery.
                    Session.Commit();
                }
            }
            catch (Exception ex)
            {
                Logger.Log("Error at receive message, message will be rolledback", ex);
                Session.Rollback();
                // The sleep runs on the listener thread, which holds back further deliveries to
                // this consumer for the delay.
                Thread.Sleep(DelayAfterRollback);
            }
        }
        /// <summary>
        /// Calls StartActiveMQService every 10 seconds until the service reports started, with no
        /// limit on attempts. It runs under m_lockThis when called from OnConnectionInterrupted.
        /// </summary>
        private void TryRecoverActiveMQ()
        {
            try
            {
                var service = new OPGateway.Shared.ActiveMQUtilService(Logger);
                if (service.IsActiveMQServiceInstalled())
                {
                    Logger.Log("ActiveMQ installed, trying to recover listener");
                    if (service.IsActiveMQServiceStopped())
                    {
                        // This branch only logs. The loop below still tries to start the service.
                        Logger.Log("ActiveMQ stopped, listener will be recovered when ActiveMQ starts again");
                    }

                    Logger.Log("Waiting for ActiveMQ to start");
                    while (!service.IsActiveMQServiceStarted())
                    {
                        service.StartActiveMQService();
                        Thread.Sleep(new TimeSpan(0, 0, 10));
                    }

                    Logger.Log("ActiveMQ started");
                }
                else
                {
                    Logger.Log("Error: ActiveMQ not installed. Please install ActiveMQ");
                }
            }
            catch (Exception ex)
            {
                Logger.Log("Check ActiveMQ status error", ex);
            }
        }
        #endregion Methods
    }
}
