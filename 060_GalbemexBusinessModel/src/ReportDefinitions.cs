/*
 * Gives integer values to the option names of a set of reports, one enum per report, grouped under
 * nested classes by the business area each report belongs to. Nothing here holds state or runs
 * logic, so callers only read members or cast them to and from int. The same member name often
 * appears in several enums with a different number in each, so a value means something only
 * together with its enum type. ReportStubs and ReportStubsAlternate repeat the ten area class
 * names of ReportDefinitions but declare nothing inside them.
 */
using Galbemex.BusinessModel;
namespace Galbemex.BusinessModel
{
    /// <summary>
    /// Acts as a namespace-like container: the members that matter are the nested classes and their
    /// enums, reached as ReportDefinitions.Area.Report.Option. Being sealed with a private
    /// constructor, it can be neither subclassed nor created from outside.
    /// </summary>
    public sealed class ReportDefinitions
    {
        /// <summary>
        /// Private so that the outer class is never instantiated; the nested types are reached
        /// through the type name alone.
        /// </summary>
        private ReportDefinitions() { }
        /// <summary>
        /// Holds the customer and supplier report enums. The customer and supplier versions of a
        /// report mostly share member names but use separate number blocks.
        /// </summary>
        public sealed class Associate
        {
            /// <summary>
            /// Declares no fields or methods, so an instance carries nothing; the enums are used
            /// through the type name without one.
            /// </summary>
            public Associate()
            {
            }
            /// <summary>
            /// Its main options take the unbroken block 159 to 184. The ClientResponsibility and
            /// Outlay members sit at 469 to 472, and ExpandButton is at 535, so a range check on
            /// 159..184 would miss those members.
            /// </summary>
            public enum AccountStatementForCustomers
            {
                /// <summary>
                /// These three members and Outlay appear only in the customer statement and
                /// customer balance list. The supplier enums have no counterpart, so code that maps
                /// customer options onto supplier options must skip them.
                /// </summary>
                ClientResponsibility1 = 470,
                ClientResponsibility2 = 471,
                ClientResponsibility3 = 472,
                CurrencyNo = 183,
                ExchangeRate = 184,
                ExpandButton = 535,
                FromPeriod = 160,
                /// <summary>
                /// The period members run FromYear, FromPeriod, ToYear, ToPeriod as 159, 160, 161,
                /// 162. The same four-step order holds in the other statement and balance list
                /// enums, for example 238 to 241 for suppliers.
                /// </summary>
                FromYear = 159,
                IncludePeriodBalances = 179,
                /// <summary>
                /// OrgUnitAs1 to OrgUnitAs12 are consecutive, so the n-th one equals OrgUnitAs1 + n
                /// - 1. For example, n = 10 gives 163 + 9 = 172, which is OrgUnitAs10. The same
                /// holds in every enum here that has these twelve members, such as 242 + 9 = 251
                /// for suppliers.
                /// </summary>
                OrgUnitAs1 = 163,
                /// <summary>
                /// Members are declared in name order, not value order, so OrgUnitAs10 comes before
                /// OrgUnitAs2 here. Anything that lists members in declaration order gets this name
                /// order; sort by the int value to get numeric order.
                /// </summary>
                OrgUnitAs10 = 172,
                OrgUnitAs11 = 173,
                OrgUnitAs12 = 174,
                OrgUnitAs2 = 164,
                OrgUnitAs3 = 165,
                OrgUnitAs4 = 166,
                OrgUnitAs5 = 167,
                OrgUnitAs6 = 168,
                OrgUnitAs7 = 169,
                OrgUnitAs8 = 170,
                OrgUnitAs9 = 171,
                Outlay = 469,
                PrintIfObFlowOrCb = 178,
                ReadBalancesAtOnce = 181,
                ReportingCurrency = 182,
                ShowNetInsteadOfSumDebitCredit = 180,
                SkipAccountWithoutCb = 177,
                SkipAccountWithoutFlow = 176,
                SkipAccountWithoutOb = 175,
                ToPeriod = 162,
                ToYear = 161,
            }
            /// <summary>
            /// Uses the same option names as the customer statement but its own block, 238 to 263
            /// plus 537. CurrencyNo is 262 here but 183 for customers, so an int taken from one
            /// enum must not be cast to the other.
            /// </summary>
            public enum AccountStatementForSuppliers
            {
                CurrencyNo = 262,
                ExchangeRate = 263,
                ExpandButton = 537,
                FromPeriod = 239,
                FromYear = 238,
                IncludePeriodBalances = 258,
                OrgUnitAs1 = 242,
                OrgUnitAs10 = 251,
                OrgUnitAs11 = 252,
                OrgUnitAs12 = 253,
                OrgUnitAs2 = 243,
                OrgUnitAs3 = 244,
                OrgUnitAs4 = 245,
                OrgUnitAs5 = 246,
                OrgUnitAs6 = 247,
                OrgUnitAs7 = 248,
                OrgUnitAs8 = 249,
                OrgUnitAs9 = 250,
                PrintIfObFlowOrCb = 257,
                ReadBalancesAtOnce = 260,
                ReportingCurrency = 261,
                ShowNetInsteadOfSumDebitCredit = 259,
                SkipAccountWithoutCb = 256,
                SkipAccountWithoutFlow = 255,
                SkipAccountWithoutOb = 254,
                ToPeriod = 241,
                ToYear = 240,
            }
            /// <summary>
            /// Differs from the statement enums: it adds the age buckets, InvoiceDate and
            /// CompareWithGeneralLedger, and has no IncludePeriodBalances or
            /// ShowNetInsteadOfSumDebitCredit.
            /// </summary>
            public enum BalanceListForCustomers
            {
                /// <summary>
                /// By value the buckets rise with the day count: 30 is 207, 60 is 208, 90 is 209,
                /// 180 is 210 and 360 is 211. In name order 180 comes before 30, so sort by value
                /// when the day order matters.
                /// </summary>
                AgeDistribution180 = 210,
                AgeDistribution30 = 207,
                AgeDistribution360 = 211,
                AgeDistribution60 = 208,
                AgeDistribution90 = 209,
                ClientResponsibility1 = 474,
                ClientResponsibility2 = 475,
                ClientResponsibility3 = 476,
                CompareWithGeneralLedger = 213,
                CurrencyNo = 216,
                ExchangeRate = 217,
                ExpandButton = 536,
                FromPeriod = 188,
                FromYear = 187,
                InvoiceDate = 212,
                OrgUnitAs1 = 191,
                OrgUnitAs10 = 200,
                OrgUnitAs11 = 201,
                OrgUnitAs12 = 202,
                OrgUnitAs2 = 192,
                OrgUnitAs3 = 193,
                OrgUnitAs4 = 194,
                OrgUnitAs5 = 195,
                OrgUnitAs6 = 196,
                OrgUnitAs7 = 197,
                OrgUnitAs8 = 198,
                OrgUnitAs9 = 199,
                Outlay = 473,
                PrintIfObFlowOrCb = 206,
                ReadBalancesAtOnce = 214,
                ReportingCurrency = 215,
                SkipAccountWithoutCb = 205,
                SkipAccountWithoutFlow = 204,
                SkipAccountWithoutOb = 203,
                ToPeriod = 190,
                ToYear = 189,
            }
            /// <summary>
            /// Mirrors BalanceListForCustomers in the block 266 to 296 plus 538, but has none of
            /// the ClientResponsibility or Outlay members.
            /// </summary>
            public enum BalanceListForSuppliers
            {
                AgeDistribution180 = 289,
                AgeDistribution30 = 286,
                AgeDistribution360 = 290,
                AgeDistribution60 = 287,
                AgeDistribution90 = 288,
                CompareWithGeneralLedger = 292,
                CurrencyNo = 295,
                ExchangeRate = 296,
                ExpandButton = 538,
                FromPeriod = 267,
                FromYear = 266,
                InvoiceDate = 291,
                OrgUnitAs1 = 270,
                OrgUnitAs10 = 279,
                OrgUnitAs11 = 280,
                OrgUnitAs12 = 281,
                OrgUnitAs2 = 271,
                OrgUnitAs3 = 272,
                OrgUnitAs4 = 273,
                OrgUnitAs5 = 274,
                OrgUnitAs6 = 275,
                OrgUnitAs7 = 276,
                OrgUnitAs8 = 277,
                OrgUnitAs9 = 278,
                PrintIfObFlowOrCb = 285,
                ReadBalancesAtOnce = 293,
                ReportingCurrency = 294,
                SkipAccountWithoutCb = 284,
                SkipAccountWithoutFlow = 283,
                SkipAccountWithoutOb = 282,
                ToPeriod = 269,
                ToYear = 268,
            }
            /// <summary>
            /// Has a single member, so a switch over this enum has only one named case.
            /// </summary>
            public enum DeliveryNotes
            {
                OnlyIfSent = 129,
            }
            /// <summary>
            /// Four members sit at 134 to 137. VoucherTypeInDocumentLanguage is far off at 459, so
            /// this enum's values do not form one unbroken range.
            /// </summary>
            public enum GeneralNotes
            {
                AllCustomersWithOpenEntries = 137,
                BalancePerCustomer = 135,
                PaymentHistory = 136,
                SkipCustomersWithoutOpenEntries = 134,
                VoucherTypeInDocumentLanguage = 459,
            }
            /// <summary>
            /// Shares several names with ReminderAndInterestSuggestions, such as
            /// FinishEntryNotOnInterestNote, 467 here and 462 there. Each use must stay with the
            /// matching enum type.
            /// </summary>
            public enum InterestNotes
            {
                AllCustomersWithOpenEntries = 157,
                FinishEntryNotOnInterestNote = 467,
                InterestAsProduct = 465,
                PaymentHistory = 156,
                SpecifyIntervals = 468,
                VoucherTypeInDocumentLanguage = 466,
            }
            public enum OpenEntriesListForCustomers
            {
                AllCustomersWithOpenEntries = 133,
                BalancePerCustomer = 131,
                PaymentHistory = 132,
                SkipCustomersWithoutOpenEntries = 130,
                VoucherTypeInDocumentLanguage = 458,
            }
            /// <summary>
            /// Uses Supplier in its member names where OpenEntriesListForCustomers uses Customer,
            /// and has no VoucherTypeInDocumentLanguage. A name-based mapping between the two lists
            /// needs that substitution and must allow for the missing member.
            /// </summary>
            public enum OpenEntriesListForSuppliers
            {
                AllSuppliersWithOpenEntries = 223,
                BalancePerSupplier = 221,
                PaymentHistory = 222,
                SkipSuppliersWithoutOpenEntries = 220,
            }
            /// <summary>
            /// FromReminderNo and ToReminderNo are 148 and 149, next to each other. Reminders keeps
            /// the same one-apart pair at 154 and 155.
            /// </summary>
            public enum ReminderAndInterestSuggestions
            {
                AllCustomersWithOpenEntries = 141,
                BalancePerCustomer = 139,
                FinishEntryNotOnInterestNote = 462,
                FromReminderNo = 148,
                InterestAsProduct = 145,
                InterestSuggestion = 143,
                OnlySuggestion = 144,
                PaymentHistory = 140,
                ReminderExtent = 147,
                ReminderSuggestion = 142,
                ShowAllCustomerEntries = 461,
                SkipCustomersWithoutOpenEntries = 138,
                ToReminderNo = 149,
                VoucherTypeInDocumentLanguage = 460,
            }
            /// <summary>
            /// Has no BalancePerCustomer or SkipCustomersWithoutOpenEntries, unlike the suggestion
            /// enum above, so not every suggestion option has a counterpart here.
            /// </summary>
            public enum Reminders
            {
                AllCustomersWithOpenEntries = 151,
                FromReminderNo = 154,
                PaymentHistory = 150,
                ReminderExtent = 153,
                ShowAllCustomerEntries = 464,
                ToReminderNo = 155,
                VoucherTypeInDocumentLanguage = 463,
            }
            /// <summary>
            /// Shares ChequeNoFromSeries, FirstChequeNo and MaxAmount with RemittanceSuggestions,
            /// but under different numbers: 236, 237 and 235 here against 231, 232 and 230 there.
            /// </summary>
            public enum RemittanceGiros
            {
                AllSuppliersWithOpenEntries = 233,
                ChequeNoFromSeries = 236,
                FirstChequeNo = 237,
                MaxAmount = 235,
            }
            /// <summary>
            /// Takes the unbroken block 224 to 232, while RemittanceGiros holds 233 and 235 to 237.
            /// </summary>
            public enum RemittanceSuggestions
            {
                AllSuppliersWithOpenEntries = 227,
                BalancePerSupplier = 225,
                ChequeNoFromSeries = 231,
                FirstChequeNo = 232,
                MaxAmount = 230,
                OnlySuggestion = 228,
                PaymentHistory = 226,
                SkipSuppliersWithoutOpenEntries = 224,
            }
        }
        /// <summary>
        /// Holds the two capital asset report enums. They follow the same layout as the supplier
        /// statement and balance list, in the 403 to 455 block plus 542 and 543.
        /// </summary>
        public sealed class CapitalAsset
        {
            public CapitalAsset()
            {
            }
            public enum AccountStatementForCapitalAssets
            {
                CurrencyNo = 427,
                ExchangeRate = 428,
                ExpandButton = 542,
                FromPeriod = 404,
                FromYear = 403,
                IncludePeriodBalances = 423,
                OrgUnitAs1 = 407,
                OrgUnitAs10 = 416,
                OrgUnitAs11 = 417,
                OrgUnitAs12 = 418,
                OrgUnitAs2 = 408,
                OrgUnitAs3 = 409,
                OrgUnitAs4 = 410,
                OrgUnitAs5 = 411,
                OrgUnitAs6 = 412,
                OrgUnitAs7 = 413,
                OrgUnitAs8 = 414,
                OrgUnitAs9 = 415,
                PrintIfObFlowOrCb = 422,
                ReadBalancesAtOnce = 425,
                ReportingCurrency = 426,
                ShowNetInsteadOfSumDebitCredit = 424,
                SkipAccountWithoutCb = 421,
                SkipAccountWithoutFlow = 420,
                SkipAccountWithoutOb = 419,
                ToPeriod = 406,
                ToYear = 405,
            }
            /// <summary>
            /// Has CompareWithGeneralLedger but none of the AgeDistribution or InvoiceDate members
            /// found in the customer and supplier balance lists.
            /// </summary>
            public enum BalanceListForCapitalAssets
            {
                CompareWithGeneralLedger = 451,
                CurrencyNo = 454,
                ExchangeRate = 455,
                ExpandButton = 543,
                FromPeriod = 432,
                FromYear = 431,
                OrgUnitAs1 = 435,
                OrgUnitAs10 = 444,
                OrgUnitAs11 = 445,
                OrgUnitAs12 = 446,
                OrgUnitAs2 = 436,
                OrgUnitAs3 = 437,
                OrgUnitAs4 = 438,
                OrgUnitAs5 = 439,
                OrgUnitAs6 = 440,
                OrgUnitAs7 = 441,
                OrgUnitAs8 = 442,
                OrgUnitAs9 = 443,
                PrintIfObFlowOrCb = 450,
                ReadBalancesAtOnce = 452,
                ReportingCurrency = 453,
                SkipAccountWithoutCb = 449,
                SkipAccountWithoutFlow = 448,
                SkipAccountWithoutOb = 447,
                ToPeriod = 434,
                ToYear = 433,
            }
        }
        /// <summary>
        /// Declares no enum, unlike most areas of ReportDefinitions, so there are no option values
        /// to read for this area.
        /// </summary>
        public sealed class CustomerDocument
        {
            public CustomerDocument()
            {
            }
        }
        public sealed class ElectronicServicesTaxTerm
        {
            public ElectronicServicesTaxTerm()
            {
            }
            /// <summary>
            /// UpdateTheBatch is 544 here and 401 in TaxTerm.TaxStatement. The two names match, but
            /// their values cannot be swapped.
            /// </summary>
            public enum ElectronicServicesTaxStatement
            {
                UpdateTheBatch = 544,
            }
        }
        /// <summary>
        /// Its enums replace the single ExchangeRate member with two rates,
        /// BalanceSheetExchangeRate and ProfitAndLossExchangeRate.
        /// </summary>
        public sealed class GeneralLedgerAccount
        {
            public GeneralLedgerAccount()
            {
            }
            /// <summary>
            /// The main block is 299 to 325 and ExpandButton is 539. Code written for the associate
            /// statements cannot read ExchangeRate here, because this enum has no member of that
            /// name.
            /// </summary>
            public enum AccountStatementForGeneralLedger
            {
                BalanceSheetExchangeRate = 325,
                CurrencyNo = 323,
                ExpandButton = 539,
                FromPeriod = 300,
                FromYear = 299,
                IncludePeriodBalances = 319,
                OrgUnitAs1 = 303,
                OrgUnitAs10 = 312,
                OrgUnitAs11 = 313,
                OrgUnitAs12 = 314,
                OrgUnitAs2 = 304,
                OrgUnitAs3 = 305,
                OrgUnitAs4 = 306,
                OrgUnitAs5 = 307,
                OrgUnitAs6 = 308,
                OrgUnitAs7 = 309,
                OrgUnitAs8 = 310,
                OrgUnitAs9 = 311,
                PrintIfObFlowOrCb = 318,
                ProfitAndLossExchangeRate = 324,
                ReadBalancesAtOnce = 321,
                ReportingCurrency = 322,
                ShowNetInsteadOfSumDebitCredit = 320,
                SkipAccountWithoutCb = 317,
                SkipAccountWithoutFlow = 316,
                SkipAccountWithoutOb = 315,
                ToPeriod = 302,
                ToYear = 301,
            }
            public enum BalanceListForGeneralLedger
            {
                BalanceSheetExchangeRate = 351,
                CurrencyNo = 349,
                ExpandButton = 540,
                FromPeriod = 328,
                FromYear = 327,
                OrgUnitAs1 = 331,
                OrgUnitAs10 = 340,
                OrgUnitAs11 = 341,
                OrgUnitAs12 = 342,
                OrgUnitAs2 = 332,
                OrgUnitAs3 = 333,
                OrgUnitAs4 = 334,
                OrgUnitAs5 = 335,
                OrgUnitAs6 = 336,
                OrgUnitAs7 = 337,
                OrgUnitAs8 = 338,
                OrgUnitAs9 = 339,
                PrintIfObFlowOrCb = 346,
                ProfitAndLossExchangeRate = 350,
                ReadBalancesAtOnce = 347,
                ReportingCurrency = 348,
                SkipAccountWithoutCb = 345,
                SkipAccountWithoutFlow = 344,
                SkipAccountWithoutOb = 343,
                ToPeriod = 330,
                ToYear = 329,
            }
            /// <summary>
            /// The largest enum here. It has six period groups: Realised at 353 to 356, Comparison1
            /// and Comparison2 at 357 to 364, AdditionToRealised at 365 to 368, and Budget1 and
            /// Budget2 at 369 to 376. Each group follows the FromYear, FromPeriod, ToYear, ToPeriod
            /// order. The budget numbers sit apart at 377 to 379.
            /// </summary>
            public enum ProfitAndLossAccountAndBalanceSheet
            {
                AdditionToRealisedBudgetNo = 377,
                AdditionToRealisedFromPeriod = 366,
                AdditionToRealisedFromYear = 365,
                AdditionToRealisedToPeriod = 368,
                AdditionToRealisedToYear = 367,
                BalanceSheetExchangeRate = 398,
                Budget1FromPeriod = 370,
                Budget1FromYear = 369,
                Budget1No = 378,
                Budget1ToPeriod = 372,
                Budget1ToYear = 371,
                Budget2FromPeriod = 374,
                Budget2FromYear = 373,
                Budget2No = 379,
                Budget2ToPeriod = 376,
                Budget2ToYear = 375,
                Comparison1FromPeriod = 358,
                Comparison1FromYear = 357,
                Comparison1ToPeriod = 360,
                Comparison1ToYear = 359,
                Comparison2FromPeriod = 362,
                Comparison2FromYear = 361,
                Comparison2ToPeriod = 364,
                Comparison2ToYear = 363,
                CurrencyNo = 396,
                ExpandButton = 541,
                IncludeBalanceSheetAccounts = 481,
                IncludeProfitAndLossAccounts = 480,
                /// <summary>
                /// Uses Omit where the other enums use Skip, and IncomingBalance and ClosingBalance
                /// where they use Ob and Cb. A name-based lookup shared with those enums will not
                /// find these members.
                /// </summary>
                OmitAccountsWithoutClosingBalance = 484,
                OmitAccountsWithoutFlow = 483,
                OmitAccountsWithoutIncomingBalance = 482,
                OrgUnitAs1 = 382,
                OrgUnitAs10 = 391,
                OrgUnitAs11 = 392,
                OrgUnitAs12 = 393,
                OrgUnitAs2 = 383,
                OrgUnitAs3 = 384,
                OrgUnitAs4 = 385,
                OrgUnitAs5 = 386,
                OrgUnitAs6 = 387,
                OrgUnitAs7 = 388,
                OrgUnitAs8 = 389,
                OrgUnitAs9 = 390,
                ProfitAndLossExchangeRate = 397,
                ReadBalancesAtOnce = 394,
                RealisedFromPeriod = 354,
                RealisedFromYear = 353,
                RealisedToPeriod = 356,
                RealisedToYear = 355,
                ReportDefinitionNo = 380,
                ReportingCurrency = 395,
                SpecifyAccounts = 381,
                UseName2 = 479,
            }
        }
        /// <summary>
        /// Holds one enum per order document type. Most share a common set of names such as
        /// OrderLineMemos and UserDefinedSorting, each enum under its own numbers.
        /// </summary>
        public sealed class Order
        {
            public Order()
            {
            }
            public enum ConsignmentNotes
            {
                AccumulatedOutput = 25,
            }
            public enum Inquiries
            {
                AccumulatedOutput = 91,
                DisplayBreakLinesFirst = 513,
                OrderLineMemos = 96,
                PageBreakAfterBreakLines = 514,
                ProductDescriptionsInCurrentLanguage = 94,
                SerialNoFromReservationTable = 99,
                SerialNoFromSerialNoTable = 95,
                SetDeliveryNoteToCompleted = 515,
                SuppliersProductNoAndDescription = 98,
                UnprocessedOrderLines = 97,
                UserDefinedSorting = 92,
                WeightAndDimensionsOnSumLines = 93,
                WrapDescriptionOverSeveralLines = 512,
            }
            /// <summary>
            /// Holds the lowest values in the file; BatchInvoices is 3. No enum here defines 0, so
            /// default(T), or an enum field never assigned, matches no named member.
            /// </summary>
            public enum InvoicesAndCreditNotes
            {
                Accounting = 17,
                AccruedProRataInvoicing = 15,
                AccumulatedOutput = 6,
                BatchInvoices = 3,
                DirectUpdate = 19,
                DisplayBreakLinesFirst = 486,
                Edocument = 7,
                Factoring = 5,
                FactoringCompanyNo = 16,
                GroupingByOrder = 4,
                InvoiceDateFromInvoicePlan = 8,
                OrderLineMemos = 13,
                PageBreakAfterBreakLines = 487,
                PageBreakPerOrder = 22,
                ProductDescriptionsInCurrentLanguage = 11,
                SerialNoFromReservationTable = 21,
                SerialNoFromSerialNoTable = 12,
                SetDeliveryNoteToCompleted = 488,
                UnprocessedOrderLines = 14,
                UserDefinedSorting = 9,
                ViewApprovalDialog = 20,
                WeightAndDimensionsOnSumLines = 10,
                WrapDescriptionOverSeveralLines = 485,
            }
            public enum OrderConfirmations
            {
                AccumulatedOutput = 60,
                DisplayBreakLinesFirst = 500,
                Edocument = 498,
                OrderLineMemos = 65,
                PageBreakAfterBreakLines = 501,
                ProductDescriptionsInCurrentLanguage = 63,
                SerialNoFromReservationTable = 67,
                SerialNoFromSerialNoTable = 64,
                SetDeliveryNoteToCompleted = 502,
                UnprocessedOrderLines = 66,
                UserDefinedSorting = 61,
                WeightAndDimensionsOnSumLines = 62,
                WrapDescriptionOverSeveralLines = 499,
            }
            /// <summary>
            /// Lacks AccumulatedOutput, which the other order enums except PickLists define. Code
            /// that sets that option for every order type must check that it exists first, for
            /// example with Enum.IsDefined or Enum.TryParse.
            /// </summary>
            public enum OrderPrints
            {
                DisplayBreakLinesFirst = 522,
                OrderLineMemos = 528,
                PageBreakAfterBreakLines = 523,
                ProductDescriptionsInCurrentLanguage = 525,
                SerialNoFromReservationTable = 526,
                SerialNoFromSerialNoTable = 527,
                SetDeliveryNoteToCompleted = 530,
                UnprocessedOrderLines = 529,
                UserDefinedSorting = 520,
                WeightAndDimensionsOnSumLines = 524,
                WrapDescriptionOverSeveralLines = 521,
            }
            public enum PackingSlips
            {
                AccumulatedOutput = 30,
                DisplayBreakLinesFirst = 490,
                OrderLineMemos = 36,
                PageBreakAfterBreakLines = 491,
                ProductDescriptionsInCurrentLanguage = 34,
                SerialNoFromReservationTable = 38,
                SerialNoFromSerialNoTable = 35,
                SetDeliveryNoteToCompleted = 492,
                UnprocessedOrderLines = 37,
                UserDefinedSorting = 32,
                WeightAndDimensionsOnSumLines = 33,
                WrapDescriptionOverSeveralLines = 489,
            }
            /// <summary>
            /// Adds picking options, such as the weight, volume and dimension members at 52 to 56,
            /// on top of the shared order option names.
            /// </summary>
            public enum PickLists
            {
                Area = 55,
                CombineReservationsPerOrderLine = 49,
                DisplayBreakLinesFirst = 495,
                GrossWeight = 53,
                Length = 54,
                NoReservationAtPicking = 48,
                OrderLineMemos = 45,
                PageBreakAfterBreakLines = 496,
                PickingSequence = 493,
                PickReservedQuantityToDate = 47,
                ProduceLogFile = 51,
                ProductDescriptionsInCurrentLanguage = 43,
                QuantityInBaseUnit = 52,
                SerialNoFromReservationTable = 57,
                SerialNoFromSerialNoTable = 44,
                SetDeliveryNoteToCompleted = 497,
                SortPrintoutOnWarehouseAndPlacement = 50,
                UnprocessedOrderLines = 46,
                UserDefinedSorting = 41,
                Volume = 56,
                WeightAndDimensionsOnSumLines = 42,
                WrapDescriptionOverSeveralLines = 494,
            }
            public enum ProductionOrders
            {
                AccumulatedOutput = 102,
                DisplayBreakLinesFirst = 517,
                OrderLineMemos = 107,
                PageBreakAfterBreakLines = 518,
                ProductDescriptionsInCurrentLanguage = 105,
                SerialNoFromReservationTable = 109,
                SerialNoFromSerialNoTable = 106,
                SetDeliveryNoteToCompleted = 519,
                UnprocessedOrderLines = 108,
                UserDefinedSorting = 103,
                WeightAndDimensionsOnSumLines = 104,
                WrapDescriptionOverSeveralLines = 516,
            }
            public enum PurchaseOrders
            {
                AccumulatedOutput = 80,
                DisplayBreakLinesFirst = 509,
                Edocument = 507,
                OrderLineMemos = 85,
                PageBreakAfterBreakLines = 510,
                ProductDescriptionsInCurrentLanguage = 83,
                SerialNoFromReservationTable = 88,
                SerialNoFromSerialNoTable = 84,
                SetDeliveryNoteToCompleted = 511,
                SuppliersProductNoAndDescription = 87,
                UnprocessedOrderLines = 86,
                UserDefinedSorting = 81,
                WeightAndDimensionsOnSumLines = 82,
                WrapDescriptionOverSeveralLines = 508,
            }
            public enum Quotations
            {
                AccumulatedOutput = 70,
                DisplayBreakLinesFirst = 504,
                OrderLineMemos = 75,
                PageBreakAfterBreakLines = 505,
                ProductDescriptionsInCurrentLanguage = 73,
                SerialNoFromReservationTable = 77,
                SerialNoFromSerialNoTable = 74,
                SetDeliveryNoteToCompleted = 506,
                UnprocessedOrderLines = 76,
                UserDefinedSorting = 71,
                WeightAndDimensionsOnSumLines = 72,
                WrapDescriptionOverSeveralLines = 503,
            }
        }
        /// <summary>
        /// Declares no enum, so there are no option values for this area.
        /// </summary>
        public sealed class OrderDocument
        {
            public OrderDocument()
            {
            }
        }
        public sealed class Product
        {
            public Product()
            {
            }
            /// <summary>
            /// All four members fall in 123 to 127. The value 124 is not named, so casting 124 to
            /// PriceList gives a value that matches no member.
            /// </summary>
            public enum PriceList
            {
                CurrencyNo = 125,
                CustomerNo = 123,
                Gross = 127,
                TaxCode = 126,
            }
        }
        public sealed class StockBalance
        {
            public StockBalance()
            {
            }
            /// <summary>
            /// Members span 110 to 122 with no member at 112 or 121. A loop over that numeric range
            /// would produce values that Enum.IsDefined rejects.
            /// </summary>
            public enum PurchaseSuggestion
            {
                AggregationLevel = 113,
                ConsiderExpectedFutureStockChanges = 111,
                DontExceedMaxStockLevel = 116,
                IncludeNegativePurchaseNeeds = 117,
                PrioritizeBasedOnLeadTime = 120,
                PurchaseEconomicOrderQuantity = 115,
                PurchasingMethod = 110,
                RefillToMinStockLevel = 114,
                Rounding = 118,
                Save = 122,
                UseNormalSupplier = 119,
            }
        }
        public sealed class TaxTerm
        {
            public TaxTerm()
            {
            }
            /// <summary>
            /// Its values are 401, 402, 532 and 533, two far-apart pairs. UpdateTheBatch here
            /// differs from ElectronicServicesTaxTerm's UpdateTheBatch at 544.
            /// </summary>
            public enum TaxStatement
            {
                AltinnData = 533,
                ChangeSuspensionDate = 402,
                MainTaxTerm = 532,
                UpdateTheBatch = 401,
            }
        }
    }
    /// <summary>
    /// Repeats the ten area class names of ReportDefinitions, each with an empty public constructor
    /// and no enums. Referring to an area through this class gives the type only, with no option
    /// values.
    /// </summary>
    public sealed class ReportStubs
    {
        private ReportStubs() { }
        public sealed class Associate
        {
            public Associate()
            {
            }
        }
        public sealed class CapitalAsset
        {
            public CapitalAsset()
            {
            }
        }
        public sealed class CustomerDocument
        {
            public CustomerDocument()
            {
            }
        }
        public sealed class ElectronicServicesTaxTerm
        {
            public ElectronicServicesTaxTerm()
            {
            }
        }
        public sealed class GeneralLedgerAccount
        {
            public GeneralLedgerAccount()
            {
            }
        }
        public sealed class Order
        {
            public Order()
            {
            }
        }
        public sealed class OrderDocument
        {
            public OrderDocument()
            {
            }
        }
        public sealed class Product
        {
            public Product()
            {
            }
        }
        public sealed class StockBalance
        {
            public StockBalance()
            {
            }
        }
        public sealed class TaxTerm
        {
            public TaxTerm()
            {
            }
        }
    }
    /// <summary>
    /// Has the same shape as ReportStubs: the same ten empty area classes and a private
    /// constructor. The types are separate, so ReportStubs.Order and ReportStubsAlternate.Order
    /// cannot stand in for each other.
    /// </summary>
    public sealed class ReportStubsAlternate
    {
        private ReportStubsAlternate() { }
        public sealed class Associate
        {
            public Associate()
            {
            }
        }
        public sealed class CapitalAsset
        {
            public CapitalAsset()
            {
            }
        }
        public sealed class CustomerDocument
        {
            public CustomerDocument()
            {
            }
        }
        public sealed class ElectronicServicesTaxTerm
        {
            public ElectronicServicesTaxTerm()
            {
            }
        }
        public sealed class GeneralLedgerAccount
        {
            public GeneralLedgerAccount()
            {
            }
        }
        public sealed class Order
        {
            public Order()
            {
            }
        }
        public sealed class OrderDocument
        {
            public OrderDocument()
            {
            }
        }
        public sealed class Product
        {
            public Product()
            {
            }
        }
        public sealed class StockBalance
        {
            public StockBalance()
            {
            }
        }
        public sealed class TaxTerm
        {
            public TaxTerm()
            {
            }
        }
    }
}
