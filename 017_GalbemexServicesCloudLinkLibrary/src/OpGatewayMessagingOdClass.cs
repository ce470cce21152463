/*
 * Accepts requests to post a text or binary message to a named queue, validates them, chooses a
 * messaging broker that accepts the queue name and sends the message with an optional expiry. Each
 * public entry point stores the request's message and queue name in fields, runs
 * CheckValidBeforeSend (which calls CheckValidData, GetDetailsODOP and UseBroker), then calls
 * CheckAndSendMessageInQueue to hand the message to the chosen broker. Message, queue name,
 * broker, expiry, encryption flag and call details are instance fields shared by these steps, and
 * they keep their values between calls on the same instance. Failures come back as a response
 * carrying the exception formatted as XML rather than being thrown.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.Shared;


namespace Galbemex.Services.CloudLink.Library
{
    public class OpGatewayMessagingOdClass : IOPGatewayMessagingOD
    {
        /// <summary>
        /// Message built from the latest request; each post replaces it before validation starts.
        /// </summary>
        private IntegrationMessage m_integrationMessage;
        private string m_queueName;
        /// <summary>
        /// Set only from a LogContentEncrypted property. It controls how the message text is logged
        /// and, when true, is copied into the outgoing context.
        /// </summary>
        private bool m_logEncrypted;
        /// <summary>
        /// Expiry passed to the broker, set only from an OPMessageLifeSpan property; 0 for a new
        /// instance.
        /// </summary>
        private double m_expireMs;
        private readonly List<IMessagingBroker> m_brokers;
        /// <summary>
        /// Broker chosen by UseBroker for the current queue name; null until a lookup succeeds. The
        /// general catch blocks use it to translate broker-specific exceptions.
        /// </summary>
        private IMessagingBroker m_broker;
        /// <summary>
        /// Request summary appended to every failure log line. It is rebuilt in CheckValidData, so
        /// a failure raised before that point logs the value it already held (empty for a new
        /// instance).
        /// </summary>
        private string m_callDetails = string.Empty;

        public OpGatewayMessagingOdClass()
        {
            // Default setup with a single broker, so only queue names that broker accepts can be
            // posted to.
            m_brokers = new List<IMessagingBroker>
            {
                new MsmqMessagingBroker()
            };
        }

        public OpGatewayMessagingOdClass(List<IMessagingBroker> brokers)
        {
            // The list is stored as given; UseBroker searches it in order.
            m_brokers = brokers;
        }

        public ODPostMessageResponse PostMessage(ODPostMessageRequest odPostMessageRequest)
        {
            try
            {
                // The inner try separates validation from sending. Any IPPException raised during
                // validation is re-coded to 338 and logged as dropped, whatever code it carried,
                // so a 326 from UseBroker or a 340 from CheckRegisteredOPQueues reaches the caller
                // as 338.
                try
                {
                    Common.CheckLocalCall();

                    CheckValid.OPGCheckNull("ODPostMessageRequest", odPostMessageRequest);

                    // Text-only message; the bytes variant passes a binary body as well.
                    m_integrationMessage = new IntegrationMessage(odPostMessageRequest.MsgContext, odPostMessageRequest.MessageBody);

                    m_queueName = odPostMessageRequest.QueueName;

                    CheckValidBeforeSend();
                }
                catch (IPPException ippE)
                {
                    ippE.ErrorCode = "338";

                    OpgSettings.Logger.Log(LogLevel.Info, $"Dropped {ippE}{Environment.NewLine}{m_callDetails}");

                    Common.LogServiceOk(ippE);

                    return new ODPostMessageResponse(ippE.FormatExceptionInXML());
                }

                // Runs outside the inner try, so an IPPException from here keeps its own code, for
                // example 340 when the queue is not registered.
                CheckAndSendMessageInQueue();

                return new ODPostMessageResponse();
            }
            catch (ArgumentOutOfRangeException iorEx)
            {
                var e = new IPPException("338", "Message Queuing Service error. Please see ExceptionDetails for more information.", iorEx.ToString());

                OpgSettings.Logger.Log(LogLevel.Info, $"Dropped {e}{Environment.NewLine}{m_callDetails}");

                Common.LogServiceOk(e);

                return new ODPostMessageResponse(e.FormatExceptionInXML());
            }
            catch (IPPException ippEx)
            {
                OpgSettings.Logger.Log(LogLevel.Info, $"{ippEx}{Environment.NewLine}{m_callDetails}");

                Common.LogServiceOk(ippEx);

                return new ODPostMessageResponse(ippEx.FormatExceptionInXML());
            }
            catch (Exception ex)
            {
                IPPException iEx;

                // Exact type match only, so subclasses of the broker's exception type fall through
                // to code 306. The broker can still be the one chosen by an earlier call.
                if (m_broker != null && ex.GetType() == m_broker.SpecificExceptionType())
                {
                    iEx = m_broker.FormIppException(ex);
                }
                else
                {
                    // Any other failure, including a FormatException from a bad OPMessageLifeSpan
                    // value raised during validation, becomes code 306.
                    iEx = new IPPException("306", "An exception occurred in Galbemex Cloud Gateway, please see ExceptionDetails for more information.", ex.ToString());
                }

                OpgSettings.Logger.Log(LogLevel.Info, $"{iEx}{Environment.NewLine}{m_callDetails}");

                Common.LogServiceOk(iEx);

                return new ODPostMessageResponse(iEx.FormatExceptionInXML());
            }
        }

        private void UseBroker()
        {
            // The first broker whose CheckQueueName accepts the name wins, so list order decides
            // between brokers that accept the same name.
            if (m_brokers.Any(a => a.CheckQueueName(m_queueName)))
            {
                m_broker = m_brokers.Find(a => a.CheckQueueName(m_queueName));
            }
            else
            {
                throw new IPPException("326", "QueueName has an invalid value.");
            }
        }

        private void CheckValidBeforeSend()
        {
            CheckValidData();

            UseBroker();

            if (m_broker != null)
            {
                m_broker.CheckBrokerStatus();
            }
            else
            {
                throw new IPPException("326", "QueueName has an invalid value.");
            }

            // Category "1" clears the reply queue name before sending.
            if (!string.IsNullOrEmpty(m_integrationMessage.MsgContext.MessageCategory) && m_integrationMessage.MsgContext.MessageCategory == "1")
            {
                m_integrationMessage.MsgContext.ReplyQueueName = null;
            }

            // Only a true value is copied, so a false flag leaves the context value as received.
            if (m_logEncrypted)
            {
                m_integrationMessage.MsgContext.LogContentEncrypted = m_logEncrypted;
            }

            // Removes the control keys so they are not sent with the message. GetDetailsODOP has
            // already read LogContentEncrypted and OPMessageLifeSpan by this point, because
            // CheckValidData runs first.
            if (m_integrationMessage.MsgContext.ApplicationDefinedProperties != null && m_integrationMessage.MsgContext.ApplicationDefinedProperties.Count > 0)
            {
                m_integrationMessage.MsgContext.ApplicationDefinedProperties.RemoveAll(
                    a => a.Key == "LogContentEncrypted");
                m_integrationMessage.MsgContext.ApplicationDefinedProperties.RemoveAll(
                    a => a.Key == "PlatformCompanyId");
                m_integrationMessage.MsgContext.ApplicationDefinedProperties.RemoveAll(
                    a => a.Key == "OPMessageLifeSpan");
            }
        }

        /// <summary>
        /// Same flow and error codes as PostMessage, with the binary body carried in the message.
        /// </summary>
        public ODPostBytesMessageResponse PostBytesMessage(ODPostBytesMessageRequest odPostBytesMessageReq)
        {
            try
            {
                try
                {
                    Common.CheckLocalCall();

                    CheckValid.OPGCheckNull("ODPostBytesMessageReq", odPostBytesMessageReq);

                    m_integrationMessage = new IntegrationMessage(odPostBytesMessageReq.MsgContext, odPostBytesMessageReq.MessageBody, odPostBytesMessageReq.BinaryMessageBody);

                    m_queueName = odPostBytesMessageReq.QueueName;

                    CheckValidBeforeSend();
                }
                catch (IPPException ippE)
                {
                    ippE.ErrorCode = "338";

                    OpgSettings.Logger.Log(LogLevel.Info, $"Dropped {ippE}{Environment.NewLine}{m_callDetails}");

                    Common.LogServiceOk(ippE);

                    return new ODPostBytesMessageResponse(ippE.FormatExceptionInXML());
                }

                CheckAndSendMessageInQueue();

                return new ODPostBytesMessageResponse();
            }
            catch (ArgumentOutOfRangeException iorEx)
            {
                var e = new IPPException("338", "Message Queuing Service error. Please see ExceptionDetails for more information.", iorEx.ToString());

                OpgSettings.Logger.Log(LogLevel.Info, $"Dropped {iorEx}{Environment.NewLine}{m_callDetails}");

                Common.LogServiceOk(e);

                return new ODPostBytesMessageResponse(e.FormatExceptionInXML());
            }
            catch (IPPException ippEx)
            {
                OpgSettings.Logger.Log(LogLevel.Info, $"{ippEx}{Environment.NewLine}{m_callDetails}");

                Common.LogServiceOk(ippEx);

                return new ODPostBytesMessageResponse(ippEx.FormatExceptionInXML());
            }

            catch (Exception ex)
            {
                IPPException iEx;

                if (m_broker != null && ex.GetType() == m_broker.SpecificExceptionType())
                {
                    iEx = m_broker.FormIppException(ex);
                }
                else
                {
                    iEx = new IPPException("306", "An exception occurred in Galbemex Cloud Gateway, please see ExceptionDetails for more information.", ex.ToString());
                }

                OpgSettings.Logger.Log(LogLevel.Info, $"{iEx}{Environment.NewLine}{m_callDetails}");

                Common.LogServiceOk(iEx);

                return new ODPostBytesMessageResponse(iEx.FormatExceptionInXML());
            }
        }


        private void CheckAndSendMessageInQueue()
        {
            // Unlike CheckValidData, this check is unconditional: a null registered list raises
            // 340 here even when GotRegisteredOPQueues is false.
            CheckRegisteredOPQueues();

            m_broker.SendMessageInOPQueue(m_queueName, m_integrationMessage, m_expireMs);
        }


        private void CheckValidData()
        {
            // Must precede GetDetailsODOP, which reads the context's properties and sets the
            // expiry and encryption flag.
            CheckValid.OPGCheckNull(nameof(m_integrationMessage.MsgContext), m_integrationMessage.MsgContext);

            // Details are built and logged before the context is validated, so a rejected request
            // is still described in the logs. They show the queue name before backslashes are
            // collapsed.
            m_callDetails = GetDetailsODOP().ToString();

            OpgSettings.Logger.Log(LogLevel.Debug, m_callDetails);

            CheckValid.OPGCheckMessageContext(m_integrationMessage.MsgContext, false);

            CheckValid.OPGCheckNullOrEmpty(m_queueName, "QueueName");

            Common.LogRegisteredOPQueues();

            // Collapses each pair of backslashes to one, for example a\\b becomes a\b. This
            // happens before the registered-queue check and the broker lookup, which both compare
            // against the collapsed name.
            m_queueName = m_queueName.Replace(@"\\", @"\");

            // The registration check runs here only when the setting reports a registered list.
            if (OpgSettings.GotRegisteredOPQueues)
                CheckRegisteredOPQueues();
        }

        /// <summary>
        /// Builds one "Name: value" line per context field, for example "MessageID: 42". Building
        /// it also applies the special custom properties to the instance fields.
        /// </summary>
        private StringBuilder GetDetailsODOP()
        {
            var details = new StringBuilder();

            if (m_integrationMessage.MsgContext != null)
            {
                details.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}", m_integrationMessage.MsgContext.MessageID, nameof(m_integrationMessage.MsgContext.MessageID)));
                details.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}", m_integrationMessage.MsgContext.CountryCode, nameof(m_integrationMessage.MsgContext.CountryCode)));
                details.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}", m_integrationMessage.MsgContext.OrganizationNumber, nameof(m_integrationMessage.MsgContext.OrganizationNumber)));
                details.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}", m_integrationMessage.MsgContext.CompanyID, nameof(m_integrationMessage.MsgContext.CompanyID)));
                details.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}", m_integrationMessage.MsgContext.TenantID, nameof(m_integrationMessage.MsgContext.TenantID)));
                details.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}", m_integrationMessage.MsgContext.PayloadMessageType, nameof(m_integrationMessage.MsgContext.PayloadMessageType)));
                details.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}", m_integrationMessage.MsgContext.ProtocolMessageType, nameof(m_integrationMessage.MsgContext.ProtocolMessageType)));
                details.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}", m_integrationMessage.MsgContext.SnapshotID, nameof(m_integrationMessage.MsgContext.SnapshotID)));

                details.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}", m_integrationMessage.MsgContext.ReplyQueueName, nameof(m_integrationMessage.MsgContext.ReplyQueueName)));
                details.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}", m_integrationMessage.MsgContext.MessageCategory, nameof(m_integrationMessage.MsgContext.MessageCategory)));

                if (m_integrationMessage.MsgContext.ApplicationDefinedProperties != null && m_integrationMessage.MsgContext.ApplicationDefinedProperties.Count > 0)
                {
                    foreach (var prop in m_integrationMessage.MsgContext.ApplicationDefinedProperties)
                    {
                        CheckSpecialCustomProp(prop);
                        // Each property is applied before it is logged, so the flag and expiry
                        // reflect every property of this request by the time the message text is
                        // formatted below.
                        details.AppendLine(string.Format(CultureInfo.InvariantCulture, "{2}: {0}={1}", prop.Key, prop.Value, "ApplicationDefinedProperty"));
                    }
                }

            }

            details.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}", m_queueName, "QueueName"));

            // Uses the encryption flag set by the loop above.
            string responseForLog = Common.ResponseForLog(m_integrationMessage.MessageBody, m_logEncrypted, OpgSettings.LogOPReceivedData);
            details.AppendLine(string.Format(CultureInfo.InvariantCulture, "String Message: {0}", responseForLog));
            // The binary body is logged only by its length.
            if (m_integrationMessage.BinaryMessageBody != null)
                details.AppendLine(string.Format(CultureInfo.InvariantCulture, "Binary Message bytes no.: {0}", m_integrationMessage.BinaryMessageBody.Length));

            return details;
        }

        private void CheckSpecialCustomProp(CustomProperty userDefinedProperties)
        {

            // Keys other than these two are ignored. If a key appears more than once, the last
            // value wins.
            switch (userDefinedProperties.Key)
            {
                case "LogContentEncrypted":
                    GetEncryptValue(userDefinedProperties.Value);
                    break;
                case "OPMessageLifeSpan":
                    // Uses the current culture, so "1.5" and "1,5" parse differently across
                    // locales. A null value gives 0. Non-numeric text throws a FormatException,
                    // which reaches the caller as code 306.
                    m_expireMs = Convert.ToDouble(userDefinedProperties.Value);
                    break;
            }
        }


        private void GetEncryptValue(string itemval)
        {
            // Accepts "true" or "false" in any letter case; anything else, including null, yields
            // false.
            bool.TryParse(itemval, out bool encrypt);
            m_logEncrypted = encrypt;
        }


        private void CheckRegisteredOPQueues()
        {
            if (OpgSettings.RegisteredOPQueues == null)
                throw new IPPException("340", "The OP Application queue was not registered through this Galbemex Cloud Gateway.");

            // Matching ignores case under the current culture, so "Orders" matches a registered
            // "orders". A null list and a missing name both raise 340.
            if (!OpgSettings.RegisteredOPQueues.Exists(element => string.Equals(element, m_queueName, StringComparison.CurrentCultureIgnoreCase)))
                throw new IPPException("340", "The OP Application queue was not registered through this Galbemex Cloud Gateway.");
        }
    }
}
