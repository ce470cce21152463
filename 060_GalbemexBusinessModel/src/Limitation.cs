/*
 * Numbers the columns of the limitation table in a public enum nested in TableFieldNumbers, with
 * CS1591 suppressed.
 */
#pragma warning disable CS1591

namespace Galbemex.BusinessModel
{
    public sealed partial class TableFieldNumbers
    {
        public enum Limitation
        {
            ChangedByUser = 11520,
            ChangedDate = 11518,
            ChangedTime = 11519,
            Checksum = 11524,
            CreatedByUser = 17391,
            CreatedDate = 17389,
            CreatedTime = 17390,
            EditStatus = 11521,
            /// <summary>
            /// The range columns are consecutive after OrgUnitClassNo 11512: FromValue 11513,
            /// ToValue 11514, Invert 11515 and LimitationProcessing 11516.
            /// </summary>
            FromValue = 11513,
            Invert = 11515,
            LimitationGroupNo = 11510,
            LimitationProcessing = 11516,
            LineNo = 11511,
            LockedByProcessNo = 11522,
            OrgUnitClassNo = 11512,
            SortSequenceNo = 11517,
            ToValue = 11514,
        }
    }
}
#pragma warning restore CS1591
