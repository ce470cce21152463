/*
 * Holds notification code strings in two groups, Client and External, and each constant's value is
 * the same text as its name. Callers compare codes by string value, so renaming a constant is safe
 * but changing its value changes what is sent or matched.
 */
namespace Galbemex.SyncEngine.Host.Data
{

  public static class NotificationCodes
  {
    public static class Client
    {
      public const string OperationDone = "OperationDone";
      public const string Failed = "Failed";

      public const string FailedToSendMessage = "FailedToSendMessage";
      public const string FailedMissingData = "FailedMissingData";
      public const string FailedToProcessAllEntities = "FailedToProcessAllEntities";
      public const string FailedNonXmlData = "FailedNonXmlData";
      public const string FailedCountDifferent = "FailedCountDifferent";

      public const string FailedDuplicatePublicIds = "FailedDuplicatePublicIds";

      /// <summary>
      /// SuccessInCore is internal, so code outside this assembly cannot reference it by name,
      /// while every other code here is public.
      /// </summary>
      internal const string SuccessInCore = "SuccessInCore";
    }

    public static class External
    {
      public const string Success = "Success";
      /// <summary>
      /// External.Failed and Client.Failed hold the same string, so a received "Failed" cannot be
      /// told apart by value alone.
      /// </summary>
      public const string Failed = "Failed";

      public const string FailedDiscardEntity = "FailedDiscardEntity";
      public const string FailedInvalidVersioningRules = "FailedInvalidVersioningRules";
      public const string FailedClientRefusedChange = "FailedClientRefusedChange";
      public const string FailedNullPayloadMessageType = "FailedNullPayloadMessageType";
      public const string FailedNullPublicId = "FailedNullPublicId";
      public const string FailedNullPayload = "FailedNullPayload";
      public const string FailedNullParser = "FailedNullParser";
      public const string FailedParserCouldNotParsePayload = "FailedParserCouldNotParsePayload";
      public const string FailedMissingReferences = "FailedMissingReferences";
      public const string FailedParserException = "FailedParserException";
      
    }
  }
}
