/*
 * Numbers the columns of the interest-rate table in a public enum nested in TableFieldNumbers,
 * with CS1591 suppressed.
 */
#pragma warning disable CS1591

namespace Galbemex.BusinessModel
{
    public sealed partial class TableFieldNumbers
    {
        public enum InterestRate
        {
            ChangedByUser = 11212,
            ChangedDate = 11210,
            ChangedTime = 11211,
            Checksum = 11216,
            CreatedByUser = 17280,
            CreatedDate = 17278,
            CreatedTime = 17279,
            EditStatus = 11213,
            FromDate = 11205,
            /// <summary>
            /// This member shares the enum's name and is written
            /// TableFieldNumbers.InterestRate.InterestRate outside it. InterestType 13014 and
            /// SortSequenceNo 11230 lie outside the 11205 to 11216 run.
            /// </summary>
            InterestRate = 11209,
            InterestRateGroup = 11207,
            InterestType = 13014,
            LineNo = 11206,
            LockedByProcessNo = 11214,
            MinAmount = 11208,
            SortSequenceNo = 11230,
        }
    }
}
#pragma warning restore CS1591
