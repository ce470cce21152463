/*
 * Assigns a fixed integer field number to each named column of a set of records, with one nested
 * enum of TableFieldNumbers per record, so code can write
 * TableFieldNumbers.PreviousSession.UserName and cast it to get 423. Every enum carries the same
 * nine bookkeeping members: ChangedByUser, ChangedDate, ChangedTime, Checksum, CreatedByUser,
 * CreatedDate, CreatedTime, EditStatus and LockedByProcessNo. OrgUnit4 through OrgUnit9 share one
 * column list. Each value is written out, so the name-sorted order of the lines has no effect on
 * the numbers. The members are constants with no state and no call order, and the compiler copies
 * them into the code that uses them, so a changed number reaches callers only once they are
 * rebuilt.
 */
namespace Galbemex.BusinessModel
{
    public sealed partial class TableFieldNumbers
    {
        /// <summary>
        /// The identifier of a contant
        /// </summary>
        public enum OrgUnit4
        {
            /// <summary>
            /// OrgUnit4 through OrgUnit9 list the same 85 column names. Only the unit's own key and
            /// its New and Old keys carry the level number, as OrgUnit4No, NewOrgUnit4No and
            /// OldOrgUnit4No here. No member is named after the enum's own level, so
            /// Enum.Parse(typeof(TableFieldNumbers.OrgUnit4), "OrgUnit4") throws ArgumentException
            /// and OrgUnit4No (728) has to be used instead. AccountSet climbs by one per level,
            /// from 15358 here to 15363 in OrgUnit9.
            /// </summary>
            AccountSet = 15358,
            AccumulateProfitAndLoss = 736,
            /// <summary>
            /// Members with the same name hold different numbers in different enums. ActualEndDate
            /// is 749 here and 778 in OrgUnit5, and Name is 729 here but 331 in PageElementColumn.
            /// A number read through one enum can't stand for a member of another, and comparing
            /// two different enum types with == is a compile error only until both sides are cast
            /// to int.
            /// </summary>
            ActualEndDate = 749,
            ActualStartDate = 748,
            /// <summary>
            /// AddressLine1 and AddressLine2 (730, 731) follow Name (729), but AddressLine3 and
            /// AddressLine4 are 3801 and 3802, with PostCode at 3803. The lines of one address
            /// don't form one numeric run, so each value has to be taken from its own line.
            /// </summary>
            AddressLine1 = 730,
            AddressLine2 = 731,
            AddressLine3 = 3801,
            AddressLine4 = 3802,
            /// <summary>
            /// Amount1 to Amount4, AssociateNo1 to AssociateNo4 and Date1 to Date4 form one run in
            /// that order, 9359 to 9370. OrgUnit5 continues at 9371 and OrgUnit6 at 9383, so each
            /// of these levels takes twelve numbers.
            /// </summary>
            Amount1 = 9359,
            Amount2 = 9360,
            Amount3 = 9361,
            Amount4 = 9362,
            AssociateNo1 = 9363,
            AssociateNo2 = 9364,
            AssociateNo3 = 9365,
            AssociateNo4 = 9366,
            BalanceProcessing = 14380,
            /// <summary>
            /// The change stamp runs ChangedDate 750, ChangedTime 751, ChangedByUser 752, then
            /// EditStatus 753 and LockedByProcessNo 754, with Checksum at 756. Every enum keeps the
            /// Date, Time, ByUser order in its change stamp, so the name-sorted listing puts ByUser
            /// first even though its number is the highest of the three.
            /// </summary>
            ChangedByUser = 752,
            ChangedDate = 750,
            ChangedTime = 751,
            Checksum = 756,
            /// <summary>
            /// Contact (10994), CountryNo (10569) and BalanceProcessing (14380) each rise by one
            /// per level, ending at 10999, 10574 and 14385 in OrgUnit9.
            /// </summary>
            Contact = 10994,
            CountryNo = 10569,
            /// <summary>
            /// The created stamp here is CreatedDate 17092, CreatedTime 17093 and CreatedByUser
            /// 17094. Each later OrgUnit enum adds three, ending with 17107 to 17109 in OrgUnit9.
            /// </summary>
            CreatedByUser = 17094,
            CreatedDate = 17092,
            CreatedTime = 17093,
            /// <summary>
            /// In all six OrgUnit enums CurrencyNo2 is CurrencyNo plus one: 14329 and 14330 here,
            /// then pairs stepping by two up to 14339 and 14340 in OrgUnit9.
            /// </summary>
            CurrencyNo = 14329,
            CurrencyNo2 = 14330,
            CustomerNo = 744,
            Date1 = 9367,
            Date2 = 9368,
            Date3 = 9369,
            Date4 = 9370,
            EditStatus = 753,
            EmailAddress = 7978,
            /// <summary>
            /// Names are sorted as text, so Group10 to Group12 appear between Group1 and Group2. By
            /// value, Group1 to Group6 are 4285 to 4290 and Group7 to Group12 are 6031 to 6036.
            /// Enum.GetValues returns members in value order, not in this listing order, so a loop
            /// over it reaches Group1 to Group6 long before Group7.
            /// </summary>
            Group1 = 4285,
            Group10 = 6034,
            Group11 = 6035,
            Group12 = 6036,
            Group2 = 4286,
            Group3 = 4287,
            Group4 = 4288,
            Group5 = 4289,
            Group6 = 4290,
            Group7 = 6031,
            Group8 = 6032,
            Group9 = 6033,
            /// <summary>
            /// Information1 stands alone at 734, Information2 to Information6 are 3502 to 3506, and
            /// Information7 and Information8 are 6079 and 6080. A suffix n therefore can't be
            /// turned into a number by adding to Information1.
            /// </summary>
            Information1 = 734,
            Information2 = 3502,
            Information3 = 3503,
            Information4 = 3504,
            Information5 = 3505,
            Information6 = 3506,
            Information7 = 6079,
            Information8 = 6080,
            LockedByProcessNo = 754,
            MainUnit = 741,
            MemoFileName = 4242,
            /// <summary>
            /// Casting an integer that no member lists, such as (TableFieldNumbers.OrgUnit4)1,
            /// still succeeds and yields an unnamed value. Enum.IsDefined returns false for it,
            /// which tells such numbers apart from the columns named here.
            /// </summary>
            Name = 729,
            /// <summary>
            /// NewOrgUnit4No and OldOrgUnit4No are 13818 and 13819. Each later level adds two, so
            /// OrgUnit9 uses 13828 and 13829.
            /// </summary>
            NewOrgUnit4No = 13818,
            Official = 737,
            OldOrgUnit4No = 13819,
            /// <summary>
            /// OrgUnit1 to OrgUnit3 are 738 to 740 and OrgUnit7 to OrgUnit12 are 9456 to 9461. In
            /// every OrgUnit enum, MainUnit is one above the OrgUnit member for the level below:
            /// 741 here after OrgUnit3, 771 in OrgUnit5 after OrgUnit4 (770), and 10139 in OrgUnit8
            /// after OrgUnit7 (10138).
            /// </summary>
            OrgUnit1 = 738,
            OrgUnit10 = 9459,
            OrgUnit11 = 9460,
            OrgUnit12 = 9461,
            OrgUnit2 = 739,
            OrgUnit3 = 740,
            /// <summary>
            /// The key OrgUnit4No is the lowest number in this enum, 728, one below Name. OrgUnit5
            /// and OrgUnit6 repeat the pair as 757/758 and 786/787.
            /// </summary>
            OrgUnit4No = 728,
            OrgUnit5 = 742,
            OrgUnit6 = 743,
            OrgUnit7 = 9456,
            OrgUnit8 = 9457,
            OrgUnit9 = 9458,
            OrgUnitProcessing = 2456,
            OrgUnitTemplate = 8753,
            PictureFileName = 8555,
            PlannedEndDate = 747,
            PlannedStartDate = 746,
            PostalArea = 732,
            PostCode = 3803,
            Principal = 733,
            Status = 735,
            SupplierNo = 745,
            WebPage = 6608,
        }

        /// <summary>
        /// The identifier of a contant
        /// </summary>
        public enum OrgUnit5
        {
            /// <summary>
            /// OrgUnit5 puts most of OrgUnit4's numbers below 1000 up by 29, such as Name 729 to
            /// 758 and Checksum 756 to 785, but MainUnit moves by 30, from 741 to 771. Its other
            /// runs shift by smaller steps: AddressLine3 goes from 3801 to 3804, Group1 from 4285
            /// to 4291 and Information2 from 3502 to 3507. These steps are a pattern of the listed
            /// values that the compiler doesn't check, so each value must be read from its own
            /// line.
            /// </summary>
            AccountSet = 15359,
            AccumulateProfitAndLoss = 765,
            ActualEndDate = 778,
            ActualStartDate = 777,
            AddressLine1 = 759,
            AddressLine2 = 760,
            AddressLine3 = 3804,
            AddressLine4 = 3805,
            Amount1 = 9371,
            Amount2 = 9372,
            Amount3 = 9373,
            Amount4 = 9374,
            AssociateNo1 = 9375,
            AssociateNo2 = 9376,
            AssociateNo3 = 9377,
            AssociateNo4 = 9378,
            BalanceProcessing = 14381,
            ChangedByUser = 781,
            ChangedDate = 779,
            ChangedTime = 780,
            Checksum = 785,
            Contact = 10995,
            CountryNo = 10570,
            CreatedByUser = 17097,
            CreatedDate = 17095,
            CreatedTime = 17096,
            CurrencyNo = 14331,
            CurrencyNo2 = 14332,
            CustomerNo = 773,
            Date1 = 9379,
            Date2 = 9380,
            Date3 = 9381,
            Date4 = 9382,
            EditStatus = 782,
            EmailAddress = 7979,
            Group1 = 4291,
            Group10 = 6040,
            Group11 = 6041,
            Group12 = 6042,
            Group2 = 4292,
            Group3 = 4293,
            Group4 = 4294,
            Group5 = 4295,
            Group6 = 4296,
            Group7 = 6037,
            Group8 = 6038,
            Group9 = 6039,
            Information1 = 763,
            Information2 = 3507,
            Information3 = 3508,
            Information4 = 3509,
            Information5 = 3510,
            Information6 = 3511,
            Information7 = 6081,
            Information8 = 6082,
            LockedByProcessNo = 783,
            MainUnit = 771,
            MemoFileName = 4243,
            Name = 758,
            NewOrgUnit5No = 13820,
            Official = 766,
            OldOrgUnit5No = 13821,
            OrgUnit1 = 767,
            OrgUnit10 = 9465,
            OrgUnit11 = 9466,
            OrgUnit12 = 9467,
            OrgUnit2 = 768,
            OrgUnit3 = 769,
            OrgUnit4 = 770,
            /// <summary>
            /// As in OrgUnit4, no member is named after this level, so parsing "OrgUnit5" against
            /// this enum fails and the key is OrgUnit5No, 757.
            /// </summary>
            OrgUnit5No = 757,
            OrgUnit6 = 772,
            OrgUnit7 = 9462,
            OrgUnit8 = 9463,
            OrgUnit9 = 9464,
            OrgUnitProcessing = 2457,
            OrgUnitTemplate = 8754,
            PictureFileName = 8556,
            PlannedEndDate = 776,
            PlannedStartDate = 775,
            PostalArea = 761,
            PostCode = 3806,
            Principal = 762,
            Status = 764,
            SupplierNo = 774,
            WebPage = 6609,
        }

        /// <summary>
        /// The identifier of a contant
        /// </summary>
        public enum OrgUnit6
        {
            /// <summary>
            /// OrgUnit6 repeats the step. Most numbers below 1000 are 29 above OrgUnit5's, such as
            /// OrgUnit6No 786 and Checksum 814, and Information2 to Information6 move on to 3512 to
            /// 3516.
            /// </summary>
            AccountSet = 15360,
            AccumulateProfitAndLoss = 794,
            ActualEndDate = 807,
            ActualStartDate = 806,
            AddressLine1 = 788,
            AddressLine2 = 789,
            AddressLine3 = 3807,
            AddressLine4 = 3808,
            Amount1 = 9383,
            Amount2 = 9384,
            Amount3 = 9385,
            Amount4 = 9386,
            AssociateNo1 = 9387,
            AssociateNo2 = 9388,
            AssociateNo3 = 9389,
            AssociateNo4 = 9390,
            BalanceProcessing = 14382,
            ChangedByUser = 810,
            ChangedDate = 808,
            ChangedTime = 809,
            Checksum = 814,
            Contact = 10996,
            CountryNo = 10571,
            CreatedByUser = 17100,
            CreatedDate = 17098,
            CreatedTime = 17099,
            CurrencyNo = 14333,
            CurrencyNo2 = 14334,
            CustomerNo = 802,
            Date1 = 9391,
            Date2 = 9392,
            Date3 = 9393,
            Date4 = 9394,
            EditStatus = 811,
            EmailAddress = 7980,
            Group1 = 4297,
            Group10 = 6046,
            Group11 = 6047,
            Group12 = 6048,
            Group2 = 4298,
            Group3 = 4299,
            Group4 = 4300,
            Group5 = 4301,
            Group6 = 4302,
            Group7 = 6043,
            Group8 = 6044,
            Group9 = 6045,
            Information1 = 792,
            Information2 = 3512,
            Information3 = 3513,
            Information4 = 3514,
            Information5 = 3515,
            Information6 = 3516,
            Information7 = 6083,
            Information8 = 6084,
            LockedByProcessNo = 812,
            MainUnit = 801,
            MemoFileName = 4244,
            Name = 787,
            NewOrgUnit6No = 13822,
            Official = 795,
            OldOrgUnit6No = 13823,
            OrgUnit1 = 796,
            OrgUnit10 = 9471,
            OrgUnit11 = 9472,
            OrgUnit12 = 9473,
            OrgUnit2 = 797,
            OrgUnit3 = 798,
            OrgUnit4 = 799,
            OrgUnit5 = 800,
            OrgUnit6No = 786,
            OrgUnit7 = 9468,
            OrgUnit8 = 9469,
            OrgUnit9 = 9470,
            OrgUnitProcessing = 2458,
            OrgUnitTemplate = 8755,
            PictureFileName = 8557,
            PlannedEndDate = 805,
            PlannedStartDate = 804,
            PostalArea = 790,
            PostCode = 3809,
            Principal = 791,
            Status = 793,
            SupplierNo = 803,
            WebPage = 6610,
        }

        /// <summary>
        /// The identifier of a contant
        /// </summary>
        public enum OrgUnit7
        {
            /// <summary>
            /// From OrgUnit7 on, most columns of a level sit in one block of 75 numbers: here from
            /// OrgUnit7No 10020 to Checksum 10094, with OrgUnit8 starting at 10095 and OrgUnit9 at
            /// 10170. AccountSet, BalanceProcessing, Contact, CountryNo, the created stamp,
            /// CurrencyNo, CurrencyNo2 and the New and Old keys stay outside the block, in the runs
            /// shared with OrgUnit4 to OrgUnit6.
            /// </summary>
            AccountSet = 15361,
            AccumulateProfitAndLoss = 10069,
            ActualEndDate = 10073,
            ActualStartDate = 10072,
            AddressLine1 = 10022,
            AddressLine2 = 10023,
            AddressLine3 = 10024,
            AddressLine4 = 10025,
            Amount1 = 10076,
            Amount2 = 10077,
            Amount3 = 10078,
            Amount4 = 10079,
            AssociateNo1 = 10080,
            AssociateNo2 = 10081,
            AssociateNo3 = 10082,
            AssociateNo4 = 10083,
            BalanceProcessing = 14383,
            ChangedByUser = 10090,
            ChangedDate = 10088,
            ChangedTime = 10089,
            Checksum = 10094,
            Contact = 10997,
            CountryNo = 10572,
            CreatedByUser = 17103,
            CreatedDate = 17101,
            CreatedTime = 17102,
            CurrencyNo = 14335,
            CurrencyNo2 = 14336,
            CustomerNo = 10033,
            Date1 = 10084,
            Date2 = 10085,
            Date3 = 10086,
            Date4 = 10087,
            EditStatus = 10091,
            EmailAddress = 10029,
            Group1 = 10037,
            Group10 = 10046,
            Group11 = 10047,
            Group12 = 10048,
            Group2 = 10038,
            Group3 = 10039,
            Group4 = 10040,
            Group5 = 10041,
            Group6 = 10042,
            Group7 = 10043,
            Group8 = 10044,
            Group9 = 10045,
            /// <summary>
            /// Unlike OrgUnit4 to OrgUnit6, Information1 to Information8 here form one unbroken
            /// run, 10049 to 10056. Group1 to Group12 form another, 10037 to 10048, and OrgUnit1 to
            /// OrgUnit12 follow at 10057 to 10068, with MainUnit at 10063 in place of this level's
            /// own slot.
            /// </summary>
            Information1 = 10049,
            Information2 = 10050,
            Information3 = 10051,
            Information4 = 10052,
            Information5 = 10053,
            Information6 = 10054,
            Information7 = 10055,
            Information8 = 10056,
            LockedByProcessNo = 10092,
            MainUnit = 10063,
            MemoFileName = 10075,
            Name = 10021,
            NewOrgUnit7No = 13824,
            Official = 10032,
            OldOrgUnit7No = 13825,
            OrgUnit1 = 10057,
            OrgUnit10 = 10066,
            OrgUnit11 = 10067,
            OrgUnit12 = 10068,
            OrgUnit2 = 10058,
            OrgUnit3 = 10059,
            OrgUnit4 = 10060,
            OrgUnit5 = 10061,
            OrgUnit6 = 10062,
            OrgUnit7No = 10020,
            OrgUnit8 = 10064,
            OrgUnit9 = 10065,
            OrgUnitProcessing = 10036,
            OrgUnitTemplate = 10030,
            PictureFileName = 10074,
            PlannedEndDate = 10071,
            PlannedStartDate = 10070,
            PostalArea = 10027,
            /// <summary>
            /// PostCode 10026 is below PostalArea 10027 here, the reverse of OrgUnit4 to OrgUnit6,
            /// where PostalArea (732) is far below PostCode (3803). Sorting these members by value
            /// therefore doesn't give the same relative order at every level.
            /// </summary>
            PostCode = 10026,
            Principal = 10031,
            Status = 10035,
            SupplierNo = 10034,
            WebPage = 10028,
        }

        /// <summary>
        /// The identifier of a contant
        /// </summary>
        public enum OrgUnit8
        {
            /// <summary>
            /// OrgUnit8 puts most members 75 above OrgUnit7's, such as Name 10096 and Checksum
            /// 10169, but not all of them. MainUnit is 10139, 76 above, and sits right after
            /// OrgUnit7 (10138).
            /// </summary>
            AccountSet = 15362,
            AccumulateProfitAndLoss = 10144,
            ActualEndDate = 10148,
            ActualStartDate = 10147,
            AddressLine1 = 10097,
            AddressLine2 = 10098,
            AddressLine3 = 10099,
            AddressLine4 = 10100,
            Amount1 = 10151,
            Amount2 = 10152,
            Amount3 = 10153,
            Amount4 = 10154,
            AssociateNo1 = 10155,
            AssociateNo2 = 10156,
            AssociateNo3 = 10157,
            AssociateNo4 = 10158,
            BalanceProcessing = 14384,
            ChangedByUser = 10165,
            ChangedDate = 10163,
            ChangedTime = 10164,
            Checksum = 10169,
            Contact = 10998,
            CountryNo = 10573,
            CreatedByUser = 17106,
            CreatedDate = 17104,
            CreatedTime = 17105,
            CurrencyNo = 14337,
            CurrencyNo2 = 14338,
            CustomerNo = 10108,
            Date1 = 10159,
            Date2 = 10160,
            Date3 = 10161,
            Date4 = 10162,
            EditStatus = 10166,
            EmailAddress = 10104,
            Group1 = 10112,
            Group10 = 10121,
            Group11 = 10122,
            Group12 = 10123,
            Group2 = 10113,
            Group3 = 10114,
            Group4 = 10115,
            Group5 = 10116,
            Group6 = 10117,
            Group7 = 10118,
            Group8 = 10119,
            Group9 = 10120,
            Information1 = 10124,
            Information2 = 10125,
            Information3 = 10126,
            Information4 = 10127,
            Information5 = 10128,
            Information6 = 10129,
            Information7 = 10130,
            Information8 = 10131,
            LockedByProcessNo = 10167,
            MainUnit = 10139,
            MemoFileName = 10150,
            Name = 10096,
            NewOrgUnit8No = 13826,
            Official = 10107,
            OldOrgUnit8No = 13827,
            OrgUnit1 = 10132,
            OrgUnit10 = 10141,
            OrgUnit11 = 10142,
            OrgUnit12 = 10143,
            OrgUnit2 = 10133,
            OrgUnit3 = 10134,
            OrgUnit4 = 10135,
            OrgUnit5 = 10136,
            OrgUnit6 = 10137,
            OrgUnit7 = 10138,
            OrgUnit8No = 10095,
            OrgUnit9 = 10140,
            OrgUnitProcessing = 10111,
            OrgUnitTemplate = 10105,
            PictureFileName = 10149,
            PlannedEndDate = 10146,
            PlannedStartDate = 10145,
            PostalArea = 10102,
            PostCode = 10101,
            Principal = 10106,
            Status = 10110,
            SupplierNo = 10109,
            WebPage = 10103,
        }

        /// <summary>
        /// The identifier of a contant
        /// </summary>
        public enum OrgUnit9
        {
            /// <summary>
            /// OrgUnit9 holds the last value of each shared run: AccountSet 15363,
            /// BalanceProcessing 14385, Contact 10999 and CountryNo 10574. Its own block spans
            /// OrgUnit9No 10170 to Checksum 10244.
            /// </summary>
            AccountSet = 15363,
            AccumulateProfitAndLoss = 10219,
            ActualEndDate = 10223,
            ActualStartDate = 10222,
            AddressLine1 = 10172,
            AddressLine2 = 10173,
            AddressLine3 = 10174,
            AddressLine4 = 10175,
            Amount1 = 10226,
            Amount2 = 10227,
            Amount3 = 10228,
            Amount4 = 10229,
            AssociateNo1 = 10230,
            AssociateNo2 = 10231,
            AssociateNo3 = 10232,
            AssociateNo4 = 10233,
            BalanceProcessing = 14385,
            ChangedByUser = 10240,
            ChangedDate = 10238,
            ChangedTime = 10239,
            Checksum = 10244,
            Contact = 10999,
            CountryNo = 10574,
            CreatedByUser = 17109,
            CreatedDate = 17107,
            CreatedTime = 17108,
            CurrencyNo = 14339,
            CurrencyNo2 = 14340,
            CustomerNo = 10183,
            Date1 = 10234,
            Date2 = 10235,
            Date3 = 10236,
            Date4 = 10237,
            EditStatus = 10241,
            EmailAddress = 10179,
            Group1 = 10187,
            Group10 = 10196,
            Group11 = 10197,
            Group12 = 10198,
            Group2 = 10188,
            Group3 = 10189,
            Group4 = 10190,
            Group5 = 10191,
            Group6 = 10192,
            Group7 = 10193,
            Group8 = 10194,
            Group9 = 10195,
            Information1 = 10199,
            Information2 = 10200,
            Information3 = 10201,
            Information4 = 10202,
            Information5 = 10203,
            Information6 = 10204,
            Information7 = 10205,
            Information8 = 10206,
            LockedByProcessNo = 10242,
            MainUnit = 10215,
            MemoFileName = 10225,
            Name = 10171,
            NewOrgUnit9No = 13828,
            Official = 10182,
            OldOrgUnit9No = 13829,
            OrgUnit1 = 10207,
            OrgUnit10 = 10216,
            OrgUnit11 = 10217,
            OrgUnit12 = 10218,
            OrgUnit2 = 10208,
            OrgUnit3 = 10209,
            OrgUnit4 = 10210,
            OrgUnit5 = 10211,
            OrgUnit6 = 10212,
            OrgUnit7 = 10213,
            OrgUnit8 = 10214,
            OrgUnit9No = 10170,
            OrgUnitProcessing = 10186,
            OrgUnitTemplate = 10180,
            PictureFileName = 10224,
            PlannedEndDate = 10221,
            PlannedStartDate = 10220,
            PostalArea = 10177,
            PostCode = 10176,
            Principal = 10181,
            Status = 10185,
            SupplierNo = 10184,
            WebPage = 10178,
        }

        /// <summary>
        /// The identifier of a contant
        /// </summary>
        public enum PageElement
        {
            /// <summary>
            /// PageElement's columns sit in small adjacent groups. FontName, FontSize and FontStyle
            /// are 283 to 285, followed by OtherPreferences 286 and HeadingLines 287. The title
            /// group runs from TitleFontName 8717 to ButtonOrFormColor 8721. The change stamp is
            /// 303 to 305, with EditStatus 306, LockedByProcessNo 307 and Checksum 309.
            /// </summary>
            AvailableTo = 276,
            BackgroundColor = 8605,
            ButtonOrFormColor = 8721,
            ChangedByUser = 305,
            ChangedDate = 303,
            ChangedTime = 304,
            Checksum = 309,
            Color = 7602,
            CompanyGroupNo = 10526,
            CompanyNo = 10525,
            CopiesPerPage = 8989,
            CreatedByUser = 16782,
            CreatedDate = 16780,
            CreatedTime = 16781,
            DataCollection = 8921,
            DataVersion = 8916,
            EditStatus = 306,
            ExcelTemplateFileName = 16130,
            FactoringCompanyNo = 12429,
            FirstPageNo = 8987,
            FirstPageSource = 14920,
            FontName = 283,
            FontScalePercent = 8990,
            FontSize = 284,
            FontStyle = 285,
            /// <summary>
            /// The page layout group runs FormNo 8985, PageBreakLevel 8986, FirstPageNo 8987,
            /// PagesAtOnce 8988, CopiesPerPage 8989, FontScalePercent 8990, PageSetupFlags 8991 and
            /// WriteToFileName 8992. The printer setup group follows, from PrinterSetupPrinterName
            /// 8993 to PrinterSetupDefaultSource 8999.
            /// </summary>
            FormNo = 8985,
            HeadingLines = 287,
            HiddenProcessings = 16494,
            HiddenReports = 16495,
            Initial = 280,
            LastPageSource = 14921,
            LayoutName = 279,
            LockedByProcessNo = 307,
            OptimizationParameters = 6667,
            OtherPreferences = 286,
            PageBreakLevel = 8986,
            /// <summary>
            /// The four flag members are not adjacent: 302, 8774, 8947 and 9413. Their suffix can't
            /// be turned into a number by arithmetic.
            /// </summary>
            PageElementFlags1 = 302,
            PageElementFlags2 = 8774,
            PageElementFlags3 = 8947,
            PageElementFlags4 = 9413,
            PageElementId = 8946,
            /// <summary>
            /// PageElementNo exists in four enums with four numbers: 2505 here, 2507 in
            /// PageElementColumn, 2506 in PageElementSelection and 2564 in PageElementRelationship.
            /// Which enum a number comes from matters as much as its name.
            /// </summary>
            PageElementNo = 2505,
            PagesAtOnce = 8988,
            PageSetupFlags = 8991,
            PrintDestination = 16362,
            PrintDestinationFlags = 16363,
            PrinterSetupCopies = 8998,
            PrinterSetupDefaultSource = 8999,
            PrinterSetupOrientation = 8994,
            PrinterSetupPaperHeigth = 8996,
            PrinterSetupPaperSize = 8995,
            PrinterSetupPaperWidth = 8997,
            PrinterSetupPrinterName = 8993,
            ReportName = 11989,
            ReportNo = 16361,
            ReportParameters = 10803,
            Role = 4351,
            RowsInResultset = 6524,
            TableNo = 278,
            Text = 2478,
            TitleColor = 8720,
            TitleFontName = 8717,
            TitleFontSize = 8718,
            TitleFontStyle = 8719,
            TooltipHeading = 13883,
            TooltipMessage = 13884,
            UserGroupNo = 4403,
            UserName = 277,
            WhatPageElementInformation = 301,
            WriteToFileName = 8992,
        }

        /// <summary>
        /// The identifier of a contant
        /// </summary>
        public enum PageElementColumn
        {
            /// <summary>
            /// Most of PageElementColumn's numbers lie in one run, from ColumnSequenceNo 329
            /// through ColumnNo, Name, Width, SortSequenceNo, FixedValue and ColumnFlags to the
            /// change stamp at 336 to 338 and Checksum 342. MinValue and MaxValue are the pair 6734
            /// and 6735.
            /// </summary>
            ChangedByUser = 338,
            ChangedDate = 336,
            ChangedTime = 337,
            Checksum = 342,
            ColumnFlags = 335,
            ColumnHeadingColor = 7636,
            ColumnNo = 330,
            ColumnSequenceNo = 329,
            CreatedByUser = 16788,
            CreatedDate = 16786,
            CreatedTime = 16787,
            Decimals = 1932,
            DescriptionWidth = 2310,
            EditStatus = 339,
            Factor = 6430,
            FixedValue = 334,
            LockedByProcessNo = 340,
            MaxValue = 6735,
            MinValue = 6734,
            Name = 331,
            PageElementNo = 2507,
            SortSequenceNo = 333,
            Width = 332,
        }

        /// <summary>
        /// The identifier of a contant
        /// </summary>
        public enum PageElementRelationship
        {
            /// <summary>
            /// PageElementRelationship uses one run from PageElementNo 2564 through
            /// ColumnSequenceNo 2565 and ForeignKeySequenceNo 2566 to ForeignKeyNo 2567. The change
            /// stamp follows at 2568 to 2570, then EditStatus 2571, LockedByProcessNo 2572 and
            /// Checksum 2574.
            /// </summary>
            ChangedByUser = 2570,
            ChangedDate = 2568,
            ChangedTime = 2569,
            Checksum = 2574,
            ColumnSequenceNo = 2565,
            CreatedByUser = 16791,
            CreatedDate = 16789,
            CreatedTime = 16790,
            EditStatus = 2571,
            ForeignKeyNo = 2567,
            ForeignKeySequenceNo = 2566,
            LockedByProcessNo = 2572,
            PageElementNo = 2564,
        }

        /// <summary>
        /// The identifier of a contant
        /// </summary>
        public enum PageElementSelection
        {
            /// <summary>
            /// Members ending in 1 and 2 come in parallel sets, but the second set is not the first
            /// plus a fixed offset. ColumnNo1 is 315 and ColumnNo2 is 9319, Value1 is 317 and
            /// Value2 is 9320. OperandType1 9280 and ColumnSequenceNo1 9281 pair with OperandType2
            /// 9316 and ColumnSequenceNo2 9318.
            /// </summary>
            ArithmeticOperator1 = 9313,
            ArithmeticOperator2 = 9315,
            BelongsToSelectionNo = 9312,
            ChangedByUser = 320,
            ChangedDate = 318,
            ChangedTime = 319,
            Checksum = 324,
            ColumnNo1 = 315,
            ColumnNo2 = 9319,
            ColumnSequenceNo1 = 9281,
            ColumnSequenceNo2 = 9318,
            ComparisonOperator = 316,
            CreatedByUser = 16785,
            CreatedDate = 16783,
            CreatedTime = 16784,
            EditStatus = 321,
            ElementNo1 = 10988,
            ElementNo2 = 10989,
            LockedByProcessNo = 322,
            /// <summary>
            /// Namespace and VariableName alternate between the two sets: Namespace1 10794,
            /// VariableName1 10795, Namespace2 10796, VariableName2 10797. ElementNo1 and
            /// ElementNo2 are 10988 and 10989.
            /// </summary>
            Namespace1 = 10794,
            Namespace2 = 10796,
            NoOfParentheses1 = 9314,
            NoOfParentheses2 = 9317,
            /// <summary>
            /// NoOfParenthesesInCondition (2515) is a member of its own, separate from
            /// NoOfParentheses1 (9314) and NoOfParentheses2 (9317).
            /// </summary>
            NoOfParenthesesInCondition = 2515,
            OperandType1 = 9280,
            OperandType2 = 9316,
            PageElementNo = 2506,
            SelectionFlags = 2516,
            SelectionNo = 314,
            Value1 = 317,
            Value2 = 9320,
            VariableName1 = 10795,
            VariableName2 = 10797,
        }

        /// <summary>
        /// The identifier of a contant
        /// </summary>
        public enum Participant
        {
            /// <summary>
            /// Participant's own columns form one run from CampaignNo 3855 through SequenceNo 3856,
            /// AssociateNo 3857, AddressNo 3858, Attention 3859, Official 3860 and ResponseType
            /// 3861 to Transferred 3862. ResponseTypeBackup lies outside it at 4226, and Quantity
            /// at 5574.
            /// </summary>
            AddressNo = 3858,
            AssociateNo = 3857,
            Attention = 3859,
            CampaignNo = 3855,
            ChangedByUser = 3866,
            ChangedDate = 3864,
            ChangedTime = 3865,
            Checksum = 3870,
            CreatedByUser = 17127,
            CreatedDate = 17125,
            CreatedTime = 17126,
            EditStatus = 3867,
            LockedByProcessNo = 3868,
            Official = 3860,
            OrgUnit1 = 7372,
            OrgUnit10 = 9591,
            OrgUnit11 = 9592,
            OrgUnit12 = 9593,
            OrgUnit2 = 7373,
            OrgUnit3 = 7374,
            OrgUnit4 = 7375,
            OrgUnit5 = 7376,
            OrgUnit7 = 9588,
            OrgUnit8 = 9589,
            OrgUnit9 = 9590,
            Quantity = 5574,
            ResponseType = 3861,
            ResponseTypeBackup = 4226,
            SequenceNo = 3856,
            Transferred = 3862,
        }

        /// <summary>
        /// The identifier of a contant
        /// </summary>
        public enum Path
        {
            /// <summary>
            /// System.IO.Path also uses this name. Inside TableFieldNumbers, the simple name Path
            /// binds to this nested enum, so code in this class that needs the file-system type
            /// must write System.IO.Path. Callers elsewhere reach this enum as
            /// TableFieldNumbers.Path.
            /// </summary>
            AssociateNo = 3911,
            ChangedByUser = 3917,
            ChangedDate = 3915,
            ChangedTime = 3916,
            Checksum = 3921,
            CreatedByUser = 17040,
            CreatedDate = 17038,
            CreatedTime = 17039,
            DataPath = 3914,
            EditStatus = 3918,
            LockedByProcessNo = 3919,
            ProgramLanguage = 4266,
            /// <summary>
            /// ProgramNo 3912, ProgramPath 3913 and DataPath 3914 follow AssociateNo 3911, while
            /// ProgramLanguage is 4266.
            /// </summary>
            ProgramNo = 3912,
            ProgramPath = 3913,
        }

        /// <summary>
        /// The identifier of a contant
        /// </summary>
        public enum Payment
        {
            AutopayRequestId = 17525,
            BankFileName = 6925,
            BankPartnerNo = 6920,
            ChangedByUser = 6931,
            ChangedDate = 6929,
            ChangedTime = 6930,
            Checksum = 6935,
            /// <summary>
            /// CreatedByUser here is 6921, inside Payment's run that starts at PaymentNo 6919,
            /// while CreatedDate and CreatedTime are 17487 and 17488. In every other enum the three
            /// created members are consecutive numbers in Date, Time, ByUser order, so that pattern
            /// can't be used to derive them here.
            /// </summary>
            CreatedByUser = 6921,
            CreatedDate = 17487,
            CreatedTime = 17488,
            Description = 6923,
            EditStatus = 6932,
            EftCurrencyCode = 11443,
            EstimatedTransferDate = 6924,
            FromDaySequenceNo = 6927,
            LockedByProcessNo = 6933,
            /// <summary>
            /// Payment's run goes PaymentNo 6919, BankPartnerNo 6920, CreatedByUser 6921 and
            /// TransferDate 6922, on through ToDaySequenceNo 6928. Then come the change stamp at
            /// 6929 to 6931 and Checksum 6935. PaymentLine continues with its own PaymentNo at 6936
            /// and LineNo at 6937.
            /// </summary>
            PaymentNo = 6919,
            PaymentStatus = 6926,
            PaymentType = 11442,
            ToDaySequenceNo = 6928,
            TransferDate = 6922,
        }

        /// <summary>
        /// The identifier of a contant
        /// </summary>
        public enum PaymentAgreement
        {
            /// <summary>
            /// PaymentAgreement keeps nearly all its columns in one run, from LineNo 14865 to
            /// Checksum 14892. PreviousPayerNo at 16423 and the created stamp at 17449 to 17451 lie
            /// outside it.
            /// </summary>
            AggregatedAmount = 14875,
            AgreedAmount = 14873,
            AgreementDate = 14879,
            AgreementId = 14870,
            ChangedByUser = 14888,
            ChangedDate = 14886,
            ChangedTime = 14887,
            Checksum = 14892,
            CreatedByUser = 17451,
            CreatedDate = 17449,
            CreatedTime = 17450,
            CustomerNo = 14867,
            EditStatus = 14889,
            FactoringCompanyNo = 14866,
            Information1 = 14881,
            Information2 = 14882,
            LastRemittedAmount = 14874,
            LastRunNo = 14884,
            LastVoucherNo = 14885,
            LineNo = 14865,
            LockedByProcessNo = 14890,
            PaymentCode = 14868,
            PaymentTermType = 14872,
            PeriodeType = 14871,
            PreviousPayerNo = 16423,
            Reference = 14883,
            RegistrationType = 14869,
            RemittanceDate = 14878,
            TextCode = 14880,
            /// <summary>
            /// ValidFromDate 14876 and ValidToDate 14877 are adjacent, followed by RemittanceDate
            /// 14878 and AgreementDate 14879.
            /// </summary>
            ValidFromDate = 14876,
            ValidToDate = 14877,
        }

        /// <summary>
        /// The identifier of a contant
        /// </summary>
        public enum PaymentLine
        {
            /// <summary>
            /// PaymentLine has four exchange rate members with separate numbers:
            /// ExpectedExchangeRate 6939, ActualExchangeRate 6952, AgreedExchangeRate 7109 and
            /// ExchangeRateAgainstDomesticCurrency 11440. It also has two amounts next to each
            /// other, AmountInCurrency 6940 and AmountDomestic 6941.
            /// </summary>
            ActualAmount = 7103,
            ActualExchangeRate = 6952,
            AgreedExchangeRate = 7109,
            AgreedWith = 7110,
            AlertCode = 7119,
            AlertText = 7120,
            AmountDomestic = 6941,
            AmountInCurrency = 6940,
            Attention = 7117,
            AuditNo = 6945,
            BankAccount = 7216,
            /// <summary>
            /// BankPartnerNo is 13840 here but 6920 in Payment, and EftCurrencyCode is 11438 here
            /// but 11443 in Payment. Names shared by the two enums do not share numbers.
            /// </summary>
            BankPartnerNo = 13840,
            BankReference = 6951,
            BankRunNo = 7594,
            BatchDate = 6950,
            ChangedByUser = 6958,
            ChangedDate = 6956,
            ChangedTime = 6957,
            CheckCode = 7113,
            Checksum = 6962,
            Cid = 7118,
            CostDomestic = 7107,
            CreatedByUser = 16917,
            CreatedDate = 16915,
            CreatedTime = 16916,
            CreditNoteDueDays = 11437,
            CurrencyNo = 6938,
            CustomerNo = 11095,
            DaySequenceNo = 6953,
            DebitDate = 7051,
            DeclarationText = 6967,
            DeductCurrencyNo = 11439,
            EditStatus = 6959,
            EftCurrencyCode = 11438,
            EftDeclarationCode = 6966,
            EftFormType = 15466,
            EftPaymentMethod = 7090,
            EmployeeNo = 8398,
            EstimateDate = 6947,
            ExchangeRateAgainstDomesticCurrency = 11440,
            ExpectedExchangeRate = 6939,
            ForeignCost = 7106,
            GiroNoCheckSum = 10498,
            ImmediatelyAcknowledge = 7089,
            LineNo = 6937,
            LockedByProcessNo = 6960,
            OurPaymentAccount = 6954,
            PaymentLineStatus = 6942,
            PaymentNo = 6936,
            PaymentReturnCode = 6946,
            Provision = 8393,
            ReceiptDate = 6948,
            ReceiversBankAccountLineNo = 11436,
            RecipientReference = 6955,
            SupplierNo = 6943,
            /// <summary>
            /// TelexOrFax 7114, TelexCountryCode 7115 and TelexOrFaxNo 7116 are consecutive, after
            /// TermContract 7111, TermRate 7112 and CheckCode 7113.
            /// </summary>
            TelexCountryCode = 7115,
            TelexOrFax = 7114,
            TelexOrFaxNo = 7116,
            TermContract = 7111,
            TermRate = 7112,
            TextCode = 7087,
            TextLine = 7088,
            TransactionFromPayroll = 8424,
            UrgentTransmission = 7108,
            ValueDate = 6949,
            VoucherJournalNo = 6944,
        }

        /// <summary>
        /// The identifier of a contant
        /// </summary>
        public enum PaymentMethod
        {
            /// <summary>
            /// PaymentMethod's account pairs are split. PaymentAccountNo is 6716, but
            /// PaymentAccountType is 16221, right after CashWithdrawAccountNo 16219 and
            /// CashWithdrawAccountType 16220.
            /// </summary>
            CashWithdrawAccountNo = 16219,
            CashWithdrawAccountType = 16220,
            ChangedByUser = 6720,
            ChangedDate = 6718,
            ChangedTime = 6719,
            Checksum = 6724,
            CreatedByUser = 17307,
            CreatedDate = 17305,
            CreatedTime = 17306,
            Description = 6715,
            EditStatus = 6721,
            LockedByProcessNo = 6722,
            PaymentAccountNo = 6716,
            PaymentAccountType = 16221,
            /// <summary>
            /// This member has the same name as its enum. From outside it is written
            /// TableFieldNumbers.PaymentMethod.PaymentMethod, and its value, 6714, is the lowest in
            /// the enum. PaymentTerms has the same shape, with a member PaymentTerms at 586.
            /// </summary>
            PaymentMethod = 6714,
            ViaLedger = 6717,
            VoucherType = 13789,
        }

        /// <summary>
        /// The identifier of a contant
        /// </summary>
        public enum PaymentTerms
        {
            /// <summary>
            /// PaymentTerms lists months before days in both pairs: CreditMonths 588 and CreditDays
            /// 589, then DiscountMonths 4938 and DiscountDays 4939. CashDiscountPercent 4940 and
            /// the two cash discount accounts, 4941 and 4942, follow.
            /// </summary>
            CashDiscountGrantedAccountNo = 4942,
            CashDiscountPercent = 4940,
            CashDiscountReceivedAccountNo = 4941,
            ChangedByUser = 592,
            ChangedDate = 590,
            ChangedTime = 591,
            Checksum = 596,
            CreatedByUser = 17304,
            CreatedDate = 17302,
            CreatedTime = 17303,
            CreditDays = 589,
            CreditMonths = 588,
            /// <summary>
            /// DaysOfGrace 10962, InterestFreeDays 10963 and MaxNoOfInterestDays 10964 form a
            /// separate run of three.
            /// </summary>
            DaysOfGrace = 10962,
            Description = 587,
            DirectDebiting = 5506,
            DiscountDays = 4939,
            DiscountMonths = 4938,
            EdiPaymentTerms = 6373,
            EditStatus = 593,
            InterestFreeDays = 10963,
            LockedByProcessNo = 594,
            MaxNoOfInterestDays = 10964,
            PaymentTerms = 586,
        }

        /// <summary>
        /// The identifier of a contant
        /// </summary>
        public enum PeriodIntervalDefault
        {
            /// <summary>
            /// PeriodIntervalDefault stores each interval as four consecutive numbers in FromYear,
            /// FromPeriod, ToYear, ToPeriod order. Realised is 13038 to 13041, RelativeRealised
            /// 13042 to 13045, Comparison1 13046 to 13049, Comparison2 13050 to 13053, Addition
            /// 13054 to 13057, Budget1 13058 to 13061 and Budget2 13062 to 13065. The name-sorted
            /// listing shows Period before Year, the reverse of the numeric order:
            /// AdditionFromPeriod 13055 sits above AdditionFromYear 13054.
            /// </summary>
            AdditionFromPeriod = 13055,
            AdditionFromYear = 13054,
            AdditionToPeriod = 13057,
            AdditionToYear = 13056,
            Budget1FromPeriod = 13059,
            Budget1FromYear = 13058,
            Budget1ToPeriod = 13061,
            Budget1ToYear = 13060,
            Budget2FromPeriod = 13063,
            Budget2FromYear = 13062,
            Budget2ToPeriod = 13065,
            Budget2ToYear = 13064,
            ChangedByUser = 13068,
            ChangedDate = 13066,
            ChangedTime = 13067,
            Checksum = 13072,
            CompanyGroupNo = 13037,
            CompanyNo = 13036,
            Comparison1FromPeriod = 13047,
            Comparison1FromYear = 13046,
            Comparison1ToPeriod = 13049,
            Comparison1ToYear = 13048,
            Comparison2FromPeriod = 13051,
            Comparison2FromYear = 13050,
            Comparison2ToPeriod = 13053,
            Comparison2ToYear = 13052,
            CreatedByUser = 16815,
            CreatedDate = 16813,
            CreatedTime = 16814,
            EditStatus = 13069,
            LockedByProcessNo = 13070,
            /// <summary>
            /// PeriodIntervalNo 13035, CompanyNo 13036 and CompanyGroupNo 13037 open the run. The
            /// change stamp follows the last interval, at 13066 to 13068.
            /// </summary>
            PeriodIntervalNo = 13035,
            RealisedFromPeriod = 13039,
            RealisedFromYear = 13038,
            RealisedToPeriod = 13041,
            RealisedToYear = 13040,
            RelativeRealisedFromPeriod = 13043,
            RelativeRealisedFromYear = 13042,
            RelativeRealisedToPeriod = 13045,
            RelativeRealisedToYear = 13044,
        }

        /// <summary>
        /// The identifier of a contant
        /// </summary>
        public enum PeriodKey
        {
            /// <summary>
            /// PeriodKey and PeriodLine each have a PeriodKeyNo, 2192 and 2201. PeriodKey's low run
            /// ends with Checksum 2200, and PeriodLine's starts at 2201, followed by Period 2202
            /// and Share 2203. PeriodKey's other columns are DebitAccountNo 15518, CreditAccountNo
            /// 15519, TimeToStart 15520 and NoOfPeriods 15521, with Description at 4796.
            /// </summary>
            ChangedByUser = 2196,
            ChangedDate = 2194,
            ChangedTime = 2195,
            Checksum = 2200,
            CreatedByUser = 17337,
            CreatedDate = 17335,
            CreatedTime = 17336,
            CreditAccountNo = 15519,
            DebitAccountNo = 15518,
            Description = 4796,
            EditStatus = 2197,
            LockedByProcessNo = 2198,
            NoOfPeriods = 15521,
            PeriodKeyNo = 2192,
            SumShares = 2193,
            TimeToStart = 15520,
        }

        /// <summary>
        /// The identifier of a contant
        /// </summary>
        public enum PeriodLine
        {
            ChangedByUser = 2206,
            ChangedDate = 2204,
            ChangedTime = 2205,
            Checksum = 2210,
            CreatedByUser = 17340,
            CreatedDate = 17338,
            CreatedTime = 17339,
            EditStatus = 2207,
            LockedByProcessNo = 2208,
            Period = 2202,
            PeriodKeyNo = 2201,
            Share = 2203,
        }

        /// <summary>
        /// The identifier of a contant
        /// </summary>
        public enum PickList
        {
            /// <summary>
            /// PickListNo 4977 and PickListStatus 4978 open PickList's run. OrderNo is 5036 and
            /// PickListRunNo 5997.
            /// </summary>
            ChangedByUser = 4981,
            ChangedDate = 4979,
            ChangedTime = 4980,
            Checksum = 4985,
            CreatedByUser = 17205,
            CreatedDate = 17203,
            CreatedTime = 17204,
            EditStatus = 4982,
            LockedByProcessNo = 4983,
            OrderNo = 5036,
            PickListNo = 4977,
            PickListRunNo = 5997,
            PickListStatus = 4978,
        }

        /// <summary>
        /// The identifier of a contant
        /// </summary>
        public enum PostalAddress
        {
            /// <summary>
            /// PostalAddress has PostCode 3771 and PostalArea 3772. The OrgUnit enums use other
            /// numbers for columns with the same names, such as 3803 and 732 in OrgUnit4.
            /// </summary>
            ChangedByUser = 3775,
            ChangedDate = 3773,
            ChangedTime = 3774,
            Checksum = 3779,
            CouncilNo = 5009,
            CreatedByUser = 17274,
            CreatedDate = 17272,
            CreatedTime = 17273,
            EditStatus = 3776,
            LockedByProcessNo = 3777,
            PostalArea = 3772,
            PostCode = 3771,
        }

        /// <summary>
        /// The identifier of a contant
        /// </summary>
        public enum PreviousSession
        {
            /// <summary>
            /// PreviousSession's run starts at SequenceNo 420 and goes InDate 421, InTime 422,
            /// UserName 423 and Aborted 424. Then come the change stamp at 425 to 427, EditStatus
            /// 428, LockedByProcessNo 429 and Checksum 431. SessionId stands apart at 16542.
            /// </summary>
            Aborted = 424,
            ChangedByUser = 427,
            ChangedDate = 425,
            ChangedTime = 426,
            Checksum = 431,
            CreatedByUser = 16833,
            CreatedDate = 16831,
            CreatedTime = 16832,
            EditStatus = 428,
            InDate = 421,
            InTime = 422,
            LockedByProcessNo = 429,
            SequenceNo = 420,
            SessionId = 16542,
            UserName = 423,
        }
    }
}
