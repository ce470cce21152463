/*
 * Numbers the columns of the notification-code table in a public enum nested in TableFieldNumbers,
 * with CS1591 suppressed.
 */
#pragma warning disable CS1591

namespace Galbemex.BusinessModel
{
    public sealed partial class TableFieldNumbers
    {
        public enum NotificationCode
        {
            /// <summary>
            /// Numerically, BankPartnerNo 13842 lies between AlertCode 13841 and AlertText 13843,
            /// ahead of BankFormat 13844.
            /// </summary>
            AlertCode = 13841,
            AlertText = 13843,
            BankFormat = 13844,
            BankPartnerNo = 13842,
            ChangedByUser = 13849,
            ChangedDate = 13847,
            ChangedTime = 13848,
            Checksum = 13853,
            CreatedByUser = 17442,
            CreatedDate = 17440,
            CreatedTime = 17441,
            EditStatus = 13850,
            Information = 13845,
            LockedByProcessNo = 13851,
            NotificationProcessing = 13846,
        }
    }
}
#pragma warning restore CS1591
