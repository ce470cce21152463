/*
 * Assigns fixed integer codes to the named fields of five record kinds: an order document header,
 * its attachments, its formula values, its lines, and an order journal. Each kind is a nested enum
 * inside the sealed partial TableFieldNumbers class. Every member has an explicit value, so
 * reordering or adding members never shifts an existing code. There is no state and there are no
 * methods; callers pick a member and cast it to int, or cast an int back. The same member name
 * recurs across the enums with different values, so a code means something only together with its
 * enum type.
 */
namespace Galbemex.BusinessModel
{    
    public sealed partial class TableFieldNumbers
    {
        #region Enums
        /// <exclude/>
        public enum OrderDocument
        {
            /// <summary>
            /// Members are listed alphabetically, not by value, and the values are not contiguous.
            /// AccountSet is 13167, while the lowest code here is OrderDocumentNo at 13094 and the
            /// highest is AutoInvoiceInvoiceID at 16483. Because the underlying type defaults to
            /// int and any int converts by cast, (OrderDocument)99999 compiles and runs but names
            /// no member. Enum.IsDefined is the check to use when an incoming number must be one of
            /// these.
            /// </summary>
            AccountSet = 13167,
    
            /// <summary>
            /// The end member is 15870 and the start member is 15869, so the alphabetical listing
            /// puts the higher code first. Enum.GetValues returns members sorted by value, which
            /// reverses this pair compared with how they read here.
            /// </summary>
            AccrualAccountingEndYearAndPeriod = 15870,
    
            AccrualAccountingStartYearAndPeriod = 15869,
    
            AddressLine1 = 13107,
    
            AddressLine2 = 13108,
    
            AddressLine3 = 13109,
    
            AddressLine4 = 13110,
    
            Area = 13289,
    
            /// <summary>
            /// Date and week variants of a field are separate members with their own codes, and
            /// their relative order varies. Here the week is 13272, one below the date at 13273,
            /// whereas ConfirmedDeliveryDate 13187 sits one below ConfirmedDeliveryWeek 13188. Look
            /// each up by name instead of deriving one from the other by adding or subtracting one.
            /// </summary>
            ArrivalOrDepartureDate = 13273,
    
            ArrivalOrDepartureWeek = 13272,
    
            AutoInvoiceInvoiceID = 16483,
    
            AutoInvoiceStatus = 16455,
    
            CapitalAssetNo = 13349,
    
            CapitalAssetProcessing = 13348,
    
            /// <summary>
            /// ChangedByUser, ChangedDate, ChangedTime, Checksum, CreatedByUser, CreatedDate,
            /// CreatedTime, EditStatus and LockedByProcessNo appear in all five enums, each time
            /// with a different value. ChangedByUser, for example, is 13358 here, 16532 for
            /// attachments, 13707 for formulas, 13697 for lines and 3742 for the journal. Code that
            /// treats these shared members generically must carry the enum type along with the
            /// number.
            /// </summary>
            ChangedByUser = 13358,
    
            ChangedDate = 13356,
    
            ChangedTime = 13357,
    
            Checksum = 13362,
    
            Cid = 13352,
    
            ConfirmationCount = 13264,
    
            ConfirmedDeliveryDate = 13187,
    
            ConfirmedDeliveryWeek = 13188,
    
            ConsignmentNo = 13182,
    
            ConsignmentNoteCount = 13267,
    
            ConsignmentNoteNo = 13302,
    
            /// <summary>
            /// The two contact members are far apart, 13313 and 13351, so the numeric suffix says
            /// nothing about the distance between codes.
            /// </summary>
            Contact1 = 13313,
    
            Contact2 = 13351,
    
            /// <summary>
            /// Money fields often come as Domestic, InCurrency and InEuro variants, but a set need
            /// not be adjacent. The contract amount uses 13275 for the domestic value against 13165
            /// and 13166 for the other two.
            /// </summary>
            ContractAmountDomestic = 13275,
    
            ContractAmountInCurrency = 13165,
    
            ContractAmountInEuro = 13166,
    
            CostCurrencyNo = 13249,
    
            CostDifferenceDomestic = 15907,
    
            CostDifferenceSoFarDomestic = 15908,
    
            CostExchangeRate = 13250,
    
            CostPriceAdditionDomestic = 15909,
    
            CostPriceAdditionSoFarDomestic = 15910,
    
            CountryNo = 13113,
    
            CreatedByUser = 13278,
    
            CreatedDate = 13277,
    
            CreatedTime = 13284,
    
            CreditNote = 13283,
    
            CurrencyNo = 13195,
    
            /// <summary>
            /// CustomerNo 13105, InvoiceCustomerNo 13193 and SupplierNo 13115 are distinct members.
            /// Choosing the wrong one still yields a valid code, just for a different field.
            /// </summary>
            CustomerNo = 13105,
    
            CustomerOrSupplierOrderNo = 13291,
    
            CustomerPriceGroup1 = 13139,
    
            CustomerPriceGroup2 = 13276,
    
            CustomerPriceGroup3 = 13337,
    
            Customs = 13184,
    
            DeductClientResponsibilityBank = 13282,
    
            DeliveryAddress1 = 13170,
    
            DeliveryAddress2 = 13171,
    
            DeliveryAddress3 = 13172,
    
            DeliveryAddress4 = 13173,
    
            DeliveryAssociateNo = 13168,
    
            DeliveryCountryNo = 13176,
    
            DeliveryLanguageNo = 13177,
    
            DeliveryMethod = 13181,
    
            DeliveryName = 13169,
    
            DeliveryPostalArea = 13175,
    
            DeliveryPostCode = 13174,
    
            DeliveryPriority = 13218,
    
            DeliveryTerms = 13180,
    
            DeliveryVisitPostalArea = 14524,
    
            DeliveryVisitPostCode = 14523,
    
            DepartureDate = 13335,
    
            DepartureWeek = 13336,
    
            DesiredProductionStartDate = 13353,
    
            DeviateProductNo = 13274,
    
            DocumentDate = 13096,
    
            DocumentDeliveryMethod1 = 13320,
    
            DocumentDeliveryMethod2 = 13350,
    
            DocumentType = 13095,
    
            DueDate = 13198,
    
            DueWeek = 13199,
    
            DuplicatedFields = 13217,
    
            EdiStatus = 13309,
    
            EditStatus = 13359,
    
            EmployeeNo = 13219,
    
            EmployeePriceGroup = 13220,
    
            ExchangePrice = 13214,
    
            ExchangeRate = 13196,
    
            ExcludeProcessingOrOutput = 13204,
    
            ExemptFromSpecialTax = 13146,
    
            ExpectedReturnDate = 13257,
    
            ExpectedReturnWeek = 13258,
    
            FactoringCompanyNo = 13354,
    
            FactoringNo = 13202,
    
            FinishDate = 13323,
    
            FinishedBy = 13292,
    
            FinishedWeight = 13340,
    
            FinishWeek = 13324,
    
            FormNo = 13097,
    
            Free1 = 13331,
    
            Free2 = 13332,
    
            Free3 = 13333,
    
            Free4 = 13334,
    
            /// <summary>
            /// Numbered members do not always form one block. Freight1 is 13183 while Freight2 to
            /// Freight4 are 13225 to 13227. Computing FreightN as Freight1 plus N minus 1 would
            /// therefore give 13184, which is Customs, for N equal to 2.
            /// </summary>
            Freight1 = 13183,
    
            Freight2 = 13225,
    
            Freight3 = 13226,
    
            Freight4 = 13227,
    
            FreightProcessing = 13322,
    
            GrossProfitDomestic = 13157,
    
            GrossProfitInFutureDomestic = 13241,
    
            GrossProfitSoFarDomestic = 13235,
    
            GrossProfitTotalDomestic = 13247,
    
            GrossWeight = 13287,
    
            GrossWeightOnConsignmentNote = 13329,
    
            GrossWeightReadyForConsignmentNote = 13328,
    
            GrossWeightTotal = 13327,
    
            /// <summary>
            /// Group1 to Group6 take 13119 to 13124, and Group7 to Group12 take 13294 to 13299. The
            /// alphabetical listing places Group10, Group11 and Group12 directly after Group1, so
            /// the visual order matches neither the suffix nor the value.
            /// </summary>
            Group1 = 13119,
    
            Group10 = 13297,
    
            Group11 = 13298,
    
            Group12 = 13299,
    
            Group2 = 13120,
    
            Group3 = 13121,
    
            Group4 = 13122,
    
            Group5 = 13123,
    
            Group6 = 13124,
    
            Group7 = 13294,
    
            Group8 = 13295,
    
            Group9 = 13296,
    
            IgnoreTestResult = 13321,
    
            IncurredCostDomestic = 13164,
    
            IncurredCostInCurrency = 13251,
    
            IncurredCostInFutureDomestic = 13240,
    
            IncurredCostInFutureInCurrency = 13253,
    
            IncurredCostSoFarDomestic = 13234,
    
            IncurredCostSoFarInCurrency = 13252,
    
            IncurredCostTotalDomestic = 13246,
    
            IncurredCostTotalInCurrency = 13254,
    
            /// <summary>
            /// Information1 to Information6 are the contiguous codes 13125 to 13130. They sit
            /// between Group6 at 13124 and OrgUnit1 at 13131, so within this range suffix
            /// arithmetic does hold.
            /// </summary>
            Information1 = 13125,
    
            Information2 = 13126,
    
            Information3 = 13127,
    
            Information4 = 13128,
    
            Information5 = 13129,
    
            Information6 = 13130,
    
            InquiryCount = 13261,
    
            InquiryNo = 13308,
    
            InvoiceableAmountInCurrency = 13330,
    
            InvoiceableAmountInEuro = 13149,
    
            InvoiceAccordingToPlan = 13201,
    
            InvoiceCount = 13268,
    
            InvoiceCustomerNo = 13193,
    
            InvoicedAmountInFutureDomestic = 13239,
    
            InvoicedAmountInFutureInCurrency = 13237,
    
            InvoicedAmountInFutureInEuro = 13238,
    
            InvoicedAmountNowInCurrency = 13206,
    
            InvoicedAmountNowInEuro = 13207,
    
            InvoicedAmountSoFarDomestic = 13209,
    
            InvoicedAmountSoFarInCurrency = 13232,
    
            InvoicedAmountSoFarInEuro = 13233,
    
            InvoicedAmountTotalDomestic = 13245,
    
            InvoicedAmountTotalInCurrency = 13243,
    
            InvoicedAmountTotalInEuro = 13244,
    
            InvoiceDate = 13212,
    
            InvoiceNo = 13208,
    
            InvoiceReference = 13203,
    
            InvoiceWeek = 13213,
    
            Label = 13189,
    
            LanguageNo = 13114,
    
            LayoutNo = 13098,
    
            Length = 13288,
    
            LockedByProcessNo = 13360,
    
            /// <summary>
            /// MainOrderDocumentNo 13758 and MainOrderNo 13256 are separate members, as are
            /// OrderDocumentNo 13094 and OrderNo 13100 further down. The similar names do not share
            /// a code.
            /// </summary>
            MainOrderDocumentNo = 13758,
    
            MainOrderNo = 13256,
    
            Margin = 13158,
    
            MarginInFuture = 13242,
    
            MarginSoFar = 13236,
    
            MarginTotal = 13248,
    
            MemoFileName = 13216,
    
            Name = 13106,
    
            NetWeight = 13285,
    
            NonTaxableAmountDomestic = 13271,
    
            NonTaxableAmountInCurrency = 13269,
    
            NonTaxableAmountInEuro = 13270,
    
            Official = 13117,
    
            OrderBalanceAccretionDomestic = 13312,
    
            OrderBalanceAccretionInCurrency = 13310,
    
            OrderBalanceAccretionInEuro = 13311,
    
            OrderBasisNo = 13137,
    
            OrderConfirmationNo = 13305,
    
            OrderDate = 13103,
    
            /// <summary>
            /// OrderDocumentNo holds the lowest value in this enum, 13094. The attachment, formula
            /// and line enums each have their own OrderDocumentNo, at 16627, 13702 and 13363, so
            /// the header code cannot stand in for them.
            /// </summary>
            OrderDocumentNo = 13094,
    
            OrderDocumentProcessing = 13717,
    
            OrderFlags = 13215,
    
            OrderNo = 13100,
    
            OrderPreferences = 13281,
    
            OrderPriceGroup = 13138,
    
            /// <summary>
            /// OrderStatus1 is 13205 and OrderStatus2 is 13318, another numbered pair whose codes
            /// are not neighbours.
            /// </summary>
            OrderStatus1 = 13205,
    
            OrderStatus2 = 13318,
    
            OrderSumGrossDomestic = 13156,
    
            OrderSumGrossInCurrency = 13152,
    
            OrderSumGrossInEuro = 13153,
    
            OrderSumNetDomestic = 13154,
    
            OrderSumNetInCurrency = 13147,
    
            OrderSumNetInEuro = 13148,
    
            OrderType = 13102,
    
            OrderWeek = 13104,
    
            /// <summary>
            /// OrgUnit1 to OrgUnit6 take 13131 to 13136, and OrgUnit7 to OrgUnit12 take 13342 to
            /// 13347. This is the same two-block split seen for the groups, with the two-digit
            /// suffixes again listed right after OrgUnit1.
            /// </summary>
            OrgUnit1 = 13131,
    
            OrgUnit10 = 13345,
    
            OrgUnit11 = 13346,
    
            OrgUnit12 = 13347,
    
            OrgUnit2 = 13132,
    
            OrgUnit3 = 13133,
    
            OrgUnit4 = 13134,
    
            OrgUnit5 = 13135,
    
            OrgUnit6 = 13136,
    
            OrgUnit7 = 13342,
    
            OrgUnit8 = 13343,
    
            OrgUnit9 = 13344,
    
            OriginalConfirmedDeliveryDate = 13315,
    
            OriginalConfirmedDeliveryWeek = 13314,
    
            OurReference = 13190,
    
            PackingSlipCount = 13266,
    
            PackingSlipNo = 13303,
    
            PackUnits = 13228,
    
            PageElementNo = 13099,
    
            PaymentMethod = 13200,
    
            PaymentTerms = 13197,
    
            PayrollRateNo = 13221,
    
            PeriodKeyNo = 15867,
    
            PickListCount = 13265,
    
            PickListNo = 13304,
    
            PostalArea = 13112,
    
            PostCode = 13111,
    
            PriceFromSupplierNo = 13279,
    
            PriceInPercentOfCost = 13255,
    
            ProductionOrderCount = 13326,
    
            ProductionOrderNo = 13325,
    
            PurchaseCount = 13262,
    
            PurchaseOrderNo = 13307,
    
            QuantityInBasisUnit = 13293,
    
            QuotationCount = 13263,
    
            QuotationNo = 13306,
    
            RemittanceSupplierNo = 13194,
    
            RequiredDeliveryDate = 13185,
    
            RequiredDeliveryWeek = 13186,
    
            RequisitionNo = 13192,
    
            RoundingDomestic = 13224,
    
            RoundingInCurrency = 13222,
    
            RoundingInEuro = 13223,
    
            SalesPriceAddition = 13280,
    
            SellerOrBuyer = 13116,
    
            SentDate = 13317,
    
            SentWeek = 13316,
    
            SettlementDate = 13210,
    
            SettlementWeek = 13211,
    
            ShipToAssociateNo = 13355,
    
            SpecialTaxAmountDomestic = 13231,
    
            SpecialTaxAmountInCurrency = 13229,
    
            SpecialTaxAmountInEuro = 13230,
    
            /// <summary>
            /// Not every money field has all three variants. SumBeforeGroupDiscount has Domestic,
            /// InCurrency and InEuro at 13163, 13160 and 13161, but SumBeforeTotalAndGroupDiscount
            /// has only Domestic 13162 and InCurrency 13159. Code that builds a member name from a
            /// base plus a suffix must handle Enum.TryParse returning false.
            /// </summary>
            SumBeforeGroupDiscountDomestic = 13163,
    
            SumBeforeGroupDiscountInCurrency = 13160,
    
            SumBeforeGroupDiscountInEuro = 13161,
    
            SumBeforeTotalAndGroupDiscountDomestic = 13162,
    
            SumBeforeTotalAndGroupDiscountInCurrency = 13159,
    
            SupplierNo = 13115,
    
            Tare = 13286,
    
            TaxCode = 13144,
    
            TestResult = 13319,
    
            TimeToStart = 15868,
    
            TonRate = 13341,
    
            /// <summary>
            /// The total discount occupies four consecutive codes in the order percent, InCurrency,
            /// InEuro, Domestic: TotalDiscountPercent 13140, then 13141, 13142 and 13143 for the
            /// amounts.
            /// </summary>
            TotalDiscountAmountDomestic = 13143,
    
            TotalDiscountAmountInCurrency = 13141,
    
            TotalDiscountAmountInEuro = 13142,
    
            TotalDiscountPercent = 13140,
    
            TradeArea = 13145,
    
            TransactionGroup1 = 13118,
    
            TransactionGroup2 = 13259,
    
            TransactionGroup3 = 13300,
    
            TransactionGroup4 = 13301,
    
            TransactionType = 13101,
    
            TransferToWarehouseNo = 13179,
    
            TransportAgreementNo = 13339,
    
            VatAmountDomestic = 13155,
    
            VatAmountInCurrency = 13150,
    
            VatAmountInEuro = 13151,
    
            Volume = 13290,
    
            VoucherSeriesNo = 13260,
    
            WarehouseNo = 13178,
    
            WebPage = 13338,
    
            /// <summary>
            /// YourReference 13191 directly follows OurReference 13190 in value, though
            /// alphabetical order separates them widely.
            /// </summary>
            YourReference = 13191,
        }
    
        /// <exclude/>
        public enum OrderDocumentAttachment
        {
            /// <summary>
            /// Attachment codes run from 16530 to 17472, above the bulk of the header codes.
            /// OrderDocumentNo, OrderNo and AttachmentNo take 16627, 16628 and 16629 in that order.
            /// The created trio, 17470 to 17472, is numbered well apart from the changed trio,
            /// 16530 to 16532.
            /// </summary>
            AttachmentNo = 16629,
    
            ChangedByUser = 16532,
    
            ChangedDate = 16530,
    
            ChangedTime = 16531,
    
            Checksum = 16535,
    
            CreatedByUser = 17472,
    
            CreatedDate = 17470,
    
            CreatedTime = 17471,
    
            EditStatus = 16533,
    
            LockedByProcessNo = 16534,
    
            OrderDocumentNo = 16627,
    
            OrderNo = 16628,
        }
    
        /// <exclude/>
        public enum OrderDocumentFormula
        {
            /// <summary>
            /// FormLineNo 13703 and LineNo 16175 are two different members of the formula record.
            /// Using one in place of the other refers to a different field without any compile
            /// error, since both are valid members.
            /// </summary>
            ChangedByUser = 13707,
    
            ChangedDate = 13705,
    
            ChangedTime = 13706,
    
            Checksum = 13711,
    
            CreatedByUser = 17229,
    
            CreatedDate = 17227,
    
            CreatedTime = 17228,
    
            EditStatus = 13708,
    
            FormLineNo = 13703,
    
            FormulaValue = 13704,
    
            LineNo = 16175,
    
            LockedByProcessNo = 13709,
    
            OrderDocumentNo = 13702,
        }
    
        /// <exclude/>
        public enum OrderDocumentLine
        {
            /// <summary>
            /// Line codes range from OrderDocumentNo 13363 to CountryNo 17587. Many names repeat
            /// the header enum with other values; AccountSet is 13426 here against 13167 on the
            /// header, for example. Values from the two enums must not be compared or mixed.
            /// </summary>
            AccountingYearAndPeriod = 13679,
    
            AccountSet = 13426,
    
            AccrualAccountingEndYearAndPeriod = 15874,
    
            AccrualAccountingStartYearAndPeriod = 15873,
    
            AdministrationTime = 13608,
    
            Allocated = 13610,
    
            AllocatedOrderLineNo = 13876,
    
            AllocatedOrderNo = 13462,
    
            /// <summary>
            /// Line amounts repeat the order InCurrency, InEuro, Domestic. AmountBeforeDiscount
            /// uses 13419, 13420 and 13421, and Amount continues with 13422, 13423 and 13424.
            /// </summary>
            AmountBeforeDiscountDomestic = 13421,
    
            AmountBeforeDiscountInCurrency = 13419,
    
            AmountBeforeDiscountInEuro = 13420,
    
            AmountDomestic = 13424,
    
            AmountInCurrency = 13422,
    
            AmountInEuro = 13423,
    
            Area = 13568,
    
            AreaPerUnit = 13561,
    
            ArrivalOrDepartureDate = 13539,
    
            ArrivalOrDepartureWeek = 13540,
    
            AssembleTime = 13599,
    
            AuditNo = 13664,
    
            BalanceToPick = 13476,
    
            Barcode = 13527,
    
            Cancelled = 13589,
    
            CapitalAssetNo = 13678,
    
            CapitalAssetProcessing = 13677,
    
            ChangedByUser = 13697,
    
            ChangedDate = 13695,
    
            ChangedTime = 13696,
    
            Checksum = 13701,
    
            Compensate = 13396,
    
            CompensateNow = 13654,
    
            CompensationPriceDomestic = 13400,
    
            CompensationPriceInCurrency = 13398,
    
            CompensationPriceInEuro = 13399,
    
            Confirmed = 13474,
    
            ConfirmedDeliveryDate = 13442,
    
            ConfirmedDeliveryWeek = 13443,
    
            ConfirmNow = 15945,
    
            Consigned = 13484,
    
            CostCurrencyNo = 13497,
    
            CostExchangeRate = 13498,
    
            CostPriceAdditionDomestic = 15914,
    
            CostPriceAdditionPercent = 13525,
    
            CostPriceDomestic = 13401,
    
            CostPriceInCurrency = 13499,
    
            CountryNo = 17587,
    
            CreatedByUser = 17226,
    
            CreatedDate = 17224,
    
            CreatedTime = 17225,
    
            CurrencyNo = 13402,
    
            CustomerNo = 13372,
    
            CustomerPriceGroup1 = 13374,
    
            CustomerPriceGroup2 = 13552,
    
            CustomerPriceGroup3 = 13665,
    
            Customs = 13613,
    
            DeliveryAlternativeNo = 13495,
    
            DeliveryAssociateNo = 13524,
    
            DeliveryLimit = 13607,
    
            DeliveryMethod = 13526,
    
            DensityPerUnit = 13598,
    
            Description = 13382,
    
            DesiredProductionStartDate = 13683,
    
            DisassembleTime = 13600,
    
            Discarded = 13397,
    
            DiscardNow = 13655,
    
            DiscontinuedFromRange = 13588,
    
            /// <summary>
            /// Each discount occupies four consecutive codes: the percent, then InCurrency, InEuro
            /// and Domestic amounts. Discount 1 spans 13410 to 13413 and discount 2 spans 13414 to
            /// 13417. Discounts 3 to 6 restart at 13620 and run in the same steps of four up to
            /// 13635.
            /// </summary>
            DiscountAmount1Domestic = 13413,
    
            DiscountAmount1InCurrency = 13411,
    
            DiscountAmount1InEuro = 13412,
    
            DiscountAmount2Domestic = 13417,
    
            DiscountAmount2InCurrency = 13415,
    
            DiscountAmount2InEuro = 13416,
    
            DiscountAmount3Domestic = 13623,
    
            DiscountAmount3InCurrency = 13621,
    
            DiscountAmount3InEuro = 13622,
    
            DiscountAmount4Domestic = 13627,
    
            DiscountAmount4InCurrency = 13625,
    
            DiscountAmount4InEuro = 13626,
    
            DiscountAmount5Domestic = 13631,
    
            DiscountAmount5InCurrency = 13629,
    
            DiscountAmount5InEuro = 13630,
    
            DiscountAmount6Domestic = 13635,
    
            DiscountAmount6InCurrency = 13633,
    
            DiscountAmount6InEuro = 13634,
    
            /// <summary>
            /// The six percent members therefore do not form one run. DiscountPercent1 and 2 are
            /// 13410 and 13414, and DiscountPercent3 to 6 are 13620, 13624, 13628 and 13632, each
            /// four apart because an amount trio sits between neighbours.
            /// </summary>
            DiscountPercent1 = 13410,
    
            DiscountPercent2 = 13414,
    
            DiscountPercent3 = 13620,
    
            DiscountPercent4 = 13624,
    
            DiscountPercent5 = 13628,
    
            DiscountPercent6 = 13632,
    
            /// <summary>
            /// DistributedAdditions has only InCurrency 13431 and Domestic 13432.
            /// DistributedDiscounts has all three variants at 13428, 13429 and 13430.
            /// </summary>
            DistributedAdditionsDomestic = 13432,
    
            DistributedAdditionsInCurrency = 13431,
    
            DistributedDiscountsDomestic = 13430,
    
            DistributedDiscountsInCurrency = 13428,
    
            DistributedDiscountsInEuro = 13429,
    
            DuplicatedFields1 = 13493,
    
            DuplicatedFields2 = 13523,
    
            EdiStatus = 13583,
    
            EditStatus = 13698,
    
            EmployeeNo = 13369,
    
            EmployeePriceGroup = 13370,
    
            EnterSerialNo = 13385,
    
            EuGoodsStatisticsNo = 13534,
    
            ExchangeQuantity = 13468,
    
            ExchangeRate = 13403,
    
            ExchangeValue = 13470,
    
            ExemptFromWarehousing = 13670,
    
            ExpectedReturnDate = 13532,
    
            ExpectedReturnWeek = 13533,
    
            ExternalId = 15967,
    
            Factor3 = 13538,
    
            FinishAt = 13619,
    
            FinishDate = 13616,
    
            Finished = 13477,
    
            FinishedBy = 13576,
    
            FinishNow = 13652,
    
            FinishWeek = 13617,
    
            FontName = 13489,
    
            FontSize = 13490,
    
            FontStyle = 13491,
    
            Free1 = 13658,
    
            Free2 = 13659,
    
            Free3 = 13660,
    
            Free4 = 13661,
    
            FreeQuantity = 13553,
    
            FreeQuantityUsed = 13554,
    
            Freight1 = 13571,
    
            Freight2 = 13572,
    
            Freight3 = 13573,
    
            Freight4 = 13574,
    
            FreightProcessing = 13614,
    
            /// <summary>
            /// Weekday members take consecutive codes from Monday 13641 to Sunday 13647. Their
            /// quantity counterparts take 13685 to 13691, an offset of 44 for every day: Friday is
            /// 13645 and FridayQuantity is 13689. The alphabetical listing scatters both sets,
            /// starting with Friday.
            /// </summary>
            Friday = 13645,
    
            FridayQuantity = 13689,
    
            From = 13391,
    
            GrossAmountDomestic = 13593,
    
            GrossAmountInCurrency = 13591,
    
            GrossAmountInEuro = 13592,
    
            GrossProfitDomestic = 13459,
    
            GrossProfitInFutureDomestic = 13511,
    
            GrossProfitSoFarDomestic = 13505,
    
            GrossProfitTotalDomestic = 13517,
    
            GrossWeight = 13566,
    
            GrossWeightPerUnit = 13557,
    
            GroupSeparators = 13530,
    
            HeightPerUnit = 13560,
    
            HirePeriod = 13585,
    
            Incurred = 13393,
    
            IncurredCostDomestic = 13458,
    
            IncurredCostInCurrency = 13500,
    
            IncurredCostInFutureDomestic = 13510,
    
            IncurredCostInFutureInCurrency = 13520,
    
            IncurredCostSoFarDomestic = 13504,
    
            IncurredCostSoFarInCurrency = 13519,
    
            IncurredCostTotalDomestic = 13516,
    
            IncurredCostTotalInCurrency = 13521,
    
            IncurredFinished = 13480,
    
            IncurredOutstanding = 13481,
    
            IncurredTotal = 13482,
    
            Inquired = 13471,
    
            InvoiceableAmountInCurrency = 13650,
    
            InvoiceableAmountInEuro = 13469,
    
            InvoiceCustomerNo = 13373,
    
            InvoicedAmountInFutureDomestic = 13509,
    
            InvoicedAmountInFutureInCurrency = 13507,
    
            InvoicedAmountInFutureInEuro = 13508,
    
            InvoicedAmountNowInCurrency = 13485,
    
            InvoicedAmountNowInEuro = 13486,
    
            InvoicedAmountSoFarDomestic = 13503,
    
            InvoicedAmountSoFarInCurrency = 13501,
    
            InvoicedAmountSoFarInEuro = 13502,
    
            InvoicedAmountTotalDomestic = 13515,
    
            InvoicedAmountTotalInCurrency = 13513,
    
            InvoicedAmountTotalInEuro = 13514,
    
            InvoicedOrRealised = 13487,
    
            InvoiceNo = 13785,
    
            InvoiceNow = 13656,
    
            InvoiceReference = 13438,
    
            LeadTime = 13548,
    
            Length = 13567,
    
            LengthPerUnit = 13558,
    
            LineFlags = 13492,
    
            LineNo = 13366,
    
            /// <summary>
            /// Location 13464 and TransferToLocation 16410 are unrelated codes despite the shared
            /// word, as are WarehouseNo 13386 and TransferToWarehouseNo 13387 further down.
            /// </summary>
            Location = 13464,
    
            LockedByProcessNo = 13699,
    
            ManualFinishDate = 13692,
    
            Margin = 13460,
    
            MarginInFuture = 13512,
    
            MarginSoFar = 13506,
    
            MarginTotal = 13518,
    
            MemoFileName = 13522,
    
            Monday = 13641,
    
            MondayQuantity = 13685,
    
            NetAmountDomestic = 13596,
    
            NetAmountInCurrency = 13594,
    
            NetAmountInEuro = 13595,
    
            NetWeight = 13564,
    
            NetWeightPerUnit = 13555,
    
            NonTaxable = 13537,
    
            NotAllocated = 13611,
    
            NotificationSentBefore = 13590,
    
            NotReserved = 13529,
    
            Official = 13445,
    
            /// <summary>
            /// OrderDocumentLineNo 13364 and LineNo 13366 are distinct members, as are
            /// OrderDocumentSortSequenceNo 13694 and SortSequenceNo 13494. Each pair names two
            /// separate fields of a line.
            /// </summary>
            OrderDocumentLineNo = 13364,
    
            OrderDocumentLineProcessing = 15370,
    
            OrderDocumentLineType = 16538,
    
            OrderDocumentNo = 13363,
    
            OrderDocumentSortSequenceNo = 13694,
    
            OrderLineStatus = 13587,
    
            OrderNo = 13365,
    
            OrderType = 13584,
    
            OrgUnit1 = 13446,
    
            OrgUnit10 = 13674,
    
            OrgUnit11 = 13675,
    
            OrgUnit12 = 13676,
    
            OrgUnit2 = 13447,
    
            OrgUnit3 = 13448,
    
            OrgUnit4 = 13449,
    
            OrgUnit5 = 13450,
    
            OrgUnit6 = 13451,
    
            OrgUnit7 = 13671,
    
            OrgUnit8 = 13672,
    
            OrgUnit9 = 13673,
    
            OriginalConfirmedDeliveryDate = 13604,
    
            OriginalConfirmedDeliveryWeek = 13603,
    
            OriginalQuantity = 15379,
    
            OutsideLeadTime = 13549,
    
            Outstanding = 13478,
    
            Packed = 13483,
    
            PayrollInformation1 = 13454,
    
            PayrollInformation2 = 13455,
    
            PayrollRateNo = 13371,
    
            PayrollSort = 13453,
    
            PeriodKeyNo = 15871,
    
            Picked = 13475,
    
            PickedWithoutReservation = 13757,
    
            PickMax = 13669,
    
            PickNow = 13651,
    
            PictureFileName = 13662,
    
            PlanType = 13543,
    
            PriceAfterDiscountDomestic = 13649,
    
            PriceAfterDiscountInCurrency = 13648,
    
            /// <summary>
            /// The price after discount does not follow the usual layout. The InEuro code 13418
            /// sits just below the amount-before-discount trio, while InCurrency and Domestic are
            /// 13648 and 13649.
            /// </summary>
            PriceAfterDiscountInEuro = 13418,
    
            PriceDomestic = 13409,
    
            PriceFactor = 13602,
    
            PriceInCurrency = 13407,
    
            PriceInEuro = 13408,
    
            PriceQuantity = 13586,
    
            PriceType = 13612,
    
            PriceUnit = 13575,
    
            /// <summary>
            /// The suffix does not track the value here. ProcessingMethod1 to 5 are 13383, 13381,
            /// 13488, 13390 and 13379, so sorting by value gives the order 5, 2, 1, 4, 3.
            /// </summary>
            ProcessingMethod1 = 13383,
    
            ProcessingMethod2 = 13381,
    
            ProcessingMethod3 = 13488,
    
            ProcessingMethod4 = 13390,
    
            ProcessingMethod5 = 13379,
    
            ProductionOrder = 13636,
    
            ProductionTime = 13684,
    
            ProductNo = 13377,
    
            ProductPriceGroup1 = 13378,
    
            ProductPriceGroup2 = 13550,
    
            ProductPriceGroup3 = 13551,
    
            ProductProcessingMethodNo = 16309,
    
            ProductType1 = 13456,
    
            ProductType2 = 13535,
    
            ProductType3 = 13579,
    
            ProductType4 = 13580,
    
            Purchased = 13472,
    
            PurchaseProduct = 13384,
    
            /// <summary>
            /// Quantity 13394, QuantityInBasisUnit 13563, QuantityPerUnit 13389 and
            /// QuantityPerStructure 16512 are four separate members. None of them can be reached
            /// from another by arithmetic.
            /// </summary>
            Quantity = 13394,
    
            QuantityInBasisUnit = 13563,
    
            QuantityNotOnPickList = 13615,
    
            QuantityPerStructure = 16512,
    
            QuantityPerUnit = 13389,
    
            Quoted = 13473,
    
            RealisedYearAndWeek = 13618,
    
            Reference = 13439,
    
            RemittanceSupplierNo = 13376,
    
            RequiredDeliveryDate = 13440,
    
            RequiredDeliveryWeek = 13441,
    
            Reserved = 13528,
    
            ReservedFromInflow = 15965,
    
            ReservedFromStock = 15964,
    
            ReserveNow = 13657,
    
            ResourceNo = 13452,
    
            Returned = 13395,
    
            ReturnNow = 13653,
    
            RoundingAmountInCurrency = 13601,
    
            Saturday = 13646,
    
            SaturdayQuantity = 13690,
    
            ScanDocumentNo = 13681,
    
            ScanStatus = 13682,
    
            SellerOrBuyer = 13444,
    
            SentDate = 13606,
    
            SentWeek = 13605,
    
            SerialNo = 13463,
    
            SettlementDate = 13544,
    
            SettlementWeek = 13545,
    
            Share = 13546,
    
            ShipmentNo = 13461,
    
            SortSequenceNo = 13494,
    
            SourceType = 13784,
    
            SpecialTaxAmountDomestic = 13435,
    
            SpecialTaxAmountInCurrency = 13434,
    
            SpecialTaxCode = 13433,
    
            StandardPriceDomestic = 13406,
    
            StandardPriceInCurrency = 13404,
    
            StandardPriceInEuro = 13405,
    
            StatisticsValue1 = 13541,
    
            StatisticsValue2 = 13542,
    
            StockMeasure = 13570,
    
            /// <summary>
            /// StructureHeadLineNo 13693, StructureLevel 13380 and QuantityPerStructure 16512 all
            /// relate by name to line structure, yet their codes are spread across the range.
            /// </summary>
            StructureHeadLineNo = 13693,
    
            StructureLevel = 13380,
    
            SuggestedPrice = 13668,
    
            Sunday = 13647,
    
            SundayQuantity = 13691,
    
            SupplierNo = 13375,
    
            Tare = 13565,
    
            TarePerUnit = 13556,
    
            TaxAndAccountingGroup = 13425,
    
            TaxCode = 13427,
    
            Thursday = 13644,
    
            ThursdayQuantity = 13688,
    
            TimeToNext = 13597,
    
            TimeToStart = 15872,
    
            To = 13392,
    
            TotalLeadTime = 13609,
    
            TotalQuantity = 13479,
    
            TransactionDate = 13367,
    
            TransactionGroup1 = 13457,
    
            TransactionGroup2 = 13536,
    
            TransactionGroup3 = 13577,
    
            TransactionGroup4 = 13578,
    
            TransactionInformation1 = 13581,
    
            TransactionInformation2 = 13582,
    
            TransactionInformation3 = 13637,
    
            TransactionInformation4 = 13638,
    
            TransactionType = 13531,
    
            TransactionWeek = 13368,
    
            TransferredToOrderNo = 13640,
    
            TransferToLocation = 16410,
    
            TransferToShipmentNo = 13496,
    
            TransferToWarehouseNo = 13387,
    
            TransportAgreementNo = 13667,
    
            TransportTime = 13547,
    
            Tuesday = 13642,
    
            TuesdayQuantity = 13686,
    
            Unit = 13388,
    
            UnrealisedQuantity = 13766,
    
            UseByDate = 13465,
    
            UseByWeek = 13466,
    
            VatAmountDomestic = 13437,
    
            VatAmountInCurrency = 13436,
    
            VatBasisInCurrency = 16549,
    
            VatRate = 16313,
    
            /// <summary>
            /// Because every value is explicit, this member's place in the listing has no effect on
            /// its code, 13680.
            /// </summary>
            GalbemexId = 13680,
    
            Volume = 13569,
    
            VolumePerUnit = 13562,
    
            VoucherJournalNo = 13663,
    
            WarehouseNo = 13386,
    
            WebPage = 13666,
    
            Wednesday = 13643,
    
            WednesdayQuantity = 13687,
    
            WidthPerUnit = 13559,
    
            /// <summary>
            /// YearAndPeriod 13639 and AccountingYearAndPeriod 13679 are separate members. Neither
            /// shares a code with the header's year-and-period members.
            /// </summary>
            YearAndPeriod = 13639,
        }
    
        /// <exclude/>
        public enum OrderJournal
        {
            /// <summary>
            /// Journal codes are far lower than the order-document codes, running from
            /// OrderJournalNo 3739 up to CreatedByUser 7096. This enum holds only the identifier
            /// and the nine shared audit members: ten members in all.
            /// </summary>
            ChangedByUser = 3742,
    
            ChangedDate = 3740,
    
            ChangedTime = 3741,
    
            Checksum = 3746,
    
            CreatedByUser = 7096,
    
            CreatedDate = 7094,
    
            CreatedTime = 7095,
    
            EditStatus = 3743,
    
            LockedByProcessNo = 3744,
    
            /// <summary>
            /// The identifier 3739 is followed by ChangedDate 3740, ChangedTime 3741, ChangedByUser
            /// 3742, EditStatus 3743 and LockedByProcessNo 3744, then Checksum at 3746.
            /// (OrderJournal)3745 therefore names no member, and its ToString returns the digits
            /// instead of a name.
            /// </summary>
            OrderJournalNo = 3739,
        }
    		
        #endregion Enums
    }
}
