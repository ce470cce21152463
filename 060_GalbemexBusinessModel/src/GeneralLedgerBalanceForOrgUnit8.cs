#pragma warning disable CS1591

namespace Galbemex.BusinessModel
{
    public sealed partial class TableFieldNumbers
    {
        /// <summary>
        /// Compared with the OrgUnit7 enum, corresponding members here are higher by 56 in the main
        /// block (AccountNo 9741 against 9685) and by 17 in the InCurrency2 block (ObInCurrency2
        /// 15104 against 15087). They are higher by 6 for the automatic-flow sums (12124 against
        /// 12118) and by 3 for the Created members (16972 against 16969).
        /// </summary>
        public enum GeneralLedgerBalanceForOrgUnit8
        {
            AccountNo = 9741,
            CbDomestic = 9756,
            CbInCurrency = 9771,
            CbInCurrency2 = 15114,
            CbQuantity = 9786,
            /// <summary>
            /// The change-tracking members run ChangedDate 9789, ChangedTime 9790, ChangedByUser
            /// 9791, EditStatus 9792 and LockedByProcessNo 9793, with Checksum at 9795.
            /// </summary>
            ChangedByUser = 9791,
            ChangedDate = 9789,
            ChangedTime = 9790,
            Checksum = 9795,
            CreatedByUser = 16974,
            CreatedDate = 16972,
            CreatedTime = 16973,
            CreditCbDomestic = 9758,
            CreditCbInCurrency = 9773,
            CreditCbInCurrency2 = 15116,
            CreditCbQuantity = 9788,
            CreditFlowDomestic = 9753,
            CreditFlowInCurrency = 9768,
            CreditFlowInCurrency2 = 15111,
            CreditFlowQuantity = 9783,
            CreditObDomestic = 9748,
            CreditObInCurrency = 9763,
            CreditObInCurrency2 = 15106,
            CreditObQuantity = 9778,
            DebitCbDomestic = 9757,
            DebitCbInCurrency = 9772,
            DebitCbInCurrency2 = 15115,
            DebitCbQuantity = 9787,
            DebitFlowDomestic = 9752,
            DebitFlowInCurrency = 9767,
            DebitFlowInCurrency2 = 15110,
            DebitFlowQuantity = 9782,
            DebitObDomestic = 9747,
            DebitObInCurrency = 9762,
            DebitObInCurrency2 = 15105,
            DebitObQuantity = 9777,
            EditStatus = 9792,
            FlowDomestic = 9751,
            FlowInCurrency = 9766,
            FlowInCurrency2 = 15109,
            FlowQuantity = 9781,
            LockedByProcessNo = 9793,
            ObDomestic = 9746,
            ObInCurrency = 9761,
            ObInCurrency2 = 15104,
            ObQuantity = 9776,
            OrgUnit8 = 9740,
            Period = 9743,
            SumCreditAutomaticFlowDomestic = 12124,
            SumCreditAutomaticFlowInCurrency = 12126,
            SumCreditAutomaticFlowInCurrency2 = 15118,
            SumCreditAutomaticFlowQuantity = 12128,
            SumCreditCbDomestic = 9755,
            SumCreditCbInCurrency = 9770,
            SumCreditCbInCurrency2 = 15113,
            SumCreditCbQuantity = 9785,
            SumCreditFlowDomestic = 9750,
            SumCreditFlowInCurrency = 9765,
            SumCreditFlowInCurrency2 = 15108,
            SumCreditFlowQuantity = 9780,
            SumCreditObDomestic = 9745,
            SumCreditObInCurrency = 9760,
            SumCreditObInCurrency2 = 15103,
            SumCreditObQuantity = 9775,
            /// <summary>
            /// The automatic-flow sums pair debit then credit for each measure: Domestic 12123 and
            /// 12124, InCurrency 12125 and 12126, Quantity 12127 and 12128. Their InCurrency2 pair
            /// is 15117 and 15118.
            /// </summary>
            SumDebitAutomaticFlowDomestic = 12123,
            SumDebitAutomaticFlowInCurrency = 12125,
            SumDebitAutomaticFlowInCurrency2 = 15117,
            SumDebitAutomaticFlowQuantity = 12127,
            SumDebitCbDomestic = 9754,
            SumDebitCbInCurrency = 9769,
            SumDebitCbInCurrency2 = 15112,
            SumDebitCbQuantity = 9784,
            SumDebitFlowDomestic = 9749,
            SumDebitFlowInCurrency = 9764,
            SumDebitFlowInCurrency2 = 15107,
            SumDebitFlowQuantity = 9779,
            SumDebitObDomestic = 9744,
            SumDebitObInCurrency = 9759,
            SumDebitObInCurrency2 = 15102,
            SumDebitObQuantity = 9774,
            Year = 9742,
        }
    }
}
#pragma warning restore CS1591
