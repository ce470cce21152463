/*
 * Numbers the columns of the job-parameter table in a public enum nested in TableFieldNumbers,
 * with CS1591 suppressed.
 */
#pragma warning disable CS1591

namespace Galbemex.BusinessModel
{
    public sealed partial class TableFieldNumbers
    {
        public enum JobParameter
        {
            ChangedByUser = 9217,
            ChangedDate = 9215,
            ChangedTime = 9216,
            Checksum = 9221,
            CreatedByUser = 16710,
            CreatedDate = 16708,
            CreatedTime = 16709,
            EditStatus = 9218,
            JobNo = 9212,
            LockedByProcessNo = 9219,
            /// <summary>
            /// ParameterName 10982 and SortSequenceNo 10806 lie outside the 9212 to 9221 block that
            /// holds JobNo, ParameterNo, Value and the change-tracking members.
            /// </summary>
            ParameterName = 10982,
            ParameterNo = 9213,
            SortSequenceNo = 10806,
            Value = 9214,
        }
    }
}
#pragma warning restore CS1591
