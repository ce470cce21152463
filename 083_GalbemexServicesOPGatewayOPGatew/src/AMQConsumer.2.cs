/*
 * Reads messages from a named ActiveMQ queue in a transacted session, builds an IntegrationMessage
 * from each message's properties and body, and passes it to SendOPODMessage. The constructor
 * creates the factory and opens the connection, session and consumer. Start attaches the handler
 * and starts delivery; Stop detaches it and closes everything, so the next Start has to rebuild. A
 * message is committed when it succeeds; when it fails it is rolled back for redelivery, followed
 * by a 30-second pause. NMS errors and connection interruptions both run a shared static routine
 * that checks the local ActiveMQ service, starts it if needed and records its status in
 * OPGServiceSettings.
 */
using Apache.NMS;
using System;
using System.Text;
using System.Threading;
using Galbemex.Core.Diagnostics;
using Galbemex.Services.CloudLink.Library;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.MGOPGCommon.Shared.Messaging;
using Galbemex.Services.OPGateway.Shared;

namespace Galbemex.Services.OPGateway.OPGatewayService 
{
    public class AMQConsumer 
    {
        /// <summary>
        /// Kept after construction so EstablishConnection can open a fresh connection after Stop
        /// has closed the old one.
        /// </summary>
        private readonly IConnectionFactory factory;
        private IMessageConsumer m_consumer;
        private IConnection m_connection;
        private ISession m_session;
        private IQueue m_queue;
        /// <summary>
        /// Set by Stop and cleared by EstablishConnection; Start reads it to know whether the
        /// closed connection, session and consumer must be rebuilt.
        /// </summary>
        private bool m_needToReestablishConnection;

        private readonly string m_queueName = string.Empty;

        public AMQConsumer(string amqPort, string queueName)
        {
            // An empty port or "0" is rejected as error 315 before any connection is attempted.
            if(string.IsNullOrEmpty(amqPort) || amqPort.Equals("0"))
            {
                throw new IPPException("315", 
                    "AMQ port has an invalid value.");
            }

            try
            {
                m_queueName = queueName;

                factory = new NMSConnectionFactory("activemq:failover:(tcp://localhost:" + amqPort + ")");
                EstablishConnection();           
            }
            catch (Exception e)
            {
                // Any failure while creating the factory or opening the connection is wrapped as
                // error 344, carrying the original exception text.
                throw new IPPException("344",
                                       "ActiveMQ Consumer exception",
                                       e.ToString());
            }
        }

        private void EstablishConnection()
        {
            m_connection = factory.CreateConnection();
            
            // In transactional mode a received message is acknowledged only when m_session.Commit
            // runs, and a Rollback returns it to the queue for redelivery.
            m_connection.AcknowledgementMode = AcknowledgementMode.Transactional;
            // A value of -1 removes the redelivery limit, so a message that keeps failing and
            // rolling back is redelivered without a cap.
            m_connection.RedeliveryPolicy.MaximumRedeliveries = -1;
            // These handlers are static, so they act on shared settings and the local service
            // rather than on this instance's fields.
            m_connection.ConnectionInterruptedListener += OnConnectionInterrupted;
            m_connection.ConnectionResumedListener += OnConnectionResumed;

            // The session takes the transactional mode set above, which OnMessage relies on for
            // its Commit and Rollback calls.
            m_session = m_connection.CreateSession();
            
            m_queue = m_session.GetQueue(m_queueName);
            m_consumer = m_session.CreateConsumer(m_queue);
            m_needToReestablishConnection = false;
        }

        public void Start()
        {
            // After a Stop the old objects are closed and must be recreated; on the first Start
            // the objects from the constructor are used.
            if(m_needToReestablishConnection)
            {
                EstablishConnection();
            }

            // The handler is attached before the connection starts, so delivery begins with
            // OnMessage already in place.
            m_consumer.Listener += OnMessage;
            m_connection.Start();
        }

        public void Stop()
        {
            // Delivery is halted before the handler is removed.
            m_connection.Stop();
            m_consumer.Listener -= OnMessage;
            // Marks the objects as closed so the next Start calls EstablishConnection.
            m_needToReestablishConnection = true;
            // Closing the connection closes its session and consumer too.
            m_connection.Close();
        }

        /// <summary>
        /// Runs once per delivered message and commits only after the message has been forwarded;
        /// an exception at any step leads to a rollback and a 30-second pause.
        /// </summary>
        private void OnMessage(IMessage receivedMsg)
        {
            // Declared outside the try so the catch blocks can log which message failed; it stays
            // empty if reading IdMessage itself throws.
            string idMessage = string.Empty;
            var msgContext = new MessageContext();

            try
            {
                idMessage = receivedMsg.Properties.GetString("IdMessage");                

                msgContext.CountryCode = receivedMsg.Properties.GetString("CountryCode");
                msgContext.OrganizationNumber = receivedMsg.Properties.GetString("OrganizationNumber");

                // IdCompany is optional: if reading it as a long throws, CompanyID falls back to 0
                // and the message is still processed.
                try
                {
                    msgContext.CompanyID = receivedMsg.Properties.GetLong("IdCompany");
                }
                catch (Exception)
                {
                    msgContext.CompanyID = 0;
                }

                // LogContentEncrypted gets the same kind of fallback and defaults to false.
                try
                {
                    msgContext.LogContentEncrypted = receivedMsg.Properties.GetBool("LogContentEncrypted");
                }
                catch (Exception)
                {
                    msgContext.LogContentEncrypted = false;
                }

                msgContext.ProtocolMessageType = receivedMsg.Properties.GetString("ProtocolMessageType");
                msgContext.PayloadMessageType = receivedMsg.Properties.GetString("PayloadMessageType");
                msgContext.MessageID = receivedMsg.Properties.GetString("IdMessage");
                msgContext.SnapshotID = receivedMsg.Properties.GetString("IdSnapshot");
                msgContext.ReplyQueueName = receivedMsg.Properties.GetString("ReplyQueueName");
                msgContext.MessageCategory = receivedMsg.Properties.GetString("MessageCategory");

                // Every property that MessageHeaderPropertyNames does not list as a header is
                // copied as a string custom property. The collection is created only when the
                // first such key appears, so it stays null when there are none.
                foreach (string key in receivedMsg.Properties.Keys)
                {                    
                    if (!MessageHeaderPropertyNames.MessageHeaderContains(key))
                    {
                        if (msgContext.ApplicationDefinedProperties == null)
                        {
                            msgContext.ApplicationDefinedProperties = new ApplicationCustomProperties();
                        }

                        var applicationProperty = new CustomProperty
                        {
                            Key = key,
                            Value = receivedMsg.Properties.GetString(key)
                        };
                        msgContext.ApplicationDefinedProperties.Add(applicationProperty);
                    }
                }

                IntegrationMessage integrationMessage;
                // A text message supplies its Text as the body. A map message supplies a string
                // under MESSAGE_BODY_STRING and bytes under MESSAGE_BODY_BYTES.
                var textMessage = receivedMsg as ITextMessage;
                if (textMessage != null)
                {
                    var receivedMessage = textMessage;
                    integrationMessage = new IntegrationMessage(msgContext, receivedMessage.Text);
                }
                else
                {
                    var mapMessage = receivedMsg as IMapMessage;
                    if (mapMessage != null)
                    {
                        var receivedMessage = mapMessage;
                        integrationMessage = new IntegrationMessage(msgContext, receivedMessage.Body.GetString("MESSAGE_BODY_STRING"),
                                                    receivedMessage.Body.GetBytes("MESSAGE_BODY_BYTES"));
                    }
                    else
                    {
                        // Any other message type is logged, taken off the queue, since no
                        // redelivery can make it readable, and raised as error 346.
                        var activeMQException = new IPPException("346", 
                                                                "Invalid ActiveMQ Message Type. Message should have Map or Text type");
                        OPGServiceSettings.OPGServiceLogger.LogOpg(Log.Level.SERI1420, "AMQ error for message {0}{1}{2}", idMessage, Environment.NewLine, activeMQException);
                        m_session.Commit();
                        throw activeMQException;
                    }
                }
                
                var cloudlinkListener = new SendOPODMessage(integrationMessage);
                cloudlinkListener.SendMessageToOdg(msgContext.MessageID);

                // Commit runs only after SendMessageToOdg returns, so a message leaves the queue
                // only once it has been forwarded.
                m_session.Commit();
            }
            catch (IPPException)
            {                
                // The rollback puts the message back for redelivery, and the sleep holds this
                // handler call for 30 seconds before it returns.
                m_session.Rollback();
                Thread.Sleep(new TimeSpan(0, 0, 30));
            }
            catch (NMSException e)
            {
                // Broker errors are wrapped as error 345 for the log, rolled back, and followed by
                // a check and restart of the local ActiveMQ service.
                var activeMQException = new IPPException("345", "ActiveMQ error. Please see ExceptionDetails for more information.", e.ToString());                
                OPGServiceSettings.OPGServiceLogger.LogOpg(Log.Level.SERI1420, "AMQ error for message {0}{1}{2}", idMessage, Environment.NewLine, activeMQException);

                m_session.Rollback();

                TryRecoverActiveMQ();
                
                Thread.Sleep(new TimeSpan(0, 0, 30));
            }
            catch (Exception e)
            {
                // Any other failure is logged and rolled back the same way, but no recovery is
                // attempted.
                OPGServiceSettings.OPGServiceLogger.LogOpg(Log.Level.SERI1420, "Error for message {0}{1}{2}", idMessage, Environment.NewLine, e);
                m_session.Rollback();
                Thread.Sleep(new TimeSpan(0, 0, 30));
            }
        }

        #region ActiveMQ Recovery Methods

        /// <summary>
        /// Runs when the connection's transport drops. Recovery runs only if the local ActiveMQ
        /// service is not started, and only after a 5-second wait.
        /// </summary>
        private static void OnConnectionInterrupted()
        {            
            OPGServiceSettings.OPGServiceLogger.LogOpg(Log.Level.DEBG4, "Connection to ActiveMQ in AMQConsumer was interrupted");

            // Because lockThis is static, interruption handling is serialized across all
            // AMQConsumer instances.
            lock (lockThis)
            {
                var activeMQUtil = new ActiveMQUtilService(OPGServiceSettings.OPGServiceLogger);
                if (!activeMQUtil.IsActiveMQServiceStarted())
                {
                    Thread.Sleep(new TimeSpan(0, 0, 5));

                    TryRecoverActiveMQ();
                }
            }
        }

        private static void OnConnectionResumed()
        {
            OPGServiceSettings.OPGServiceLogger.LogOpg(Log.Level.DEBG4, "Connection to ActiveMQ in AMQConsumer was resumed");            
        }
        

        /// <summary>
        /// activeMQ recover technique
        /// </summary>
        private static void TryRecoverActiveMQ()
        {            
            try
            {
                // Find out whether ActiveMQ is installed or not
                // If it is installed, then start the service and reconnect the listener
                // Otherwise, error                
                var activeMQUtil = new ActiveMQUtilService(OPGServiceSettings.OPGServiceLogger);
                if(activeMQUtil.IsActiveMQServiceInstalled())
                {
                    OPGServiceSettings.OPGServiceLogger.LogOpg(Log.Level.INFO3, "ActiveMQ installed, trying to recover listener");                            
                    OPGServiceSettings.ActiveMQInstalled = OPGServiceSettings.ActiveMQStatus.Installed;

                    // A stopped service is only recorded as Stopped here; the loop below still
                    // tries to start it.
                    if (activeMQUtil.IsActiveMQServiceStopped())
                    {
                        OPGServiceSettings.OPGServiceLogger.LogOpg(Log.Level.DEBG4, "ActiveMQ stopped, listener will be recovered when ActiveMQ starts again");                            
                        OPGServiceSettings.ActiveMQInstalled = OPGServiceSettings.ActiveMQStatus.Stopped;
                    }

                    OPGServiceSettings.OPGServiceLogger.LogOpg(Log.Level.DEBG4, "Waiting for ActiveMQ to start");
                    // Calls StartActiveMQService every 10 seconds and does not return until the
                    // service reports started, which blocks the calling thread until then.
                    while (!activeMQUtil.IsActiveMQServiceStarted())
                    {
                        activeMQUtil.StartActiveMQService();
                        Thread.Sleep(new TimeSpan(0, 0, 10));
                    }

                    OPGServiceSettings.ActiveMQInstalled = OPGServiceSettings.ActiveMQStatus.Started;
                    OPGServiceSettings.OPGServiceLogger.LogOpg(Log.Level.INFO3, "ActiveMQ started"); 
                }
                else
                {
                    // When the service is not installed, the status becomes NotInstalled and
                    // ToMRAMQueueAndConsumersStarted is set to false.
                    OPGServiceSettings.ActiveMQInstalled = OPGServiceSettings.ActiveMQStatus.NotInstalled;
                    OPGServiceSettings.ToMRAMQueueAndConsumersStarted = false; 

                    OPGServiceSettings.OPGServiceLogger.LogOpg(Log.Level.SERI1420, "Error: ActiveMQ not installed. Please install ActiveMQ");
                }
            }
            catch (Exception e)
            {
                // Any failure while checking or starting the service sets the status to Unknown
                // and is logged rather than rethrown.
                OPGServiceSettings.ActiveMQInstalled = OPGServiceSettings.ActiveMQStatus.Unknown;

                OPGServiceSettings.OPGServiceLogger.LogOpg(Log.Level.SERI1420, "Check ActiveMQ status error: {0}", e);
            }
        }

        #endregion

        #region Private Fields
        
        /// <summary>
        /// Shared by every instance and taken only in OnConnectionInterrupted.
        /// </summary>
        private static object lockThis = new object();
        
        #endregion
    }

}
