/*
 * Contract for types that fill themselves from a string-to-string dictionary, reporting the
 * outcome as a bool.
 */
using System.Collections.Generic;

namespace Galbemex.Business.Core.Json
{
    public interface IConvertFromDictionary<T>
    {
        bool ConvertFrom(Dictionary<string, string> sourceConfig);
    }
}
