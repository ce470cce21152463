#pragma warning disable CS1591

namespace Galbemex.BusinessModel
{
    public sealed partial class TableFieldNumbers
    {
        /// <summary>
        /// Every member has an explicit value, so reordering lines changes nothing. A member added
        /// without a value takes its predecessor's value plus one: placed after Year = 9686 it
        /// would get 9687 and silently share Period's number. Enum values are compile-time
        /// constants, so a changed number reaches callers only once they are rebuilt.
        /// </summary>
        public enum GeneralLedgerBalanceForOrgUnit7
        {
            AccountNo = 9685,
            CbDomestic = 9700,
            CbInCurrency = 9715,
            CbInCurrency2 = 15097,
            CbQuantity = 9730,
            ChangedByUser = 9735,
            ChangedDate = 9733,
            ChangedTime = 9734,
            Checksum = 9739,
            CreatedByUser = 16971,
            CreatedDate = 16969,
            CreatedTime = 16970,
            CreditCbDomestic = 9702,
            CreditCbInCurrency = 9717,
            CreditCbInCurrency2 = 15099,
            CreditCbQuantity = 9732,
            CreditFlowDomestic = 9697,
            CreditFlowInCurrency = 9712,
            CreditFlowInCurrency2 = 15094,
            CreditFlowQuantity = 9727,
            CreditObDomestic = 9692,
            CreditObInCurrency = 9707,
            CreditObInCurrency2 = 15089,
            CreditObQuantity = 9722,
            DebitCbDomestic = 9701,
            DebitCbInCurrency = 9716,
            DebitCbInCurrency2 = 15098,
            DebitCbQuantity = 9731,
            DebitFlowDomestic = 9696,
            DebitFlowInCurrency = 9711,
            DebitFlowInCurrency2 = 15093,
            DebitFlowQuantity = 9726,
            DebitObDomestic = 9691,
            DebitObInCurrency = 9706,
            DebitObInCurrency2 = 15088,
            DebitObQuantity = 9721,
            EditStatus = 9736,
            FlowDomestic = 9695,
            FlowInCurrency = 9710,
            FlowInCurrency2 = 15092,
            FlowQuantity = 9725,
            LockedByProcessNo = 9737,
            ObDomestic = 9690,
            ObInCurrency = 9705,
            ObInCurrency2 = 15087,
            ObQuantity = 9720,
            OrgUnit7 = 9684,
            Period = 9687,
            SumCreditAutomaticFlowDomestic = 12118,
            SumCreditAutomaticFlowInCurrency = 12120,
            SumCreditAutomaticFlowInCurrency2 = 15101,
            SumCreditAutomaticFlowQuantity = 12122,
            SumCreditCbDomestic = 9699,
            SumCreditCbInCurrency = 9714,
            SumCreditCbInCurrency2 = 15096,
            SumCreditCbQuantity = 9729,
            SumCreditFlowDomestic = 9694,
            SumCreditFlowInCurrency = 9709,
            SumCreditFlowInCurrency2 = 15091,
            SumCreditFlowQuantity = 9724,
            SumCreditObDomestic = 9689,
            SumCreditObInCurrency = 9704,
            SumCreditObInCurrency2 = 15086,
            SumCreditObQuantity = 9719,
            SumDebitAutomaticFlowDomestic = 12117,
            SumDebitAutomaticFlowInCurrency = 12119,
            SumDebitAutomaticFlowInCurrency2 = 15100,
            SumDebitAutomaticFlowQuantity = 12121,
            SumDebitCbDomestic = 9698,
            SumDebitCbInCurrency = 9713,
            SumDebitCbInCurrency2 = 15095,
            SumDebitCbQuantity = 9728,
            SumDebitFlowDomestic = 9693,
            SumDebitFlowInCurrency = 9708,
            SumDebitFlowInCurrency2 = 15090,
            SumDebitFlowQuantity = 9723,
            /// <summary>
            /// The main measures run in steps of one through SumDebit, SumCredit, net, Debit and
            /// Credit, first for Ob, then Flow, then Cb. Domestic covers 9688 to 9702, InCurrency
            /// 9703 to 9717 and Quantity 9718 to 9732.
            /// </summary>
            SumDebitObDomestic = 9688,
            SumDebitObInCurrency = 9703,
            SumDebitObInCurrency2 = 15085,
            SumDebitObQuantity = 9718,
            Year = 9686,
        }
    }
}
#pragma warning restore CS1591
