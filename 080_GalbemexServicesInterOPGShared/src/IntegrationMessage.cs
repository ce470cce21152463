/*
 * Carries a MessageRouterContext together with a text body, a binary body or both. Each
 * constructor sets only the bodies it receives and leaves the others null. AMQConsumer builds a
 * text-only message from a text message and a two-body message from a map message.
 */
namespace Galbemex.Services.InterOPG.Shared
{
    public class IntegrationMessage
    {
        public string MessageBody { get; set; }
        public MessageRouterContext MsgContext { get; set; }
        public byte[] BinaryMessageBody { get; set; }

        public IntegrationMessage() { }

        public IntegrationMessage(MessageRouterContext msgContext, string messageBody)
        {
            this.MessageBody = messageBody;
            this.MsgContext = msgContext;
        }

        public IntegrationMessage(MessageRouterContext msgContext, byte[] binaryMessageBody)
        {
            this.BinaryMessageBody = binaryMessageBody;
            this.MsgContext = msgContext;
        }

        public IntegrationMessage(MessageRouterContext msgContext, string stringMessageBody, byte[] binaryMessageBody)
        {
            this.BinaryMessageBody = binaryMessageBody;
            this.MessageBody = stringMessageBody;
            this.MsgContext = msgContext;
        }
    }
}
