/*
 * Numbers the columns of the job-row table in a public enum nested in TableFieldNumbers, with
 * CS1591 suppressed.
 */
#pragma warning disable CS1591

namespace Galbemex.BusinessModel
{
    public sealed partial class TableFieldNumbers
    {
        public enum JobRow
        {
            ChangedByUser = 9229,
            ChangedDate = 9227,
            ChangedTime = 9228,
            Checksum = 9233,
            CreatedByUser = 16713,
            CreatedDate = 16711,
            CreatedTime = 16712,
            EditStatus = 9230,
            /// <summary>
            /// JobNo 9222 through SortSequenceNo 9226 are consecutive, in the order JobNo, LineNo,
            /// PrimaryKey, RowFlags, SortSequenceNo.
            /// </summary>
            JobNo = 9222,
            LineNo = 9223,
            LockedByProcessNo = 9231,
            PrimaryKey = 9224,
            RowFlags = 9225,
            SortSequenceNo = 9226,
        }
    }
}
#pragma warning restore CS1591
