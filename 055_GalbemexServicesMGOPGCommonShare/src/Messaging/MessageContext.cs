namespace Galbemex.Services.MGOPGCommon.Shared.Messaging
{
	/// <summary>
	/// Library Defined Message context to be included with all Progress messages.
	/// </summary>
	public interface IMessageContext
	{

		/// <summary>
		/// Gets or sets the protocol message type (the top level message type, e.g AccountCreditInfoMsg).
		/// </summary>
		/// <value>
		/// The protocol message type.
		/// </value>
		string ProtocolMessageType { get; set; }

		/// <summary>
		/// Gets or sets the payload message type (the lowest level message type, e.g. ContractData)
		/// </summary>
		/// <value>
		/// The payload message type.
		/// </value>
		string PayloadMessageType { get; set; }

		/// <summary>
		/// Gets or sets the message ID.
		/// </summary>
		/// <value>
		/// The message ID.
		/// </value>
		string MessageID { get; set; }

		/// <summary>
		/// Gets or sets the snapshot ID.
		/// </summary>
		/// <value>
		/// The snapshot ID.
		/// </value>
		string SnapshotID { get; set; }

		/// <summary>
		/// Gets or sets the name of the reply queue.
		/// </summary>
		/// <value>
		/// The name of the reply queue.
		/// </value>
		string ReplyQueueName { get; set; }

		/// <summary>
		/// Gets or sets the category of the message.
		/// </summary>
		/// <value>
		/// The value is set for messages to OPG from an external system.
		/// </value>
		string MessageCategory { get; set; }
	}

	/// <summary>
	/// Library Defined Message Body Types to be included with all Progress messages.
	/// </summary>
	public static class MessageBodyTypes
	{
		/// <summary>
		/// The message body string
		/// </summary>
		public const string MESSAGE_BODY_STRING = "MESSAGE_BODY_STRING";

		/// <summary>
		/// The message body bytes
		/// </summary>
		public const string MESSAGE_BODY_BYTES = "MESSAGE_BODY_BYTES";
	}
}
