using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Messaging;

namespace Galbemex.Services.OPGateway.Shared
{
	/*
	This is a generic message format to be used for integration messages.
	Message consists of an generic message form with MessageBody.MessageContext is used for delivery information.
	*/
	
	public class IntegrationMessage
	{
		public string MessageBody { get; set; }

		public MessageContext MsgContext { get; set; }
	
		public byte[] BinaryMessageBody { get; set; }

		public IntegrationMessage()
		{
		}

		/// <summary>
		/// Constructor with body
		/// </summary>
		/// <param name="msgContext"></param>
		/// <param name="messageBody"></param>
		public IntegrationMessage(MessageContext msgContext, string messageBody)
		{
			MessageBody = messageBody;
			MsgContext = msgContext;
		}

		/// <summary>
		/// Constructor with binary body
		/// </summary>
		/// <param name="msgContext"></param>
		/// <param name="binaryMessageBody">May be null</param>
		public IntegrationMessage(MessageContext msgContext, byte[] binaryMessageBody)
		{
			BinaryMessageBody = binaryMessageBody;
			MsgContext = msgContext;
		}

		/// <summary>
		/// Constructor with body paramenters
		/// </summary>
		/// <param name="msgContext"></param>
		/// <param name="stringMessageBody">May be null</param>
		/// <param name="binaryMessageBody">May be null</param>
		public IntegrationMessage(MessageContext msgContext, string stringMessageBody, byte[] binaryMessageBody)
		{
			BinaryMessageBody = binaryMessageBody;
			MessageBody = stringMessageBody;
			MsgContext = msgContext;
		}
	}
}
