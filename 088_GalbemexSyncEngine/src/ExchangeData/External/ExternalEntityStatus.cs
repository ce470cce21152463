/*
 * Defines an entity's parse outcome as a health value plus a message, together with the prebuilt
 * outcomes that ExternalData assigns while converting batch entries.
 */
namespace Galbemex.SyncEngine.ExchangeData.External
{
    public struct ExternalEntityStatus
    {
        public ExternalEntityStatusEnum Health { get; set; }
        public string Message { get; set; }
        public override string ToString()
        {
            // Example: StatusCodes.NullParser prints as "NullParser Null Parser", the enum name
            // followed by the message.
            return string.Format("{0} {1}", Health, Message);
        }
    }
    internal static class StatusCodes
    {
        /// <summary>
        /// Built on each call because the message embeds the exception's full ToString text, which
        /// includes its type, message and stack trace.
        /// </summary>
        public static ExternalEntityStatus ParserException(System.Exception exception)
        {
            return new ExternalEntityStatus { Health = ExternalEntityStatusEnum.ParserException, Message = string.Format("Parser threw exception : {0}", exception) };
        }
        /// <summary>
        /// These are shared static values. Because the struct is copied on assignment, a caller
        /// that changes its own copy leaves these values unchanged.
        /// </summary>
        public static readonly ExternalEntityStatus Healthy = new ExternalEntityStatus { Health = ExternalEntityStatusEnum.Healthy, Message = string.Format("Healthy") };
        public static readonly ExternalEntityStatus NullPayloadMessageType = new ExternalEntityStatus { Health = ExternalEntityStatusEnum.NullPayloadMessageType, Message = string.Format("Null PayloadMessageType") };
        public static readonly ExternalEntityStatus NullPublicId = new ExternalEntityStatus { Health = ExternalEntityStatusEnum.NullPublicId, Message = string.Format("Null PublicId") };
        public static readonly ExternalEntityStatus NullParser = new ExternalEntityStatus { Health = ExternalEntityStatusEnum.NullParser, Message = string.Format("Null Parser") };
        public static readonly ExternalEntityStatus NullPayload = new ExternalEntityStatus { Health = ExternalEntityStatusEnum.NullPayload, Message = string.Format("Null Payload") };
        public static readonly ExternalEntityStatus ParserCouldNotParsePayload = new ExternalEntityStatus { Health = ExternalEntityStatusEnum.ParserCouldNotParsePayload, Message = string.Format("Parser could not parse payload") };
    }
}
