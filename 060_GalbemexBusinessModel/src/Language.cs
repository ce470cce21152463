/*
 * Numbers the columns of the language table in a public enum nested in TableFieldNumbers, with
 * CS1591 suppressed.
 */
#pragma warning disable CS1591

namespace Galbemex.BusinessModel
{
    public sealed partial class TableFieldNumbers
    {
        public enum Language
        {
            /// <summary>
            /// AddDescription 4934 lies outside the 561 to 569 block that holds the other members
            /// apart from the Created ones.
            /// </summary>
            AddDescription = 4934,
            ChangedByUser = 565,
            ChangedDate = 563,
            ChangedTime = 564,
            Checksum = 569,
            CreatedByUser = 17286,
            CreatedDate = 17284,
            CreatedTime = 17285,
            EditStatus = 566,
            LanguageNo = 561,
            LockedByProcessNo = 567,
            Name = 562,
        }
    }
}
#pragma warning restore CS1591
