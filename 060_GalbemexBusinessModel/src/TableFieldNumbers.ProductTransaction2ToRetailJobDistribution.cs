/*
 * Gives names to fixed integer constants by nesting one public enum per record kind,
 * ProductTransaction2 through RetailJobDistribution, inside the TableFieldNumbers class. There is
 * no executable code, no shared state and no required order of calls. Callers name a member such
 * as TableFieldNumbers.Proxy.ProxyNo and cast it to int (10804) when a raw number is needed, or
 * cast an int back to the enum type to read it by name. Every member has an explicit initializer,
 * so reordering lines never changes a value. A member name shared by two enums carries a different
 * number in each, such as ChangedDate: 10656 in Proxy, 2004 in Reminder.
 */
namespace Galbemex.BusinessModel {
    public sealed partial class TableFieldNumbers {
        /// <summary>
        /// The largest enum here. Its values run from 13971 (OrderJournalNo) up to 17538
        /// (CountryNo). Enum.GetValues returns members sorted by value, not in this mostly
        /// alphabetical declaration order, so a loop over it starts at OrderJournalNo and ends at
        /// CountryNo.
        /// </summary>
        public enum ProductTransaction2 {
            AccountingYearAndPeriod = 14209,
            AccountSet = 14037,
            ActualReturnDate = 14105,
            ActualReturnWeek = 14106,
            AllocatedOrderLineNo = 14219,
            AllocatedOrderNo = 14073,
            /// <summary>
            /// Several amounts come as consecutive triples in the order InCurrency, InEuro,
            /// Domestic. AmountBeforeDiscount uses 14030, 14031 and 14032, and Amount uses 14033,
            /// 14034 and 14035. The alphabetical listing puts Domestic first, which hides that
            /// order.
            /// </summary>
            AmountBeforeDiscountDomestic = 14032,
            AmountBeforeDiscountInCurrency = 14030,
            AmountBeforeDiscountInEuro = 14031,
            AmountDomestic = 14035,
            AmountInCurrency = 14033,
            AmountInEuro = 14034,
            Area = 14135,
            AreaPerUnit = 14129,
            ArrivalOrDepartureDate = 14111,
            ArrivalOrDepartureWeek = 14112,
            Barcode = 14102,
            CapitalAssetNo = 14208,
            CapitalAssetProcessing = 14207,
            ChangedByUser = 14087,
            ChangedDate = 14085,
            ChangedTime = 14086,
            Checksum = 14091,
            Cid = 14214,
            /// <summary>
            /// Compensate 14007, Discarded 14008, Incurred 14004, Returned 14006 and Quantity 14005
            /// sit close together in value even though the alphabetical listing scatters them
            /// across the enum.
            /// </summary>
            Compensate = 14007,
            CompensationPriceDomestic = 14011,
            CompensationPriceInCurrency = 14009,
            CompensationPriceInEuro = 14010,
            ConfirmedDeliveryDate = 14053,
            ConfirmedDeliveryWeek = 14054,
            Contact1 = 14151,
            Contact2 = 14210,
            ControlStatus = 14084,
            CorrectedStockValue_RealisationJournalLineNo = 16611,
            CorrectedStockValue_RealisationJournalNo = 16610,
            CostCurrencyNo = 14094,
            CostExchangeRate = 14095,
            CostPriceAdditionDomestic = 15905,
            CostPriceAdditionPercent = 14100,
            CostPriceDomestic = 14012,
            CostPriceInCurrency = 14096,
            CountryNo = 17538,
            CreatedByUser = 17223,
            CreatedDate = 17221,
            CreatedTime = 17222,
            CurrencyNo = 14013,
            CustomerNo = 13983,
            CustomerPriceGroup1 = 13985,
            CustomerPriceGroup2 = 14117,
            CustomerPriceGroup3 = 14193,
            Customs = 14157,
            DeliveryAlternativeNo = 14092,
            DeliveryAssociateNo = 14099,
            DeliveryMethod = 14101,
            DensityPerUnit = 14152,
            Description = 13993,
            DesiredProductionStartDate = 14215,
            Discarded = 14008,
            /// <summary>
            /// Each discount slot is a DiscountPercentN value followed by InCurrency, InEuro and
            /// Domestic amounts. Slots 1 and 2 occupy 14021 to 14028. Slots 3 to 6 start at 14163
            /// and step by 4. For slot 4 that gives 14163 + 4 = 14167 for the percent, then 14168,
            /// 14169 and 14170, matching the members declared here.
            /// </summary>
            DiscountAmount1Domestic = 14024,
            DiscountAmount1InCurrency = 14022,
            DiscountAmount1InEuro = 14023,
            DiscountAmount2Domestic = 14028,
            DiscountAmount2InCurrency = 14026,
            DiscountAmount2InEuro = 14027,
            DiscountAmount3Domestic = 14166,
            DiscountAmount3InCurrency = 14164,
            DiscountAmount3InEuro = 14165,
            DiscountAmount4Domestic = 14170,
            DiscountAmount4InCurrency = 14168,
            DiscountAmount4InEuro = 14169,
            DiscountAmount5Domestic = 14174,
            DiscountAmount5InCurrency = 14172,
            DiscountAmount5InEuro = 14173,
            DiscountAmount6Domestic = 14178,
            DiscountAmount6InCurrency = 14176,
            DiscountAmount6InEuro = 14177,
            DiscountPercent1 = 14021,
            DiscountPercent2 = 14025,
            DiscountPercent3 = 14163,
            DiscountPercent4 = 14167,
            DiscountPercent5 = 14171,
            DiscountPercent6 = 14175,
            /// <summary>
            /// DistributedAdditions has only InCurrency 14042 and Domestic 14043, with no InEuro
            /// member. DistributedDiscounts has all three (14039, 14040, 14041). Code that builds a
            /// member name from a base and a currency suffix would find nothing for additions in
            /// euro.
            /// </summary>
            DistributedAdditionsDomestic = 14043,
            DistributedAdditionsInCurrency = 14042,
            DistributedDiscountsDomestic = 14041,
            DistributedDiscountsInCurrency = 14039,
            DistributedDiscountsInEuro = 14040,
            EditStatus = 14088,
            EmployeeNo = 13980,
            EmployeePriceGroup = 13981,
            EnterSerialNo = 13996,
            EuGoodsStatisticsNo = 14107,
            ExchangeQuantity = 14079,
            ExchangeRate = 14014,
            ExpectedReturnDate = 14103,
            ExpectedReturnWeek = 14104,
            Factor3 = 14110,
            FinishAt = 14162,
            /// <summary>
            /// FinishWeek 14159 is one below FinishDate 14160. That is the reverse of pairs such as
            /// UseByDate 14076 / UseByWeek 14077, so a week number cannot be taken as the date
            /// number plus one.
            /// </summary>
            FinishDate = 14160,
            FinishedBy = 14142,
            FinishedYearAndPeriod = 14197,
            FinishedYearAndWeek = 14198,
            FinishWeek = 14159,
            Free1 = 14188,
            Free2 = 14189,
            Free3 = 14190,
            Free4 = 14191,
            FreeQuantity = 14122,
            /// <summary>
            /// Freight1 to Freight4 are contiguous (14137 to 14140), as are the OriginalFreight1 to
            /// OriginalFreight4 members (14181 to 14184), with OriginalDuty following at 14185.
            /// </summary>
            Freight1 = 14137,
            Freight2 = 14138,
            Freight3 = 14139,
            Freight4 = 14140,
            From = 14002,
            GrossProfitDomestic = 14070,
            GrossWeight = 14133,
            /// <summary>
            /// The per-unit measures form a contiguous block from NetWeightPerUnit 14123 to
            /// VolumePerUnit 14130. The matching totals follow at 14131 to 14136, but there are no
            /// Width or Height totals, so the gap varies. NetWeight is 14123 + 8 = 14131, while
            /// Volume is 14130 + 6 = 14136.
            /// </summary>
            GrossWeightPerUnit = 14125,
            HeightPerUnit = 14128,
            HirePeriod = 14149,
            Incurred = 14004,
            IncurredCostDomestic = 14069,
            IncurredCostInCurrency = 14097,
            Inflow = 15461,
            InvoiceCustomerNo = 13984,
            InvoiceDate = 13975,
            InvoicedOrRealised = 14832,
            InvoiceNo = 13974,
            InvoiceReference = 14049,
            InvoiceWeek = 13976,
            LastRealisationJournalNo = 14220,
            Length = 14134,
            LengthPerUnit = 14126,
            Location = 14075,
            LockedByProcessNo = 14089,
            Margin = 14071,
            MemoFileName = 14098,
            NetWeight = 14131,
            NetWeightPerUnit = 14123,
            Official = 14056,
            OrderJournalNo = 13971,
            OrderLineNo = 16213,
            OrderNo = 13973,
            /// <summary>
            /// Declaration order here is by name, so OrgUnit10 to OrgUnit12 appear before OrgUnit2.
            /// The values are not one run: OrgUnit1 to OrgUnit6 are 14057 to 14062, and OrgUnit7 to
            /// OrgUnit12 are 14199 to 14204. OrgUnit1 + (n − 1) works only for n up to 6. For n = 7
            /// it yields 14063, which is ResourceNo.
            /// </summary>
            OrgUnit1 = 14057,
            OrgUnit10 = 14202,
            OrgUnit11 = 14203,
            OrgUnit12 = 14204,
            OrgUnit2 = 14058,
            OrgUnit3 = 14059,
            OrgUnit4 = 14060,
            OrgUnit5 = 14061,
            OrgUnit6 = 14062,
            OrgUnit7 = 14199,
            OrgUnit8 = 14200,
            OrgUnit9 = 14201,
            /// <summary>
            /// OriginalConfirmedDeliveryWeek 14154 is one below OriginalConfirmedDeliveryDate
            /// 14155. ConfirmedDeliveryDate 14053 and ConfirmedDeliveryWeek 14054 go the other way,
            /// so the order of date and week inside a pair varies.
            /// </summary>
            OriginalConfirmedDeliveryDate = 14155,
            OriginalConfirmedDeliveryWeek = 14154,
            OriginalCostPriceDomestic = 14180,
            OriginalDuty = 14185,
            OriginalFreight1 = 14181,
            OriginalFreight2 = 14182,
            OriginalFreight3 = 14183,
            OriginalFreight4 = 14184,
            OriginalQuantity = 15378,
            OtherLocation = 16412,
            OtherShipmentNo = 14093,
            OtherWarehouseNo = 13998,
            PayrollInformation1 = 14065,
            PayrollInformation2 = 14066,
            PayrollRateNo = 13982,
            PayrollSort = 14064,
            PeriodKeyNo = 15865,
            PictureFileName = 14192,
            PlanType = 14121,
            /// <summary>
            /// The price-after-discount members do not follow the consecutive currency triple used
            /// by PriceInCurrency 14018, PriceInEuro 14019 and PriceDomestic 14020. Here InEuro is
            /// 14029 while InCurrency and Domestic are 14080 and 14081.
            /// </summary>
            PriceAfterDiscountDomestic = 14081,
            PriceAfterDiscountInCurrency = 14080,
            PriceAfterDiscountInEuro = 14029,
            PriceDomestic = 14020,
            PriceFactor = 14153,
            PriceInCurrency = 14018,
            PriceInEuro = 14019,
            PriceQuantity = 14150,
            PriceType = 14156,
            PriceUnit = 14141,
            /// <summary>
            /// The suffix does not follow the value. ProcessingMethod1 to 5 are 13994, 13992,
            /// 14161, 14001 and 13990, so neither sorting by value nor adding an index reproduces
            /// the numbered order.
            /// </summary>
            ProcessingMethod1 = 13994,
            ProcessingMethod2 = 13992,
            ProcessingMethod3 = 14161,
            ProcessingMethod4 = 14001,
            ProcessingMethod5 = 13990,
            ProductNo = 13988,
            ProductPriceGroup1 = 13989,
            ProductPriceGroup2 = 14115,
            ProductPriceGroup3 = 14116,
            ProductProcessingMethodNo = 16311,
            ProductType1 = 14067,
            ProductType2 = 14108,
            ProductType3 = 14145,
            ProductType4 = 14146,
            PurchaseProduct = 13995,
            Quantity = 14005,
            QuantityInBasisUnit = 14118,
            QuantityPerUnit = 14000,
            /// <summary>
            /// Each realisation reference is a JournalNo member immediately followed by its LineNo
            /// member. RealisedStockChange uses 16606/16607, RealisedStockValue 16608/16609 and
            /// CorrectedStockValue 16610/16611, which fills the run 16606 to 16611.
            /// </summary>
            RealisedStockChange_RealisationJournalLineNo = 16607,
            RealisedStockChange_RealisationJournalNo = 16606,
            RealisedStockValue_RealisationJournalLineNo = 16609,
            RealisedStockValue_RealisationJournalNo = 16608,
            RealisedYearAndPeriod = 14119,
            RealisedYearAndWeek = 14120,
            Reference = 14050,
            RefundNo = 14158,
            RemittanceSupplierNo = 13987,
            RequiredDeliveryDate = 14051,
            RequiredDeliveryWeek = 14052,
            ResourceNo = 14063,
            Returned = 14006,
            ScanDocumentNo = 14212,
            ScanStatus = 14213,
            SellerOrBuyer = 14055,
            SentDate = 14082,
            SentWeek = 14083,
            SerialNo = 14074,
            ShipmentNo = 14072,
            ShipmentTransactionInformation1 = 14216,
            ShipmentTransactionInformation2 = 14217,
            SortSequenceNo = 16209,
            SourceType = 14218,
            SpecialTaxAmountDomestic = 14046,
            SpecialTaxAmountInCurrency = 14045,
            SpecialTaxCode = 14044,
            StandardPriceDomestic = 14017,
            StandardPriceInCurrency = 14015,
            StandardPriceInEuro = 14016,
            StatisticsValue1 = 14113,
            StatisticsValue2 = 14114,
            StockChange = 14205,
            StructureHeadLineNo = 16214,
            StructureLevel = 13991,
            SuggestedPrice = 14196,
            SupplierNo = 13986,
            Tare = 14132,
            TarePerUnit = 14124,
            TaxAndAccountingGroup = 14036,
            TaxCode = 14038,
            To = 14003,
            TransactionDate = 13978,
            TransactionGroup1 = 14068,
            TransactionGroup2 = 14109,
            TransactionGroup3 = 14143,
            TransactionGroup4 = 14144,
            TransactionInformation1 = 14147,
            TransactionInformation2 = 14148,
            TransactionInformation3 = 14186,
            TransactionInformation4 = 14187,
            TransactionNo = 13972,
            TransactionStatus = 14179,
            TransactionType = 13977,
            TransactionWeek = 13979,
            TransactionYearAndPeriod = 14206,
            TransportAgreementNo = 14195,
            Unit = 13999,
            UseByDate = 14076,
            UseByWeek = 14077,
            VatAmountDomestic = 14048,
            VatAmountInCurrency = 14047,
            VatRate = 16315,
            /// <summary>
            /// GalbemexId is declared between VatRate and Volume rather than in alphabetical
            /// position. Its value 14211 lies among ScanDocumentNo 14212 and
            /// AccountingYearAndPeriod 14209, not near its neighbours in the listing.
            /// </summary>
            GalbemexId = 14211,
            Volume = 14136,
            VolumePerUnit = 14130,
            WarehouseCostDomestic = 15906,
            WarehouseNo = 13997,
            WebPage = 14194,
            /// <summary>
            /// Every member above has an explicit value. A new member added after this line without
            /// "=" would take 14127 + 1 = 14128, which equals HeightPerUnit. Enum.ToString and
            /// Enum.GetName then cannot tell the two names apart, so new members need their own
            /// explicit numbers.
            /// </summary>
            WidthPerUnit = 14127
        }

        /// <summary>
        /// Unlike every other enum here, this one has no Changed, Created, Checksum, EditStatus or
        /// LockedByProcessNo members. Its base Ob, Flow and Cb values are 1761, 1762 and 1763,
        /// followed by CbInPercentOfTurnover 1764.
        /// </summary>
        public enum ProfitAndLossAccountAndBalanceSheetColumn {
            AccountNo = 1759,
            Alternative1Cb = 1767,
            Alternative1Flow = 1766,
            Alternative1Ob = 1765,
            Alternative2Cb = 2215,
            Alternative2Flow = 2214,
            Alternative2Ob = 2213,
            /// <summary>
            /// Many second-scenario values are the first-scenario value plus 448. Alternative1Ob
            /// 1765 maps to Alternative2Ob 2213, Increase1 1768 to Increase2 2216, and Budget1Ob
            /// 1770 to Budget2Ob 2218, through to Budget1DifferencePercent 1774 and
            /// Budget2DifferencePercent 2222. The offset does not hold for the Attainment,
            /// Cb-difference or debit/credit members.
            /// </summary>
            Budget1Attainment = 11248,
            Budget1AttainmentCb = 11249,
            Budget1Cb = 1772,
            Budget1Difference = 1773,
            /// <summary>
            /// The closing-balance increase and difference members form one run from 6195 to 6202,
            /// in pairs of value then percent: Increase1Cb, Increase2Cb, Budget1DifferenceCb,
            /// Budget2DifferenceCb.
            /// </summary>
            Budget1DifferenceCb = 6199,
            Budget1DifferenceCbPercent = 6200,
            Budget1DifferencePercent = 1774,
            Budget1Flow = 1771,
            Budget1Ob = 1770,
            Budget2Attainment = 11250,
            Budget2AttainmentCb = 11251,
            Budget2Cb = 2220,
            Budget2Difference = 2221,
            Budget2DifferenceCb = 6201,
            Budget2DifferenceCbPercent = 6202,
            Budget2DifferencePercent = 2222,
            Budget2Flow = 2219,
            Budget2Ob = 2218,
            Cb = 1763,
            CbInPercentOfTurnover = 1764,
            CreditAlternative1Cb = 5475,
            CreditAlternative1Flow = 4706,
            CreditAlternative1Ob = 5469,
            CreditAlternative2Cb = 5485,
            CreditAlternative2Flow = 4708,
            CreditAlternative2Ob = 5479,
            CreditBudget1Cb = 5495,
            CreditBudget1Flow = 4710,
            CreditBudget1Ob = 5489,
            CreditBudget2Cb = 5505,
            CreditBudget2Flow = 4712,
            CreditBudget2Ob = 5499,
            CreditCb = 5465,
            /// <summary>
            /// The plain debit and credit flows alternate from 4703 to 4712: DebitFlow, CreditFlow,
            /// then Debit/Credit for Alternative1, Alternative2, Budget1 and Budget2. For Budget2
            /// that gives 4703 + 8 = 4711 (DebitBudget2Flow) and 4712 (CreditBudget2Flow).
            /// </summary>
            CreditFlow = 4704,
            CreditOb = 5459,
            DebitAlternative1Cb = 5474,
            DebitAlternative1Flow = 4705,
            DebitAlternative1Ob = 5468,
            DebitAlternative2Cb = 5484,
            DebitAlternative2Flow = 4707,
            DebitAlternative2Ob = 5478,
            DebitBudget1Cb = 5494,
            DebitBudget1Flow = 4709,
            DebitBudget1Ob = 5488,
            DebitBudget2Cb = 5504,
            DebitBudget2Flow = 4711,
            DebitBudget2Ob = 5498,
            DebitCb = 5464,
            DebitFlow = 4703,
            DebitOb = 5458,
            Flow = 1762,
            /// <summary>
            /// FontName, FontSize, FontStyle and LineFlags use 1775 to 1778 here. The same four
            /// names in ProfitAndLossAccountAndBalanceSheetDefinitionLine use 1714 to 1717, so a
            /// number read as one enum must not be cast to the other.
            /// </summary>
            FontName = 1775,
            FontSize = 1776,
            FontStyle = 1777,
            Increase1 = 1768,
            Increase1Cb = 6195,
            Increase1CbPercent = 6196,
            Increase1Percent = 1769,
            Increase2 = 2216,
            Increase2Cb = 6197,
            Increase2CbPercent = 6198,
            Increase2Percent = 2217,
            Inf1 = 13034,
            LineFlags = 1778,
            Ob = 1761,
            PercentOfPeriodTurnover = 11247,
            SequenceNo = 1758,
            /// <summary>
            /// The Sum, Debit and Credit balance members form blocks of ten per scenario, starting
            /// at 5456 for the base columns and stepping by 10 for Alternative1, Alternative2,
            /// Budget1 and Budget2. Inside a block the order is SumDebitOb, SumCreditOb, DebitOb,
            /// CreditOb, SumDebitFlow, SumCreditFlow, SumDebitCb, SumCreditCb, DebitCb, CreditCb.
            /// Budget1 CreditCb is 5456 + 30 + 9 = 5495.
            /// </summary>
            SumCreditAlternative1Cb = 5473,
            SumCreditAlternative1Flow = 5471,
            SumCreditAlternative1Ob = 5467,
            SumCreditAlternative2Cb = 5483,
            SumCreditAlternative2Flow = 5481,
            SumCreditAlternative2Ob = 5477,
            SumCreditBudget1Cb = 5493,
            SumCreditBudget1Flow = 5491,
            SumCreditBudget1Ob = 5487,
            SumCreditBudget2Cb = 5503,
            SumCreditBudget2Flow = 5501,
            SumCreditBudget2Ob = 5497,
            SumCreditCb = 5463,
            SumCreditFlow = 5461,
            SumCreditOb = 5457,
            SumDebitAlternative1Cb = 5472,
            SumDebitAlternative1Flow = 5470,
            SumDebitAlternative1Ob = 5466,
            SumDebitAlternative2Cb = 5482,
            SumDebitAlternative2Flow = 5480,
            SumDebitAlternative2Ob = 5476,
            SumDebitBudget1Cb = 5492,
            SumDebitBudget1Flow = 5490,
            SumDebitBudget1Ob = 5486,
            SumDebitBudget2Cb = 5502,
            SumDebitBudget2Flow = 5500,
            SumDebitBudget2Ob = 5496,
            SumDebitCb = 5462,
            SumDebitFlow = 5460,
            SumDebitOb = 5456,
            Text = 1760
        }

        /// <summary>
        /// Besides DefinitionNo 3376 there is a separate DefinitionId member 8927. DefinitionNo
        /// also exists with other values in the definition line enum (1708) and ReportNote (17593).
        /// </summary>
        public enum ProfitAndLossAccountAndBalanceSheetDefinition {
            ChangedByUser = 1703,
            ChangedDate = 1701,
            ChangedTime = 1702,
            Checksum = 1707,
            CreatedByUser = 16992,
            CreatedDate = 16990,
            CreatedTime = 16991,
            DataCollection = 8917,
            DefinitionId = 8927,
            DefinitionNo = 3376,
            Description = 1699,
            EditStatus = 1704,
            GroupLines = 2510,
            LockedByProcessNo = 1705
        }

        /// <summary>
        /// ChangedDate here is 1718 and Checksum is 1724. As in most enums of this class, Checksum
        /// equals ChangedDate + 6.
        /// </summary>
        public enum ProfitAndLossAccountAndBalanceSheetDefinitionLine {
            AccountLines = 1962,
            ChangedByUser = 1720,
            ChangedDate = 1718,
            ChangedTime = 1719,
            Checksum = 1724,
            CreatedByUser = 16995,
            CreatedDate = 16993,
            CreatedTime = 16994,
            DefinitionLineProcessing = 17590,
            DefinitionNo = 1708,
            EditStatus = 1721,
            FontName = 1714,
            FontSize = 1715,
            FontStyle = 1716,
            Formula = 1711,
            Indentations = 16364,
            Inf1 = 13033,
            LineFlags = 1717,
            LineNo = 1709,
            LockedByProcessNo = 1722,
            Namespace = 10779,
            SortSequenceNo = 2097,
            SwapSign = 1712,
            Text = 1710,
            ViewPercentOfTurnover = 1713
        }

        /// <summary>
        /// This nested enum is named Program. Inside TableFieldNumbers that simple name finds this
        /// enum first, so any other type named Program has to be written with its namespace there.
        /// Outside the class it is TableFieldNumbers.Program.
        /// </summary>
        public enum Program {
            ApplicationIcon = 14470,
            ChangedByUser = 3906,
            ChangedDate = 3904,
            ChangedTime = 3905,
            Checksum = 3910,
            CreatedByUser = 17037,
            CreatedDate = 17035,
            CreatedTime = 17036,
            DataPath = 3901,
            Description = 3903,
            DocumentExtension = 3902,
            DocumentProcessing = 14467,
            EditStatus = 3907,
            ExeFileName = 3899,
            IncomingDocumentPath = 14469,
            LockedByProcessNo = 3908,
            ProgramLanguage = 4265,
            ProgramNo = 3898,
            ProgramPath = 3900,
            TemporaryPath = 14468
        }

        /// <summary>
        /// The values span 10648 to 16860. A cast of any other int, such as
        /// (TableFieldNumbers.Proxy)1, still compiles, but Enum.IsDefined returns false and
        /// ToString yields the digits rather than a name.
        /// </summary>
        public enum Proxy {
            AssociateNo = 10648,
            BankSequenceNo = 10649,
            ChangedByUser = 10658,
            ChangedDate = 10656,
            ChangedTime = 10657,
            Checksum = 10662,
            CreatedByUser = 16860,
            CreatedDate = 16858,
            CreatedTime = 16859,
            Description = 10654,
            EditStatus = 10659,
            FromDate = 10651,
            LockedByProcessNo = 10660,
            ProxyAssociateNo = 10650,
            ProxyNo = 10804,
            ProxyType = 10653,
            SortSequenceNo = 10655,
            ToDate = 10652
        }

        public enum PurchaseSuggestion {
            ChangedByUser = 5078,
            ChangedDate = 5076,
            ChangedTime = 5077,
            Checksum = 5082,
            CollectiveDelivery = 5584,
            CreatedByUser = 17211,
            CreatedDate = 17209,
            CreatedTime = 17210,
            Description = 5582,
            EditStatus = 5079,
            Keep = 5585,
            LockedByProcessNo = 5080,
            OrderType = 5583,
            PurchaseSuggestionNo = 5075
        }

        /// <summary>
        /// The Latest date members sit near 5089 to 5560, but their Week counterparts are 5658 to
        /// 5660, so each week value is not adjacent to its date.
        /// </summary>
        public enum PurchaseSuggestionLine {
            ChangedByUser = 5095,
            ChangedDate = 5093,
            ChangedTime = 5094,
            Checksum = 5099,
            CreatedByUser = 17214,
            CreatedDate = 17212,
            CreatedTime = 17213,
            DeliveryAlternativeNo = 5087,
            EditStatus = 5096,
            Information1 = 6526,
            Information2 = 6527,
            LatestArrivalDate = 5560,
            LatestArrivalWeek = 5658,
            LatestDeliveryDate = 5090,
            LatestDeliveryWeek = 5659,
            LatestPurchaseDate = 5089,
            LatestPurchaseWeek = 5660,
            LeadTime = 5573,
            LineNo = 5084,
            LockedByProcessNo = 5097,
            OverriddenDeliveryDate = 6587,
            OverriddenDeliveryWeek = 6592,
            Production = 5727,
            ProductionTime = 11598,
            ProductNo = 5085,
            PurchaseSuggestionNo = 5083,
            Quantity = 5091,
            QuantityBeforeRounding = 6332,
            QuantityPerUnit = 11955,
            SortSequenceNo = 5092,
            SupplierNo = 5088,
            ToWarehouseNo = 14864,
            TransportTime = 5572,
            Unit = 5515,
            WarehouseNo = 5086
        }

        /// <summary>
        /// Here the Created members 13886 to 13888 sit directly below the Changed members 13889 to
        /// 13891, just above RealisationJournalNo 13885. Most other enums keep their Created
        /// members in the 16xxx to 17xxx range instead.
        /// </summary>
        public enum RealisationJournal {
            ChangedByUser = 13891,
            ChangedDate = 13889,
            ChangedTime = 13890,
            Checksum = 13895,
            CreatedByUser = 13888,
            CreatedDate = 13886,
            CreatedTime = 13887,
            EditStatus = 13892,
            LockedByProcessNo = 13893,
            NoOfTransactions = 15261,
            Origin = 15260,
            RealisationJournalNo = 13885,
            VoucherJournalNo = 16329
        }

        /// <summary>
        /// JournalDate 16598, RealisationOrigin 16599 and the stock members 16595 to 16597 sit just
        /// below the realisation-reference pairs of ProductTransaction2, which start at 16606.
        /// </summary>
        public enum RealisationJournalLine {
            ChangedByUser = 15270,
            ChangedDate = 15268,
            ChangedTime = 15269,
            Checksum = 15274,
            CreatedByUser = 17217,
            CreatedDate = 17215,
            CreatedTime = 17216,
            EditStatus = 15271,
            JournalDate = 16598,
            LineNo = 15263,
            LockedByProcessNo = 15272,
            OrderJournalNo = 15264,
            OrderNo = 15266,
            Period = 16332,
            RealisationJournalNo = 15262,
            RealisationOrigin = 16599,
            RealisedStockValueDomestic = 16597,
            StockChange = 16595,
            StockCostsDomestic = 16596,
            TransactionNo = 15265,
            ValueDate = 16330,
            VoucherJournalNo = 15267,
            Year = 16331
        }

        /// <summary>
        /// The values here are small, 1997 to 2010 apart from the Created members 17281 to 17283.
        /// </summary>
        public enum Reminder {
            ChangedByUser = 2006,
            ChangedDate = 2004,
            ChangedTime = 2005,
            Checksum = 2010,
            CountryNo = 1997,
            CreatedByUser = 17283,
            CreatedDate = 17281,
            CreatedTime = 17282,
            EditStatus = 2007,
            LetterNo = 1998,
            LockedByProcessNo = 2008,
            MinReminderAmount = 2000,
            ReminderFee = 2001,
            ReminderPeriod = 1999
        }

        public enum Report {
            ChangedByUser = 6582,
            ChangedDate = 6580,
            ChangedTime = 6581,
            Checksum = 6586,
            CreatedByUser = 16803,
            CreatedDate = 16801,
            CreatedTime = 16802,
            DataCollection = 8923,
            DefinitionFileNameOrReportPath = 6574,
            Description = 6573,
            EditStatus = 6583,
            LockedByProcessNo = 6584,
            PrintTo = 6577,
            ReportGroupNo = 6576,
            ReportId = 8949,
            ReportNo = 6572,
            ReportProcessing = 8232,
            ReportSystem = 14808,
            SelectionCriteria = 6575,
            UseDialog = 8228
        }

        public enum ReportAccess {
            ChangedByUser = 14823,
            ChangedDate = 14821,
            ChangedTime = 14822,
            Checksum = 14827,
            CompanyGroupNo = 14820,
            CreatedByUser = 16812,
            CreatedDate = 16810,
            CreatedTime = 16811,
            EditStatus = 14824,
            LockedByProcessNo = 14825,
            ReportGroupNo = 14819,
            UserGroupNo = 14818
        }

        /// <summary>
        /// DefinitionFileNameOrReportPath and ReportGroupNo appear in both Report and
        /// ReportDefinition, but with different values (6574 versus 10856, and 6576 versus 10851).
        /// </summary>
        public enum ReportDefinition {
            ChangedByUser = 10862,
            ChangedDate = 10860,
            ChangedTime = 10861,
            Checksum = 10866,
            CreatedByUser = 16698,
            CreatedDate = 16696,
            CreatedTime = 16697,
            DataCollection = 10858,
            DefinitionFileNameOrReportPath = 10856,
            Description = 10850,
            EditStatus = 10863,
            Guid = 10857,
            LockedByProcessNo = 10864,
            PageElementNo = 10855,
            ReportDefinitionId = 10859,
            ReportDefinitionNo = 10849,
            ReportGroupNo = 10851,
            ReportNo = 10853,
            ReportSystem = 10852,
            TableNo = 16498,
            WindowNo = 10854
        }

        public enum ReportDefinitionParameter {
            ChangedByUser = 10878,
            ChangedDate = 10876,
            ChangedTime = 10877,
            Checksum = 10882,
            ColumnNo = 10873,
            CreatedByUser = 16701,
            CreatedDate = 16699,
            CreatedTime = 16700,
            DataType = 10871,
            DefaultValue = 10874,
            EditStatus = 10879,
            LockedByProcessNo = 10880,
            ParameterName = 10869,
            ParameterNo = 10868,
            ParameterProcessing = 11028,
            ReportDefinitionNo = 10867,
            SortSequenceNo = 10875,
            TableNo = 10872,
            Text = 10870
        }

        public enum ReportGroup {
            ChangedByUser = 8064,
            ChangedDate = 8062,
            ChangedTime = 8063,
            Checksum = 8068,
            CreatedByUser = 16806,
            CreatedDate = 16804,
            CreatedTime = 16805,
            EditStatus = 8065,
            LockedByProcessNo = 8066,
            Name = 8061,
            ReportGroupNo = 8060
        }

        public enum ReportGroupMember {
            ChangedByUser = 14813,
            ChangedDate = 14811,
            ChangedTime = 14812,
            Checksum = 14817,
            CreatedByUser = 16809,
            CreatedDate = 16807,
            CreatedTime = 16808,
            EditStatus = 14814,
            LockedByProcessNo = 14815,
            ReportGroupNo = 14809,
            ReportNo = 14810
        }

        public enum ReportNote {
            AccountGroup = 17594,
            AccountType = 17595,
            ChangedByUser = 17603,
            ChangedDate = 17601,
            ChangedTime = 17602,
            /// <summary>
            /// Here Checksum is ChangedDate + 5 (17601 to 17606), while most enums of this class
            /// have + 6. Code that derives one audit number from another therefore has to read each
            /// member rather than add an offset.
            /// </summary>
            Checksum = 17606,
            CreatedByUser = 17609,
            CreatedDate = 17607,
            CreatedTime = 17608,
            DefinitionNo = 17593,
            EditStatus = 17604,
            FromAccountNo = 17596,
            FromValueDate = 17598,
            LockedByProcessNo = 17605,
            Note = 17600,
            ReportNoteNo = 17592,
            ToAccountNo = 17597,
            ToValueDate = 17599
        }

        /// <summary>
        /// Many members have a Backup counterpart with no fixed offset. Quantity 3040 pairs with
        /// QuantityBackup 4225, Location 3718 with LocationBackup 16210, and UseByDate 4763 with
        /// UseByDateBackup 16621.
        /// </summary>
        public enum Reservation {
            ActualReturnDate = 5022,
            ActualReturnWeek = 5657,
            AllocatedOrderLineNo = 17666,
            AllocatedOrderNo = 17665,
            BalanceToPick = 4971,
            ChangedByUser = 3044,
            ChangedDate = 3042,
            ChangedTime = 3043,
            Checksum = 3048,
            Compensate = 4470,
            CompensateNow = 5018,
            CostCurrencyNo = 4879,
            CostExchangeRate = 4880,
            CostPriceAdditionDomestic = 16205,
            CostPriceDomestic = 4881,
            CostPriceDomesticBackup = 6426,
            CostPriceInCurrency = 4732,
            CostPriceInCurrencyBackup = 6427,
            CreatedByUser = 17202,
            CreatedDate = 17200,
            CreatedTime = 17201,
            Customs = 6473,
            Discarded = 4472,
            DiscardNow = 5019,
            DuplicatedFields = 4878,
            EditStatus = 3045,
            FinishAt = 6741,
            FinishDate = 4526,
            Finished = 4976,
            FinishedBy = 6127,
            /// <summary>
            /// PickNow, FinishNow, InvoiceNow, ReturnNow, CompensateNow and DiscardNow lie between
            /// 4972 and 5019. They are separate members from Picked 4730, Finished 4976, Returned
            /// 4468, Compensate 4470 and Discarded 4472.
            /// </summary>
            FinishNow = 4975,
            FinishWeek = 5655,
            Freight1 = 6469,
            Freight2 = 6470,
            Freight3 = 6471,
            Freight4 = 6472,
            InvoicedOrRealised = 4337,
            InvoiceNo = 13782,
            InvoiceNow = 5007,
            LineNo = 3037,
            Location = 3718,
            LocationBackup = 16210,
            LockedByProcessNo = 3046,
            OrderJournalNo = 4338,
            OrderNo = 3036,
            Packed = 16509,
            Picked = 4730,
            PickedBackup = 6611,
            PickListNo = 3731,
            PickNow = 4972,
            PictureFileName = 8668,
            ProductNo = 15372,
            Quantity = 3040,
            QuantityBackup = 4225,
            RealisationJournalNo = 13896,
            ReservationNo = 3038,
            Reserved = 15954,
            ReservedFromInflow = 15955,
            ReservedFromStock = 4336,
            Returned = 4468,
            ReturnNow = 5017,
            ScanDocumentNo = 11975,
            ScanStatus = 11976,
            SerialNo = 3717,
            SerialNoBackup = 13746,
            ShipmentNo = 3039,
            ShipmentNoBackup = 4223,
            ShipmentTransactionInformation1 = 11834,
            ShipmentTransactionInformation2 = 11835,
            SortSequenceNo = 3041,
            TotalQuantity = 5000,
            TransactionNo = 4339,
            TransactionType = 15459,
            TransferToJournalNo = 4765,
            TransferToLocation = 16409,
            TransferToLocationBackup = 16419,
            TransferToShipmentNo = 4344,
            TransferToShipmentNoBackup = 4576,
            TransferToTransactionNo = 4766,
            TransferToWarehouseNo = 15978,
            UseByDate = 4763,
            UseByDateBackup = 16621,
            UseByWeek = 5656,
            GalbemexId = 11974,
            WarehouseNo = 15373
        }

        public enum Resource {
            CapitalAssetNo = 12374,
            ChangedByUser = 3830,
            ChangedDate = 3828,
            ChangedTime = 3829,
            ChangeTimeInMs = 14518,
            Checksum = 3834,
            CreatedByUser = 17022,
            CreatedDate = 17020,
            CreatedTime = 17021,
            DebitingDays = 12387,
            EditStatus = 3831,
            EmployeeNo = 12373,
            FixedQuantity = 12385,
            LockedByProcessNo = 3832,
            MaxQuantity = 12384,
            MemoFileName = 12376,
            MinQuantity = 12383,
            Name = 3825,
            Official = 12375,
            /// <summary>
            /// Unlike ProductTransaction2, the OrgUnit members here are one contiguous run.
            /// OrgUnitN = 11838 + (N − 1), so OrgUnit10 is 11847 and OrgUnit12 is 11849.
            /// </summary>
            OrgUnit1 = 11838,
            OrgUnit10 = 11847,
            OrgUnit11 = 11848,
            OrgUnit12 = 11849,
            OrgUnit2 = 11839,
            OrgUnit3 = 11840,
            OrgUnit4 = 11841,
            OrgUnit5 = 11842,
            OrgUnit6 = 11843,
            OrgUnit7 = 11844,
            OrgUnit8 = 11845,
            OrgUnit9 = 11846,
            OvertimePayrollRateNo1 = 12751,
            OvertimePayrollRateNo2 = 12752,
            OvertimePayrollSort = 12750,
            PictureFileName = 12377,
            ProcessingMethod8 = 12386,
            ProductNo = 3826,
            ProductPriceGroup1 = 12388,
            ProductPriceGroup2 = 12389,
            ProductPriceGroup3 = 12390,
            ProgramNo = 12380,
            ReadInterval = 3827,
            ResourceNo = 3824,
            StandardPayrollSort = 12749,
            TemplateLineNo = 12381,
            TimeScheduleGroupNo = 12372,
            Unit = 12382,
            WebPage1 = 12378,
            WebPage2 = 12379
        }

        public enum ResourceReservation {
            AssociateNo = 4253,
            ChangedByUser = 4260,
            ChangedDate = 4258,
            ChangedTime = 4259,
            Checksum = 4264,
            CreatedByUser = 17025,
            CreatedDate = 17023,
            CreatedTime = 17024,
            Description = 4254,
            EditStatus = 4261,
            Finished = 4255,
            FromDate = 4249,
            FromTime = 4251,
            LockedByProcessNo = 4262,
            MemoFileName = 4256,
            /// <summary>
            /// This OrgUnit run continues directly after Resource's, at 11850 + (N − 1). OrgUnit10
            /// is 11859 and OrgUnit12 is 11861.
            /// </summary>
            OrgUnit1 = 11850,
            OrgUnit10 = 11859,
            OrgUnit11 = 11860,
            OrgUnit12 = 11861,
            OrgUnit2 = 11851,
            OrgUnit3 = 11852,
            OrgUnit4 = 11853,
            OrgUnit5 = 11854,
            OrgUnit6 = 11855,
            OrgUnit7 = 11856,
            OrgUnit8 = 11857,
            OrgUnit9 = 11858,
            ReservationNo = 4248,
            ResourceNo = 4247,
            SortSequenceNo = 4257,
            ToDate = 4250,
            ToTime = 4252
        }

        /// <summary>
        /// One member shares the enum's name, so it is written
        /// TableFieldNumbers.ResponseType.ResponseType and has the value 3845.
        /// </summary>
        public enum ResponseType {
            ChangedByUser = 3850,
            ChangedDate = 3848,
            ChangedTime = 3849,
            Checksum = 3854,
            CreatedByUser = 17121,
            CreatedDate = 17119,
            CreatedTime = 17120,
            Description = 3846,
            EditStatus = 3851,
            Finished = 5576,
            LockedByProcessNo = 3852,
            MinQuantity = 5577,
            ProcessingMethod8 = 12431,
            ProductNo = 3847,
            QuantityOnAppointment = 5575,
            ResponseType = 3845
        }

        public enum RetailFromMessage {
            Body = 12530,
            ChangedByUser = 12535,
            ChangedDate = 12533,
            ChangedTime = 12534,
            Checksum = 12539,
            CreatedByUser = 16926,
            CreatedDate = 16924,
            CreatedTime = 16925,
            Date = 12531,
            Description = 12529,
            EditStatus = 12536,
            From = 12527,
            LockedByProcessNo = 12537,
            MessageNo = 12525,
            Time = 12532,
            To = 12526,
            Type = 12528
        }

        /// <summary>
        /// The content members run from JobDistributionNo 12467 to Time 12473. The Changed,
        /// EditStatus and LockedByProcessNo members continue at 12474 to 12478, and Checksum is
        /// ChangedDate + 6 = 12480.
        /// </summary>
        public enum RetailJobDistribution {
            ChangedByUser = 12476,
            ChangedDate = 12474,
            ChangedTime = 12475,
            Checksum = 12480,
            CreatedByUser = 16920,
            CreatedDate = 16918,
            CreatedTime = 16919,
            Data = 12470,
            Date = 12472,
            Destination = 12469,
            DistributionType = 12468,
            EditStatus = 12477,
            JobDistributionNo = 12467,
            LockedByProcessNo = 12478,
            Status = 12471,
            Time = 12473
        }
    }
}
