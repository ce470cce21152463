/*
 * Numbers the columns of the matched supplier-transaction table in a public enum nested in
 * TableFieldNumbers, with CS1591 suppressed.
 */
#pragma warning disable CS1591

namespace Galbemex.BusinessModel
{
    public sealed partial class TableFieldNumbers
    {
        public enum MatchedSupplierTransaction
        {
            AmountDomestic = 1423,
            ChangedByUser = 1426,
            ChangedDate = 1424,
            ChangedTime = 1425,
            Checksum = 1430,
            CreatedByUser = 16908,
            CreatedDate = 16906,
            CreatedTime = 16907,
            CreditAuditNo = 1420,
            /// <summary>
            /// Here the credit side comes first: CreditJournalNo 1419 and CreditAuditNo 1420
            /// precede DebitJournalNo 1421 and DebitAuditNo 1422, the reverse of the customer enum.
            /// </summary>
            CreditJournalNo = 1419,
            DebitAuditNo = 1422,
            DebitJournalNo = 1421,
            EditStatus = 1427,
            InvoiceAmountInCurrency = 4486,
            LockedByProcessNo = 1428,
            PaidDate = 1994,
            PaymentAmountInCurrency = 1996,
        }
    }
}
#pragma warning restore CS1591
