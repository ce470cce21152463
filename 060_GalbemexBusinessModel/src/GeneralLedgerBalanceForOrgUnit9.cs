#pragma warning disable CS1591

namespace Galbemex.BusinessModel
{
    public sealed partial class TableFieldNumbers
    {
        public enum GeneralLedgerBalanceForOrgUnit9
        {
            /// <summary>
            /// AccountNo, together with OrgUnit9, Year 9798 and Period 9799, forms the run 9796 to
            /// 9799 that opens the main block.
            /// </summary>
            AccountNo = 9797,
            CbDomestic = 9812,
            CbInCurrency = 9827,
            /// <summary>
            /// The InCurrency2 values occupy 15119 to 15135. The fifteen balance members come
            /// first, from SumDebitObInCurrency2 at 15119 up to CreditCbInCurrency2 at 15133,
            /// followed by the automatic-flow pair 15134 and 15135.
            /// </summary>
            CbInCurrency2 = 15131,
            CbQuantity = 9842,
            ChangedByUser = 9847,
            ChangedDate = 9845,
            ChangedTime = 9846,
            Checksum = 9851,
            CreatedByUser = 16977,
            CreatedDate = 16975,
            CreatedTime = 16976,
            CreditCbDomestic = 9814,
            CreditCbInCurrency = 9829,
            CreditCbInCurrency2 = 15133,
            CreditCbQuantity = 9844,
            CreditFlowDomestic = 9809,
            CreditFlowInCurrency = 9824,
            CreditFlowInCurrency2 = 15128,
            CreditFlowQuantity = 9839,
            CreditObDomestic = 9804,
            CreditObInCurrency = 9819,
            CreditObInCurrency2 = 15123,
            CreditObQuantity = 9834,
            DebitCbDomestic = 9813,
            DebitCbInCurrency = 9828,
            DebitCbInCurrency2 = 15132,
            DebitCbQuantity = 9843,
            DebitFlowDomestic = 9808,
            DebitFlowInCurrency = 9823,
            DebitFlowInCurrency2 = 15127,
            DebitFlowQuantity = 9838,
            DebitObDomestic = 9803,
            DebitObInCurrency = 9818,
            DebitObInCurrency2 = 15122,
            DebitObQuantity = 9833,
            EditStatus = 9848,
            FlowDomestic = 9807,
            FlowInCurrency = 9822,
            FlowInCurrency2 = 15126,
            FlowQuantity = 9837,
            LockedByProcessNo = 9849,
            ObDomestic = 9802,
            ObInCurrency = 9817,
            ObInCurrency2 = 15121,
            ObQuantity = 9832,
            /// <summary>
            /// The org-unit column is named OrgUnit9 here and OrgUnit8 or OrgUnit7 in the sibling
            /// enums, so code written once for all three cannot refer to it by a shared member
            /// name. Its number, 9796, is 56 above OrgUnit8's 9740.
            /// </summary>
            OrgUnit9 = 9796,
            Period = 9799,
            SumCreditAutomaticFlowDomestic = 12130,
            SumCreditAutomaticFlowInCurrency = 12132,
            SumCreditAutomaticFlowInCurrency2 = 15135,
            SumCreditAutomaticFlowQuantity = 12134,
            SumCreditCbDomestic = 9811,
            SumCreditCbInCurrency = 9826,
            SumCreditCbInCurrency2 = 15130,
            SumCreditCbQuantity = 9841,
            SumCreditFlowDomestic = 9806,
            SumCreditFlowInCurrency = 9821,
            SumCreditFlowInCurrency2 = 15125,
            SumCreditFlowQuantity = 9836,
            SumCreditObDomestic = 9801,
            SumCreditObInCurrency = 9816,
            SumCreditObInCurrency2 = 15120,
            SumCreditObQuantity = 9831,
            SumDebitAutomaticFlowDomestic = 12129,
            SumDebitAutomaticFlowInCurrency = 12131,
            SumDebitAutomaticFlowInCurrency2 = 15134,
            SumDebitAutomaticFlowQuantity = 12133,
            SumDebitCbDomestic = 9810,
            SumDebitCbInCurrency = 9825,
            SumDebitCbInCurrency2 = 15129,
            SumDebitCbQuantity = 9840,
            SumDebitFlowDomestic = 9805,
            SumDebitFlowInCurrency = 9820,
            SumDebitFlowInCurrency2 = 15124,
            SumDebitFlowQuantity = 9835,
            SumDebitObDomestic = 9800,
            SumDebitObInCurrency = 9815,
            SumDebitObInCurrency2 = 15119,
            SumDebitObQuantity = 9830,
            Year = 9798,
        }
    }
}
#pragma warning restore CS1591
