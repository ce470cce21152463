/*
 * Numbers the columns of the information-type table in a public enum nested in TableFieldNumbers,
 * with CS1591 suppressed.
 */
#pragma warning disable CS1591

namespace Galbemex.BusinessModel
{
    public sealed partial class TableFieldNumbers
    {
        public enum InformationType
        {
            AggregatedInformationType = 3994,
            ChangedByUser = 3997,
            ChangedDate = 3995,
            ChangedTime = 3996,
            Checksum = 4001,
            CreatedByUser = 16872,
            CreatedDate = 16870,
            CreatedTime = 16871,
            Description = 3993,
            EditStatus = 3998,
            /// <summary>
            /// This member shares the enum's name, so outside the enum it is written
            /// TableFieldNumbers.InformationType.InformationType.
            /// </summary>
            InformationType = 3992,
            LockedByProcessNo = 3999,
        }
    }
}
#pragma warning restore CS1591
