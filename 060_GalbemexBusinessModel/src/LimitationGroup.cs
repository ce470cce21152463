/*
 * Numbers the columns of the limitation-group table in a public enum nested in TableFieldNumbers,
 * with CS1591 suppressed.
 */
#pragma warning disable CS1591

namespace Galbemex.BusinessModel
{
    public sealed partial class TableFieldNumbers
    {
        public enum LimitationGroup
        {
            ChangedByUser = 11496,
            ChangedDate = 11494,
            ChangedTime = 11495,
            Checksum = 11500,
            CreatedByUser = 17385,
            CreatedDate = 17383,
            CreatedTime = 17384,
            EditStatus = 11497,
            /// <summary>
            /// LimitationGroupNo is 11492 here and 11510 in the Limitation enum, so each enum holds
            /// its own table's number.
            /// </summary>
            LimitationGroupNo = 11492,
            LockedByProcessNo = 11498,
            Name = 11493,
        }
    }
}
#pragma warning restore CS1591
