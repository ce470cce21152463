/*
 * Takes messages from an ActiveMQ queue through NMS, turns each one into an IntegrationMessage and
 * hands it to the receive utility's Process, committing the transactional session when processing
 * succeeds. The constructor opens a transactional session on a connection it is given and attaches
 * OnMessage as the consumer's listener. A shared counter tracks callbacks that are still running,
 * so Close can wait for them before closing the consumer and session. An NMSException rebuilds the
 * session and consumer on the same connection. Any other exception rolls back, so the broker can
 * redeliver the message, and waits before the callback returns.
 */
using Apache.NMS;
using System;
using Galbemex.Services.InterOPG.Shared;

namespace Galbemex.Services.InterOPG.Shared
{
    public class AMQConsumer
    {
        private ISession session;
        private IMessageConsumer consumer;
        private IConnection connection;
        private IQueue queue;
        private IPPReceiveFromMR_AMQUtility m_receiveUtility;

        /// <summary>
        /// Counts running OnMessage and Handle frames. IsProcessing and Close read it to know when
        /// in-flight work has drained.
        /// </summary>
        private Counter m_processingCounter;
        /// <summary>
        /// Set by Close before the listener is detached, so a callback that has already been
        /// dispatched skips Handle and Commit.
        /// </summary>
        private bool m_isClosing = false;
        private bool m_isClosed = false;

        public bool IsProcessing
        {
            get
            {
                // OnMessage and Handle each increment, so one message being processed gives a
                // value of 2. Any positive value means some callback has not returned yet.
                return m_processingCounter.Value > 0;
            }
        }

        public AMQConsumer(IPPReceiveFromMR_AMQUtility receiveUtility, IConnection connection, string queueName)
        {
            CheckValid.PluginCheckNull(IntegrationConstants.RECEIVE_UTILITY_P_NAME, receiveUtility);
            CheckValid.PluginCheckNull(IntegrationConstants.CONNECTION_P_NAME, connection);
            CheckValid.PluginCheckNullOrEmpty(IntegrationConstants.AMQ_QUEUE_P_NAME, queueName);

            m_receiveUtility = receiveUtility;
            this.connection = connection;
            // In transactional mode, receipt is acknowledged only by Commit, and Rollback leaves
            // the message with the broker for redelivery.
            session = connection.CreateSession(AcknowledgementMode.Transactional);

            queue = session.GetQueue(queueName);

            consumer = session.CreateConsumer(queue);
            consumer.Listener += OnMessage;


            m_processingCounter = new Counter();

        }

        /// <summary>
        /// Marks closing first so late callbacks skip work, then detaches, blocks until running
        /// handlers return, polling every 100 ms, and closes.
        /// </summary>
        public void Close()
        {
            m_isClosing = true;
            consumer.Listener -= OnMessage;

            while (IsProcessing)
                System.Threading.Thread.Sleep(100);

            consumer.Close();
            session.Close();

            m_isClosed = true;
        }

        private void OnMessage(IMessage receivedMsg)
        {
            // Increments before the closing check, so Close's wait also covers a callback that
            // then returns without doing work.
            m_processingCounter.Increment();
            try
            {
                if (!m_isClosed && !m_isClosing)
                {
                    Handle(receivedMsg);
                    // Commit runs only after Process returns normally, so a message is
                    // acknowledged only once it has been handled.
                    session.Commit();
                }
            }
            catch (NMSException)
            {
                // NMS errors from conversion, Process or Commit land here. The session is rebuilt
                // rather than rolled back.
                Reconnect();
            }
            catch (Exception)
            {
                // Conversion errors, such as a non-numeric IdCompany, and processing failures end
                // up here. Rollback returns the message, and the sleep delays this listener by
                // DelayAfterRollback before the counter drops.
                session.Rollback();
                System.Threading.Thread.Sleep(m_receiveUtility.DelayAfterRollback);
            }
            finally
            {
                m_processingCounter.Decrement();
            }

        }

        /// <summary>
        /// Keeps the connection and queue, and replaces the session and consumer with new ones on
        /// that connection. It runs inside the listener callback, and the handler is moved from the
        /// old consumer to the new one.
        /// </summary>
        private void Reconnect()
        {
            consumer.Listener -= OnMessage;
            consumer.Close();
            session.Close();
            session = connection.CreateSession(AcknowledgementMode.Transactional);
            consumer = session.CreateConsumer(queue);
            consumer.Listener += OnMessage;
        }

        /// <summary>
        /// Wraps the conversion and Process in its own counter increment, nested inside
        /// OnMessage's.
        /// </summary>
        private void Handle(IMessage message)
        {
            m_processingCounter.Increment();

            try
            {
                IntegrationMessage iMsg = TransformIMessageToIntegrationMessage(message);
                m_receiveUtility.Process(iMsg);
            }
            finally
            {
                m_processingCounter.Decrement();
            }
        }

        /// <summary>
        /// Copies the fixed string headers straight into a MessageRouterContext. Numeric and
        /// boolean headers are parsed only when they are present and non-empty, so missing ones
        /// leave the nullable fields null. Convert throws on text it cannot parse.
        /// </summary>
        public IntegrationMessage TransformIMessageToIntegrationMessage(IMessage receivedMsg)
        {
            MessageRouterContext messageContext = new MessageRouterContext
            {
                MessageID = receivedMsg.Properties.GetString("IdMessage"),
                ProtocolMessageType = receivedMsg.Properties.GetString("ProtocolMessageType"),
                PayloadMessageType = receivedMsg.Properties.GetString("PayloadMessageType"),
                SnapshotID = receivedMsg.Properties.GetString("IdSnapshot"),
                ReplyQueueName = receivedMsg.Properties.GetString("ReplyQueueName"),
                MessageCategory = receivedMsg.Properties.GetString("MessageCategory"),
            };

            string ContextObjIdStr = receivedMsg.Properties.GetString("IdContextObject");
            // For example, "42" gives ContextObjectID 42, while an absent or empty header leaves
            // it null.
            if (!string.IsNullOrEmpty(ContextObjIdStr))
                messageContext.ContextObjectID = Convert.ToInt64(ContextObjIdStr);

            string companyIDStr = receivedMsg.Properties.GetString("IdCompany");
            if (!string.IsNullOrEmpty(companyIDStr))
                messageContext.CompanyID = Convert.ToInt64(companyIDStr);

            string encrypted = receivedMsg.Properties.GetString("LogContentEncrypted");
            // Convert.ToBoolean accepts "true" or "false" in any case and throws on any other
            // text.
            if (!string.IsNullOrEmpty(encrypted))
                messageContext.LogContentEncrypted = Convert.ToBoolean(encrypted);

            string expiration = receivedMsg.Properties.GetString("IppExpiration");
            if (!string.IsNullOrEmpty(expiration))
                messageContext.ExpirationTime = Convert.ToInt64(expiration);


            // Each property that MessageHeaderContains does not recognize is copied as a string
            // into ApplicationDefinedProperties. The list is created on the first such property,
            // so it stays null when there are none.
            foreach (string property in receivedMsg.Properties.Keys)
            {
                if (!MGOPGCommon.Shared.Messaging.MessageHeaderPropertyNames.MessageHeaderContains(property))
                {
                    if (messageContext.ApplicationDefinedProperties == null)
                        messageContext.ApplicationDefinedProperties = new ApplicationCustomProperties();

                    CustomProperty cProp = new CustomProperty
                    {
                        Key = property,
                        Value = receivedMsg.Properties.GetString(property)
                    };
                    messageContext.ApplicationDefinedProperties.Add(cProp);
                }
            }

            string ApplTypesIdsStr = receivedMsg.Properties.GetString("IdApplicationTypes");
            if (!string.IsNullOrEmpty(ApplTypesIdsStr))
            {
                // Empty entries are dropped, so "3,,7" gives [3, 7].
                string[] ApplTypesIds = ApplTypesIdsStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                // A value of only commas, such as ",", splits to nothing and leaves
                // ApplicationTypesIds null.
                if (ApplTypesIds.Length > 0)
                {
                    System.Collections.Generic.List<long> applTypesIds = new System.Collections.Generic.List<long>();
                    for (int i = 0; i < ApplTypesIds.Length; i++)
                    {
                        applTypesIds.Add(Convert.ToInt64(ApplTypesIds[i]));
                    }

                    messageContext.ApplicationTypesIds = applTypesIds;
                }
            }

            IntegrationMessage iMessage = null;

            // A text message gives a string body. A map message supplies both its
            // MESSAGE_BODY_STRING and MESSAGE_BODY_BYTES entries. Any other message type leaves
            // iMessage null, and that null is returned.
            if (receivedMsg is ITextMessage)
            {
                ITextMessage txtMsg = (ITextMessage)receivedMsg;
                iMessage = new IntegrationMessage(messageContext, txtMsg.Text);
            }
            else if (receivedMsg is IMapMessage)
            {
                IMapMessage mapMsg = (IMapMessage)receivedMsg;
                iMessage = new IntegrationMessage(messageContext, mapMsg.Body.GetString("MESSAGE_BODY_STRING"),
                    mapMsg.Body.GetBytes("MESSAGE_BODY_BYTES"));
            }

            return iMessage;
        }



    }
}
