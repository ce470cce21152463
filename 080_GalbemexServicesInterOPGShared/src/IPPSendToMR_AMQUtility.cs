/*
 * Sends batches of IntegrationMessages to one ActiveMQ queue through a single transactional
 * session and producer. Every constructor checks its inputs and requires the broker URI to contain
 * "failover". It then builds an NMSConnectionFactory and opens the connection, session and
 * producer at once, so connection errors come out of the constructor. SendTransactedMessages
 * checks the whole batch, sends it through ActiveMQUtil under a lock, and on an NMSException
 * closes and drops the connection, so the next call reconnects. The m_isSending flag makes
 * CloseConnection refuse to close while a send is under way.
 */
using System;
using Apache.NMS;

namespace Galbemex.Services.InterOPG.Shared
{
    public class IPPSendToMR_AMQUtility
    {
        private IConnectionFactory m_factory;
        private IConnection m_connection;
        private ISession m_session;
        private IMessageProducer m_producer;
        private IQueue m_queue;

        /// <summary>
        /// True only while SendTransactedMessages is inside its send; CloseConnection throws while
        /// it is set.
        /// </summary>
        private bool m_isSending = false;
        private string m_userName;
        private string m_password;

        public string AMQBrokerFailoverString { private set; get; }
        /// <summary>
        /// Serializes calls into ActiveMQUtil, so concurrent senders do not interleave on the
        /// shared session and producer.
        /// </summary>
        private object lockThis = new object();

        /// <summary>
        /// The queue used by the two constructors that take no queue name.
        /// </summary>
        private string m_queueName = IntegrationConstants.AMQ_ROUTING_QUEUE;

        public IPPSendToMR_AMQUtility(string mrSendQueueName, string amqBrokerFailoverString)
        {
            CheckValid.PluginCheckNullOrEmpty(IntegrationConstants.CONNECTION_URL_P_NAME, amqBrokerFailoverString);
            CheckValid.PluginCheckNullOrEmpty(IntegrationConstants.AMQ_QUEUE_P_NAME, mrSendQueueName);

            // A case-sensitive substring test: a URI beginning "failover:(" passes, while a plain
            // "tcp:" URI or "FAILOVER:" throws.
            if (!amqBrokerFailoverString.Contains("failover"))
                throw new Exception("Connection URI does not use failover protocol");
            AMQBrokerFailoverString = amqBrokerFailoverString;
            this.m_queueName = mrSendQueueName;
            m_factory = new NMSConnectionFactory(AMQBrokerFailoverString);
            EstablishConnection();
        }

        public IPPSendToMR_AMQUtility(string mrSendQueueName, string amqBrokerFailoverString, string userName, string password)
        {
            // The credential constructors require a non-empty user name and password.
            // EstablishConnection uses credentials only when both are set.
            CheckValid.PluginCheckNullOrEmpty(IntegrationConstants.USERNAME_P_NAME, userName);
            CheckValid.PluginCheckNullOrEmpty(IntegrationConstants.PASSWORD_P_NAME, password);
            CheckValid.PluginCheckNullOrEmpty(IntegrationConstants.CONNECTION_URL_P_NAME, amqBrokerFailoverString);
            CheckValid.PluginCheckNullOrEmpty(IntegrationConstants.AMQ_QUEUE_P_NAME, mrSendQueueName);

            if (!amqBrokerFailoverString.Contains("failover"))
                throw new Exception("Connection URI does not use failover protocol");
            AMQBrokerFailoverString = amqBrokerFailoverString;
            this.m_userName = userName;
            this.m_password = password;
            this.m_queueName = mrSendQueueName;

            m_factory = new NMSConnectionFactory(AMQBrokerFailoverString);
            EstablishConnection();
        }

        public IPPSendToMR_AMQUtility(string amqBrokerFailoverString)
        {
            CheckValid.PluginCheckNullOrEmpty(IntegrationConstants.CONNECTION_URL_P_NAME, amqBrokerFailoverString);

            if (!amqBrokerFailoverString.Contains("failover"))
                throw new Exception("Connection URI does not use failover protocol");
            AMQBrokerFailoverString = amqBrokerFailoverString;

            m_factory = new NMSConnectionFactory(AMQBrokerFailoverString);
            EstablishConnection();
        }

        public IPPSendToMR_AMQUtility(string amqBrokerFailoverString, string userName, string password)
        {
            CheckValid.PluginCheckNullOrEmpty(IntegrationConstants.USERNAME_P_NAME, userName);
            CheckValid.PluginCheckNullOrEmpty(IntegrationConstants.PASSWORD_P_NAME, password);
            CheckValid.PluginCheckNullOrEmpty(IntegrationConstants.CONNECTION_URL_P_NAME, amqBrokerFailoverString);


            if (!amqBrokerFailoverString.Contains("failover"))
                throw new Exception("Connection URI does not use failover protocol");

            AMQBrokerFailoverString = amqBrokerFailoverString;
            this.m_userName = userName;
            this.m_password = password;
            m_factory = new NMSConnectionFactory(AMQBrokerFailoverString);
            EstablishConnection();
        }

        /// <summary>
        /// Every message and its context are checked before anything is sent, so one invalid entry
        /// stops the whole batch with nothing sent. The result is the ID array that ActiveMQUtil
        /// returns.
        /// </summary>
        public string[] SendTransactedMessages(IntegrationMessage[] integrationMessages)
        {
            CheckValid.PluginCheckNull(IntegrationConstants.INTEGRATION_MESSAGE_P_NAME, integrationMessages);
            CheckValid.PluginCheckNull(IntegrationConstants.CONNECTION_FACTORY_P_NAME, m_factory);

            // A null connection means an earlier send failed or CloseConnection ran, so the
            // connection, session and producer are reopened here.
            if (m_connection == null)
                EstablishConnection();
            foreach (IntegrationMessage message in integrationMessages)
            {
                CheckValid.PluginCheckNull(IntegrationConstants.INTEGRATION_MESSAGE_P_NAME, message);
                CheckValid.PluginCheckNull("MessageContext", message.MsgContext);
                CheckValid.PluginCheckMessageRouterContext(message.MsgContext);
            }
            CheckValid.PluginCheckNull(IntegrationConstants.SESSION_P_NAME, m_session);
            CheckValid.PluginCheckNull(IntegrationConstants.PRODUCER_P_NAME, m_producer);


            string[] messageIds = null;
            m_isSending = true;
            try
            {
                lock (lockThis)
                {
                    messageIds = Utilities.ActiveMQUtil.SendTransactedMessages(integrationMessages, m_session, m_producer);
                }


            }
            catch (NMSException)
            {
                // The flag is reset before the connection is closed and dropped.
                // EstablishConnection on the next send then replaces the session and producer
                // fields. The exception is rethrown to the caller.
                m_isSending = false;
                m_connection.Close();
                m_connection = null;
                throw;
            }
            m_isSending = false;
            return messageIds;
        }

        /// <summary>
        /// Connects with credentials only when both the user name and the password are non-empty,
        /// and anonymously otherwise. It then creates the transactional session, resolves the queue
        /// by name and creates its producer.
        /// </summary>
        protected void EstablishConnection()
        {
            if (!string.IsNullOrEmpty(m_userName) && !string.IsNullOrEmpty(m_password))
                m_connection = m_factory.CreateConnection(m_userName, m_password);
            else
                m_connection = m_factory.CreateConnection();

            m_session = m_connection.CreateSession(AcknowledgementMode.Transactional);
            m_queue = m_session.GetQueue(m_queueName);
            m_producer = m_session.CreateProducer(m_queue);

        }

        /// <summary>
        /// Fails fast instead of waiting if a send is flagged. Otherwise it closes any open
        /// connection and nulls it, so repeated calls do nothing more and the next send reconnects.
        /// </summary>
        public void CloseConnection()
        {
            if (!m_isSending)
            {
                // A broker error during a send has closed and dropped the connection already.
                if (m_connection != null)
                    m_connection.Close();
                m_connection = null;
            }
            else
                throw new Exception("A send operation is still processing. Cannot close connection");
        }
    }
}
