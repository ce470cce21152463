/*
 * Numbers the columns of the holiday table in a public enum nested in TableFieldNumbers, with
 * CS1591 suppressed for its undocumented members.
 */
#pragma warning disable CS1591

namespace Galbemex.BusinessModel
{
    public sealed partial class TableFieldNumbers
    {
        public enum Holiday
        {
            AssociateNo = 4484,
            ChangedByUser = 3955,
            ChangedDate = 3953,
            ChangedTime = 3954,
            Checksum = 3959,
            CreatedByUser = 17019,
            CreatedDate = 17017,
            CreatedTime = 17018,
            Description = 3951,
            EditStatus = 3956,
            Extent = 3952,
            /// <summary>
            /// The period bounds are consecutive: FromDate 3947, FromTime 3948, ToDate 3949 and
            /// ToTime 3950, followed by Description 3951 and Extent 3952.
            /// </summary>
            FromDate = 3947,
            FromTime = 3948,
            HolidayFlag = 11461,
            LineNo = 4761,
            LockedByProcessNo = 3957,
            ResourceNo = 12367,
            SortSequenceNo = 4769,
            ToDate = 3949,
            ToTime = 3950,
        }
    }
}
#pragma warning restore CS1591
