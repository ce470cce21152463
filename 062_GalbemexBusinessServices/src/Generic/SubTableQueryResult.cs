using System.Runtime.Serialization;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// Result of a report's query for its sub-table: the condition and sort column results.
    /// </summary>
    [DataContract]
    public class SubTableQueryResult : TableQueryResultBase
    {
        internal SubTableQueryResult() { }

        internal SubTableQueryResult(Decompression decompression) : base(decompression)
        {
            DecompressConditionsAndSortColumns(decompression);
        }
    }
}
