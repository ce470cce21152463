using System.Runtime.Serialization;
using Galbemex.Services.MGOPGCommon.Shared.Messaging;

namespace Galbemex.Services.OPGateway.Shared
{
    /// <summary>
    /// Encapsulates all information about the request and response messages. Organization number and country code or CompanyID serves as the identifier of the actual target of the message, while
    /// ProtocolMessageType, PayloadMessageType, MessageID and possibly SnapshopID are used to identify the message itself.
    /// </summary>
    [DataContract(Namespace = "http://www.galbemex.com/integration/opgms")]
    public class MessageContext : IMessageContext
    {
        /// <summary>
        /// The country code of the message target.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string CountryCode { get; set; }

        /// <summary>
        /// The organization number of the message target.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string OrganizationNumber { get; set; }

        /// <summary>
        /// Company identification of the message target, an alternative to OrganizationNumber / CountryCode identification.
        /// </summary>
        [DataMember]
        public long CompanyID { get; set; }

        /// <summary>
        ///  The type of the protocol message. E.g. Request, Acknowledgement, Response or Trace.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ProtocolMessageType { get; set; }

        /// <summary>
        /// The type of the payload message inside the protocol message.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string PayloadMessageType { get; set; }

        /// <summary>
        /// The identifier of the message.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string MessageID { get; set; }
        /// <summary>
        /// Snapshot identification of the message.
        /// </summary>
        [DataMember]
        public string SnapshotID { get; set; }

        /// <summary>
        /// MessageContext field to indicate the queue OP should notify that the reply is available
        /// </summary>
        [DataMember]
        public string ReplyQueueName { get; set; }

        /// <summary>
        /// Platform identification of the message target, an alternative to CompanyID.
        /// </summary>
        [DataMember]
        public string PlatformCompanyID { get; set; }

        /// <summary>
        /// The queue to notify when the message has been handled.
        /// </summary>
        [DataMember]
        public string NotificationQueueName { get; set; }

        /// <summary>
        /// Integrated application can specify its custom value.
        /// </summary>
        [DataMember]
        public string MessageCategory { get; set; }
        /// <summary>
        /// Application defined custom properties
        /// </summary>
        [DataMember]
        public ApplicationCustomProperties ApplicationDefinedProperties { get; set; }

        /// <summary>
        /// Indicates whether the logged content is encrypted
        /// </summary>
        public bool LogContentEncrypted { get; set; }

        /// <summary>
        /// Tenant identification
        /// </summary>
        [DataMember]
        public string TenantID { get; set; }

        /// <summary>
        /// Parameterless constructor for creating an empty context before its properties are set.
        /// </summary>
        public MessageContext() { }

        /// <summary>
        /// Identifies the target by country code and organization number; CompanyID stays 0 and
        /// TenantID stays null.
        /// </summary>
        public MessageContext(string countryCode, string organizationNumber, string protocolMessageType, string payloadMessageType, string messageID)
        {
            this.CountryCode = countryCode;
            this.OrganizationNumber = organizationNumber;
            this.ProtocolMessageType = protocolMessageType;
            this.PayloadMessageType = payloadMessageType;
            this.MessageID = messageID;
        }

        /// <summary>
        /// Identifies the target by CompanyID alone; CountryCode and OrganizationNumber stay null
        /// even though they are marked IsRequired, so a serialized context built this way carries
        /// nulls for them.
        /// </summary>
        public MessageContext(long companyID, string protocolMessageType, string payloadMessageType, string messageID)
        {
            this.CompanyID = companyID;
            this.ProtocolMessageType = protocolMessageType;
            this.PayloadMessageType = payloadMessageType;
            this.MessageID = messageID;
        }

        /// <summary>
        /// Identifies the target by tenant only; a string first argument selects this overload, and
        /// a long first argument selects the CompanyID overload.
        /// </summary>
        public MessageContext(string tenantID, string protocolMessageType, string payloadMessageType, string messageID)
        {
            this.TenantID = tenantID;
            this.ProtocolMessageType = protocolMessageType;
            this.PayloadMessageType = payloadMessageType;
            this.MessageID = messageID;
        }
    }
}
