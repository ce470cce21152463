/*
 * Base class whose Extensions dictionary, marked JsonExtensionData, keeps JSON properties that
 * match no member, so they survive reading and writing.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Galbemex.Business.Core.Json
{
    public abstract class ExtensibleJson
    {
        [JsonExtensionData]
        public IDictionary<string, JToken> Extensions;
    }
}
