/*
 * Status of an external entity: zero is Healthy, and each nonzero value names one failure that has
 * a same-named Failed constant in NotificationCodes.External.
 */
namespace Galbemex.SyncEngine.ExchangeData.External
{
    public enum ExternalEntityStatusEnum
    {
        Healthy = 0,
        NullPayloadMessageType = 1,
        NullPublicId = 2,
        NullPayload = 3,
        NullParser = 4,
        ParserCouldNotParsePayload = 5,
        ParserException = 6,
        MissingReferences = 7,
    }
}
