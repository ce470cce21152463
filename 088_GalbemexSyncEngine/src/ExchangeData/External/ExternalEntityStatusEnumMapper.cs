/*
 * Translates each entity deserialization health value into the status code string used for
 * reporting. Healthy becomes Success, and every failure reason gets a matching code prefixed with
 * Failed.
 */
using System.Collections.Generic;

namespace Galbemex.SyncEngine.ExchangeData.External
{
    internal class ExternalEntityStatusEnumMapper
    {
        /// <summary>
        /// A status added to the enum needs a row here before Parse can translate it.
        /// </summary>
        private static Dictionary<ExternalEntityStatusEnum, string> mapper = new Dictionary<ExternalEntityStatusEnum, string>()
        {
            { ExternalEntityStatusEnum.Healthy, "Success" },
            { ExternalEntityStatusEnum.NullPayloadMessageType, "FailedNullPayloadMessageType" },
            { ExternalEntityStatusEnum.NullPublicId, "FailedNullPublicId" },
            { ExternalEntityStatusEnum.NullPayload, "FailedNullPayload" },
            { ExternalEntityStatusEnum.NullParser, "FailedNullParser" },
            { ExternalEntityStatusEnum.ParserCouldNotParsePayload, "FailedParserCouldNotParsePayload" },
            { ExternalEntityStatusEnum.ParserException, "FailedParserException" },
            { ExternalEntityStatusEnum.MissingReferences, "FailedMissingReferences" }
        };

        /// <summary>
        /// Translates ExternalEntityStatusEnum to Sync Engine status code.
        /// </summary>
        /// <param name="externalEntityStatus">The object which holds information about deserialization status</param> 
        internal static string Parse(ExternalEntityStatusEnum externalEntityStatus)
        {
            // Uses the dictionary indexer, so an enum value missing from the table throws
            // KeyNotFoundException instead of returning a default.
            return mapper[externalEntityStatus];
        }
    }
}
