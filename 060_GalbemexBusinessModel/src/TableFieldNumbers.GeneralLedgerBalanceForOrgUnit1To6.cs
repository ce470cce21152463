/*
 * Gives each OrgUnit number from 1 to 6 and from 10 to 12 its own int-backed enum, nested in
 * TableFieldNumbers, that assigns a fixed integer to every named general ledger balance field of
 * that unit. Nothing here runs. Callers pick the enum that matches the unit they work with, then
 * cast a member to int or cast a stored int back to a member. The same member name maps to a
 * different number in each enum: Period is 1789 for unit 1 and 1811 for unit 2. Every value is
 * explicit, so the alphabetical order of members and enums has no effect on any number.
 */
namespace Galbemex.BusinessModel {
    public sealed partial class TableFieldNumbers {
        /// <summary>
        /// Numbers for OrgUnit 1 fall into six separate runs. The core run, 1786 to 1807, holds
        /// OrgUnit1, AccountNo, Year, Period, the plain Ob, Flow and Cb values and the change,
        /// edit, lock and checksum fields. Then come 4667 to 4672 for DebitFlow and CreditFlow,
        /// 5130 to 5159 for the Sum, Debit and Credit forms of Ob and Cb plus the SumFlow forms,
        /// 12074 to 12079 for the automatic flow sums, 14983 to 14999 for every InCurrency2 field,
        /// and 16951 to 16953 for the created fields. No value is 0, so
        /// default(GeneralLedgerBalanceForOrgUnit1) matches no member.
        /// </summary>
        public enum GeneralLedgerBalanceForOrgUnit1 : int {
            /// <summary>
            ///  Account number
            /// </summary>
            AccountNo = 1787,
            /// <summary>
            ///  Closing balance
            /// </summary>
            CbDomestic = 1793,
            /// <summary>
            ///  Closing balance, currency
            /// </summary>
            CbInCurrency = 1797,
            /// <summary>
            ///  Closing balance, currency 2
            /// </summary>
            CbInCurrency2 = 14993,
            /// <summary>
            ///  Closing balance, Quantity
            /// </summary>
            CbQuantity = 1800,
            /// <summary>
            /// The change fields are numbered date 1801, time 1802, user 1803, so their numeric
            /// order differs from the alphabetical order listed here. Enum.GetValues returns
            /// members sorted by value, which for this enum starts OrgUnit1 (1786), AccountNo
            /// (1787), Year (1788), Period (1789).
            /// </summary>
            ChangedByUser = 1803,
            ChangedDate = 1801,
            ChangedTime = 1802,
            Checksum = 1807,
            /// <summary>
            /// The created fields sit far from the changed ones, at 16951 to 16953 against 1801 to
            /// 1803. Across the enums here the created triples rise by 3 per unit, from 16954 for
            /// unit 2 to 16966 for unit 6, then 16978, 16981 and 16984 for units 10, 11 and 12.
            /// </summary>
            CreatedByUser = 16953,
            CreatedDate = 16951,
            CreatedTime = 16952,
            /// <summary>
            /// In each Ob, Flow and Cb group a Credit member is one above its Debit twin. For
            /// example, DebitCbDomestic is 5138 and CreditCbDomestic is 5139, and DebitFlowDomestic
            /// is 4667 and CreditFlowDomestic is 4668.
            /// </summary>
            CreditCbDomestic = 5139,
            CreditCbInCurrency = 5149,
            CreditCbInCurrency2 = 14995,
            CreditCbQuantity = 5159,
            /// <summary>
            /// For units 1 to 6 the DebitFlow and CreditFlow pairs step by 6 per unit, taking
            /// domestic, currency and quantity in turn: 4667 to 4672 here, 4673 to 4678 for unit 2,
            /// and so on up to 4697 to 4702 for unit 6.
            /// </summary>
            CreditFlowDomestic = 4668,
            CreditFlowInCurrency = 4670,
            CreditFlowInCurrency2 = 14990,
            CreditFlowQuantity = 4672,
            /// <summary>
            /// Within 5130 to 5159 each measure takes a block of ten in the order SumDebitOb,
            /// SumCreditOb, DebitOb, CreditOb, SumDebitFlow, SumCreditFlow, SumDebitCb,
            /// SumCreditCb, DebitCb, CreditCb. Domestic starts at 5130, InCurrency at 5140 and
            /// Quantity at 5150, so CreditObQuantity is 5150 + 3 = 5153. Units 2 to 6 repeat this
            /// block 30 higher each time.
            /// </summary>
            CreditObDomestic = 5133,
            CreditObInCurrency = 5143,
            CreditObInCurrency2 = 14986,
            CreditObQuantity = 5153,
            DebitCbDomestic = 5138,
            DebitCbInCurrency = 5148,
            DebitCbInCurrency2 = 14994,
            DebitCbQuantity = 5158,
            DebitFlowDomestic = 4667,
            DebitFlowInCurrency = 4669,
            DebitFlowInCurrency2 = 14989,
            DebitFlowQuantity = 4671,
            DebitObDomestic = 5132,
            DebitObInCurrency = 5142,
            DebitObInCurrency2 = 14985,
            DebitObQuantity = 5152,
            EditStatus = 1804,
            /// <summary>
            /// The plain Ob, Flow and Cb values are not evenly spaced across measures. Domestic
            /// uses 1791 to 1793, InCurrency 1795 to 1797 and Quantity 1798 to 1800, so no single
            /// step added to the Domestic number reaches the InCurrency or Quantity one.
            /// </summary>
            FlowDomestic = 1792,
            FlowInCurrency = 1796,
            FlowInCurrency2 = 14988,
            FlowQuantity = 1799,
            LockedByProcessNo = 1805,
            ObDomestic = 1791,
            ObInCurrency = 1795,
            /// <summary>
            /// The InCurrency2 run, 14983 to 14999, has its own order: SumDebitOb, Ob, DebitOb,
            /// CreditOb, SumDebitFlow, Flow, DebitFlow, CreditFlow, SumDebitCb, SumCreditCb, Cb,
            /// DebitCb, CreditCb, then SumCreditOb, SumCreditFlow and the two automatic sums. Units
            /// 2 to 6 repeat it 17 higher each time, so CbInCurrency2 is 14993 here and 15010 for
            /// unit 2.
            /// </summary>
            ObInCurrency2 = 14984,
            ObQuantity = 1798,
            /// <summary>
            /// Only this member's name differs between the enums (OrgUnit1, OrgUnit2 and so on).
            /// All other names repeat, so a field is named the same way for every unit, but its
            /// number must still come from that unit's enum. The core run of units 1 to 6 moves up
            /// by 22 per unit, so OrgUnit2 is 1808 and OrgUnit6 is 1896.
            /// </summary>
            OrgUnit1 = 1786,
            Period = 1789,
            /// <summary>
            /// The automatic flow sums interleave debit and credit, from
            /// SumDebitAutomaticFlowDomestic 12074 to SumCreditAutomaticFlowQuantity 12079. Units 3
            /// to 6 follow the same six-number pattern at 12093, 12099, 12105 and 12111. Unit 2
            /// uses 12080, 12081 and 12089 to 12092 instead, so these numbers cannot be computed
            /// from the unit number and must be read from the members.
            /// </summary>
            SumCreditAutomaticFlowDomestic = 12075,
            SumCreditAutomaticFlowInCurrency = 12077,
            SumCreditAutomaticFlowInCurrency2 = 14999,
            SumCreditAutomaticFlowQuantity = 12079,
            SumCreditCbDomestic = 5137,
            SumCreditCbInCurrency = 5147,
            SumCreditCbInCurrency2 = 14992,
            SumCreditCbQuantity = 5157,
            SumCreditFlowDomestic = 5135,
            SumCreditFlowInCurrency = 5145,
            SumCreditFlowInCurrency2 = 14997,
            SumCreditFlowQuantity = 5155,
            SumCreditObDomestic = 5131,
            SumCreditObInCurrency = 5141,
            SumCreditObInCurrency2 = 14996,
            SumCreditObQuantity = 5151,
            SumDebitAutomaticFlowDomestic = 12074,
            SumDebitAutomaticFlowInCurrency = 12076,
            SumDebitAutomaticFlowInCurrency2 = 14998,
            SumDebitAutomaticFlowQuantity = 12078,
            SumDebitCbDomestic = 5136,
            SumDebitCbInCurrency = 5146,
            SumDebitCbInCurrency2 = 14991,
            SumDebitCbQuantity = 5156,
            SumDebitFlowDomestic = 5134,
            SumDebitFlowInCurrency = 5144,
            SumDebitFlowInCurrency2 = 14987,
            SumDebitFlowQuantity = 5154,
            SumDebitObDomestic = 5130,
            SumDebitObInCurrency = 5140,
            SumDebitObInCurrency2 = 14983,
            SumDebitObQuantity = 5150,
            /// <summary>
            /// Every member here carries an explicit value. A member added after Year without a
            /// value would get 1789, the number Period already holds, and ToString on 1789 would
            /// then have two candidate names with no guarantee which one it returns.
            /// </summary>
            Year = 1788,
        }

        /// <summary>
        /// OrgUnit 10 uses a different layout from units 1 to 6. OrgUnit10, AccountNo, Year and
        /// Period take 9852 to 9855. Each measure then gets a block of 15 in the order SumDebitOb,
        /// SumCreditOb, Ob, DebitOb, CreditOb, SumDebitFlow, SumCreditFlow, Flow, DebitFlow,
        /// CreditFlow, SumDebitCb, SumCreditCb, Cb, DebitCb, CreditCb. Domestic starts at 9856,
        /// InCurrency at 9871 and Quantity at 9886, so CbQuantity is 9886 + 12 = 9898. The plain,
        /// Debit/Credit and Sum forms share one run here instead of three.
        /// </summary>
        public enum GeneralLedgerBalanceForOrgUnit10 : int {
            /// <summary>
            ///  Account number
            /// </summary>
            AccountNo = 9853,
            /// <summary>
            ///  Closing balance
            /// </summary>
            CbDomestic = 9868,
            /// <summary>
            ///  Closing balance, currency
            /// </summary>
            CbInCurrency = 9883,
            /// <summary>
            ///  Closing balance, currency 2
            /// </summary>
            CbInCurrency2 = 15148,
            /// <summary>
            ///  Closing balance, Quantity
            /// </summary>
            CbQuantity = 9898,
            /// <summary>
            /// The change, edit and lock fields follow straight after the Quantity block at 9901 to
            /// 9905, and Checksum takes 9907. This is the same shape as in unit 1, where they end
            /// at 1805 and Checksum is 1807.
            /// </summary>
            ChangedByUser = 9903,
            ChangedDate = 9901,
            ChangedTime = 9902,
            Checksum = 9907,
            /// <summary>
            /// The created fields 16978 to 16980 continue the created triples of units 1 to 6, but
            /// they start 12 above unit 6's 16966 rather than 3.
            /// </summary>
            CreatedByUser = 16980,
            CreatedDate = 16978,
            CreatedTime = 16979,
            CreditCbDomestic = 9870,
            CreditCbInCurrency = 9885,
            CreditCbInCurrency2 = 15150,
            CreditCbQuantity = 9900,
            CreditFlowDomestic = 9865,
            CreditFlowInCurrency = 9880,
            CreditFlowInCurrency2 = 15145,
            CreditFlowQuantity = 9895,
            CreditObDomestic = 9860,
            CreditObInCurrency = 9875,
            CreditObInCurrency2 = 15140,
            CreditObQuantity = 9890,
            DebitCbDomestic = 9869,
            DebitCbInCurrency = 9884,
            DebitCbInCurrency2 = 15149,
            DebitCbQuantity = 9899,
            DebitFlowDomestic = 9864,
            DebitFlowInCurrency = 9879,
            DebitFlowInCurrency2 = 15144,
            DebitFlowQuantity = 9894,
            DebitObDomestic = 9859,
            DebitObInCurrency = 9874,
            DebitObInCurrency2 = 15139,
            DebitObQuantity = 9889,
            EditStatus = 9904,
            FlowDomestic = 9863,
            FlowInCurrency = 9878,
            FlowInCurrency2 = 15143,
            FlowQuantity = 9893,
            LockedByProcessNo = 9905,
            ObDomestic = 9858,
            ObInCurrency = 9873,
            ObInCurrency2 = 15138,
            ObQuantity = 9888,
            /// <summary>
            /// Units 10, 11 and 12 start their core runs 56 apart (9852, 9908, 9964), and every
            /// member keeps the same offset within its run. So Period is 9855, 9911 and 9967, and
            /// Checksum is 9907, 9963 and 10019.
            /// </summary>
            OrgUnit10 = 9852,
            Period = 9855,
            /// <summary>
            /// The automatic flow sums for units 10 to 12 use six numbers each, with debit and
            /// credit interleaved as in unit 1, starting at 12135, 12141 and 12147. Their
            /// InCurrency2 forms sit in the InCurrency2 run instead.
            /// </summary>
            SumCreditAutomaticFlowDomestic = 12136,
            SumCreditAutomaticFlowInCurrency = 12138,
            /// <summary>
            /// Unit 10's InCurrency2 members, 15136 to 15152, follow the same 15-slot order as its
            /// core blocks and close with the two automatic sums, this one at 15152. Units 1 to 6
            /// order their InCurrency2 runs differently. Here CbInCurrency2 is 15136 + 12 = 15148.
            /// </summary>
            SumCreditAutomaticFlowInCurrency2 = 15152,
            SumCreditAutomaticFlowQuantity = 12140,
            SumCreditCbDomestic = 9867,
            SumCreditCbInCurrency = 9882,
            SumCreditCbInCurrency2 = 15147,
            SumCreditCbQuantity = 9897,
            SumCreditFlowDomestic = 9862,
            SumCreditFlowInCurrency = 9877,
            SumCreditFlowInCurrency2 = 15142,
            SumCreditFlowQuantity = 9892,
            SumCreditObDomestic = 9857,
            SumCreditObInCurrency = 9872,
            SumCreditObInCurrency2 = 15137,
            SumCreditObQuantity = 9887,
            SumDebitAutomaticFlowDomestic = 12135,
            SumDebitAutomaticFlowInCurrency = 12137,
            SumDebitAutomaticFlowInCurrency2 = 15151,
            SumDebitAutomaticFlowQuantity = 12139,
            SumDebitCbDomestic = 9866,
            SumDebitCbInCurrency = 9881,
            SumDebitCbInCurrency2 = 15146,
            SumDebitCbQuantity = 9896,
            SumDebitFlowDomestic = 9861,
            SumDebitFlowInCurrency = 9876,
            SumDebitFlowInCurrency2 = 15141,
            SumDebitFlowQuantity = 9891,
            SumDebitObDomestic = 9856,
            SumDebitObInCurrency = 9871,
            SumDebitObInCurrency2 = 15136,
            SumDebitObQuantity = 9886,
            /// <summary>
            /// Year sits between AccountNo 9853 and Period 9855. Like every value here it is
            /// explicit, and an unvalued member added after it would take 9855 and collide with
            /// Period.
            /// </summary>
            Year = 9854,
        }

        /// <summary>
        /// OrgUnit 11 uses unit 10's layout moved up by a fixed step in each run. The core run
        /// (9908 to 9963) moves up 56, the automatic sums (12141 to 12146) 6, the InCurrency2 run
        /// (15153 to 15169) 17 and the created fields (16981 to 16983) 3. For example, CbDomestic
        /// is 9868 + 56 = 9924 and CbInCurrency2 is 15148 + 17 = 15165.
        /// </summary>
        public enum GeneralLedgerBalanceForOrgUnit11 : int {
            /// <summary>
            ///  Account number
            /// </summary>
            AccountNo = 9909,
            /// <summary>
            ///  Closing balance
            /// </summary>
            CbDomestic = 9924,
            /// <summary>
            ///  Closing balance, currency
            /// </summary>
            CbInCurrency = 9939,
            /// <summary>
            ///  Closing balance, currency 2
            /// </summary>
            CbInCurrency2 = 15165,
            /// <summary>
            ///  Closing balance, Quantity
            /// </summary>
            CbQuantity = 9954,
            ChangedByUser = 9959,
            ChangedDate = 9957,
            ChangedTime = 9958,
            /// <summary>
            /// The number just below Checksum, 9962, has no member in this enum, so casting 9962 to
            /// this type yields an unnamed value whose ToString is just the digits and for which
            /// Enum.IsDefined returns false.
            /// </summary>
            Checksum = 9963,
            CreatedByUser = 16983,
            CreatedDate = 16981,
            CreatedTime = 16982,
            CreditCbDomestic = 9926,
            CreditCbInCurrency = 9941,
            CreditCbInCurrency2 = 15167,
            CreditCbQuantity = 9956,
            CreditFlowDomestic = 9921,
            CreditFlowInCurrency = 9936,
            CreditFlowInCurrency2 = 15162,
            CreditFlowQuantity = 9951,
            CreditObDomestic = 9916,
            CreditObInCurrency = 9931,
            CreditObInCurrency2 = 15157,
            CreditObQuantity = 9946,
            DebitCbDomestic = 9925,
            DebitCbInCurrency = 9940,
            DebitCbInCurrency2 = 15166,
            DebitCbQuantity = 9955,
            DebitFlowDomestic = 9920,
            DebitFlowInCurrency = 9935,
            DebitFlowInCurrency2 = 15161,
            DebitFlowQuantity = 9950,
            DebitObDomestic = 9915,
            DebitObInCurrency = 9930,
            DebitObInCurrency2 = 15156,
            DebitObQuantity = 9945,
            EditStatus = 9960,
            FlowDomestic = 9919,
            FlowInCurrency = 9934,
            FlowInCurrency2 = 15160,
            FlowQuantity = 9949,
            LockedByProcessNo = 9961,
            ObDomestic = 9914,
            ObInCurrency = 9929,
            ObInCurrency2 = 15155,
            ObQuantity = 9944,
            /// <summary>
            /// OrgUnit11 is 9908, directly after unit 10's Checksum 9907. Together the core runs of
            /// units 10 to 12 cover 9852 to 10019 without sharing a number.
            /// </summary>
            OrgUnit11 = 9908,
            Period = 9911,
            SumCreditAutomaticFlowDomestic = 12142,
            SumCreditAutomaticFlowInCurrency = 12144,
            SumCreditAutomaticFlowInCurrency2 = 15169,
            SumCreditAutomaticFlowQuantity = 12146,
            SumCreditCbDomestic = 9923,
            SumCreditCbInCurrency = 9938,
            SumCreditCbInCurrency2 = 15164,
            SumCreditCbQuantity = 9953,
            SumCreditFlowDomestic = 9918,
            SumCreditFlowInCurrency = 9933,
            SumCreditFlowInCurrency2 = 15159,
            SumCreditFlowQuantity = 9948,
            SumCreditObDomestic = 9913,
            SumCreditObInCurrency = 9928,
            SumCreditObInCurrency2 = 15154,
            SumCreditObQuantity = 9943,
            SumDebitAutomaticFlowDomestic = 12141,
            SumDebitAutomaticFlowInCurrency = 12143,
            SumDebitAutomaticFlowInCurrency2 = 15168,
            SumDebitAutomaticFlowQuantity = 12145,
            SumDebitCbDomestic = 9922,
            SumDebitCbInCurrency = 9937,
            SumDebitCbInCurrency2 = 15163,
            SumDebitCbQuantity = 9952,
            SumDebitFlowDomestic = 9917,
            SumDebitFlowInCurrency = 9932,
            SumDebitFlowInCurrency2 = 15158,
            SumDebitFlowQuantity = 9947,
            SumDebitObDomestic = 9912,
            SumDebitObInCurrency = 9927,
            SumDebitObInCurrency2 = 15153,
            SumDebitObQuantity = 9942,
            /// <summary>
            /// In every enum here, AccountNo, Year and Period sit one, two and three above the
            /// OrgUnit member: 9909, 9910 and 9911 for unit 11, and 1787, 1788 and 1789 for unit 1.
            /// </summary>
            Year = 9910,
        }

        /// <summary>
        /// OrgUnit 12 repeats unit 11's layout one step higher: core 9964 to 10019, automatic sums
        /// 12147 to 12152, InCurrency2 15170 to 15186 and created fields 16984 to 16986. As a
        /// worked case, DebitFlowQuantity is the Quantity block start 9998 plus slot 8, giving
        /// 10006.
        /// </summary>
        public enum GeneralLedgerBalanceForOrgUnit12 : int {
            /// <summary>
            ///  Account number
            /// </summary>
            AccountNo = 9965,
            /// <summary>
            ///  Closing balance
            /// </summary>
            CbDomestic = 9980,
            /// <summary>
            ///  Closing balance, currency
            /// </summary>
            CbInCurrency = 9995,
            /// <summary>
            ///  Closing balance, currency 2
            /// </summary>
            CbInCurrency2 = 15182,
            /// <summary>
            ///  Closing balance, Quantity
            /// </summary>
            CbQuantity = 10010,
            ChangedByUser = 10015,
            ChangedDate = 10013,
            ChangedTime = 10014,
            Checksum = 10019,
            CreatedByUser = 16986,
            CreatedDate = 16984,
            CreatedTime = 16985,
            CreditCbDomestic = 9982,
            CreditCbInCurrency = 9997,
            CreditCbInCurrency2 = 15184,
            CreditCbQuantity = 10012,
            CreditFlowDomestic = 9977,
            CreditFlowInCurrency = 9992,
            CreditFlowInCurrency2 = 15179,
            CreditFlowQuantity = 10007,
            CreditObDomestic = 9972,
            CreditObInCurrency = 9987,
            CreditObInCurrency2 = 15174,
            CreditObQuantity = 10002,
            DebitCbDomestic = 9981,
            DebitCbInCurrency = 9996,
            DebitCbInCurrency2 = 15183,
            DebitCbQuantity = 10011,
            DebitFlowDomestic = 9976,
            DebitFlowInCurrency = 9991,
            DebitFlowInCurrency2 = 15178,
            DebitFlowQuantity = 10006,
            DebitObDomestic = 9971,
            DebitObInCurrency = 9986,
            DebitObInCurrency2 = 15173,
            DebitObQuantity = 10001,
            EditStatus = 10016,
            FlowDomestic = 9975,
            FlowInCurrency = 9990,
            FlowInCurrency2 = 15177,
            FlowQuantity = 10005,
            LockedByProcessNo = 10017,
            ObDomestic = 9970,
            ObInCurrency = 9985,
            ObInCurrency2 = 15172,
            ObQuantity = 10000,
            /// <summary>
            /// OrgUnit12 is 9964, 56 above OrgUnit11. Moving a field from one unit's enum to
            /// another by member name, for example Enum.Parse on the other enum's ToString, gives
            /// the listed number in every case here. Adding a fixed step does not, as unit 2's
            /// automatic sums show.
            /// </summary>
            OrgUnit12 = 9964,
            Period = 9967,
            SumCreditAutomaticFlowDomestic = 12148,
            SumCreditAutomaticFlowInCurrency = 12150,
            SumCreditAutomaticFlowInCurrency2 = 15186,
            SumCreditAutomaticFlowQuantity = 12152,
            SumCreditCbDomestic = 9979,
            SumCreditCbInCurrency = 9994,
            SumCreditCbInCurrency2 = 15181,
            SumCreditCbQuantity = 10009,
            SumCreditFlowDomestic = 9974,
            SumCreditFlowInCurrency = 9989,
            SumCreditFlowInCurrency2 = 15176,
            SumCreditFlowQuantity = 10004,
            SumCreditObDomestic = 9969,
            SumCreditObInCurrency = 9984,
            SumCreditObInCurrency2 = 15171,
            SumCreditObQuantity = 9999,
            SumDebitAutomaticFlowDomestic = 12147,
            SumDebitAutomaticFlowInCurrency = 12149,
            SumDebitAutomaticFlowInCurrency2 = 15185,
            SumDebitAutomaticFlowQuantity = 12151,
            SumDebitCbDomestic = 9978,
            SumDebitCbInCurrency = 9993,
            SumDebitCbInCurrency2 = 15180,
            SumDebitCbQuantity = 10008,
            SumDebitFlowDomestic = 9973,
            SumDebitFlowInCurrency = 9988,
            SumDebitFlowInCurrency2 = 15175,
            SumDebitFlowQuantity = 10003,
            SumDebitObDomestic = 9968,
            SumDebitObInCurrency = 9983,
            SumDebitObInCurrency2 = 15170,
            SumDebitObQuantity = 9998,
            /// <summary>
            /// Year for unit 12 is 9966. All nine enums list their members alphabetically with
            /// explicit values, so a member's position in the listing says nothing about its
            /// number.
            /// </summary>
            Year = 9966,
        }

        /// <summary>
        /// OrgUnit 2 uses unit 1's layout moved up by a fixed step in most runs. The core run (1808
        /// to 1829) moves up 22, DebitFlow/CreditFlow (4673 to 4678) 6, the block 5160 to 5189 30,
        /// InCurrency2 (15000 to 15016) 17 and the created fields (16954 to 16956) 3. The automatic
        /// flow sums are the one run that does not follow a step.
        /// </summary>
        public enum GeneralLedgerBalanceForOrgUnit2 : int {
            /// <summary>
            ///  Account number
            /// </summary>
            AccountNo = 1809,
            /// <summary>
            ///  Closing balance
            /// </summary>
            CbDomestic = 1815,
            /// <summary>
            ///  Closing balance, currency
            /// </summary>
            CbInCurrency = 1819,
            /// <summary>
            ///  Closing balance, currency 2
            /// </summary>
            CbInCurrency2 = 15010,
            /// <summary>
            ///  Closing balance, Quantity
            /// </summary>
            CbQuantity = 1822,
            ChangedByUser = 1825,
            ChangedDate = 1823,
            ChangedTime = 1824,
            Checksum = 1829,
            CreatedByUser = 16956,
            CreatedDate = 16954,
            CreatedTime = 16955,
            CreditCbDomestic = 5169,
            CreditCbInCurrency = 5179,
            CreditCbInCurrency2 = 15012,
            CreditCbQuantity = 5189,
            CreditFlowDomestic = 4674,
            CreditFlowInCurrency = 4676,
            CreditFlowInCurrency2 = 15007,
            CreditFlowQuantity = 4678,
            CreditObDomestic = 5163,
            CreditObInCurrency = 5173,
            CreditObInCurrency2 = 15003,
            CreditObQuantity = 5183,
            DebitCbDomestic = 5168,
            DebitCbInCurrency = 5178,
            DebitCbInCurrency2 = 15011,
            DebitCbQuantity = 5188,
            DebitFlowDomestic = 4673,
            DebitFlowInCurrency = 4675,
            DebitFlowInCurrency2 = 15006,
            DebitFlowQuantity = 4677,
            DebitObDomestic = 5162,
            DebitObInCurrency = 5172,
            DebitObInCurrency2 = 15002,
            DebitObQuantity = 5182,
            EditStatus = 1826,
            FlowDomestic = 1814,
            FlowInCurrency = 1818,
            FlowInCurrency2 = 15005,
            FlowQuantity = 1821,
            LockedByProcessNo = 1827,
            ObDomestic = 1813,
            ObInCurrency = 1817,
            ObInCurrency2 = 15001,
            ObQuantity = 1820,
            /// <summary>
            /// OrgUnit2 is 1808, directly after unit 1's Checksum 1807. The core runs of units 1 to
            /// 6 join up the same way, ending with unit 6's Checksum at 1917.
            /// </summary>
            OrgUnit2 = 1808,
            Period = 1811,
            /// <summary>
            /// Only the domestic pair, 12080 and 12081, sits right after unit 1's 12079. The
            /// InCurrency and Quantity pairs jump to 12089 to 12092, leaving 12082 to 12088 without
            /// a member in any enum here, and unit 3 resumes at 12093.
            /// </summary>
            SumCreditAutomaticFlowDomestic = 12081,
            SumCreditAutomaticFlowInCurrency = 12090,
            SumCreditAutomaticFlowInCurrency2 = 15016,
            SumCreditAutomaticFlowQuantity = 12092,
            SumCreditCbDomestic = 5167,
            SumCreditCbInCurrency = 5177,
            SumCreditCbInCurrency2 = 15009,
            SumCreditCbQuantity = 5187,
            SumCreditFlowDomestic = 5165,
            SumCreditFlowInCurrency = 5175,
            SumCreditFlowInCurrency2 = 15014,
            SumCreditFlowQuantity = 5185,
            SumCreditObDomestic = 5161,
            SumCreditObInCurrency = 5171,
            SumCreditObInCurrency2 = 15013,
            SumCreditObQuantity = 5181,
            SumDebitAutomaticFlowDomestic = 12080,
            SumDebitAutomaticFlowInCurrency = 12089,
            SumDebitAutomaticFlowInCurrency2 = 15015,
            SumDebitAutomaticFlowQuantity = 12091,
            SumDebitCbDomestic = 5166,
            SumDebitCbInCurrency = 5176,
            SumDebitCbInCurrency2 = 15008,
            SumDebitCbQuantity = 5186,
            SumDebitFlowDomestic = 5164,
            SumDebitFlowInCurrency = 5174,
            SumDebitFlowInCurrency2 = 15004,
            SumDebitFlowQuantity = 5184,
            SumDebitObDomestic = 5160,
            SumDebitObInCurrency = 5170,
            SumDebitObInCurrency2 = 15000,
            SumDebitObQuantity = 5180,
            /// <summary>
            /// Casting a raw 1810 to GeneralLedgerBalanceForOrgUnit1 gives an undefined value,
            /// because unit 1's core run stops at 1807, and Enum.IsDefined returns false. A number
            /// taken from one unit's enum is not a member of another's.
            /// </summary>
            Year = 1810,
        }

        /// <summary>
        /// OrgUnit 3 uses unit 1's layout shifted by 44 in the core run, 12 in the flow pairs, 60
        /// in the 5190 block, 34 in InCurrency2 and 6 in the created fields. For example,
        /// CbDomestic is 1793 + 44 = 1837 and DebitCbDomestic is 5138 + 60 = 5198. Its automatic
        /// sums, 12093 to 12098, keep unit 1's interleaved order.
        /// </summary>
        public enum GeneralLedgerBalanceForOrgUnit3 : int {
            /// <summary>
            ///  Account number
            /// </summary>
            AccountNo = 1831,
            /// <summary>
            ///  Closing balance
            /// </summary>
            CbDomestic = 1837,
            /// <summary>
            ///  Closing balance, currency
            /// </summary>
            CbInCurrency = 1841,
            /// <summary>
            ///  Closing balance, currency 2
            /// </summary>
            CbInCurrency2 = 15027,
            /// <summary>
            ///  Closing balance, Quantity
            /// </summary>
            CbQuantity = 1844,
            ChangedByUser = 1847,
            ChangedDate = 1845,
            ChangedTime = 1846,
            Checksum = 1851,
            CreatedByUser = 16959,
            CreatedDate = 16957,
            CreatedTime = 16958,
            CreditCbDomestic = 5199,
            CreditCbInCurrency = 5209,
            CreditCbInCurrency2 = 15029,
            CreditCbQuantity = 5219,
            CreditFlowDomestic = 4680,
            CreditFlowInCurrency = 4682,
            CreditFlowInCurrency2 = 15024,
            CreditFlowQuantity = 4684,
            CreditObDomestic = 5193,
            CreditObInCurrency = 5203,
            CreditObInCurrency2 = 15020,
            CreditObQuantity = 5213,
            DebitCbDomestic = 5198,
            DebitCbInCurrency = 5208,
            DebitCbInCurrency2 = 15028,
            DebitCbQuantity = 5218,
            DebitFlowDomestic = 4679,
            DebitFlowInCurrency = 4681,
            DebitFlowInCurrency2 = 15023,
            DebitFlowQuantity = 4683,
            DebitObDomestic = 5192,
            DebitObInCurrency = 5202,
            DebitObInCurrency2 = 15019,
            DebitObQuantity = 5212,
            EditStatus = 1848,
            FlowDomestic = 1836,
            FlowInCurrency = 1840,
            FlowInCurrency2 = 15022,
            FlowQuantity = 1843,
            LockedByProcessNo = 1849,
            ObDomestic = 1835,
            ObInCurrency = 1839,
            ObInCurrency2 = 15018,
            ObQuantity = 1842,
            /// <summary>
            /// OrgUnit3 is 1786 + 2 × 22 = 1830, in step with the core run spacing of units 1 to 6.
            /// </summary>
            OrgUnit3 = 1830,
            Period = 1833,
            SumCreditAutomaticFlowDomestic = 12094,
            SumCreditAutomaticFlowInCurrency = 12096,
            SumCreditAutomaticFlowInCurrency2 = 15033,
            SumCreditAutomaticFlowQuantity = 12098,
            SumCreditCbDomestic = 5197,
            SumCreditCbInCurrency = 5207,
            SumCreditCbInCurrency2 = 15026,
            SumCreditCbQuantity = 5217,
            SumCreditFlowDomestic = 5195,
            SumCreditFlowInCurrency = 5205,
            SumCreditFlowInCurrency2 = 15031,
            SumCreditFlowQuantity = 5215,
            SumCreditObDomestic = 5191,
            SumCreditObInCurrency = 5201,
            SumCreditObInCurrency2 = 15030,
            SumCreditObQuantity = 5211,
            SumDebitAutomaticFlowDomestic = 12093,
            SumDebitAutomaticFlowInCurrency = 12095,
            SumDebitAutomaticFlowInCurrency2 = 15032,
            SumDebitAutomaticFlowQuantity = 12097,
            SumDebitCbDomestic = 5196,
            SumDebitCbInCurrency = 5206,
            SumDebitCbInCurrency2 = 15025,
            SumDebitCbQuantity = 5216,
            SumDebitFlowDomestic = 5194,
            SumDebitFlowInCurrency = 5204,
            SumDebitFlowInCurrency2 = 15021,
            SumDebitFlowQuantity = 5214,
            SumDebitObDomestic = 5190,
            SumDebitObInCurrency = 5200,
            SumDebitObInCurrency2 = 15017,
            SumDebitObQuantity = 5210,
            Year = 1832,
        }

        /// <summary>
        /// OrgUnit 4 follows the same per-unit steps: core 1852 to 1873, flow pairs 4685 to 4690,
        /// block 5220 to 5249, automatic sums 12099 to 12104, InCurrency2 15034 to 15050 and
        /// created fields 16960 to 16962. As a worked case, SumCreditCbInCurrency is the block
        /// start 5220, plus 10 for InCurrency, plus slot 7, giving 5237.
        /// </summary>
        public enum GeneralLedgerBalanceForOrgUnit4 : int {
            /// <summary>
            ///  Account number
            /// </summary>
            AccountNo = 1853,
            /// <summary>
            ///  Closing balance
            /// </summary>
            CbDomestic = 1859,
            /// <summary>
            ///  Closing balance, currency
            /// </summary>
            CbInCurrency = 1863,
            /// <summary>
            ///  Closing balance, currency 2
            /// </summary>
            CbInCurrency2 = 15044,
            /// <summary>
            ///  Closing balance, Quantity
            /// </summary>
            CbQuantity = 1866,
            ChangedByUser = 1869,
            ChangedDate = 1867,
            ChangedTime = 1868,
            Checksum = 1873,
            CreatedByUser = 16962,
            CreatedDate = 16960,
            CreatedTime = 16961,
            CreditCbDomestic = 5229,
            CreditCbInCurrency = 5239,
            CreditCbInCurrency2 = 15046,
            CreditCbQuantity = 5249,
            CreditFlowDomestic = 4686,
            CreditFlowInCurrency = 4688,
            CreditFlowInCurrency2 = 15041,
            CreditFlowQuantity = 4690,
            CreditObDomestic = 5223,
            CreditObInCurrency = 5233,
            CreditObInCurrency2 = 15037,
            CreditObQuantity = 5243,
            DebitCbDomestic = 5228,
            DebitCbInCurrency = 5238,
            DebitCbInCurrency2 = 15045,
            DebitCbQuantity = 5248,
            DebitFlowDomestic = 4685,
            DebitFlowInCurrency = 4687,
            DebitFlowInCurrency2 = 15040,
            DebitFlowQuantity = 4689,
            DebitObDomestic = 5222,
            DebitObInCurrency = 5232,
            DebitObInCurrency2 = 15036,
            DebitObQuantity = 5242,
            EditStatus = 1870,
            FlowDomestic = 1858,
            FlowInCurrency = 1862,
            FlowInCurrency2 = 15039,
            FlowQuantity = 1865,
            LockedByProcessNo = 1871,
            ObDomestic = 1857,
            ObInCurrency = 1861,
            ObInCurrency2 = 15035,
            ObQuantity = 1864,
            /// <summary>
            /// OrgUnit4 is 1786 + 3 × 22 = 1852.
            /// </summary>
            OrgUnit4 = 1852,
            Period = 1855,
            SumCreditAutomaticFlowDomestic = 12100,
            SumCreditAutomaticFlowInCurrency = 12102,
            SumCreditAutomaticFlowInCurrency2 = 15050,
            SumCreditAutomaticFlowQuantity = 12104,
            SumCreditCbDomestic = 5227,
            SumCreditCbInCurrency = 5237,
            SumCreditCbInCurrency2 = 15043,
            SumCreditCbQuantity = 5247,
            SumCreditFlowDomestic = 5225,
            SumCreditFlowInCurrency = 5235,
            SumCreditFlowInCurrency2 = 15048,
            SumCreditFlowQuantity = 5245,
            SumCreditObDomestic = 5221,
            SumCreditObInCurrency = 5231,
            SumCreditObInCurrency2 = 15047,
            SumCreditObQuantity = 5241,
            SumDebitAutomaticFlowDomestic = 12099,
            SumDebitAutomaticFlowInCurrency = 12101,
            SumDebitAutomaticFlowInCurrency2 = 15049,
            SumDebitAutomaticFlowQuantity = 12103,
            SumDebitCbDomestic = 5226,
            SumDebitCbInCurrency = 5236,
            SumDebitCbInCurrency2 = 15042,
            SumDebitCbQuantity = 5246,
            SumDebitFlowDomestic = 5224,
            SumDebitFlowInCurrency = 5234,
            SumDebitFlowInCurrency2 = 15038,
            SumDebitFlowQuantity = 5244,
            SumDebitObDomestic = 5220,
            SumDebitObInCurrency = 5230,
            SumDebitObInCurrency2 = 15034,
            SumDebitObQuantity = 5240,
            Year = 1854,
        }

        /// <summary>
        /// OrgUnit 5 follows the same per-unit steps: core 1874 to 1895, flow pairs 4691 to 4696,
        /// block 5250 to 5279, automatic sums 12105 to 12110, InCurrency2 15051 to 15067 and
        /// created fields 16963 to 16965. As a worked case, FlowInCurrency2 sits at slot 5 of its
        /// run, so it is 15051 + 5 = 15056.
        /// </summary>
        public enum GeneralLedgerBalanceForOrgUnit5 : int {
            /// <summary>
            ///  Account number
            /// </summary>
            AccountNo = 1875,
            /// <summary>
            ///  Closing balance
            /// </summary>
            CbDomestic = 1881,
            /// <summary>
            ///  Closing balance, currency
            /// </summary>
            CbInCurrency = 1885,
            /// <summary>
            ///  Closing balance, currency 2
            /// </summary>
            CbInCurrency2 = 15061,
            /// <summary>
            ///  Closing balance, Quantity
            /// </summary>
            CbQuantity = 1888,
            ChangedByUser = 1891,
            ChangedDate = 1889,
            ChangedTime = 1890,
            Checksum = 1895,
            CreatedByUser = 16965,
            CreatedDate = 16963,
            CreatedTime = 16964,
            CreditCbDomestic = 5259,
            CreditCbInCurrency = 5269,
            CreditCbInCurrency2 = 15063,
            CreditCbQuantity = 5279,
            CreditFlowDomestic = 4692,
            CreditFlowInCurrency = 4694,
            CreditFlowInCurrency2 = 15058,
            CreditFlowQuantity = 4696,
            CreditObDomestic = 5253,
            CreditObInCurrency = 5263,
            CreditObInCurrency2 = 15054,
            CreditObQuantity = 5273,
            DebitCbDomestic = 5258,
            DebitCbInCurrency = 5268,
            DebitCbInCurrency2 = 15062,
            DebitCbQuantity = 5278,
            DebitFlowDomestic = 4691,
            DebitFlowInCurrency = 4693,
            DebitFlowInCurrency2 = 15057,
            DebitFlowQuantity = 4695,
            DebitObDomestic = 5252,
            DebitObInCurrency = 5262,
            DebitObInCurrency2 = 15053,
            DebitObQuantity = 5272,
            EditStatus = 1892,
            FlowDomestic = 1880,
            FlowInCurrency = 1884,
            FlowInCurrency2 = 15056,
            FlowQuantity = 1887,
            LockedByProcessNo = 1893,
            ObDomestic = 1879,
            ObInCurrency = 1883,
            ObInCurrency2 = 15052,
            ObQuantity = 1886,
            /// <summary>
            /// OrgUnit5 is 1786 + 4 × 22 = 1874.
            /// </summary>
            OrgUnit5 = 1874,
            Period = 1877,
            SumCreditAutomaticFlowDomestic = 12106,
            SumCreditAutomaticFlowInCurrency = 12108,
            SumCreditAutomaticFlowInCurrency2 = 15067,
            SumCreditAutomaticFlowQuantity = 12110,
            SumCreditCbDomestic = 5257,
            SumCreditCbInCurrency = 5267,
            SumCreditCbInCurrency2 = 15060,
            SumCreditCbQuantity = 5277,
            SumCreditFlowDomestic = 5255,
            SumCreditFlowInCurrency = 5265,
            SumCreditFlowInCurrency2 = 15065,
            SumCreditFlowQuantity = 5275,
            SumCreditObDomestic = 5251,
            SumCreditObInCurrency = 5261,
            SumCreditObInCurrency2 = 15064,
            SumCreditObQuantity = 5271,
            SumDebitAutomaticFlowDomestic = 12105,
            SumDebitAutomaticFlowInCurrency = 12107,
            SumDebitAutomaticFlowInCurrency2 = 15066,
            SumDebitAutomaticFlowQuantity = 12109,
            SumDebitCbDomestic = 5256,
            SumDebitCbInCurrency = 5266,
            SumDebitCbInCurrency2 = 15059,
            SumDebitCbQuantity = 5276,
            SumDebitFlowDomestic = 5254,
            SumDebitFlowInCurrency = 5264,
            SumDebitFlowInCurrency2 = 15055,
            SumDebitFlowQuantity = 5274,
            SumDebitObDomestic = 5250,
            SumDebitObInCurrency = 5260,
            SumDebitObInCurrency2 = 15051,
            SumDebitObQuantity = 5270,
            Year = 1876,
        }

        /// <summary>
        /// OrgUnit 6 closes the units 1 to 6 layout: core 1896 to 1917, flow pairs 4697 to 4702,
        /// block 5280 to 5309, automatic sums 12111 to 12116, InCurrency2 15068 to 15084 and
        /// created fields 16966 to 16968. In each run these are the highest numbers of that layout,
        /// and unit 10's runs begin above them at 9852, 12135, 15136 and 16978.
        /// </summary>
        public enum GeneralLedgerBalanceForOrgUnit6 : int {
            /// <summary>
            ///  Account number
            /// </summary>
            AccountNo = 1897,
            /// <summary>
            ///  Closing balance
            /// </summary>
            CbDomestic = 1903,
            /// <summary>
            ///  Closing balance, currency
            /// </summary>
            CbInCurrency = 1907,
            /// <summary>
            ///  Closing balance, currency 2
            /// </summary>
            CbInCurrency2 = 15078,
            /// <summary>
            ///  Closing balance, Quantity
            /// </summary>
            CbQuantity = 1910,
            ChangedByUser = 1913,
            ChangedDate = 1911,
            ChangedTime = 1912,
            Checksum = 1917,
            CreatedByUser = 16968,
            CreatedDate = 16966,
            CreatedTime = 16967,
            CreditCbDomestic = 5289,
            CreditCbInCurrency = 5299,
            CreditCbInCurrency2 = 15080,
            CreditCbQuantity = 5309,
            CreditFlowDomestic = 4698,
            CreditFlowInCurrency = 4700,
            CreditFlowInCurrency2 = 15075,
            CreditFlowQuantity = 4702,
            CreditObDomestic = 5283,
            CreditObInCurrency = 5293,
            CreditObInCurrency2 = 15071,
            CreditObQuantity = 5303,
            DebitCbDomestic = 5288,
            DebitCbInCurrency = 5298,
            DebitCbInCurrency2 = 15079,
            DebitCbQuantity = 5308,
            DebitFlowDomestic = 4697,
            DebitFlowInCurrency = 4699,
            DebitFlowInCurrency2 = 15074,
            DebitFlowQuantity = 4701,
            DebitObDomestic = 5282,
            DebitObInCurrency = 5292,
            DebitObInCurrency2 = 15070,
            DebitObQuantity = 5302,
            EditStatus = 1914,
            FlowDomestic = 1902,
            FlowInCurrency = 1906,
            FlowInCurrency2 = 15073,
            FlowQuantity = 1909,
            LockedByProcessNo = 1915,
            ObDomestic = 1901,
            ObInCurrency = 1905,
            ObInCurrency2 = 15069,
            ObQuantity = 1908,
            /// <summary>
            /// OrgUnit6 is 1786 + 5 × 22 = 1896, and this unit's Checksum, 1917, is likewise 1807 +
            /// 110.
            /// </summary>
            OrgUnit6 = 1896,
            Period = 1899,
            SumCreditAutomaticFlowDomestic = 12112,
            SumCreditAutomaticFlowInCurrency = 12114,
            SumCreditAutomaticFlowInCurrency2 = 15084,
            SumCreditAutomaticFlowQuantity = 12116,
            SumCreditCbDomestic = 5287,
            SumCreditCbInCurrency = 5297,
            SumCreditCbInCurrency2 = 15077,
            SumCreditCbQuantity = 5307,
            SumCreditFlowDomestic = 5285,
            SumCreditFlowInCurrency = 5295,
            SumCreditFlowInCurrency2 = 15082,
            SumCreditFlowQuantity = 5305,
            SumCreditObDomestic = 5281,
            SumCreditObInCurrency = 5291,
            SumCreditObInCurrency2 = 15081,
            SumCreditObQuantity = 5301,
            SumDebitAutomaticFlowDomestic = 12111,
            SumDebitAutomaticFlowInCurrency = 12113,
            SumDebitAutomaticFlowInCurrency2 = 15083,
            SumDebitAutomaticFlowQuantity = 12115,
            SumDebitCbDomestic = 5286,
            SumDebitCbInCurrency = 5296,
            SumDebitCbInCurrency2 = 15076,
            SumDebitCbQuantity = 5306,
            SumDebitFlowDomestic = 5284,
            SumDebitFlowInCurrency = 5294,
            SumDebitFlowInCurrency2 = 15072,
            SumDebitFlowQuantity = 5304,
            SumDebitObDomestic = 5280,
            SumDebitObInCurrency = 5290,
            SumDebitObInCurrency2 = 15068,
            SumDebitObQuantity = 5300,
            Year = 1898,
        }
    }
}
