/*
 * Numbers the columns of the matched customer-transaction table in a public enum nested in
 * TableFieldNumbers, with CS1591 suppressed.
 */
#pragma warning disable CS1591

namespace Galbemex.BusinessModel
{
    public sealed partial class TableFieldNumbers
    {
        public enum MatchedCustomerTransaction
        {
            AmountDomestic = 1222,
            ChangedByUser = 1225,
            ChangedDate = 1223,
            ChangedTime = 1224,
            Checksum = 1229,
            CreatedByUser = 16887,
            CreatedDate = 16885,
            CreatedTime = 16886,
            CreditAuditNo = 1221,
            CreditJournalNo = 1220,
            DebitAuditNo = 1219,
            /// <summary>
            /// The debit side comes first numerically: DebitJournalNo 1218, DebitAuditNo 1219,
            /// CreditJournalNo 1220, CreditAuditNo 1221.
            /// </summary>
            DebitJournalNo = 1218,
            EditStatus = 1226,
            InterestAmountDomestic = 1992,
            InterestAmountInCurrency = 1991,
            /// <summary>
            /// InterestFromDate is 2245, apart from InterestToDate at 1993.
            /// </summary>
            InterestFromDate = 2245,
            InterestToDate = 1993,
            InvoiceAmountInCurrency = 4485,
            LockedByProcessNo = 1227,
            PaidDate = 1988,
            PaymentAmountInCurrency = 1990,
        }
    }
}
#pragma warning restore CS1591
