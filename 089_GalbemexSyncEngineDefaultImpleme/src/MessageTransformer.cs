/*
 * Converts messages between the engine's ExternalMessage and two gateway formats: the InterOPG
 * (on-demand) and OPGateway (on-premise) IntegrationMessage types. The two
 * CreateOn...ExternalMessage methods read an incoming context. Its message id must be a valid
 * Guid, while the operation id, application id and snapshot id fall back to default values and log
 * a warning. The two CreateOn...IntegrationMessage methods work the other way: they rebuild a
 * context and append custom properties for the operation id, user email, instance guid, and the
 * license key with the uri. The only shared state is the service identifier used for logging,
 * which the constructor sets once.
 */
using System;
using System.Linq;
using Galbemex.Services.InterOPG.Shared;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.SyncEngine.Changesets;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Misc.Logging;
using Galbemex.SyncEngine.Misc.Util;

namespace Galbemex.SyncEngine.DefaultImplementations
{
    /// <summary>
    /// This class is responsible for transforming messages from the different gateway formats to the internal formats used by SyncEngine.
    /// When SyncEngine receives a message, the message is transformed into an <see cref="ExternalMessage"/>. When SyncEngine sends a message
    /// it must be transformed into either an on demand IntegrationMessage or an on premise IntegrationMessage.
    /// </summary>
    public class MessageTransformer
    {
        /// <summary>
        /// Gets the service identifier
        /// </summary>
        private readonly ServiceIdentifier _serviceIdentifier;

        /// <summary>
        /// Initializes a new instance of the <see cref="MessageTransformer"/> class
        /// </summary>
        /// <param name="serviceIdentifier">The service identifier</param>
        public MessageTransformer(ServiceIdentifier serviceIdentifier)
        {
            // This identifier is used only as the logging source in the two inbound methods. The
            // outbound methods take their own serviceIdentifier argument and read the instance
            // guid from that.
            _serviceIdentifier = serviceIdentifier;
        }

        /// <summary>
        /// Creates an external message based on the parameter given
        /// </summary>
        /// <param name="postMessageRequest">
        /// The IntegrationMessage that the external message is built on
        /// </param>
        /// <returns>
        /// Returns an external message
        /// </returns>
        public ExternalMessage CreateOnDemandExternalMessage(Galbemex.Services.InterOPG.Shared.IntegrationMessage postMessageRequest)
        {
            // The Guid string constructor throws on a null or malformed value. A bad message id
            // therefore fails the whole conversion, unlike the other ids below, which fall back
            // with a warning.
            var messageId = new Guid(postMessageRequest.MsgContext.MessageID);
            // Only the numeric company id is carried over for on-demand messages; no platform id,
            // organisation number or country code is read.
            var company = new Company { CompanyId = postMessageRequest.MsgContext.CompanyID };
            var applicationDefinedProperties = postMessageRequest.MsgContext.ApplicationDefinedProperties;
            // new Guid() is Guid.Empty. Both ids keep that value when the property list is null,
            // when the key is absent, or when parsing fails, because TryParse also writes
            // Guid.Empty on failure.
            var operationId = new Guid();
            var applicationId = new Guid();
            if (applicationDefinedProperties != null)
            {
                // FirstOrDefault takes the first property with a matching key, so later duplicates
                // are ignored. A missing key yields null, so only a present but unparsable value
                // is logged.
                var operationIdCustomproperty = applicationDefinedProperties.FirstOrDefault(cp => CustomMessageProperties.OperationId == cp.Key);
                if (operationIdCustomproperty != null && !Guid.TryParse(operationIdCustomproperty.Value, out operationId))
                {
                    LogService.Warning(_serviceIdentifier, "Could not parse guid of operationId from the incoming message " + operationIdCustomproperty.Value + " will use defaut value");
                }
                var applicationIdCustomproperty = applicationDefinedProperties.FirstOrDefault(cp => CustomMessageProperties.ApplicationId == cp.Key);
                if (applicationIdCustomproperty != null && !Guid.TryParse(applicationIdCustomproperty.Value, out applicationId))
                {
                    LogService.Warning(_serviceIdentifier, "Could not parse guid of applicationId from the incoming message " + applicationIdCustomproperty.Value + " will use defaut value");
                }
            }
            var snapshotId = 0L;
            // long.TryParse writes 0 on failure, including null or empty input. For example, "42"
            // gives 42, while "abc" gives 0 and a warning; the initial 0L assignment is always
            // overwritten.
            if (!long.TryParse(postMessageRequest.MsgContext.SnapshotID, out snapshotId))
            {
                LogService.Warning(_serviceIdentifier, "Could not parse long of snapshoId from the incoming message " + postMessageRequest.MsgContext.SnapshotID + " will use defaut value");
            }

            var externalMessage = new ExternalMessage
                {
                    Id = messageId,
                    Company = company,
                    ProtocolType = postMessageRequest.MsgContext.ProtocolMessageType,
                    PayloadType = postMessageRequest.MsgContext.PayloadMessageType,
                    Body = postMessageRequest.MessageBody,
                    ByteBody = postMessageRequest.BinaryMessageBody,
                    IsReplyMessage = postMessageRequest.MsgContext.MessageCategory == "1",
                    ReplyQueueName = postMessageRequest.MsgContext.ReplyQueueName,
                    SnapshotId = snapshotId,
                    OperationId = operationId,
                    ApplicationId = applicationId,
                    MessageCategory = postMessageRequest.MsgContext.MessageCategory
                };
            return externalMessage;
        }

        /// <summary>
        /// Create and on demand integration message within the given parameters
        /// </summary>
        /// <param name="message">The message to send.</param>
        /// <param name="userEmail">Email of the user sending the message</param>
        /// <param name="licenseKey">The license key to send to AP.</param>
        /// <param name="uri">The uri to send to AP</param>
        /// <param name="serviceIdentifier">
        /// The unique Id of the service
        /// </param>
        /// <exception cref="SyncEngineException">Thrown if CompanyId is missing</exception>
        /// <returns>Returns an IntegrationMessage with the specified data</returns>
        public Galbemex.Services.InterOPG.Shared.IntegrationMessage CreateOnDemandIntegrationMessage(ExternalMessage message, string userEmail, string licenseKey, string uri, ServiceIdentifier serviceIdentifier)
        {
            // The on-demand format needs a numeric company id, so its absence throws here. The
            // on-premise method instead falls back to the platform id or the organisation number
            // and country code.
            if (!message.Company.CompanyId.HasValue)
            {
                throw new SyncEngineException("Company Id not set !", new ArgumentNullException("CompanyId"));
            }

            var integrationMessage = new Galbemex.Services.InterOPG.Shared.IntegrationMessage
                {
                    MsgContext = new MessageRouterContext
                        {
                            CompanyID = message.Company.CompanyId.Value,
                            ProtocolMessageType = message.ProtocolType,
                            PayloadMessageType = message.PayloadType,
                            MessageID = message.Id.ToString(),
                            SnapshotID = message.SnapshotId.ToString(),
                            ReplyQueueName = message.ReplyQueueName,
                            MessageCategory = message.IsReplyMessage ? "1" : string.Empty,
                            ApplicationDefinedProperties = new Galbemex.Services.InterOPG.Shared.ApplicationCustomProperties
                                {
                                    new Galbemex.Services.InterOPG.Shared.CustomProperty
                                        {
                                            // The operation id is always the first custom
                                            // property, even when it holds the default Guid value.
                                            Key = CustomMessageProperties.OperationId, Value = message.OperationId.ToString()
                                        }
                                }
                        },
                    MessageBody = message.Body,
                    BinaryMessageBody = message.ByteBody
                };
            // Whitespace-only emails are dropped here. The on-premise method checks only
            // IsNullOrEmpty, so it would send them.
            if (!string.IsNullOrWhiteSpace(userEmail))
            {
                integrationMessage.MsgContext.ApplicationDefinedProperties.Add(new Galbemex.Services.InterOPG.Shared.CustomProperty { Key = CustomMessageProperties.UserEmail, Value = userEmail });
            }

            // Added only when the caller's identifier has an instance guid set. On the receiving
            // side, the inbound methods read this key back into ExternalMessage.ApplicationId.
            if (serviceIdentifier.InstanceGuidSet)
            {
                integrationMessage.MsgContext.ApplicationDefinedProperties.Add(new Galbemex.Services.InterOPG.Shared.CustomProperty { Key = CustomMessageProperties.ApplicationId, Value = serviceIdentifier.InstanceGuid.ToString() });
            }

            // The license key and uri travel as a pair. If either one is null or empty, neither is
            // added.
            if (!string.IsNullOrEmpty(licenseKey) && !string.IsNullOrEmpty(uri))
            {
                integrationMessage.MsgContext.ApplicationDefinedProperties.Add(new Galbemex.Services.InterOPG.Shared.CustomProperty { Key = CustomMessageProperties.LicenseKey, Value = licenseKey });
                integrationMessage.MsgContext.ApplicationDefinedProperties.Add(new Galbemex.Services.InterOPG.Shared.CustomProperty { Key = CustomMessageProperties.Uri, Value = uri });
            }

            // Properties appear in this order: operation id, then email, application id, license
            // key and uri, each only if its condition held.
            return integrationMessage;
        }

        /// <summary>
        /// Creates an external message based on the parameter given
        /// </summary>
        /// <param name="postMessageRequest">
        /// The IntegrationMessage that the external message is built on
        /// </param>
        /// <returns>
        /// Returns an external message
        /// </returns>
        public ExternalMessage CreateOnPremiseExternalMessage(Galbemex.Services.OPGateway.Shared.IntegrationMessage postMessageRequest)
        {
            // As in the on-demand method, a malformed message id throws instead of falling back.
            var messageId = new Guid(postMessageRequest.MsgContext.MessageID);
            Company company;
            // A non-blank platform company id takes precedence. When it is set, the numeric id,
            // organisation number and country code are not copied even if the context carries
            // them.
            if (!string.IsNullOrWhiteSpace(postMessageRequest.MsgContext.PlatformCompanyID))
            {
                company = new Company { PlatformCompanyId = postMessageRequest.MsgContext.PlatformCompanyID };
            }
            else
            {
                // All three values are copied as they are, so any of them may be unset; no check
                // is made here.
                company = new Company { CompanyId = postMessageRequest.MsgContext.CompanyID, OrganisationNumber = postMessageRequest.MsgContext.OrganizationNumber, CountryCode = postMessageRequest.MsgContext.CountryCode };
            }
            
            var applicationDefinedProperties = postMessageRequest.MsgContext.ApplicationDefinedProperties;
            var operationId = new Guid();
            var applicationId = new Guid();
            if (applicationDefinedProperties != null)
            {
                var operationIdCustomproperty = applicationDefinedProperties.FirstOrDefault(cp => CustomMessageProperties.OperationId == cp.Key);
                // These lookups and the snapshot parse below follow the same fallback and warning
                // rules as the on-demand method.
                if (operationIdCustomproperty != null && !Guid.TryParse(operationIdCustomproperty.Value, out operationId))
                {
                    LogService.Warning(_serviceIdentifier, "Could not parse guid of operationId from the incoming message " + operationIdCustomproperty.Value + " will use defaut value");
                }
                var applicationIdCustomproperty = applicationDefinedProperties.FirstOrDefault(cp => CustomMessageProperties.ApplicationId == cp.Key);
                if (applicationIdCustomproperty != null && !Guid.TryParse(applicationIdCustomproperty.Value, out applicationId))
                {
                    LogService.Warning(_serviceIdentifier, "Could not parse guid of applicationId from the incoming message " + applicationIdCustomproperty.Value + " will use defaut value");
                }
            }
            var snapshotId = 0L;
            if (!long.TryParse(postMessageRequest.MsgContext.SnapshotID, out snapshotId))
            {
                LogService.Warning(_serviceIdentifier, "Could not parse long of snapshoId from the incoming message " + postMessageRequest.MsgContext.SnapshotID + " will use defaut value");
            }

            var externalMessage = new ExternalMessage
            {
                Id = messageId,
                Company = company,
                ProtocolType = postMessageRequest.MsgContext.ProtocolMessageType,
                PayloadType = postMessageRequest.MsgContext.PayloadMessageType,
                Body = postMessageRequest.MessageBody,
                ByteBody = postMessageRequest.BinaryMessageBody,
                IsReplyMessage = postMessageRequest.MsgContext.MessageCategory == "1",
                ReplyQueueName = postMessageRequest.MsgContext.ReplyQueueName,
                SnapshotId = snapshotId,
                OperationId = operationId,
                ApplicationId = applicationId,
                MessageCategory = postMessageRequest.MsgContext.MessageCategory
            };
            return externalMessage;
        }

        /// <summary>
        /// Create and on premise integration message within the given parameters
        /// </summary>
        /// <param name="message">The message to send.</param>
        /// <param name="userEmail">Email of the user sending the message</param>
        /// <param name="licenseKey">The license key to send to AP.</param>
        /// <param name="uri">The uri to send to AP</param>
        /// <param name="serviceIdentifier">
        /// The unique Id of the service
        /// </param>
        /// <param name="notificationQueue">
        /// The name of the notification queue
        /// </param>
        /// <returns>Returns an IntegrationMessage with the specified data</returns>
        public Galbemex.Services.OPGateway.Shared.IntegrationMessage CreateOnPremiseIntegrationMessage(ExternalMessage message, string userEmail, string licenseKey, string uri, ServiceIdentifier serviceIdentifier, string notificationQueue)
        {
            // Unlike the on-demand context, this one also carries the notification queue name
            // passed in by the caller.
            var messageContext = new MessageContext
            {
                ProtocolMessageType = message.ProtocolType,
                PayloadMessageType = message.PayloadType,
                MessageID = message.Id.ToString(),
                MessageCategory = message.IsReplyMessage ? "1" : string.Empty,
                ReplyQueueName = message.ReplyQueueName,
                SnapshotID = message.SnapshotId.ToString(),
                NotificationQueueName = notificationQueue
            };

            // Exactly one identity branch is written, with the same precedence the inbound method
            // uses. For example, a company with both a platform id and CompanyId 5 is sent with
            // only the platform id, and the receiver then builds a Company holding just that
            // platform id.
            if (!string.IsNullOrWhiteSpace(message.Company.PlatformCompanyId))
            {
                messageContext.PlatformCompanyID = message.Company.PlatformCompanyId;
            }
            else if (message.Company.CompanyId.HasValue)
            {
                messageContext.CompanyID = message.Company.CompanyId.Value;
            }
            else
            {
                // No exception is thrown when every identifier is missing; the country code and
                // organisation number are copied as they are, even if null.
                messageContext.CountryCode = message.Company.CountryCode;
                messageContext.OrganizationNumber = message.Company.OrganisationNumber;
            }
            // The list is created after the context, so the operation id is always its first
            // entry; the optional properties are appended in the same order as in the on-demand
            // method.
            messageContext.ApplicationDefinedProperties = new Galbemex.Services.OPGateway.Shared.ApplicationCustomProperties { new Galbemex.Services.OPGateway.Shared.CustomProperty { Key = CustomMessageProperties.OperationId, Value = message.OperationId.ToString() } };
            if (!string.IsNullOrEmpty(userEmail))
            {
                messageContext.ApplicationDefinedProperties.Add(new Galbemex.Services.OPGateway.Shared.CustomProperty { Key = CustomMessageProperties.UserEmail, Value = userEmail });
            }

            if (serviceIdentifier.InstanceGuidSet)
            {
                messageContext.ApplicationDefinedProperties.Add(new Galbemex.Services.OPGateway.Shared.CustomProperty { Key = CustomMessageProperties.ApplicationId, Value = serviceIdentifier.InstanceGuid.ToString() });
            }

            if (!string.IsNullOrEmpty(licenseKey) && !string.IsNullOrEmpty(uri))
            {
                messageContext.ApplicationDefinedProperties.Add(new Galbemex.Services.OPGateway.Shared.CustomProperty { Key = CustomMessageProperties.LicenseKey, Value = licenseKey });
                messageContext.ApplicationDefinedProperties.Add(new Galbemex.Services.OPGateway.Shared.CustomProperty { Key = CustomMessageProperties.Uri, Value = uri });
            }

            // The text and binary bodies are passed through the constructor rather than set as
            // properties, as the on-demand type allows.
            return new Galbemex.Services.OPGateway.Shared.IntegrationMessage(messageContext, message.Body, message.ByteBody);
        }
    }
}
