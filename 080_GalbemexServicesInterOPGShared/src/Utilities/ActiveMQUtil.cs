/*
 * Sends a batch of IntegrationMessages through an NMS producer within one session and returns
 * their message IDs. A message becomes a map message when it has a binary body and a text message
 * otherwise. Each non-null context field is copied to a string property before the message is
 * sent. Commit runs only after every send succeeds; if any step throws, the session is rolled back
 * and the exception is rethrown.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Apache.NMS;
using Apache.NMS.ActiveMQ;
using Galbemex.Services.MGOPGCommon.Shared.Messaging;

namespace Galbemex.Services.InterOPG.Shared.Utilities
{
  public class ActiveMQUtil
  {
    /// <summary>
    /// Publish a batch of messages with ActiveMQ in one transaction
    /// </summary>
    /// <param name="integrationMessages"></param>
    /// <param name="session"></param>
    /// <param name="producer"></param>
    /// <returns>The ids of the sent messages</returns>
    public static string[] SendTransactedMessages (IntegrationMessage[] integrationMessages, ISession session, IMessageProducer producer)
    {
      // Collects each sent message's NMSMessageId in send order; the list is returned only after
      // Commit succeeds.
      List <string> returnList = new List <string>();
      try
      {
        foreach (IntegrationMessage integrationMessage in integrationMessages)
        {
          /* ActiveMQ treats any message with ReplyToQueue set as a timed-out request message.
           * Hence, ReplyToQueue is not set on the message; the reply queue name is passed
           * as a property and accessed through Properties.GetString
           */
          IMessage message;

          if (integrationMessage.BinaryMessageBody != null)
          {
            // The map message carries both the bytes and the string body under two separate keys.
            message = MRActiveMQUtils.CreateMapMessage (producer, "MESSAGE_BODY_BYTES", integrationMessage.BinaryMessageBody, "MESSAGE_BODY_STRING", integrationMessage.MessageBody);
          }
          else
          {
            message = producer.CreateTextMessage (integrationMessage.MessageBody);
          }

          if (integrationMessage.MsgContext.MessageID != null)
          {
            message.Properties.SetString ("IdMessage", integrationMessage.MsgContext.MessageID);
          }
          if (integrationMessage.MsgContext.CompanyID != null)
          {
            // CompanyID is converted with ToString because every property here is written as a
            // string.
            message.Properties.SetString ("IdCompany", integrationMessage.MsgContext.CompanyID.ToString());
          }
          if (integrationMessage.MsgContext.ProtocolMessageType != null)
          {
            message.Properties.SetString ("ProtocolMessageType", integrationMessage.MsgContext.ProtocolMessageType);
          }
          if (integrationMessage.MsgContext.PayloadMessageType != null)
          {
            message.Properties.SetString ("PayloadMessageType", integrationMessage.MsgContext.PayloadMessageType);
          }
          if (integrationMessage.MsgContext.SnapshotID != null)
          {
            message.Properties.SetString ("IdSnapshot", integrationMessage.MsgContext.SnapshotID);
          }
          if (integrationMessage.MsgContext.ReplyQueueName != null)
          {
            message.Properties.SetString ("ReplyQueueName", integrationMessage.MsgContext.ReplyQueueName);
          }
          if (integrationMessage.MsgContext.MessageCategory != null)
          {
            message.Properties.SetString ("MessageCategory", integrationMessage.MsgContext.MessageCategory);
          }
          if (integrationMessage.MsgContext.ContextObjectID != null)
          {
            message.Properties.SetString ("IdContextObject", integrationMessage.MsgContext.ContextObjectID.ToString());
          }
          // The flag is written only when it is true; a false value produces no property at all.
          if (integrationMessage.MsgContext.LogContentEncrypted)
          {
            message.Properties.SetBool ("LogContentEncrypted", integrationMessage.MsgContext.LogContentEncrypted);
          }
          if (integrationMessage.MsgContext.ExpirationTime != null)
          {
            // Stored only as a string property; the producer's own time-to-live is not set here.
            message.Properties.SetString ("IppExpiration", integrationMessage.MsgContext.ExpirationTime.ToString());
          }

          if (integrationMessage.MsgContext.ApplicationTypesIds != null && integrationMessage.MsgContext.ApplicationTypesIds.Count > 0)
          {
            // Joins the IDs with commas: for example 3, 7 and 12 build "3,7,12," and TrimEnd turns
            // that into "3,7,12". An empty list is skipped by the Count check.
            string appTypeIdString = string.Empty;
            foreach (long typeId in integrationMessage.MsgContext.ApplicationTypesIds)
            {
              appTypeIdString = appTypeIdString + typeId + ",";
            }
            appTypeIdString = appTypeIdString.TrimEnd (',');
            message.Properties.SetString ("IdApplicationTypes", appTypeIdString);
          }

          // Save Additional Properties
          if (integrationMessage.MsgContext.ApplicationDefinedProperties != null)
          {
            // Properties with a null value are skipped, and a key that matches one of the names
            // above overwrites that value.
            foreach (CustomProperty property in integrationMessage.MsgContext.ApplicationDefinedProperties)
            {
              if (property.Value != null)
              {
                message.Properties.SetString (property.Key, property.Value);
              }
            }
          }

          producer.Send (message);
          // NMSMessageId is read after Send, once the send has assigned it.
          returnList.Add (message.NMSMessageId);
        }

        // One commit covers the whole batch, after every message has been sent.
        session.Commit ();
      }
      catch (NMSException)
      {
        session.Rollback ();
        throw;
      }
      catch (Exception)
      {
        // Other failures, such as a null MsgContext, also roll back; a bare throw keeps the
        // original stack trace.
        session.Rollback ();
        throw;
      }
      return returnList.ToArray ();
    }
  }
}
