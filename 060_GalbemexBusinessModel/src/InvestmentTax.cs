/*
 * Numbers the investment-tax table's columns in a public enum nested in TableFieldNumbers, with
 * CS1591 suppressed for its members.
 */
#pragma warning disable CS1591

namespace Galbemex.BusinessModel
{
    public sealed partial class TableFieldNumbers
    {
        public enum InvestmentTax
        {
            BasisAccountNo = 631,
            ChangedByUser = 636,
            ChangedDate = 634,
            ChangedTime = 635,
            Checksum = 640,
            CreatedByUser = 17352,
            CreatedDate = 17350,
            CreatedTime = 17351,
            EditStatus = 637,
            FromDate = 632,
            InvestmentTaxAccountNo = 630,
            InvestmentTaxNo = 628,
            LockedByProcessNo = 638,
            /// <summary>
            /// Rate is 629, while FromDate 632 and NewRate 633 come after the two account columns,
            /// 630 and 631.
            /// </summary>
            NewRate = 633,
            Rate = 629,
        }
    }
}
#pragma warning restore CS1591
