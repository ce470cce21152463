namespace Galbemex.BusinessModel
{
    /// <summary>
    /// Groups one enum per record table. Each member's value is the field number that other code
    /// uses to read or set that field. Changing a value redirects every caller to a different
    /// field, so treat the numbers as fixed and only add members.
    /// </summary>
    public sealed partial class TableFieldNumbers
    {
        /// <summary>
        /// Field numbers for open customer ledger entries. Members are listed alphabetically, not
        /// by number. Numbers are unique only within this enum, so a value must always be used with
        /// this table.
        /// </summary>
        public enum OpenCustomerEntry
        {
            // <summary>
            // The accounting year and financial period for the order company.
            // </summary>
            AccountingYearAndPeriod = 11018,

            AdditionalText = 5813,

            // <summary>
            // The value of an entry expressed in domestic currency.
            // Conversion from a foreign currency to the domestic
            // currency is based on exchange rate.
            // </summary>
            AmountDomestic = 1124,

            // <summary>
            // The value of the entry expressed in foreign currency.
            // </summary>
            AmountInCurrency = 1122,

            // <summary>
            // The value of the entry expressed in the second foreign
            // currency.
            // </summary>
            AmountInCurrency2 = 14303,

            // <summary>
            // The value of the entry expressed in euro.
            // </summary>
            AmountInEuro = 7716,

            // <summary>
            // The audit number is part of the key to the open entry row,
            // and is combined with voucher series and voucher number.
            // It is also the sort key that places the rows in the right
            // order. The audit number is set by the program.
            // </summary>
            AuditNo = 1110,

            BankAccount = 12369,

            CashAmountDomestic = 4954,

            CashAmountInCurrency = 4953,

            CashAmountInEuro = 7730,

            CashDueDate = 4952,

            ChangedByUser = 1153,

            ChangedDate = 1151,

            ChangedTime = 1152,

            Checksum = 1157,

            Cid = 11589,

            ClientInterestAmountDomestic = 11224,

            ClientInterestAmountInCurrency = 11222,

            ClientInterestAmountInEuro = 11223,

            ClientInterestFromDate = 11220,

            ClientInterestProposalAmountDomestic = 13083,

            ClientInterestProposalAmountInCurrency = 13081,

            ClientInterestProposalAmountInEuro = 13082,

            ClientInterestProposalFromDate = 13079,

            ClientInterestProposalToDate = 13080,

            ClientInterestToDate = 11221,

            ClientProcessing = 8434,

            ControlStatus = 3543,

            CountryNo = 17529,

            CreatedByUser = 16881,

            CreatedDate = 16879,

            CreatedTime = 16880,

            Credit = 4810,

            CreditAmountDomestic = 4606,

            CreditAmountInCurrency = 4602,

            CreditAmountInEuro = 7718,

            CreditedAmountDomestic = 8470,

            CreditOutstandingAmountDomestic = 4608,

            CreditOutstandingAmountInCurrency = 4604,

            CreditOutstandingAmountInEuro = 7721,

            CreditQuantity = 4618,

            CrossAccountNo = 4354,

            CrossAccountType = 4353,

            // <summary>
            // Entered reference. If more than 20 characters are entered,
            // the reference field will be split in 20 and 9 characters.
            // Entries that have the 'EA' number series can have up to
            // 20 characters Other types can have up to 29 characters.
            // </summary>
            CrossReference = 1131,

            CurrencyCorrectionAmount = 11913,

            CurrencyCorrectionDate = 11914,

            CurrencyCorrectionExchangeRate = 11912,

            CurrencyCorrectionRunNo = 11915,

            CurrencyNo = 1120,

            CurrencyNo2 = 14301,

            CustomerNo = 1111,

            Date1 = 11087,

            Date2 = 11088,

            DebitAmountDomestic = 4605,

            /// <summary>
            /// Debit and credit amounts interleave by number: DebitAmountInCurrency 4601,
            /// CreditAmountInCurrency 4602, DebitOutstanding 4603, CreditOutstanding 4604. Adjacent
            /// numbers are not the same kind of amount, so do not step through them.
            /// </summary>
            DebitAmountInCurrency = 4601,

            /// <summary>
            /// The euro variants sit in a separate 77xx block rather than next to their domestic
            /// and currency partners. A change to one currency form of an amount has to name each
            /// field separately.
            /// </summary>
            DebitAmountInEuro = 7717,

            DebitedDirectly = 5510,

            DebitOutstandingAmountDomestic = 4607,

            DebitOutstandingAmountInCurrency = 4603,

            DebitOutstandingAmountInEuro = 7720,

            DebitQuantity = 4617,

            DebtCollectionRunNo = 11865,

            DeliveryAssociateNo = 8893,

            DirectDebitingRunNo = 5511,

            DueDate = 1126,

            EditStatus = 1154,

            EmployeeNo = 3071,

            ErrorMessage = 1150,

            ExchangeRate = 1121,

            ExchangeRate2 = 14302,

            ExternalReference1 = 11085,

            ExternalReference2 = 11086,

            ExternalReference3 = 12794,

            FactoringRunNo = 7829,

            FixedAmountDomestic = 6241,

            FixedAmountInCurrency = 6240,

            FixedAmountInEuro = 7731,

            Free1 = 9139,

            Free2 = 9140,

            Free3 = 9141,

            Free4 = 9142,

            GeneralLedgerAccountNo = 1149,

            InterestAmountDomestic = 1134,

            InterestAmountInCurrency = 1964,

            InterestAmountInEuro = 7728,

            InterestFreeAmountDomestic = 11603,

            InterestFreeAmountInCurrency = 11604,

            InterestFreeAmountInEuro = 11602,

            InterestFromDate = 2243,

            InterestRate = 1139,

            InterestThisRunDomestic = 11956,

            InterestThisRunInCurrency = 11957,

            InterestThisRunInEuro = 11958,

            InterestToDate = 1135,

            InvoiceAmountInCurrency = 4487,

            InvoiceNo = 1128,

            LastCurrencyCorrectionAmount = 11962,

            LastReminderDate = 1140,

            LockedByProcessNo = 1155,

            MemoFileName = 4355,

            NoInterest = 1138,

            NoOfRemindersSent = 1136,

            NoReminders = 1137,

            OrderNo = 3363,

            OrgUnit1 = 1141,

            /// <summary>
            /// OrgUnit1 to OrgUnit6 run 1141 to 1146, but OrgUnit7 to OrgUnit12 jump to 9414 to
            /// 9419. Never derive an org unit field number by adding an index to OrgUnit1. Look
            /// each one up by name.
            /// </summary>
            OrgUnit10 = 9417,

            OrgUnit11 = 9418,

            OrgUnit12 = 9419,

            OrgUnit2 = 1142,

            OrgUnit3 = 1143,

            OrgUnit4 = 1144,

            OrgUnit5 = 1145,

            OrgUnit6 = 1146,

            OrgUnit7 = 9414,

            OrgUnit8 = 9415,

            OrgUnit9 = 9416,

            Origin = 1147,

            OriginalDueDate = 11600,

            // <summary>
            // The original run number is used with recurring entries
            // i.e. an open entry is automatically generated by the
            // program.
            // </summary>
            OriginalRunNo = 1148,

            OutstandingAmountDomestic = 1125,

            OutstandingAmountInCurrency = 1123,

            OutstandingAmountInEuro = 7719,

            OutstandingCashAmountDomestic = 7855,

            OutstandingCashAmountInCurrency = 7853,

            OutstandingCashAmountInEuro = 7854,

            Paid = 12362,

            PaidLast = 1127,

            PaidStatus = 1132,

            PartPaymentDomestic = 7984,

            PartPaymentInCurrency = 7982,

            PartPaymentInEuro = 7983,

            PaymentMethod = 10537,

            PaymentNo = 11089,

            PaymentTerms = 4951,

            Period = 1117,

            PeriodBatchNo = 10539,

            PictureFileName = 9137,

            PreviousVoucherNo = 6253,

            Priority = 1133,

            Quantity = 2271,

            // <summary>
            // The reference is entered under voucher entry, and can be
            // up to 29 characters long. The reference is saved in three
            // parts, Reference1 (20 characters), Reference2 (6 characters)
            // and Reference3 (3 characters). Open entry reference is
            // contained in Reference1 and Reference2.
            // </summary>
            Reference = 1130,

            ReminderDocumentNo = 13016,

            ReminderPrintingDate = 11010,

            ReminderSuggestionStatus = 15380,

            RunningTotalDomestic = 11030,

            RunningTotalInCurrency = 12253,

            ScanDocumentNo = 11163,

            ScanStatus = 11164,

            TaxCodePaymentVariance = 11081,

            TemporaryTransaction = 7193,

            Text = 1119,

            TransactionStatus = 6627,

            Turnover = 1129,

            TurnoverClassPaymentVariance = 11082,

            Unit = 10538,

            UpdatedBatchNo = 10948,

            UpdatedVoucherLineNo = 10949,

            ValueDate = 1115,

            VatAmountDomestic = 6677,

            GalbemexId = 11162,

            VoucherDate = 1114,

            VoucherGroup1 = 6154,

            VoucherGroup2 = 6155,

            VoucherJournalNo = 1109,

            VoucherNo = 1113,

            VoucherType = 1118,

            WebPage = 9138,

            WriteOffStatus = 8517,

            WriteOffVarianceAmountDomestic = 8742,

            WriteOffVarianceAmountInCurrency = 8739,

            WriteOffVarianceAmountInEuro = 8740,

            WriteOffVarianceCashDiscountDomestic = 8608,

            WriteOffVarianceCashDiscountInCurrency = 8606,

            WriteOffVarianceCashDiscountInEuro = 8607,

            WriteOffVarianceCashDiscountPercent = 8609,

            WriteOffVarianceMiscDomestic = 11046,

            WriteOffVarianceMiscInCurrency = 11044,

            WriteOffVarianceMiscInEuro = 11045,

            WriteOffVarianceMiscPercent = 11489,

            WriteOffVariancePercent = 8741,

            WriteOffVarianceTotalDomestic = 11043,

            WriteOffVarianceTotalInCurrency = 11041,

            WriteOffVarianceTotalInEuro = 11042,

            Year = 1116,
        }

        /// <summary>
        /// Field numbers for open supplier ledger entries. Many names match OpenCustomerEntry but
        /// carry different numbers, e.g. AuditNo is 1110 there and 1311 here. Cast from the enum of
        /// the table actually being accessed, never from the other one.
        /// </summary>
        public enum OpenSupplierEntry
        {
            // <summary>
            // The accounting year and financial period for the order company.
            // </summary>
            AccountingYearAndPeriod = 11020,

            AdditionalText = 5821,

            // <summary>
            // The value of an entry expressed in domestic currency.
            // Conversion from a foreign currency to the domestic
            // currency is based on exchange rate.
            // </summary>
            AmountDomestic = 1325,

            // <summary>
            // The value of the entry expressed in foreign currency.
            // </summary>
            AmountInCurrency = 1323,

            // <summary>
            // The value of the entry expressed in a second currency.
            // </summary>
            AmountInCurrency2 = 14309,

            // <summary>
            // The value of the entry expressed in euro.
            // </summary>
            AmountInEuro = 7734,

            ApprovalOfficial = 1338,

            AttestationVoucherNo = 6461,

            // <summary>
            // The audit number is part of the key to the open entry row,
            // and is combined with voucher series and voucher number.
            // It is also the sort key that places the rows in the right
            // order. The audit number is set by the program.
            // </summary>
            AuditNo = 1311,

            AuthorisationDate1 = 1339,

            AuthorisationDate2 = 1340,

            BankAccount = 5822,

            BankAccountLineNo = 11450,

            BankNo = 11449,

            CashAmountDomestic = 4962,

            CashAmountInCurrency = 4961,

            CashAmountInEuro = 7746,

            CashDueDate = 4960,

            ChangedByUser = 1354,

            ChangedDate = 1352,

            ChangedTime = 1353,

            Checksum = 1358,

            Cid = 1337,

            ControlStatus = 3545,

            CountryNo = 17531,

            CreatedByUser = 16902,

            CreatedDate = 16900,

            CreatedTime = 16901,

            Credit = 4812,

            CreditAmountDomestic = 4626,

            CreditAmountInCurrency = 4622,

            CreditAmountInEuro = 7736,

            CreditedAmountDomestic = 8472,

            CreditOutstandingAmountDomestic = 4628,

            CreditOutstandingAmountInCurrency = 4624,

            CreditOutstandingAmountInEuro = 7739,

            CreditQuantity = 4638,

            // <summary>
            // Account used in MISC or Salary entries, shown for
            // informational purpose.
            // </summary>
            CrossAccountNo = 4360,

            // <summary>
            // The function of this field is usage as an information
            // field for user to place the other account on VAT entries.
            // </summary>
            CrossAccountType = 4359,

            // <summary>
            // Entered reference. If more than 20 characters are entered,
            // the reference field will be split in 20 and 9 characters.
            // Entries that have the 'EK' number series can have up to 20
            // characters Other types can have up to 29 characters.
            // </summary>
            CrossReference = 1332,

            CurrencyCorrectionAmount = 11921,

            // <summary>
            // The currency correction date is the same as exchange rate date
            // from the currency correction report.
            // </summary>
            CurrencyCorrectionDate = 11923,

            CurrencyCorrectionExchangeRate = 11920,

            CurrencyCorrectionRunNo = 11924,

            CurrencyNo = 1321,

            CurrencyNo2 = 14307,

            Date1 = 12771,

            Date2 = 12772,

            DebitAmountDomestic = 4625,

            DebitAmountInCurrency = 4621,

            DebitAmountInEuro = 7735,

            DebitOutstandingAmountDomestic = 4627,

            DebitOutstandingAmountInCurrency = 4623,

            DebitOutstandingAmountInEuro = 7738,

            DebitQuantity = 4637,

            DeductCurrencyNo = 11451,

            DeliveryAssociateNo = 8924,

            DueDate = 1327,

            EditStatus = 1355,

            EftBankFeeCode = 6632,

            EftCurrencyCode = 6631,

            EftDeclarationCode = 6633,

            EftFormType = 15463,

            EftPaymentMethod = 6634,

            ErrorMessage = 1351,

            EstimatedPayDate = 1335,

            ExchangeRate = 1322,

            ExchangeRate2 = 14308,

            ExchangeRateAgainstDomesticCurrency = 11452,

            ExternalReference1 = 12769,

            ExternalReference2 = 12770,

            ExternalReference3 = 12796,

            FixedAmountDomestic = 6245,

            FixedAmountInCurrency = 6244,

            FixedAmountInEuro = 7748,

            Free1 = 9151,

            Free2 = 9152,

            Free3 = 9153,

            Free4 = 9154,

            GeneralLedgerAccountNo = 1350,

            GiroNoCheckSum = 10496,

            InvoiceAmountInCurrency = 4489,

            InvoiceNo = 1329,

            LastCurrencyCorrectionAmount = 11964,

            LockedByProcessNo = 1356,

            MemoFileName = 4361,

            OrderNo = 3365,

            /// <summary>
            /// Same gap as in the customer enum: OrgUnit1 to OrgUnit6 are 1342 to 1347, and
            /// OrgUnit7 to OrgUnit12 are 9426 to 9431. Offsets from OrgUnit1 only work up to
            /// OrgUnit6.
            /// </summary>
            OrgUnit1 = 1342,

            OrgUnit10 = 9429,

            OrgUnit11 = 9430,

            OrgUnit12 = 9431,

            OrgUnit2 = 1343,

            OrgUnit3 = 1344,

            OrgUnit4 = 1345,

            OrgUnit5 = 1346,

            OrgUnit6 = 1347,

            OrgUnit7 = 9426,

            OrgUnit8 = 9427,

            OrgUnit9 = 9428,

            Origin = 1348,

            OriginalRunNo = 1349,

            // <summary>
            // This is the amount that remains to be paid or received,
            // if a cash amount is not attached to the open entry.
            // </summary>
            OutstandingAmountDomestic = 1326,

            OutstandingAmountInCurrency = 1324,

            OutstandingAmountInEuro = 7737,

            // <summary>
            // This is the amount that remains to be paid or received.
            // </summary>
            OutstandingCashAmountDomestic = 7861,

            OutstandingCashAmountInCurrency = 7859,

            OutstandingCashAmountInEuro = 7860,

            PaidLast = 1328,

            // <summary>
            // Automatically changed with each paid amount, part
            // payment amount.
            // </summary>
            PaidStatus = 1333,

            // <summary>
            // This amount is deducted from the cash amount when an
            // open entry is paid. Can be positive or negative.
            // </summary>
            PartPaymentDomestic = 4964,

            PartPaymentInCurrency = 4963,

            PartPaymentInEuro = 7747,

            PaymentMethod = 10543,

            PaymentNo = 6963,

            PaymentTerms = 4959,

            Period = 1318,

            PeriodBatchNo = 10545,

            PictureFileName = 9149,

            PreviousVoucherNo = 6255,

            Priority = 1334,

            // <summary>
            // Amount on purchases. Is calculated automatically
            // (Amountdomestic + Vatamountdomestic + Fixedamount).
            // </summary>
            Purchases = 1330,

            /// <summary>
            /// This total combines three other fields of this table. For example, AmountDomestic
            /// 1000, VatAmountDomestic 250 and FixedAmount 50 give Purchases 1300. Writing those
            /// inputs without also setting this field can leave the stored total inconsistent with
            /// them.
            /// </summary>
            Quantity = 2273,

            // <summary>
            // The reference is entered under voucher entry, and can be
            // up to 29 characters long.
            // </summary>
            Reference = 1331,

            RemittanceRunNo = 1341,

            Remitted = 1336,

            // <summary>
            // Information field indicating that the amount has been
            // paid as determined by the payment no.
            // </summary>
            RemittedCurrencyAmount = 12258,

            RunningTotalDomestic = 11031,

            /// <summary>
            /// The lowercase "currency" differs from RunningTotalInCurrency in the customer enum.
            /// Code matching members by name across tables will not find a pair here.
            /// </summary>
            RunningTotalIncurrency = 12234,

            ScanDocumentNo = 11169,

            ScanStatus = 11170,

            SupplierNo = 1312,

            TemporaryTransaction = 7195,

            Text = 1320,

            TransactionStatus = 6629,

            Unit = 10544,

            UpdatedBatchNo = 10952,

            UpdatedVoucherLineNo = 10953,

            ValueDate = 1316,

            VatAmountDomestic = 6679,

            GalbemexId = 11168,

            VoucherDate = 1315,

            VoucherGroup1 = 6162,

            VoucherGroup2 = 6163,

            VoucherJournalNo = 1310,

            VoucherNo = 1314,

            VoucherType = 1319,

            WebPage = 9150,

            WriteOffVarianceCashDiscountDomestic = 8616,

            WriteOffVarianceCashDiscountInCurrency = 8614,

            WriteOffVarianceCashDiscountInEuro = 8615,

            WriteOffVarianceCashDiscountPercent = 8617,

            Year = 1317,
        }

        /// <summary>
        /// Field numbers for sales and purchase orders. Many fields come as a Domestic, InCurrency
        /// and InEuro trio, and often with a Backup partner. Each is a separate field with its own
        /// number.
        /// </summary>
        public enum Order
        {
            AccountSet = 2906,

            AccrualAccountingEndYearAndPeriod = 15859,

            AccrualAccountingStartYearAndPeriod = 15858,

            AddressLine1 = 2876,

            AddressLine2 = 2877,

            AddressLine3 = 3783,

            AddressLine4 = 3784,

            Area = 5963,

            ArrivalOrDepartureDate = 5567,

            ArrivalOrDepartureDateBackup = 5570,

            ArrivalOrDepartureWeek = 5652,

            CapitalAssetNo = 11013,

            CapitalAssetProcessing = 11012,

            CardCompany = 15926,

            ChangedByUser = 2947,

            ChangedDate = 2945,

            ChangedTime = 2946,

            /// <summary>
            /// A separate field from ChangedTime (2946). The name gives millisecond resolution, so
            /// do not assume it holds the same value.
            /// </summary>
            ChangeTimeInMs = 14519,

            Checksum = 2951,

            Cid = 11590,

            ConfirmationCount = 5065,

            ConfirmedDeliveryDate = 4516,

            ConfirmedDeliveryDateBackup = 4774,

            ConfirmedDeliveryWeek = 5647,

            ConsignmentNo = 4494,

            ConsignmentNoteCount = 5068,

            ConsignmentNoteNo = 6128,

            Contact1 = 6224,

            Contact2 = 11032,

            ContractAmountDomestic = 3052,

            ContractAmountInCurrency = 2905,

            ContractAmountInEuro = 7795,

            // <summary>
            // Displayed in parentheses next to the cost amounts, if
            // this currency is different from basis currency.
            // </summary>
            CostCurrencyNo = 4875,

            CostDifferenceDomestic = 15895,

            CostDifferenceSoFarDomestic = 15896,

            CostExchangeRate = 4876,

            // <summary>
            // Backup for CostExchangeRate, used to check that this information
            // is known until the order no longer holds deliveries.
            // </summary>
            CostExchangeRateBackup = 12835,

            CostPriceAdditionDomestic = 15897,

            CostPriceAdditionDomesticBackup = 15974,

            CostPriceAdditionSoFarDomestic = 15898,

            CountryNo = 2879,

            CreatedByUser = 5721,

            CreatedDate = 5720,

            CreatedTime = 5751,

            // <summary>
            // Used when crediting an invoice.
            // </summary>
            CreditNote = 6544,

            // <summary>
            // The basis currency number of the invoice customer.
            // </summary>
            CurrencyNo = 2928,

            CustomerNo = 2874,

            /// <summary>
            /// Stored as its own field, separate from CustomerNo (2874). Updating CustomerNo does
            /// not by itself touch this value.
            /// </summary>
            CustomerNoBackup = 6147,

            CustomerOrSupplierOrderNo = 5977,

            CustomerPriceGroup1 = 2895,

            CustomerPriceGroup2 = 5712,

            CustomerPriceGroup3 = 8671,

            Customs = 2920,

            DeductClientResponsibilityBank = 11488,

            DeliveryAddress1 = 2909,

            DeliveryAddress2 = 2910,

            DeliveryAddress3 = 3786,

            DeliveryAddress4 = 3787,

            DeliveryAssociateNo = 2907,

            DeliveryCountryNo = 2912,

            DeliveryLanguageNo = 2913,

            DeliveryMethod = 2916,

            DeliveryName = 2908,

            DeliveryPostalArea = 2911,

            DeliveryPostCode = 3788,

            DeliveryPriority = 4790,

            DeliveryTerms = 2915,

            DeliveryVisitPostalArea = 14521,

            DeliveryVisitPostCode = 14520,

            DepartureDate = 8588,

            DepartureWeek = 8587,

            DesiredProductionStartDate = 11592,

            DeviateProductNo = 3051,

            DocumentDeliveryMethod1 = 6388,

            DocumentDeliveryMethod2 = 11029,

            DueDate = 4723,

            DueWeek = 5648,

            DuplicatedFields = 4714,

            EdiStatus = 6140,

            EditStatus = 2948,

            EmployeeNo = 4791,

            EmployeePriceGroup = 4792,

            ExchangePrice = 4569,

            // <summary>
            // Conversion rate between the foreign currency of the
            // invoice customer and the basis currency.
            // </summary>
            ExchangeRate = 2929,

            // <summary>
            // Backup for the exchange rate between the foreign currency
            // of the invoice customer and the basis currency, used to
            // check that this information is known until the order no
            // longer holds deliveries.
            // </summary>
            ExchangeRateBackup = 12834,

            ExcludeProcessingOrOutput = 3760,

            ExcludeProcessingOrOutputBackup = 6190,

            // <summary>
            // Read only status value
            // Y = the tax code is exempt in the special tax register.
            // O = otherwise.
            // </summary>
            ExemptFromSpecialTax = 2900,

            ExpectedReturnDate = 5020,

            ExpectedReturnDateBackup = 5034,

            ExpectedReturnWeek = 5651,

            FactoringCompanyNo = 12233,

            FactoringNo = 3577,

            FinishDate = 6687,

            FinishedBy = 5981,

            FinishedWeight = 9066,

            FinishWeek = 6965,

            Free1 = 8537,

            Free2 = 8538,

            Free3 = 8539,

            Free4 = 8540,

            Freight1 = 2918,

            Freight2 = 4835,

            Freight3 = 4836,

            Freight4 = 4837,

            FreightProcessing = 6467,

            FreightProcessingBackup = 15975,

            GrossProfitDomestic = 3564,

            GrossProfitInFutureDomestic = 4848,

            GrossProfitSoFarDomestic = 4843,

            GrossProfitTotalDomestic = 4853,

            GrossWeight = 5961,

            GrossWeightOnConsignmentNote = 6974,

            GrossWeightReadyForConsignmentNote = 6973,

            GrossWeightTotal = 6972,

            Group1 = 4309,

            /// <summary>
            /// Group1 to Group6 are 4309 to 4314, and Group7 to Group12 are 6067 to 6072. Because
            /// members are sorted alphabetically, Group10 to Group12 appear before Group2 here even
            /// though their numbers are higher.
            /// </summary>
            Group10 = 6070,

            Group11 = 6071,

            Group12 = 6072,

            Group2 = 4310,

            Group3 = 4311,

            Group4 = 4312,

            Group5 = 4313,

            Group6 = 4314,

            Group7 = 6067,

            Group8 = 6068,

            Group9 = 6069,

            // <summary>
            // Ignore the test result when the purchase order is completed.
            // Y = use completion price.
            // O = use calculated price.
            // </summary>
            IgnoreTestResult = 6404,

            IncurredCostDomestic = 4877,

            IncurredCostInCurrency = 3562,

            IncurredCostInFutureDomestic = 4847,

            IncurredCostInFutureInCurrency = 4887,

            IncurredCostSoFarDomestic = 4842,

            IncurredCostSoFarInCurrency = 4886,

            IncurredCostTotalDomestic = 4852,

            IncurredCostTotalInCurrency = 4888,

            Information1 = 3691,

            Information2 = 3692,

            Information3 = 3693,

            Information4 = 3694,

            Information5 = 3695,

            Information6 = 3696,

            InquiryCount = 5062,

            InquiryNo = 6134,

            InvoiceableAmountInCurrency = 7214,

            InvoiceableAmountInEuro = 7791,

            InvoiceAccordingToPlan = 2935,

            InvoiceCount = 5069,

            InvoiceCustomerNo = 2927,

            InvoiceCustomerNoBackup = 6670,

            InvoicedAmountIncludingVatSoFarInCurrency = 15946,

            InvoicedAmountInFutureDomestic = 4846,

            InvoicedAmountInFutureInCurrency = 4845,

            InvoicedAmountInFutureInEuro = 7800,

            InvoicedAmountNowInCurrency = 6590,

            InvoicedAmountNowInEuro = 7796,

            InvoicedAmountSoFarDomestic = 2941,

            InvoicedAmountSoFarInCurrency = 4841,

            InvoicedAmountSoFarInEuro = 7799,

            InvoicedAmountTotalDomestic = 4851,

            InvoicedAmountTotalInCurrency = 4850,

            InvoicedAmountTotalInEuro = 7801,

            InvoiceDate = 2943,

            InvoiceNo = 2940,

            InvoiceReference = 2939,

            InvoiceReferenceProcessing = 13868,

            InvoiceWeek = 5650,

            Label = 2922,

            LanguageNo = 2880,

            Length = 5962,

            LockedByProcessNo = 2949,

            LockedOrTransferred = 13878,

            // <summary>
            // The order number for the order this order has been split from.
            // </summary>
            MainOrderNo = 4937,

            Margin = 3565,

            MarginInFuture = 4849,

            MarginSoFar = 4844,

            MarginTotal = 4854,

            MaskedCardNo = 15927,

            MemoFileName = 4362,

            Name = 2875,

            NetWeight = 5959,

            /// <summary>
            /// The name marks these flags as not persisted. Values set here should not be expected
            /// to survive a reload, unlike OrderFlags (2944).
            /// </summary>
            NonPersistedOrderFlags = 17505,

            NonTaxableAmountDomestic = 5071,

            NonTaxableAmountInCurrency = 5070,

            NonTaxableAmountInEuro = 7802,

            Official = 2886,

            OrderBalanceAccretionDomestic = 6149,

            OrderBalanceAccretionInCurrency = 6148,

            OrderBalanceAccretionInEuro = 7803,

            OrderBasisNo = 2893,

            OrderConfirmationNo = 6131,

            OrderDate = 2873,

            OrderDateBackup = 4217,

            OrderFlags = 2944,

            OrderNo = 2868,

            OrderPreferences = 5735,

            OrderPriceGroup = 2894,

            OrderStatus1 = 3761,

            OrderStatus2 = 6309,

            OrderSumGrossDomestic = 4185,

            OrderSumGrossInCurrency = 4182,

            OrderSumGrossInEuro = 7793,

            OrderSumNetDomestic = 4183,

            OrderSumNetInCurrency = 4181,

            OrderSumNetInEuro = 7790,

            OrderType = 2872,

            OrderTypeBackup = 4211,

            OrderWeek = 5645,

            OrgUnit1 = 2887,

            /// <summary>
            /// OrgUnit1 to OrgUnit6 are 2887 to 2892, while OrgUnit7 to OrgUnit12 are 9612 to 9617.
            /// The number cannot be computed from the suffix across the whole range.
            /// </summary>
            OrgUnit10 = 9615,

            OrgUnit11 = 9616,

            OrgUnit12 = 9617,

            OrgUnit2 = 2888,

            OrgUnit3 = 2889,

            OrgUnit4 = 2890,

            OrgUnit5 = 2891,

            OrgUnit6 = 2892,

            OrgUnit7 = 9612,

            OrgUnit8 = 9613,

            OrgUnit9 = 9614,

            OriginalConfirmedDeliveryDate = 6300,

            OriginalConfirmedDeliveryWeek = 6299,

            OurReference = 2923,

            PackingSlipCount = 5067,

            PackingSlipNo = 6129,

            PackUnits = 4838,

            PaymentMethod = 2932,

            PaymentTerms = 2931,

            PayrollRateNo = 4793,

            PeriodKeyNo = 15856,

            PickListCount = 5066,

            PickListNo = 6130,

            PostalArea = 2878,

            PostCode = 3785,

            PriceFromSupplierNo = 5724,

            PriceInPercentOfCost = 4930,

            ProductionOrderCount = 6826,

            ProductionOrderNo = 6825,

            PurchaseCount = 5063,

            PurchaseOrderNo = 6133,

            QuantityInBasisUnit = 5991,

            QuotationCount = 5064,

            QuotationNo = 6132,

            RemittanceSupplierNo = 4332,

            RequiredDeliveryDate = 2921,

            RequiredDeliveryDateBackup = 4218,

            RequiredDeliveryWeek = 5646,

            RequisitionNo = 2925,

            RoundingDomestic = 4803,

            RoundingInCurrency = 4802,

            RoundingInEuro = 7797,

            SalesPriceAddition = 5725,

            SellerOrBuyer = 2885,

            SentDate = 6306,

            SentWeek = 6305,

            SettlementDate = 2942,

            SettlementWeek = 5649,

            ShipToAssociateNo = 12829,

            SpecialTaxAmountDomestic = 4840,

            SpecialTaxAmountInCurrency = 4839,

            SpecialTaxAmountInEuro = 7798,

            SumBeforeGroupDiscountDomestic = 3658,

            SumBeforeGroupDiscountInCurrency = 3657,

            SumBeforeGroupDiscountInEuro = 7794,

            // <summary>
            // The order row sum before any discount. I.e, before
            // the discount field and the group discount field.
            // </summary>
            SumBeforeTotalAndGroupDiscountDomestic = 3361,

            SumBeforeTotalAndGroupDiscountInCurrency = 2903,

            SupplierNo = 2883,

            Tare = 5960,

            // <summary>
            // The default VAT code belonging to the customer.
            // </summary>
            TaxCode = 2898,

            TestResult = 6370,

            TimeToStart = 15857,

            TonRate = 9124,

            TotalDiscountAmountDomestic = 3580,

            TotalDiscountAmountDomesticBackup = 12852,

            TotalDiscountAmountInCurrency = 3579,

            TotalDiscountAmountInEuro = 7789,

            TotalDiscountPercent = 2897,

            TotalDiscountPercentBackup = 12364,

            TradeArea = 2899,

            TransactionGroup1 = 4329,

            TransactionGroup2 = 5030,

            TransactionGroup3 = 6097,

            TransactionGroup4 = 6098,

            TransactionType = 3710,

            // <summary>
            // Used when the order has become an invoice to preserve the
            // transaction type information for the invoice.
            // </summary>
            TransactionTypeBackup = 4210,

            TransferToWarehouseNo = 3721,

            TransferToWarehouseNoBackup = 4213,

            TransportAgreementNo = 9065,

            VatAmountDomestic = 4184,

            VatAmountInCurrency = 2902,

            VatAmountInEuro = 7792,

            Volume = 5964,

            VoucherSeriesNo = 5061,

            // <summary>
            // The warehouse number that will handle the delivery.
            // </summary>
            WarehouseNo = 2914,

            WarehouseNoBackup = 4212,

            WebPage = 8928,

            YourReference = 2924,
        }

        /// <summary>
        /// Field numbers for file attachments on an order. Rows are linked to their order through
        /// OrderNo, not through any nesting in this type.
        /// </summary>
        public enum OrderAttachment
        {
            // <summary>
            // The attachment unique identifier number.
            // </summary>
            AttachmentNo = 16514,

            ChangedByUser = 16522,

            ChangedDate = 16520,

            ChangedTime = 16521,

            Checksum = 16525,

            CreatedByUser = 17469,

            CreatedDate = 17467,

            CreatedTime = 17468,

            // <summary>
            // Description/title of the file.
            // </summary>
            Description = 16516,

            EditStatus = 16523,

            // <summary>
            // The file attachment.
            // </summary>
            FileData = 16526,

            // <summary>
            // The file extension.
            // </summary>
            FileType = 16518,

            LockedByProcessNo = 16524,

            OrderAttachmentProcessing = 16517,

            OrderNo = 16513,

            // <summary>
            // The sequence number in which the attachments are sorted by
            // in the attachment list.
            // </summary>
            SortSequenceNo = 16515,

            // <summary>
            // The original name of the source file.
            // </summary>
            SourceFileName = 16519,
        }
    }
}
