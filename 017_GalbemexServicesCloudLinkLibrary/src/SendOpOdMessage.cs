/*
 * Takes one IntegrationMessage and posts it to the on-demand gateway through an
 * OnDemandGatewayClient. SendMessageToOdg is the only public entry point. CheckValidMessage first
 * checks the context, builds the m_callDetails log text, rewrites the reply queue name and applies
 * the blocked-message list; a message that fails any of these steps is logged as dropped and is
 * not sent. Otherwise a string or bytes request is built from the message context and posted.
 * Error text that comes back is turned into m_ippException: code 5444 is logged as a drop and
 * other codes are thrown. Transport and parse failures become coded IPPExceptions and are passed,
 * with m_callDetails, to Common.ThrowIppExceptionSendODMsg.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.ServiceModel;
using System.Threading.Tasks;
using Galbemex.Services.CloudLink.Library.ODGRef;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.OPGateway.Utils;

namespace Galbemex.Services.CloudLink.Library
{
    /// <summary>
    /// The fields below carry state between the validation, send and error-handling steps of
    /// SendMessageToOdg.
    /// </summary>
    public class SendOpOdMessage
    {
        /// <summary>
        /// Stays empty until CheckValidMessage builds it after the null checks, so a drop logged
        /// for a null message or a null context carries no details.
        /// </summary>
        private string m_callDetails = string.Empty;
        /// <summary>
        /// Read-only as a reference only; CheckValidMessage still changes its
        /// MsgContext.ReplyQueueName before the request is built.
        /// </summary>
        public readonly IntegrationMessage m_integrationMessage;

        /// <summary>
        /// Created for each send in SendMessageToOdg, then closed or aborted and set to null in its
        /// finally block.
        /// </summary>
        private OnDemandGatewayClient m_odgClient;
        /// <summary>
        /// Only one of these two requests is built per send, chosen by whether BinaryMessageBody is
        /// null.
        /// </summary>
        private OPPostMessageRequest m_odgPostMsgRequest; 
        private OPPostMessageBytesRequest m_odgPostBytesMsgRequest;
        /// <summary>
        /// Error text returned by the gateway; null or empty means the post succeeded.
        /// </summary>
        private string m_errorMessage;
        public bool m_wasDropped { get; set; }
        /// <summary>
        /// Filled by TryFormIppException from m_errorMessage and read by TreatIppExceptionFromODG.
        /// </summary>
        private IPPException m_ippException;

        public SendOpOdMessage(IntegrationMessage integrationMessage)
        {
            m_integrationMessage = integrationMessage;
        }

        /// <summary>
        /// Populate m_odgPostMsgRequest
        /// </summary>
        private void PopulateSendOPMessageRequest()
        {
            // Copies each context field one to one; dynamicTunnelId comes from
            // OpgSettings.TunnelID, which SendMessageToOdg has already checked to be non-empty.
            m_odgPostMsgRequest = new OPPostMessageRequest
            {
                messageContext = new CommonMessageContext
                {
                    countryCode = m_integrationMessage.MsgContext.CountryCode,
                    messageId = m_integrationMessage.MsgContext.MessageID,
                    snapshotId = m_integrationMessage.MsgContext.SnapshotID,
                    organizationNumber = m_integrationMessage.MsgContext.OrganizationNumber,
                    companyId = m_integrationMessage.MsgContext.CompanyID,
                    payloadMessageType = m_integrationMessage.MsgContext.PayloadMessageType,
                    protocolMessageType = m_integrationMessage.MsgContext.ProtocolMessageType,
                    replyQueueName = m_integrationMessage.MsgContext.ReplyQueueName,
                    messageCategory = m_integrationMessage.MsgContext.MessageCategory,
                    tenantId = m_integrationMessage.MsgContext.TenantID,
                },
                messageBody = m_integrationMessage.MessageBody,
                dynamicTunnelId = OpgSettings.TunnelID,
            };

            // When there are no properties, applicationDefinedProperties is left unset instead of
            // getting an empty array.
            if (m_integrationMessage.MsgContext.ApplicationDefinedProperties == null || m_integrationMessage.MsgContext.ApplicationDefinedProperties.Count <= 0)
            {
                return;
            }

            var customJmsProperties = new List<CustomJmsProperty>();
            // Each key/value pair becomes one CustomJmsProperty, in the collection's enumeration
            // order.
            customJmsProperties.AddRange(m_integrationMessage.MsgContext.ApplicationDefinedProperties.Select(customProperty => new CustomJmsProperty { key = customProperty.Key, value = customProperty.Value }));
            m_odgPostMsgRequest.messageContext.applicationDefinedProperties = customJmsProperties.ToArray();
        }

        /// <summary>
        /// Populate m_odgPostBytesMsgRequest
        /// </summary>
        private void PopulateSendOPBytesMessageRequest()
        {
            // Uses the same context mapping as the string request; the bytes request carries both
            // the binary body and the string body.
            m_odgPostBytesMsgRequest = new OPPostMessageBytesRequest
            {
                messageContext = new CommonMessageContext
                {
                    countryCode = m_integrationMessage.MsgContext.CountryCode,
                    messageId = m_integrationMessage.MsgContext.MessageID,
                    snapshotId = m_integrationMessage.MsgContext.SnapshotID,
                    organizationNumber = m_integrationMessage.MsgContext.OrganizationNumber,
                    companyId = m_integrationMessage.MsgContext.CompanyID,
                    payloadMessageType = m_integrationMessage.MsgContext.PayloadMessageType,
                    protocolMessageType = m_integrationMessage.MsgContext.ProtocolMessageType,
                    replyQueueName = m_integrationMessage.MsgContext.ReplyQueueName,
                    messageCategory = m_integrationMessage.MsgContext.MessageCategory,
                    tenantId = m_integrationMessage.MsgContext.TenantID,
                },
                messageBytesBody = m_integrationMessage.BinaryMessageBody,
                messageStringBody = m_integrationMessage.MessageBody,
                dynamicTunnelId = OpgSettings.TunnelID,
            };

            // Same rule as the string request: with no properties, no array is attached.
            if (m_integrationMessage.MsgContext.ApplicationDefinedProperties == null || m_integrationMessage.MsgContext.ApplicationDefinedProperties.Count <= 0)
            {
                return;
            }

            var customJmsProperties = new List<CustomJmsProperty>();
            customJmsProperties.AddRange(m_integrationMessage.MsgContext.ApplicationDefinedProperties.Select(customProperty => new CustomJmsProperty { key = customProperty.Key, value = customProperty.Value }));
            m_odgPostBytesMsgRequest.messageContext.applicationDefinedProperties = customJmsProperties.ToArray();
        }

        /// <summary>
        /// Returns normally when the message is sent, dropped during validation, or answered with
        /// code 5444. Every other failure after validation ends in
        /// Common.ThrowIppExceptionSendODMsg together with the call details.
        /// </summary>
        public async Task SendMessageToOdg(string messageId)
        {
            // A failed validation has already been logged as a drop, so nothing is sent and no
            // exception leaves this method.
            if (!CheckValidMessage(messageId))
            {
                return;
            }

            try
            {
                Common.ThrowExIfNoCredentials();
                // An empty tunnel id ends the call with code 318 before any client is created; the
                // IPPException handler below passes it on.
                if (string.IsNullOrEmpty(OpgSettings.TunnelID))
                {
                    throw new IPPException("318", "Galbemex Cloud Gateway is still initializing. Service is working OK. Please try again later.");
                }

                // The client is created only after both preconditions pass, so an earlier failure
                // leaves m_odgClient null when the finally block runs.
                m_odgClient = Common.CreateOdgClient();
                // A non-null binary body selects the bytes endpoint even when MessageBody is also
                // set.
                if (m_integrationMessage.BinaryMessageBody != null)
                {
                    m_errorMessage = await SendBytesMessage();
                }
                else
                {
                    m_errorMessage = await SendStringMessage();
                }

                // A non-empty error text is parsed. TreatIppExceptionFromODG then either logs a
                // drop and returns, or throws into the IPPException handler below.
                if (!string.IsNullOrEmpty(m_errorMessage))
                {
                    OpgSettings.Logger.Log(LogLevel.DEBUG, $"ODG response error: {m_errorMessage}");
                    TryFormIppException();
                    TreatIppExceptionFromODG(messageId);
                }
            }
            catch (FaultException fex)
            {
                // FaultException derives from CommunicationException, so this handler must stay
                // ahead of that one or the compiler rejects the order. The fault message is parsed
                // as an IPPException in XML; if parsing fails, code 314 wraps the full fault text.
                IPPException ippEx;
                try
                {
                    ippEx = IPPException.LoadFromXml(fex.Message);
                }
                catch (Exception ex)
                {
                    ippEx = new IPPException("314", "There is a problem with Galbemex.net Gateway and we are working to fix it. Please try again later.", fex.ToString());
                    OpgSettings.Logger.Log(LogLevel.DEBUG, string.Empty, ex);
                }
                Common.ThrowIppExceptionSendODMsg(m_callDetails, ippEx);
            }
            catch (CommunicationException cex)
            {
                // Other communication failures become code 301, with the exception text as
                // details.
                var ippEx = new IPPException("301", "Galbemex Cloud Gateway can't connect to Galbemex.net Gateway. Connection is trying to be re-established, please wait. " +
                                                         "Might be problems with your network/firewall or maintenance on Galbemex.net side.",
                                            cex.ToString());
                Common.ThrowIppExceptionSendODMsg(m_callDetails, ippEx);
            }
            catch (TimeoutException)
            {
                // Timeouts become code 321, without exception details.
                var ippEx = new IPPException("321", "Galbemex Cloud Gateway call to Galbemex.net Gateway timeout. Connection is trying to be re-established, please wait. " +
                                                                  "Might be problems with your network/firewall or maintenance on Galbemex.net side.");

                Common.ThrowIppExceptionSendODMsg(m_callDetails, ippEx);
            }
            catch (IPPException ippEx)
            {
                // IPPExceptions raised above, such as code 318 or a parsed gateway error, keep
                // their own code.
                Common.ThrowIppExceptionSendODMsg(m_callDetails, ippEx);
            }
            catch (Exception ex)
            {
                // Any other exception becomes code 306, with the exception text as details.
                var ippEx = new IPPException("306", "An exception occurred in Galbemex Cloud Gateway, please see ExceptionDetails for more information.", ex.ToString());
                Common.ThrowIppExceptionSendODMsg(m_callDetails, ippEx);
            }
            finally
            {
                // Runs on every path after validation, so each client created above is closed or
                // aborted even when the send throws.
                Common.CloseOrAbortServiceChannel(m_odgClient);
                m_odgClient = null;
            }
        }

        /// <summary>
        /// Logs through Common.LogServiceOk, then compares only the error code before the first
        /// colon. Example: ErrorCode "5444:x" splits to ["5444", "x"], so the message is logged as
        /// dropped and the method returns. "5000" has no colon and is thrown as it is.
        /// </summary>
        private void TreatIppExceptionFromODG(string messageId)
        {
            Common.LogServiceOk(m_ippException);

            var parts = new[] { m_ippException.ErrorCode };
            if (m_ippException.ErrorCode.Contains(":"))
            {
                parts = m_ippException.ErrorCode.Split(new[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
            }

            string actualError = parts[0];
            if (actualError == "5444")
            {
                OpgSettings.Logger.Log(LogLevel.INFO, $"Dropped {messageId}{Environment.NewLine}{m_ippException}{Environment.NewLine}{m_callDetails}");
            }
            else
            {
                throw m_ippException;
            }
        }

        /// <summary>
        /// The gateway error text is parsed as an IPPException in XML. Text that does not parse
        /// becomes code 314 with the raw text kept as details, so a later throw still carries it.
        /// </summary>
        private void TryFormIppException()
        {
            try
            {
                m_ippException = IPPException.LoadFromXml(m_errorMessage);
            }
            catch (Exception)
            {
                OpgSettings.Logger.Log(LogLevel.DEBUG, m_errorMessage);
                m_ippException = new IPPException("314", "314", m_errorMessage);
            }
        }

        /// <summary>
        /// Builds the request, runs the connection check, then posts asynchronously; a null or
        /// empty errorMessage in the response means success.
        /// </summary>
        private async Task<string> SendStringMessage()
        {
            PopulateSendOPMessageRequest();
            Common.CheckIfMigrationOrTestingConnection();

            OpgSettings.Logger.Log(LogLevel.DEBUG, "Sending message " + m_odgPostMsgRequest.messageContext.messageId + " to ODG");
            var msgResponse = await m_odgClient.postMessageAsync(m_odgPostMsgRequest);
            OpgSettings.Logger.Log(LogLevel.DEBUG, "Sent message " + m_odgPostMsgRequest.messageContext.messageId + " to ODG");
            return msgResponse.@return.errorMessage;
        }

        /// <summary>
        /// Same sequence as SendStringMessage, but through postMessageBytesAsync.
        /// </summary>
        private async Task<string> SendBytesMessage()
        {
            PopulateSendOPBytesMessageRequest();
            Common.CheckIfMigrationOrTestingConnection();

            OpgSettings.Logger.Log(LogLevel.DEBUG, "Sending message " + m_odgPostBytesMsgRequest.messageContext.messageId + " to ODG");
            var msgBytesResponse = await m_odgClient.postMessageBytesAsync(m_odgPostBytesMsgRequest);
            OpgSettings.Logger.Log(LogLevel.DEBUG, "Sent message " + m_odgPostBytesMsgRequest.messageContext.messageId + " to ODG");
            return msgBytesResponse.@return.errorMessage;
        }

        /// <summary>
        /// Returns false instead of throwing, so a bad message is logged as dropped and skipped.
        /// Only IPPException is caught here, and this runs before the try block in
        /// SendMessageToOdg, so any other exception leaves SendMessageToOdg unmapped.
        /// </summary>
        private bool CheckValidMessage(string messageId)
        {
            try
            {
                CheckValid.OPGCheckNull("IntegrationMsg", m_integrationMessage);
                CheckValid.OPGCheckNull("MsgContext", m_integrationMessage.MsgContext);

                // Built only after both null checks, because it reads the message body and the
                // context.
                m_callDetails = this.BuildSendMessageDetailsOpgOdg(messageId, false).ToString();
                OpgSettings.Logger.Log(LogLevel.DEBUG, m_callDetails);

                CheckValid.OPGCheckMessageContext(m_integrationMessage.MsgContext, true);
                // Categories "3" and "4" are refused with code 326 after a deprecation notice is
                // added, so they are dropped rather than sent.
                if (!string.IsNullOrEmpty(m_integrationMessage.MsgContext.MessageCategory))
                {
                    if (m_integrationMessage.MsgContext.MessageCategory == "3"
                        || m_integrationMessage.MsgContext.MessageCategory == "4")
                    {
                        Common.AddDeprecatedInfoMessage("Trace messages are deprecated. Please call destinations method of Galbemex.net OnPremisesIntegration service. Please see chapter 6.12 of the latest guide: https://docs.example/display/IPE/OP+application+developers+guide");
                        throw new IPPException("326", "MessageCategory Invalid value.");
                    }
                }

                // The rewrite runs after m_callDetails is built, so the log shows the reply queue
                // name as received, while the request gets the rewritten form.
                FormatMSMQQueueName();
                CheckIfBlockedMessage();

                return true;
            }
            catch (IPPException e)
            {
                OpgSettings.Logger.Log(LogLevel.INFO, $"Dropped {messageId}{Environment.NewLine}{e}{Environment.NewLine}{m_callDetails}");
                return false;
            }
        }

        /// <summary>
        /// Looks up the protocol/payload pair in OpgSettings.BlockedMessagesList, and the stored
        /// kind decides by MessageCategory. Example: kind "standard" blocks a null, empty or "0"
        /// category; "reply" blocks only "1"; "all" blocks every category; any other kind blocks
        /// nothing.
        /// </summary>
        private void CheckIfBlockedMessage()
        {
            var msgType = new MessageTypeContext(m_integrationMessage.MsgContext.ProtocolMessageType, m_integrationMessage.MsgContext.PayloadMessageType);

            if (!OpgSettings.BlockedMessagesList.Exists(msgType))
            {
                return;
            }

            string blockedType = OpgSettings.BlockedMessagesList.Get(msgType);
            switch (blockedType)
            {
                case "standard":
                    if (string.IsNullOrEmpty(m_integrationMessage.MsgContext.MessageCategory)
                        || m_integrationMessage.MsgContext.MessageCategory == "0")
                    {
                        ThrowBlockMessageException(msgType);
                    }
                    break;
                case "reply":
                    if (!string.IsNullOrEmpty(m_integrationMessage.MsgContext.MessageCategory)
                        && m_integrationMessage.MsgContext.MessageCategory == "1")
                    {
                        ThrowBlockMessageException(msgType);
                    }
                    break;
                case "all":
                    ThrowBlockMessageException(msgType);
                    break;
            }
        }

        /// <summary>
        /// Code 326 is caught in CheckValidMessage, so a blocked message is dropped, not retried.
        /// </summary>
        private void ThrowBlockMessageException(MessageTypeContext msgType)
        {
            throw new IPPException("326", $"{msgType.PayloadType} {msgType.ProtocolType} message was blocked.");
        }

        private void FormatMSMQQueueName()
        {
            // Writes back into the shared MsgContext, so the caller's IntegrationMessage also
            // holds the rewritten name.
            m_integrationMessage.MsgContext.ReplyQueueName = FormatQueueNameForInterODG(m_integrationMessage.MsgContext.ReplyQueueName);
        }

        /// <summary>
        /// Turns every backslash into a doubled backslash by first collapsing pairs and then
        /// doubling each one, so input that is already doubled is not doubled twice. Example:
        /// a\\b\c becomes a\b\c, then a\\b\\c. Null or empty input returns null.
        /// </summary>
        private static string FormatQueueNameForInterODG(string queueName)
        {
            string newQueueName = null;
            if (!string.IsNullOrEmpty(queueName))
            {
                newQueueName = queueName.Replace(@"\\", @"\");
                newQueueName = newQueueName.Replace(@"\", @"\\");
            }
            return newQueueName;
        }

        /// <summary>
        /// Builds a multi-line log block with the label first, from the "{1}: {0}" format, e.g.
        /// "MessageID: 42". The invariant culture keeps the output the same under any machine
        /// locale.
        /// </summary>
        private StringBuilder BuildSendMessageDetailsOpgOdg(string messageId, bool isErrMsg)
        {
            var sendMessageDetails = new StringBuilder();
            sendMessageDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}", messageId, "BrokerMessageID"));

            bool logEncrypted = false;
            // Only m_integrationMessage must be non-null here; a null context just skips the
            // context lines and leaves logEncrypted false.
            if (m_integrationMessage.MsgContext != null)
            {
                // in case of error messages we don't have MsgContext
                sendMessageDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}", m_integrationMessage.MsgContext.MessageID, "MessageID"));
                sendMessageDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}", m_integrationMessage.MsgContext.SnapshotID, "SnapshotID"));
                sendMessageDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}", m_integrationMessage.MsgContext.CountryCode, "CountryCode"));
                sendMessageDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}", m_integrationMessage.MsgContext.OrganizationNumber, "OrganizationNumber"));
                sendMessageDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}", m_integrationMessage.MsgContext.CompanyID, "CompanyID"));
                sendMessageDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}", m_integrationMessage.MsgContext.TenantID, "TenantID"));
                sendMessageDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}", m_integrationMessage.MsgContext.PayloadMessageType, "PayloadMessageType"));
                sendMessageDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}", m_integrationMessage.MsgContext.ProtocolMessageType, "ProtocolMessageType"));
                sendMessageDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}", m_integrationMessage.MsgContext.MessageCategory, "MessageCategory"));
                sendMessageDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}", m_integrationMessage.MsgContext.ReplyQueueName, "ReplyQueueName"));

                if (m_integrationMessage.MsgContext.ApplicationDefinedProperties != null && m_integrationMessage.MsgContext.ApplicationDefinedProperties.Count > 0)
                {
                    foreach (var customProp in m_integrationMessage.MsgContext.ApplicationDefinedProperties)
                    {
                        sendMessageDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "{2}: {0}={1}", customProp.Key, customProp.Value, "ApplicationDefinedProperty"));
                    }
                }
                logEncrypted = m_integrationMessage.MsgContext.LogContentEncrypted;
            }

            // In this file isErrMsg is always false, so the second argument is the context's
            // LogContentEncrypted value and the third is OpgSettings.LogOPSentData.
            var msgBody = Common.ResponseForLog(m_integrationMessage.MessageBody, (!isErrMsg && logEncrypted), isErrMsg || OpgSettings.LogOPSentData);
            sendMessageDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "Message string: {0}", msgBody));
            if (m_integrationMessage.BinaryMessageBody != null)
            {
                // Only the byte count of a binary body is logged, never its contents.
                sendMessageDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "Message bytes no.: {0}", m_integrationMessage.BinaryMessageBody.LongLength));
            }

            return sendMessageDetails;
        }
    }
}
