/*
 * Routing metadata for one message. The numeric fields are nullable, so an absent value is null
 * rather than 0, and AMQConsumer leaves them null when the matching header is missing or empty.
 * ApplicationDefinedProperties and ApplicationTypesIds stay null until something fills them.
 * LogContentEncrypted defaults to false.
 */
using System.Collections.Generic;
using Galbemex.Services.MGOPGCommon.Shared.Messaging;

namespace Galbemex.Services.InterOPG.Shared
{
    public class MessageRouterContext : IMessageContext
    {
        #region Properties

        public long? CompanyID { get; set; }
        public string ProtocolMessageType { get; set; }
        public string PayloadMessageType { get; set; }
        public string MessageID { get; set; }
        public string SnapshotID { get; set; }
        public string ReplyQueueName { get; set; }
        public string MessageCategory { get; set; }
        public ApplicationCustomProperties ApplicationDefinedProperties { get; set; }
        public List<long> ApplicationTypesIds { get; set; }
        public long? ContextObjectID { get; set; }
        public bool LogContentEncrypted { get; set; }
        /// <summary>
        /// Filled by AMQConsumer from the IppExpiration header parsed as a long.
        /// </summary>
        public long? ExpirationTime { get; set; }

        #endregion

        #region Constructors

        public MessageRouterContext() { }

        /// <summary>
        /// Chains to the three-argument constructor, then sets CompanyID, which may be null.
        /// </summary>
        public MessageRouterContext(long? companyID, string protocolMessageType, string payloadMessageType, string messageID) : this(protocolMessageType, payloadMessageType, messageID)
        {
            this.CompanyID = companyID;
        }

        public MessageRouterContext(string protocolMessageType, string payloadMessageType, string messageID)
        {
            this.ProtocolMessageType = protocolMessageType;
            this.PayloadMessageType = payloadMessageType;
            this.MessageID = messageID;

        }

        #endregion
    }
}
