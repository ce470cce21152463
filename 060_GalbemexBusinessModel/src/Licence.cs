/*
 * Numbers the columns of the licence table in a public enum nested in TableFieldNumbers, with
 * CS1591 suppressed for its members.
 */
#pragma warning disable CS1591

namespace Galbemex.BusinessModel
{
    public sealed partial class TableFieldNumbers
    {
        public enum Licence
        {
            ChangedByUser = 16403,
            ChangedDate = 16401,
            ChangedTime = 16402,
            Checksum = 16406,
            CreatedByUser = 16839,
            CreatedDate = 16837,
            CreatedTime = 16838,
            EditStatus = 16404,
            /// <summary>
            /// LicenceFile 16407 follows Checksum 16406 rather than PrimaryKey 16400.
            /// </summary>
            LicenceFile = 16407,
            LockedByProcessNo = 16405,
            PrimaryKey = 16400,
        }
    }
}
#pragma warning restore CS1591
