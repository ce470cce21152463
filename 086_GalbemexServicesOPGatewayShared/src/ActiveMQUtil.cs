/*
 * Sends a batch of integration messages to an ActiveMQ queue inside one transacted session,
 * deletes a queue, checks or counts a queue's messages, and lists broker queues from advisory
 * messages; each public operation has a blocking and an async form that follow the same steps. A
 * send checks the port and host, builds a tcp URI, then opens a connection, a transactional
 * session and a producer. For each message FormMessageToSend builds the body and stamps the
 * context properties through AddMessageContextProps, and SendMessage sends it with or without a
 * time-to-live. The session is committed once at the end, and the NMS IDs collected along the way
 * are returned. Every method writes through the one static logger, which callers may replace.
 */
using Apache.NMS;
using Apache.NMS.ActiveMQ;
using Apache.NMS.ActiveMQ.Commands;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.MGOPGCommon.Shared.Messaging;
using Apache.NMS.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using Apache.NMS.ActiveMQ.Transport;
using Galbemex.Services.MGOPGCommon.Shared;

namespace Galbemex.Services.OPGateway.Shared
{
  public static class ActiveMQUtil
  {
    /// <summary>
    /// Shared by every method in the class, synchronous and async alike, until a caller assigns
    /// another logger through Logger.
    /// </summary>
    private static IBasicLibLogger m_logger = new DefaultIBasicLibLogger();

    public static IBasicLibLogger Logger
    {
      get => ActiveMQUtil.m_logger;
      set
      {
        // A null assignment is ignored, so the field always keeps a usable logger.
        if (value == null)
          return;
        ActiveMQUtil.m_logger = value;
      }
    }

    /// <summary>
    /// Returns the broker-assigned NMS message IDs in the same order as integrationMessages.
    /// Because the session is transactional, sends are held until the single Commit after the loop,
    /// so a failure partway through throws before any commit.
    /// </summary>
    public static string[] SendTransactedMessages(
      IntegrationMessage[] integrationMessages,
      string queueName,
      string amqPort,
      string OPGHostName,
      double milisExpire)
    {
      List<string> msgIDs = new List<string>();
      // The port is checked before the host, so a port of "0" raises IPPException "326" even when
      // the host is also missing.
      CheckAMQPort(amqPort);
      CheckValid.PluginCheckNullOrEmpty(nameof (OPGHostName), OPGHostName);
      string str = "tcp://" + OPGHostName + ":" + amqPort;
      NMSConnectionFactory connectionFactory = new NMSConnectionFactory(str);
      Logger.Log(LogLevel.Debug, "Created AMQ ConnectionFactory for " + str);
      using (IConnection connection = connectionFactory.CreateConnection())
      {
        using (ISession session = connection.CreateSession(AcknowledgementMode.Transactional))
        {
          IQueue queue = session.GetQueue(queueName);
          using (IMessageProducer producer = session.CreateProducer((IDestination) queue))
          {
            try
            {
              foreach (IntegrationMessage integrationMessage in integrationMessages)
              {
                // The application's MessageID travels as the IdMessage property and is separate
                // from the NMSMessageId that is collected below.
                string msgId = integrationMessage.MsgContext.MessageID;
                IMessage messageToSend = FormMessageToSend(integrationMessage, producer, msgId);
                SendMessage(queueName, milisExpire, producer, messageToSend, msgId);
                // NMSMessageId is read after the send because the provider assigns it during Send.
                msgIDs.Add(messageToSend.NMSMessageId);
              }
              session.Commit();
              Logger.Log(LogLevel.Info, "Session commited. Messages sent OK");
            }
            catch (NMSException ex)
            {
              // An NMSException is logged and rethrown without a Rollback call here, while any
              // other exception reaches the next handler, which rolls back before rethrowing.
              Logger.Log(LogLevel.Error, "Error while sending the messages", (Exception) ex);
              throw;
            }
            catch (Exception ex)
            {
              Logger.Log(LogLevel.Error, "Error while sending the messages, rollingback the commit", ex);
              session.Rollback();
              throw;
            }
          }
        }
      }
      // Reached only when every send and the commit succeeded and the connection, session and
      // producer have been disposed.
      Logger.Log(LogLevel.Debug, "Closed connection for " + str);
      return msgIDs.ToArray();
    }

    /// <summary>
    /// Chooses the body type. When BinaryMessageBody is set, a map message carries both the bytes
    /// and the string body under two fixed keys; otherwise a plain text message carries
    /// MessageBody. Either way the message then gets IdMessage and the context properties.
    /// </summary>
    private static IMessage FormMessageToSend(
      IntegrationMessage integrationMessage,
      IMessageProducer producer,
      string msgId)
    {
      IMessage messageToSend;
      if (integrationMessage.BinaryMessageBody != null)
        messageToSend = (IMessage) MRActiveMQUtils.CreateMapMessage(producer, "MESSAGE_BODY_BYTES", integrationMessage.BinaryMessageBody, "MESSAGE_BODY_STRING", integrationMessage.MessageBody);
      else
        messageToSend = (IMessage) producer.CreateTextMessage(integrationMessage.MessageBody);
      messageToSend.Properties.SetString("IdMessage", msgId);
      AddMessageContextProps(integrationMessage, ref messageToSend);
      return messageToSend;
    }

    /// <summary>
    /// Copies ten fixed MsgContext fields onto the message as properties. CompanyID is written as a
    /// long and LogContentEncrypted as a bool; the rest are strings.
    /// </summary>
    private static void AddMessageContextProps(
      IntegrationMessage integrationMessage,
      ref IMessage messageToSend)
    {
      messageToSend.Properties.SetString("CountryCode", integrationMessage.MsgContext.CountryCode);
      messageToSend.Properties.SetString("OrganizationNumber", integrationMessage.MsgContext.OrganizationNumber);
      messageToSend.Properties.SetLong("IdCompany", integrationMessage.MsgContext.CompanyID);
      messageToSend.Properties.SetString("ProtocolMessageType", integrationMessage.MsgContext.ProtocolMessageType);
      messageToSend.Properties.SetString("PayloadMessageType", integrationMessage.MsgContext.PayloadMessageType);
      messageToSend.Properties.SetString("IdSnapshot", integrationMessage.MsgContext.SnapshotID);
      messageToSend.Properties.SetString("ReplyQueueName", integrationMessage.MsgContext.ReplyQueueName);
      messageToSend.Properties.SetString("MessageCategory", integrationMessage.MsgContext.MessageCategory);
      messageToSend.Properties.SetBool("LogContentEncrypted", integrationMessage.MsgContext.LogContentEncrypted);
      messageToSend.Properties.SetString("IdTenant", integrationMessage.MsgContext.TenantID);
      // When there are no application-defined properties, only the fixed ones are set.
      if (integrationMessage.MsgContext.ApplicationDefinedProperties == null)
        return;
      // These are written after the fixed properties, so a custom key such as "CountryCode"
      // replaces the fixed value, and a repeated key keeps its last value.
      foreach (CustomProperty definedProperty in integrationMessage.MsgContext.ApplicationDefinedProperties)
        messageToSend.Properties.SetString(definedProperty.Key, definedProperty.Value);
    }

    /// <summary>
    /// Sends with the producer's own delivery mode and priority. A non-zero milisExpire becomes the
    /// time-to-live, so 30000 gives 30 seconds, while 0 uses the plain Send overload.
    /// </summary>
    private static void SendMessage(
      string queueName,
      double milisExpire,
      IMessageProducer producer,
      IMessage messageToSend,
      string msgID)
    {
      // Math.Abs means a negative value also takes the time-to-live branch; only exactly zero
      // skips it.
      if (Math.Abs(milisExpire) > 0.0)
      {
        producer.Send(messageToSend, producer.DeliveryMode, producer.Priority, TimeSpan.FromMilliseconds(milisExpire));
        Logger.Log(LogLevel.Info, string.Format("Sent message {0} with NMSID: {1} and expire time {2} in queue {3}", (object) msgID, (object) messageToSend.NMSMessageId, (object) milisExpire, (object) queueName));
      }
      else
      {
        producer.Send(messageToSend);
        Logger.Log(LogLevel.Info, "Sent message " + msgID + " with NMSID: " + messageToSend.NMSMessageId + " in queue " + queueName);
      }
    }

    /// <summary>
    /// Rejects only null, empty and the literal "0"; text such as "00" or "abc" passes and fails
    /// later, when the connection is made.
    /// </summary>
    private static void CheckAMQPort(string amqPort)
    {
      if (string.IsNullOrEmpty(amqPort) || amqPort.Equals("0"))
        throw new IPPException("326", "AMQ port has an invalid value.");
    }

    /// <summary>
    /// Repeats the port rule inline, then opens its own connection and session only to delete the
    /// named queue.
    /// </summary>
    public static void DeleteQueue(string OPGHostName, string amqPort, string queueName)
    {
      if (string.IsNullOrEmpty(amqPort) || amqPort.Equals("0"))
        throw new IPPException("326", "AMQ port has an invalid value.");
      CheckValid.PluginCheckNullOrEmpty(nameof (OPGHostName), OPGHostName);
      string uri = "tcp://" + OPGHostName + ":" + amqPort;
      using (IConnection connection = new NMSConnectionFactory(uri).CreateConnection())
      {
        using (ISession session = connection.CreateSession(AcknowledgementMode.Transactional))
        {
          session.DeleteDestination((IDestination) session.GetQueue(queueName));
          Logger.Log(LogLevel.Info, "Deleted queue for " + uri);
        }
      }
    }

    /// <summary>
    /// Resolves a queue by name on the caller's session, with no connection handling of its own.
    /// </summary>
    public static IQueue CreateQueue(ISession session, string queuePath)
    {
      Logger.Log(LogLevel.Info, "Getting queue for " + queuePath);
      return session.GetQueue(queuePath);
    }

    public static bool CheckExistMessagesInQueue(ISession session, IQueue queue)
    {
      // A browser looks at queued messages without consuming them, and Any stops at the first one.
      bool flag = session.CreateBrowser(queue).Cast<IMessage>().Any<IMessage>();
      Logger.Log(LogLevel.Info, string.Format("Are messages in {0}: {1}", (object) queue.QueueName, (object) flag));
      return flag;
    }

    /// <summary>
    /// Resolves the name through CreateQueue, then enumerates the whole browser to count, so the
    /// cost grows with queue depth.
    /// </summary>
    public static int NoMessagesInQueue(ISession session, string queue)
    {
      IQueue queue1 = ActiveMQUtil.CreateQueue(session, queue);
      int num = session.CreateBrowser(queue1).Cast<IMessage>().Count<IMessage>();
      Logger.Log(LogLevel.Info, string.Format("Are {0} messages in {1} ", (object) num, (object) queue1.QueueName));
      return num;
    }

    /// <summary>
    /// Always connects to localhost through the failover transport on the given port, with a fresh
    /// connection that is disposed before returning.
    /// </summary>
    public static IQueue[] GetPrivateQueues(string amqPort)
    {
      string uri = "activemq:failover:(tcp://localhost:" + amqPort + ")";
      Logger.Log(LogLevel.Info, "Getting queues from " + uri);
      List<IQueue> localQueues;
      using (IConnection connection = new NMSConnectionFactory(uri).CreateConnection())
      {
        // The connection must be started before the consumer in GetLocalQueues can receive
        // advisory messages.
        connection.Start();
        using (ISession session = connection.CreateSession())
          localQueues = ActiveMQUtil.GetLocalQueues(session);
        connection.Stop();
      }
      Logger.Log(LogLevel.Info, string.Format("Got {0} queues from {1}", (object) localQueues.Count, (object) uri));
      return localQueues.ToArray();
    }

    /// <summary>
    /// Subscribes to the broker's queue advisory topic and collects the destination from each
    /// DestinationInfo message received. The loop has no count limit; it stops once no message
    /// arrives within 2000 ms, so each call takes at least two seconds.
    /// </summary>
    public static List<IQueue> GetLocalQueues(ISession session)
    {
      IDestination destination = session.GetTopic("ActiveMQ.Advisory.Queue");
      List<IQueue> iqueueList = new List<IQueue>();
      using (IMessageConsumer consumer = session.CreateConsumer(destination))
      {
        IMessage message;
        // The 2000 ms wait is an idle timeout that restarts after every message, not a total
        // limit.
        while ((object) (message = consumer.Receive(TimeSpan.FromMilliseconds(2000.0))) != null)
        {
          ActiveMQMessage activeMqMessage = message as ActiveMQMessage;
          // Advisory messages whose payload is not a DestinationInfo are skipped.
          if (activeMqMessage.DataStructure != null && activeMqMessage.DataStructure is DestinationInfo dataStructure)
          {
            // The destination is cast directly to IQueue, relying on this topic to report queue
            // destinations.
            IQueue destination1 = (IQueue) dataStructure.Destination;
            Logger.Log(LogLevel.Debug, "Got queue " + destination1.QueueName);
            iqueueList.Add(destination1);
          }
        }
      }
      return iqueueList;
    }

    /// <summary>
    /// Same flow as SendTransactedMessages with awaited NMS calls: one commit after all sends and
    /// the same two catch paths.
    /// </summary>
    public static async System.Threading.Tasks.Task<string[]> SendTransactedMessagesAsync(
      IntegrationMessage[] integrationMessages,
      string queueName,
      string amqPort,
      string OPGHostName,
      double milisExpire)
    {
      List<string> msgIDs = new List<string>();
      ActiveMQUtil.CheckAMQPort(amqPort);
      CheckValid.PluginCheckNullOrEmpty(nameof (OPGHostName), OPGHostName);
      string connString = "tcp://" + OPGHostName + ":" + amqPort;
      NMSConnectionFactory connectionFactory = new NMSConnectionFactory(connString);
      ActiveMQUtil.Logger.Log(LogLevel.Debug, "Created AMQ ConnectionFactory for " + connString);
      using (IConnection connection = await connectionFactory.CreateConnectionAsync())
      {
        using (ISession session = await connection.CreateSessionAsync(AcknowledgementMode.Transactional))
        {
          IQueue queue = await session.GetQueueAsync(queueName);
          using (IMessageProducer producer = await session.CreateProducerAsync((IDestination) queue))
          {
            try
            {
              foreach (IntegrationMessage integrationMessage in integrationMessages)
              {
                string msgId = integrationMessage.MsgContext.MessageID;
                IMessage messageToSend = await ActiveMQUtil.FormMessageToSendAsync(integrationMessage, producer, msgId);
                await ActiveMQUtil.SendMessageAsync(queueName, milisExpire, producer, messageToSend, msgId);
                msgIDs.Add(messageToSend.NMSMessageId);
              }
              // The commit is awaited after the loop, so no message is delivered until every send
              // has finished.
              await session.CommitAsync();
              ActiveMQUtil.Logger.Log(LogLevel.Info, "Session commited. Messages sent OK");
            }
            catch (NMSException ex)
            {
              ActiveMQUtil.Logger.Log(LogLevel.Error, "Error while sending the messages", (Exception) ex);
              throw;
            }
            catch (Exception ex)
            {
              ActiveMQUtil.Logger.Log(LogLevel.Error, "Error while sending the messages, rollingback the commit", ex);
              // The rollback is awaited before rethrowing, so the session is rolled back before
              // the caller sees the exception.
              await session.RollbackAsync();
              throw;
            }
          }
        }
      }
      ActiveMQUtil.Logger.Log(LogLevel.Debug, "Closed connection for " + connString);
      return msgIDs.ToArray();
    }

    /// <summary>
    /// Async twin of FormMessageToSend; it reuses the synchronous AddMessageContextProps because
    /// setting properties needs no awaiting.
    /// </summary>
    private static async System.Threading.Tasks.Task<IMessage> FormMessageToSendAsync(
      IntegrationMessage integrationMessage,
      IMessageProducer producer,
      string msgId)
    {
      IMessage iMessage;
      if (integrationMessage.BinaryMessageBody != null)
        iMessage = (IMessage) await MRActiveMQUtils.CreateMapMessageAsync(producer, "MESSAGE_BODY_BYTES", integrationMessage.BinaryMessageBody, "MESSAGE_BODY_STRING", integrationMessage.MessageBody);
      else
        iMessage = (IMessage) await producer.CreateTextMessageAsync(integrationMessage.MessageBody);
      iMessage.Properties.SetString("IdMessage", msgId);
      ActiveMQUtil.AddMessageContextProps(integrationMessage, ref iMessage);
      return iMessage;
    }

    /// <summary>
    /// Async twin of SendMessage with the same rule: any non-zero milisExpire sets a time-to-live.
    /// </summary>
    private static async System.Threading.Tasks.Task SendMessageAsync(
      string queueName,
      double milisExpire,
      IMessageProducer producer,
      IMessage messageToSend,
      string msgID)
    {
      if (Math.Abs(milisExpire) > 0.0)
      {
        await producer.SendAsync(messageToSend, producer.DeliveryMode, producer.Priority, TimeSpan.FromMilliseconds(milisExpire));
        ActiveMQUtil.Logger.Log(LogLevel.Info, string.Format("Sent message {0} with NMSID: {1} and expire time {2} in queue {3}", (object) msgID, (object) messageToSend.NMSMessageId, (object) milisExpire, (object) queueName));
      }
      else
      {
        await producer.SendAsync(messageToSend);
        ActiveMQUtil.Logger.Log(LogLevel.Info, "Sent message " + msgID + " with NMSID: " + messageToSend.NMSMessageId + " in queue " + queueName);
      }
    }

    /// <summary>
    /// Async twin of DeleteQueue with the same inline port rule and the same host check.
    /// </summary>
    public static async System.Threading.Tasks.Task DeleteQueueAsync(
      string OPGHostName,
      string amqPort,
      string queueName)
    {
      if (string.IsNullOrEmpty(amqPort) || amqPort.Equals("0"))
        throw new IPPException("326", "AMQ port has an invalid value.");
      CheckValid.PluginCheckNullOrEmpty(nameof (OPGHostName), OPGHostName);
      string connString = "tcp://" + OPGHostName + ":" + amqPort;
      using (IConnection connection = await new NMSConnectionFactory(connString).CreateConnectionAsync())
      {
        using (ISession session = await connection.CreateSessionAsync(AcknowledgementMode.Transactional))
        {
          IQueue queue = await session.GetQueueAsync(queueName);
          await session.DeleteDestinationAsync((IDestination) queue);
          ActiveMQUtil.Logger.Log(LogLevel.Info, "Deleted queue for " + connString);
        }
      }
    }

    /// <summary>
    /// Logs and resolves the queue on the caller's session.
    /// </summary>
    public static async System.Threading.Tasks.Task<IQueue> CreateQueueAsync(
      ISession session,
      string queuePath)
    {
      ActiveMQUtil.Logger.Log(LogLevel.Info, "Getting queue for " + queuePath);
      return await session.GetQueueAsync(queuePath);
    }

    public static async System.Threading.Tasks.Task<bool> CheckExistMessagesInQueueAsync(
      ISession session,
      IQueue queue)
    {
      // Only creating the browser is awaited; checking for a message then runs synchronously on
      // the result.
      bool flag = (await session.CreateBrowserAsync(queue)).Cast<IMessage>().Any<IMessage>();
      ActiveMQUtil.Logger.Log(LogLevel.Info, string.Format("Are messages in {0}: {1}", (object) queue.QueueName, (object) flag));
      return flag;
    }

    public static async System.Threading.Tasks.Task<int> NoMessagesInQueueAsync(
      ISession session,
      string queue)
    {
      IQueue queue1 = await ActiveMQUtil.CreateQueueAsync(session, queue);
      // Counting walks the whole browser synchronously after the awaited creation.
      int num = (await session.CreateBrowserAsync(queue1)).Cast<IMessage>().Count<IMessage>();
      ActiveMQUtil.Logger.Log(LogLevel.Info, string.Format("Are {0} messages in {1} ", (object) num, (object) queue1.QueueName));
      return num;
    }

    /// <summary>
    /// Same localhost failover connection as GetPrivateQueues, started before queues are collected
    /// and stopped afterwards.
    /// </summary>
    public static async System.Threading.Tasks.Task<IQueue[]> GetPrivateQueuesAsync(
      string amqPort)
    {
      string connString = "activemq:failover:(tcp://localhost:" + amqPort + ")";
      ActiveMQUtil.Logger.Log(LogLevel.Info, "Getting queues from " + connString);
      List<IQueue> queueList;
      using (IConnection connection = await new NMSConnectionFactory(connString).CreateConnectionAsync())
      {
        await connection.StartAsync();
        using (ISession session = await connection.CreateSessionAsync())
          queueList = await ActiveMQUtil.GetLocalQueuesAsync(session);
        await connection.StopAsync();
      }
      ActiveMQUtil.Logger.Log(LogLevel.Info, string.Format("Got {0} queues from {1}", (object) queueList.Count, (object) connString));
      return queueList.ToArray();
    }

    /// <summary>
    /// Async twin of GetLocalQueues; each receive waits up to 2000 ms, and an empty wait ends the
    /// collection.
    /// </summary>
    public static async System.Threading.Tasks.Task<List<IQueue>> GetLocalQueuesAsync(
      ISession session)
    {
      IDestination destination = await session.GetTopicAsync("ActiveMQ.Advisory.Queue");
      List<IQueue> queueList = new List<IQueue>();
      using (IMessageConsumer consumer = await session.CreateConsumerAsync(destination))
      {
        IMessage iMessage;
        while ((object) (iMessage = await consumer.ReceiveAsync(TimeSpan.FromMilliseconds(2000.0))) != null)
        {
          // As in the synchronous loop, only ActiveMQMessage payloads that hold a DestinationInfo
          // contribute a queue.
          ActiveMQMessage activeMqMessage = iMessage as ActiveMQMessage;
          if (activeMqMessage.DataStructure != null && activeMqMessage.DataStructure is DestinationInfo dataStructure)
          {
            IQueue destination1 = (IQueue) dataStructure.Destination;
            ActiveMQUtil.Logger.Log(LogLevel.Debug, "Got queue " + destination1.QueueName);
            queueList.Add(destination1);
          }
        }
      }
      return queueList;
    }
  }
}
