/*
 * Numbers the columns of the information-need table in a public enum nested in TableFieldNumbers,
 * with CS1591 suppressed for its members.
 */
#pragma warning disable CS1591

namespace Galbemex.BusinessModel
{
    public sealed partial class TableFieldNumbers
    {
        public enum InformationNeed
        {
            AssociateNo = 4004,
            ChangedByUser = 4011,
            ChangedDate = 4009,
            ChangedTime = 4010,
            Checksum = 4015,
            CreatedByUser = 16875,
            CreatedDate = 16873,
            CreatedTime = 16874,
            EditStatus = 4012,
            /// <summary>
            /// FromDate 4006 and ToDate 4007 are adjacent, directly after InformationCategory 4005.
            /// </summary>
            FromDate = 4006,
            InformationCategory = 4005,
            InformationType = 4002,
            LockedByProcessNo = 4013,
            SequenceNo = 4003,
            ToDate = 4007,
        }
    }
}
#pragma warning restore CS1591
