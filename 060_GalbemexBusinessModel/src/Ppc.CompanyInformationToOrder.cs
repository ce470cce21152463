/*
 * Declares, inside the Ppc class, a set of nested classes and int-backed enums whose members carry
 * hand-assigned numbers. The enums are nested in the class they are grouped under, so a value is
 * written as Ppc.Order.OrderOptions.GrossOrder without creating any instance. No method here runs
 * logic: the nested classes declare nothing executable beyond, in most of them, an empty public
 * constructor, and all the content lies in the explicit enum values. Members are listed
 * alphabetically rather than by number, so source order says nothing about value, while related
 * members mostly sit in runs of consecutive numbers.
 */
namespace Galbemex.BusinessModel
{
    public sealed partial class Ppc
    {
        public sealed partial class CompanyInformation
        {
            /// <summary>
            /// Values here range from 819 (Pages) to 1114 (GrossPrices_OtherOrders). Because every
            /// member has an explicit number, reordering or renaming members leaves each (int) cast
            /// result unchanged, while editing a number changes what that member converts to. C#
            /// also compiles two members with the same number without complaint, so a new member
            /// needs a number checked against this list.
            /// </summary>
            public enum PriceAndDiscountProcessing
            {
                AccountDebitCreditFreightAndCustomsOnPurchase = 859,
                Amount = 898,
                /// <summary>
                /// The suffixed groups follow one layout: the plain member holds n, _CustomerOrders
                /// n+1, _SupplierOrders n+2 and _OtherOrders n+3. Area is 1093, so
                /// Area_CustomerOrders is 1094, Area_SupplierOrders 1095 and Area_OtherOrders 1096,
                /// even though alphabetical listing puts OtherOrders before SupplierOrders.
                /// </summary>
                Area = 1093,
                Area_CustomerOrders = 1094,
                Area_OtherOrders = 1096,
                Area_SupplierOrders = 1095,
                CalculateCostPriceAdditionFromPriceAfterDiscount = 857,
                CalculateFreightBasedOnPriceAfterDiscount = 858,
                ChainDiscounts = 863,
                /// <summary>
                /// ChainDiscounts_RowBlock does not follow its two row header columns (864 and
                /// 865). It takes 872, the number right after Deduct5 (871), so the Deduct run sits
                /// between the ChainDiscounts header values and this row block.
                /// </summary>
                ChainDiscounts_RowBlock = 872,
                ChainDiscounts_RowHeaderColumn1 = 864,
                ChainDiscounts_RowHeaderColumn2 = 865,
                /// <summary>
                /// Pages (819), Common (820) and GettingPrice (821) hold the lowest numbers in this
                /// enum, and the pricing options from PriceDiscountOnBuyer (822) onward continue
                /// from there.
                /// </summary>
                Common = 820,
                ComparisonDate = 827,
                ConsiderEmptyValuesForPriceCalculations = 861,
                Cost = 850,
                /// <summary>
                /// The freight members share one layout across three runs. NoFreight and Freight1
                /// to Freight4 hold 838 to 842. TonRate is 844 with _NoFreight 845 and _Freight1 to
                /// _Freight4 846 to 849. Cost is 850 with _NoFreight 851 and _Freight1 to _Freight4
                /// 852 to 855.
                /// </summary>
                Cost_Freight1 = 852,
                Cost_Freight2 = 853,
                Cost_Freight3 = 854,
                Cost_Freight4 = 855,
                Cost_NoFreight = 851,
                CostPrice = 835,
                CostPriceFromPriceAndDiscountMatrixIfSoldOut = 826,
                Criteria = 924,
                Currency = 1106,
                Currency_CustomerOrders = 1107,
                Currency_OtherOrders = 1109,
                Currency_SupplierOrders = 1108,
                CustomerNo = 962,
                CustomerNo_CustomerOrders = 963,
                CustomerNo_OtherOrders = 965,
                CustomerNo_SupplierOrders = 964,
                CustomerOrders = 927,
                CustomerPriceGroup1 = 966,
                CustomerPriceGroup1_CustomerOrders = 967,
                CustomerPriceGroup1_OtherOrders = 969,
                CustomerPriceGroup1_SupplierOrders = 968,
                CustomerPriceGroup2 = 970,
                CustomerPriceGroup2_CustomerOrders = 971,
                CustomerPriceGroup2_OtherOrders = 973,
                CustomerPriceGroup2_SupplierOrders = 972,
                CustomerPriceGroup3 = 974,
                CustomerPriceGroup3_CustomerOrders = 975,
                CustomerPriceGroup3_OtherOrders = 977,
                CustomerPriceGroup3_SupplierOrders = 976,
                Date = 1068,
                Date_CustomerOrders = 1069,
                Date_OtherOrders = 1071,
                Date_SupplierOrders = 1070,
                /// <summary>
                /// Deduct holds 866 and Deduct1 to Deduct5 follow at 867 to 871, so DeductK equals
                /// 866 + K. For example, Deduct3 is 869.
                /// </summary>
                Deduct = 866,
                Deduct1 = 867,
                Deduct2 = 868,
                Deduct3 = 869,
                Deduct4 = 870,
                Deduct5 = 871,
                DeliveryMethod = 1013,
                DeliveryMethod_CustomerOrders = 1014,
                DeliveryMethod_OtherOrders = 1016,
                DeliveryMethod_SupplierOrders = 1015,
                Discount = 862,
                /// <summary>
                /// Each numbered discount takes three consecutive values: the plain member, then
                /// _Percent, then _Amount. Discount1 is 900 with _Percent 901 and _Amount 902, and
                /// Discount5 is 912 with _Percent 913 and _Amount 914. The listing shows _Amount
                /// before _Percent although _Percent has the lower value.
                /// </summary>
                Discount1 = 900,
                Discount1_Amount = 902,
                Discount1_Percent = 901,
                Discount2 = 903,
                Discount2_Amount = 905,
                Discount2_Percent = 904,
                Discount3 = 906,
                Discount3_Amount = 908,
                Discount3_Percent = 907,
                Discount4 = 909,
                Discount4_Amount = 911,
                Discount4_Percent = 910,
                Discount5 = 912,
                Discount5_Amount = 914,
                Discount5_Percent = 913,
                DiscountSuggestion = 894,
                EmployeeNo = 984,
                EmployeeNo_CustomerOrders = 985,
                EmployeeNo_OtherOrders = 987,
                EmployeeNo_SupplierOrders = 986,
                EmployeePriceGroup = 988,
                EmployeePriceGroup_CustomerOrders = 989,
                EmployeePriceGroup_OtherOrders = 991,
                EmployeePriceGroup_SupplierOrders = 990,
                Expenses = 856,
                Freight1 = 839,
                Freight2 = 840,
                Freight3 = 841,
                Freight4 = 842,
                FreightCostProcessing = 836,
                /// <summary>
                /// FreightCostProcessing (836) and its row header column (837) come before
                /// NoFreight and Freight1 to Freight4 (838 to 842). The row block then takes 843,
                /// just before the TonRate run starts at 844.
                /// </summary>
                FreightCostProcessing_RowBlock = 843,
                FreightCostProcessing_RowHeaderColumn = 837,
                GettingPrice = 821,
                GrossPrices = 1111,
                GrossPrices_CustomerOrders = 1112,
                GrossPrices_OtherOrders = 1114,
                GrossPrices_SupplierOrders = 1113,
                HirePrice = 833,
                IncludedInStructure = 935,
                IncludedInStructure_CustomerOrders = 936,
                IncludedInStructure_OtherOrders = 938,
                IncludedInStructure_SupplierOrders = 937,
                Length = 1089,
                Length_CustomerOrders = 1090,
                Length_OtherOrders = 1092,
                Length_SupplierOrders = 1091,
                NetWeight = 1101,
                NetWeight_CustomerOrders = 1102,
                NetWeight_OtherOrders = 1104,
                NetWeight_SupplierOrders = 1103,
                NoFreight = 838,
                /// <summary>
                /// Every OnRows_RowBlock number is exactly one below the first member of a suffixed
                /// group. RowBlock1 is 930 and StructureProductNo is 931, RowBlock4 is 961 and
                /// CustomerNo is 962, and RowBlock13 is 1110 and GrossPrices is 1111. Alphabetical
                /// sorting lists RowBlock10 to RowBlock13 between RowBlock1 and RowBlock2.
                /// </summary>
                OnRows_RowBlock1 = 930,
                OnRows_RowBlock10 = 1067,
                OnRows_RowBlock11 = 1072,
                OnRows_RowBlock12 = 1105,
                OnRows_RowBlock13 = 1110,
                OnRows_RowBlock2 = 939,
                OnRows_RowBlock3 = 952,
                OnRows_RowBlock4 = 961,
                OnRows_RowBlock5 = 978,
                OnRows_RowBlock6 = 983,
                OnRows_RowBlock7 = 996,
                OnRows_RowBlock8 = 1017,
                OnRows_RowBlock9 = 1042,
                /// <summary>
                /// OnRows_RowHeaderColumn (926) is followed by CustomerOrders (927), SupplierOrders
                /// (928) and OtherOrders (929). This is the same +1, +2, +3 order that the suffixed
                /// members use relative to their plain member.
                /// </summary>
                OnRows_RowHeaderColumn = 926,
                /// <summary>
                /// OnRowsInThePriceAndDiscountMatrixWithoutProductNo takes 925, directly after
                /// Criteria (924), which opens the run of row options.
                /// </summary>
                OnRowsInThePriceAndDiscountMatrixWithoutProductNo = 925,
                OptimizationParameters = 860,
                OrderNo = 997,
                OrderNo_CustomerOrders = 998,
                OrderNo_OtherOrders = 1000,
                OrderNo_SupplierOrders = 999,
                OrderOrTransactionDate = 829,
                OrderPriceGroup = 1001,
                OrderPriceGroup_CustomerOrders = 1002,
                OrderPriceGroup_OtherOrders = 1004,
                OrderPriceGroup_SupplierOrders = 1003,
                OrgUnit1 = 1018,
                OrgUnit1_CustomerOrders = 1019,
                OrgUnit1_OtherOrders = 1021,
                OrgUnit1_SupplierOrders = 1020,
                OrgUnit10 = 1055,
                OrgUnit10_CustomerOrders = 1056,
                OrgUnit10_OtherOrders = 1058,
                OrgUnit10_SupplierOrders = 1057,
                OrgUnit11 = 1059,
                OrgUnit11_CustomerOrders = 1060,
                OrgUnit11_OtherOrders = 1062,
                OrgUnit11_SupplierOrders = 1061,
                OrgUnit12 = 1063,
                OrgUnit12_CustomerOrders = 1064,
                OrgUnit12_OtherOrders = 1066,
                OrgUnit12_SupplierOrders = 1065,
                OrgUnit2 = 1022,
                OrgUnit2_CustomerOrders = 1023,
                OrgUnit2_OtherOrders = 1025,
                OrgUnit2_SupplierOrders = 1024,
                OrgUnit3 = 1026,
                OrgUnit3_CustomerOrders = 1027,
                OrgUnit3_OtherOrders = 1029,
                OrgUnit3_SupplierOrders = 1028,
                OrgUnit4 = 1030,
                OrgUnit4_CustomerOrders = 1031,
                OrgUnit4_OtherOrders = 1033,
                OrgUnit4_SupplierOrders = 1032,
                OrgUnit5 = 1034,
                OrgUnit5_CustomerOrders = 1035,
                OrgUnit5_OtherOrders = 1037,
                OrgUnit5_SupplierOrders = 1036,
                OrgUnit6 = 1038,
                OrgUnit6_CustomerOrders = 1039,
                OrgUnit6_OtherOrders = 1041,
                OrgUnit6_SupplierOrders = 1040,
                OrgUnit7 = 1043,
                OrgUnit7_CustomerOrders = 1044,
                OrgUnit7_OtherOrders = 1046,
                OrgUnit7_SupplierOrders = 1045,
                OrgUnit8 = 1047,
                OrgUnit8_CustomerOrders = 1048,
                OrgUnit8_OtherOrders = 1050,
                OrgUnit8_SupplierOrders = 1049,
                OrgUnit9 = 1051,
                OrgUnit9_CustomerOrders = 1052,
                OrgUnit9_OtherOrders = 1054,
                OrgUnit9_SupplierOrders = 1053,
                OtherOrders = 929,
                Pages = 819,
                Percent = 897,
                /// <summary>
                /// PercentOrAmount (895), its row header column (896), Percent (897), Amount (898)
                /// and its row block (899) form one consecutive run. That run ends just before
                /// Discount1 at 900.
                /// </summary>
                PercentOrAmount = 895,
                PercentOrAmount_RowBlock = 899,
                PercentOrAmount_RowHeaderColumn = 896,
                PostCode = 1005,
                PostCode_CustomerOrders = 1006,
                PostCode_OtherOrders = 1008,
                PostCode_SupplierOrders = 1007,
                PriceDiscountOnBuyer = 822,
                PriceFactorForHireOrders = 825,
                PriceQuantityExtent = 831,
                PriceRefundsIndependentOfStock = 823,
                PriceRoundingAfterDiscount = 824,
                /// <summary>
                /// PricesDiscountTotalField (916) heads the TotalField_ members, which follow at
                /// 917 to 923 and are listed further down under their own prefix.
                /// </summary>
                PricesDiscountTotalField = 916,
                PriceUnit = 1081,
                PriceUnit_CustomerOrders = 1082,
                PriceUnit_OtherOrders = 1084,
                PriceUnit_SupplierOrders = 1083,
                ProductPriceGroup1 = 940,
                ProductPriceGroup1_CustomerOrders = 941,
                ProductPriceGroup1_OtherOrders = 943,
                ProductPriceGroup1_SupplierOrders = 942,
                ProductPriceGroup2 = 944,
                ProductPriceGroup2_CustomerOrders = 945,
                ProductPriceGroup2_OtherOrders = 947,
                ProductPriceGroup2_SupplierOrders = 946,
                ProductPriceGroup3 = 948,
                ProductPriceGroup3_CustomerOrders = 949,
                ProductPriceGroup3_OtherOrders = 951,
                ProductPriceGroup3_SupplierOrders = 950,
                PurchasePrice = 834,
                Quantity = 1077,
                Quantity_CustomerOrders = 1078,
                Quantity_OtherOrders = 1080,
                Quantity_SupplierOrders = 1079,
                QuantityInBaseUnit = 1085,
                QuantityInBaseUnit_CustomerOrders = 1086,
                QuantityInBaseUnit_OtherOrders = 1088,
                QuantityInBaseUnit_SupplierOrders = 1087,
                RequiredOrConfirmedDeliveryDate = 830,
                SalesPrice = 832,
                SearchForPriceMinusDiscountAmount = 915,
                ShipmentNo = 957,
                ShipmentNo_CustomerOrders = 958,
                ShipmentNo_OtherOrders = 960,
                ShipmentNo_SupplierOrders = 959,
                StructureProductNo = 931,
                StructureProductNo_CustomerOrders = 932,
                StructureProductNo_OtherOrders = 934,
                StructureProductNo_SupplierOrders = 933,
                SupplierNo = 979,
                SupplierNo_CustomerOrders = 980,
                SupplierNo_OtherOrders = 982,
                SupplierNo_SupplierOrders = 981,
                SupplierOrders = 928,
                TermsOfDelivery = 1009,
                TermsOfDelivery_CustomerOrders = 1010,
                TermsOfDelivery_OtherOrders = 1012,
                TermsOfDelivery_SupplierOrders = 1011,
                TodaysDate = 828,
                TonRate = 844,
                TonRate_Freight1 = 846,
                TonRate_Freight2 = 847,
                TonRate_Freight3 = 848,
                TonRate_Freight4 = 849,
                TonRate_NoFreight = 845,
                /// <summary>
                /// In numeric order the TotalField_ members run None 917, Quantity 918,
                /// QuantityInBaseUnit 919, Length 920, Area 921, Volume 922 and NetWeight 923. This
                /// differs from the alphabetical order shown.
                /// </summary>
                TotalField_Area = 921,
                TotalField_Length = 920,
                TotalField_NetWeight = 923,
                TotalField_None = 917,
                TotalField_Quantity = 918,
                TotalField_QuantityInBaseUnit = 919,
                TotalField_Volume = 922,
                Unit = 1073,
                Unit_CustomerOrders = 1074,
                Unit_OtherOrders = 1076,
                Unit_SupplierOrders = 1075,
                Volume = 1097,
                Volume_CustomerOrders = 1098,
                Volume_OtherOrders = 1100,
                Volume_SupplierOrders = 1099,
                WageRateNo = 992,
                WageRateNo_CustomerOrders = 993,
                WageRateNo_OtherOrders = 995,
                WageRateNo_SupplierOrders = 994,
                WarehouseNo = 953,
                WarehouseNo_CustomerOrders = 954,
                WarehouseNo_OtherOrders = 956,
                WarehouseNo_SupplierOrders = 955,
                /// <summary>
                /// WhenCalculating is 873. Each WhenCalculatingN for N from 2 to 6 is followed by
                /// Deduct1 up to Deduct(N-1). WhenCalculating2 (874) has one such member at 875,
                /// and WhenCalculating6 (888) has five at 889 to 893. No WhenCalculating1 member is
                /// declared.
                /// </summary>
                WhenCalculating = 873,
                WhenCalculating2 = 874,
                WhenCalculating2_Deduct1 = 875,
                WhenCalculating3 = 876,
                WhenCalculating3_Deduct1 = 877,
                WhenCalculating3_Deduct2 = 878,
                WhenCalculating4 = 879,
                WhenCalculating4_Deduct1 = 880,
                WhenCalculating4_Deduct2 = 881,
                WhenCalculating4_Deduct3 = 882,
                WhenCalculating5 = 883,
                WhenCalculating5_Deduct1 = 884,
                WhenCalculating5_Deduct2 = 885,
                WhenCalculating5_Deduct3 = 886,
                WhenCalculating5_Deduct4 = 887,
                WhenCalculating6 = 888,
                WhenCalculating6_Deduct1 = 889,
                WhenCalculating6_Deduct2 = 890,
                WhenCalculating6_Deduct3 = 891,
                WhenCalculating6_Deduct4 = 892,
                WhenCalculating6_Deduct5 = 893,
            }

            /// <summary>
            /// The values here fall in two runs: Process and its customer and supplier members at
            /// 2590 to 2592, and the general ledger, capital assets and period members at 2734 and
            /// 2739 to 2742. PeriodLimitation, FromYear and FromPeriod reappear in
            /// GeneralLedgerAccount.RegenerateGeneralLedgerAccountBalances with 2878 to 2880, so a
            /// member name alone does not settle its number.
            /// </summary>
            public enum RegenerateAccountBalances
            {
                FromPeriod = 2742,
                FromYear = 2741,
                PeriodLimitation = 2740,
                Process = 2590,
                ProcessCapitalAssets = 2739,
                ProcessCustomers = 2591,
                ProcessGeneralLedger = 2734,
                ProcessSuppliers = 2592,
            }

            /// <summary>
            /// The members cover 1262 to 1277 without gaps. ReservationOptions at 1262 is the
            /// lowest, and the stock-take pair at 1276 and 1277 is the highest.
            /// </summary>
            public enum ReservationProcessing
            {
                ByGoodsReceival = 1266,
                CheckLocationBalance = 1272,
                CheckLocationValuesAgainst = 1273,
                CheckLocationValuesAgainstItemLocations = 1275,
                CheckLocationValuesAgainstLocations = 1274,
                HardLinks = 1267,
                LocationOptions = 1270,
                Locations = 1269,
                LooseLinks = 1268,
                PickReservedAgainstIncrease = 1265,
                ReservationOptions = 1262,
                ReserveByConfirmedOrSent = 1264,
                ReserveFromShipmentsWithInflowQuantity = 1263,
                StockTake = 1276,
                StockTakeBasedOnLocations = 1277,
                UseLocationControl = 1271,
            }

            /// <summary>
            /// The AVN_ members (2820 to 2822) follow AssignVoucherNumber (2819). The UST_ members
            /// (2850 to 2852) follow UpdateSupplierTransactions (2849). These prefixes are used as
            /// they stand.
            /// </summary>
            public enum WorkflowProcessing
            {
                AddApproversWhenExceededAmountLimit = 2856,
                /// <summary>
                /// AllowFlowWithRepeatingApprover takes 2989, apart from the other members here,
                /// which lie between 2808 and 2856.
                /// </summary>
                AllowFlowWithRepeatingApprover = 2989,
                AllowPostingsWhenSentToApproval = 2817,
                ApprovalFlow = 2812,
                AssignVoucherNumber = 2819,
                AVN_AfterVoucherHasBeenApproved = 2822,
                AVN_Manually = 2820,
                AVN_WhenVoucherIsCreated = 2821,
                BatchMustBalanceBeforeSending = 2816,
                DontCreateNewSupplierFromIncomingInvoice = 2811,
                IncomingInvoice = 2808,
                PreRegistrationForIncomingInvoices = 2809,
                ReceiveApprovalTaskEvents = 2813,
                ReleasePaymentAfterInvoiceIsApproved = 2810,
                SendAutomaticallyToApprovalFlow = 2815,
                UpdateSupplierTransactions = 2849,
                UseSequentialFlow = 2814,
                UST_AfterVoucherHasBeenApproved = 2852,
                UST_Manually = 2850,
                UST_WhenVoucherIsCreated = 2851,
            }
        }

        /// <summary>
        /// CompanyReport is sealed, so no class can derive from it. Its only member is an empty
        /// public parameterless constructor, and with no fields an instance holds no state. The
        /// other empty classes below have the same shape.
        /// </summary>
        public sealed class CompanyReport
        {
            public CompanyReport() {}
        }

        /// <summary>
        /// Like the other nested classes, Country holds its options enum as a nested type. Code
        /// therefore reaches Ppc.Country.CountryProcessing without ever constructing a Country.
        /// </summary>
        public sealed class Country
        {
            public Country() {}

            /// <summary>
            /// CountryProcessing covers 1395 to 1408 without gaps. Manage is the lowest value, and
            /// FieldControl (1399) comes before the Exempt members (1400 to 1403) and the modulus
            /// members.
            /// </summary>
            public enum CountryProcessing
            {
                CreateRfCreditorReferences = 1398,
                DoNotDoLookupInBizweb = 1397,
                DoNotPostInvoiceFee = 1396,
                ExemptFromBankAccountCheck = 1402,
                ExemptFromCidCodeCheck = 1400,
                ExemptFromIbanCheck = 1403,
                ExemptFromOrganisationNoCheck = 1401,
                FieldControl = 1399,
                /// <summary>
                /// FixedCidModulus (1404) is followed by UseModulus10And11 (1405), UseOnlyModulus10
                /// (1406), UseOnlyModulus11 (1407) and UseOnlyFinnishCidCalculation (1408), all in
                /// consecutive numbers.
                /// </summary>
                FixedCidModulus = 1404,
                Manage = 1395,
                UseModulus10And11 = 1405,
                UseOnlyFinnishCidCalculation = 1408,
                UseOnlyModulus10 = 1406,
                UseOnlyModulus11 = 1407,
            }
        }

        public sealed class Currency
        {
            public Currency() {}
        }

        public sealed class CurrencyCorrectionData
        {
            public CurrencyCorrectionData() {}
        }

        public sealed class CustomerDocument
        {
            public CustomerDocument() {}
        }

        public sealed class CustomerTransaction
        {
            public CustomerTransaction() {}

            /// <summary>
            /// GeneralLedgerTransaction.CurrencyCorrection has members with the same names, but its
            /// values are 180 and 181 instead of 176 and 177. Code that turns a number into one of
            /// these enums must use the enum for the matching transaction type. In both enums
            /// ValueDate is one below the delete member.
            /// </summary>
            public enum CurrencyCorrection
            {
                DeleteCurrencyCorrectionDataRowsForAccountType = 177,
                ValueDate = 176,
            }
        }

        public sealed class DebtCollectionAgreement
        {
            public DebtCollectionAgreement() {}

            /// <summary>
            /// The three ChangePassword enums take adjacent blocks of three, each ordered
            /// OldPassword, NewPassword, ConfirmPassword. EmailConfiguration uses 2896 to 2898,
            /// EmailConfigurationCompany 2899 to 2901 and this one 2902 to 2904.
            /// </summary>
            public enum ChangePassword
            {
                ConfirmPassword = 2904,
                NewPassword = 2903,
                OldPassword = 2902,
            }
        }

        public sealed class Document
        {
            public Document() {}
        }

        public sealed class DocumentLink
        {
            public DocumentLink() {}
        }

        public sealed class EdiTransactionLog
        {
            public EdiTransactionLog() {}
        }

        public sealed class EdocumentInformation
        {
            public EdocumentInformation() {}
        }

        public sealed class EftInformation
        {
            public EftInformation() {}

            /// <summary>
            /// PaymentProcessing covers 1301 to 1335 without gaps, starting at CidCodeGenerating
            /// and ending at the two cross-reference table members (1334 and 1335).
            /// </summary>
            public enum PaymentProcessing
            {
                AccountNoPlusAmountEqualsSumInvoice = 1326,
                BankTransactionPerArchiveReferenceOrBatch = 1329,
                BankTransactionPerDate = 1328,
                BankTransactionPerTransactionReference = 1330,
                CidCodeGenerating = 1301,
                ControlCidWhenImporting = 1313,
                ControlEftSystemAtPayment = 1312,
                ControlIfInvoiceNoIsInTheCidField = 1314,
                /// <summary>
                /// The match-rule members follow MatchingRules (1321) at 1322 to 1326. The three
                /// bank-transaction grouping members follow Posting (1327) at 1328 to 1330.
                /// </summary>
                CustomerNoPlusAmountEqualsOneInvoice = 1324,
                FinnishCidCalculation = 1304,
                GenerateBatchOrVouchersForSettlement = 1311,
                InvoiceNoEqualsOneInvoice = 1322,
                InvoiceNoFirst = 1305,
                LengthDigit = 1303,
                LookUpInOpenEntriesTable = 1316,
                MatchingRules = 1321,
                NoLeadingZerosInCustomerOrSupplierNo = 1302,
                OnlyShowCidSum = 1315,
                PostDifferenceRecordPerProcessedRecord = 1332,
                Posting = 1327,
                PostRestAmountInOwnCustomerRecordWhenInvoiceReferenceIsMissing = 1331,
                Prepayment = 1309,
                ProcessingWhenImportingFromEftSystem = 1308,
                /// <summary>
                /// The four search members follow LookUpInOpenEntriesTable (1316) at 1317 to 1320,
                /// in the order open customer entries, customer transactions, open supplier
                /// entries, supplier transactions.
                /// </summary>
                SearchInCustomerTransactions = 1318,
                SearchInOpenCustomerEntries = 1317,
                SearchInOpenSupplierEntries = 1319,
                SearchInSupplierTransactions = 1320,
                TransactionInformationEqualsSumInvoice = 1323,
                TransactionInformationPlusCustomerNoPlusAmountEqualsSumInvoice = 1325,
                UpdateBankAccount = 1310,
                UseCrossReferenceTableWhenPaying = 1334,
                UseCrossReferenceTableWhenReceivingPayments = 1335,
                UseCustomerNoAsCid = 1306,
                UseInvoiceNoAsCid = 1307,
                UseOpenEntriesTableForDifferenceRecord = 1333,
            }
        }

        public sealed class EmailConfiguration
        {
            public EmailConfiguration() {}

            public enum ChangePassword
            {
                ConfirmPassword = 2898,
                NewPassword = 2897,
                OldPassword = 2896,
            }

            /// <summary>
            /// These values lie in two runs: 2884 to 2886 and 2990 to 2994.
            /// EmailConfigurationCompany's enum of the same name uses 2887 to 2889 and 2995 to
            /// 2999, so a member's offset depends on its run. SSO_SslOnConnect is 2884 here and
            /// 2887 there, while SSO_None is 2991 here and 2996 there.
            /// </summary>
            public enum EmailConfigProcessing
            {
                /// <summary>
                /// SecureSocketOptions (2990) comes right before SSO_None, SSO_Auto and
                /// SSO_StartTlsWhenAvailable (2991 to 2993). SSO_SslOnConnect and SSO_StartTls
                /// instead sit in the lower run, with UseWinCredentials numbered between them.
                /// </summary>
                SecureSocketOptions = 2990,
                SSO_Auto = 2992,
                SSO_None = 2991,
                SSO_SslOnConnect = 2884,
                SSO_StartTls = 2886,
                SSO_StartTlsWhenAvailable = 2993,
                UseLessSecureSslAndTlsProtocols = 2994,
                UseWinCredentials = 2885,
            }
        }

        public sealed class EmailConfigurationCompany
        {
            public EmailConfigurationCompany() {}

            public enum ChangePassword
            {
                ConfirmPassword = 2901,
                NewPassword = 2900,
                OldPassword = 2899,
            }

            /// <summary>
            /// This enum has the same members and run layout as
            /// EmailConfiguration.EmailConfigProcessing, with every value moved up: the 288x
            /// members by 3 and the 299x members by 5.
            /// </summary>
            public enum EmailConfigProcessing
            {
                SecureSocketOptions = 2995,
                SSO_Auto = 2997,
                SSO_None = 2996,
                SSO_SslOnConnect = 2887,
                SSO_StartTls = 2889,
                SSO_StartTlsWhenAvailable = 2998,
                UseLessSecureSslAndTlsProtocols = 2999,
                UseWinCredentials = 2888,
            }
        }

        public sealed class FactoringCompany
        {
            public FactoringCompany() {}
        }

        public sealed class FileArchive
        {
            public FileArchive() {}
        }

        public sealed class Form
        {
            public Form() {}
        }

        public sealed class GeneralLedgerAccount
        {
            public GeneralLedgerAccount() {}

            /// <summary>
            /// Only the period members are declared here, at 2878 to 2880, in the same relative
            /// order as in CompanyInformation.RegenerateAccountBalances: PeriodLimitation,
            /// FromYear, FromPeriod.
            /// </summary>
            public enum RegenerateGeneralLedgerAccountBalances
            {
                FromPeriod = 2880,
                FromYear = 2879,
                PeriodLimitation = 2878,
            }

            /// <summary>
            /// The members cover 1118 to 1124. In numeric order they run DescriptionFrame,
            /// Description, StandardAccountCategory, IsoCode, StandardAccountCompletion,
            /// FillInEmptyFields and ReplaceAllFields.
            /// </summary>
            public enum SetStandardAccounts
            {
                Description = 1119,
                DescriptionFrame = 1118,
                FillInEmptyFields = 1123,
                IsoCode = 1121,
                ReplaceAllFields = 1124,
                StandardAccountCategory = 1120,
                StandardAccountCompletion = 1122,
            }
        }

        public sealed class GeneralLedgerTransaction
        {
            public GeneralLedgerTransaction() {}

            public enum CurrencyCorrection
            {
                DeleteCurrencyCorrectionDataRowsForAccountType = 181,
                ValueDate = 180,
            }
        }

        public sealed class ImportDocumentBasis
        {
            public ImportDocumentBasis() {}
        }

        public sealed class IncomingAccountingDocument
        {
            public IncomingAccountingDocument() {}

            /// <summary>
            /// FromDate (401) and HasSpecificFromDate (1117) are far apart in number, so the two
            /// members do not form a consecutive pair.
            /// </summary>
            public enum DownloadIncomingDocument
            {
                FromDate = 401,
                HasSpecificFromDate = 1117,
            }

            /// <summary>
            /// Source (410) and Target (411) come before the per-field triples: BankAccount 412 to
            /// 414, Iban 415 to 417, then Swift 418 with Swift_Source 419. PostalGiro is 420, but
            /// PostalGiro_Source and PostalGiro_Target are 164 and 165, so suffix values here
            /// cannot be found by adding to the base value.
            /// </summary>
            public enum UpdateBankInformation
            {
                BankAccount = 412,
                BankAccount_Source = 413,
                BankAccount_Target = 414,
                Iban = 415,
                Iban_Source = 416,
                Iban_Target = 417,
                PostalGiro = 420,
                PostalGiro_Source = 164,
                PostalGiro_Target = 165,
                RowBlock = 1116,
                RowHeaderColumn = 409,
                Source = 410,
                /// <summary>
                /// The supplier members run in numeric order SupplierInformation 402, SupplierNo
                /// 403, SupplierName 404, SupplierBankAccount 405, SupplierIban 406,
                /// SupplierPostalGiro 407 and UpdateSupplierWithInvoiceBankInformation 408.
                /// RowHeaderColumn follows at 409, while RowBlock sits apart at 1116.
                /// </summary>
                SupplierBankAccount = 405,
                SupplierIban = 406,
                SupplierInformation = 402,
                SupplierName = 404,
                SupplierNo = 403,
                SupplierPostalGiro = 407,
                Swift = 418,
                Swift_Source = 419,
                Target = 411,
                UpdateSupplierWithInvoiceBankInformation = 408,
            }
        }

        public sealed class IncomingAccountingDocumentAttachment
        {
            public IncomingAccountingDocumentAttachment() {}
        }

        public sealed class IncomingDocument
        {
            public IncomingDocument() {}
        }

        public sealed class IncomingDocumentAttachment
        {
            public IncomingDocumentAttachment() {}
        }

        public sealed class IncomingProductData
        {
            public IncomingProductData() {}
        }

        public sealed class IntegerCompanyVariable
        {
            public IntegerCompanyVariable() {}
        }

        public sealed class InterestLine
        {
            public InterestLine() {}
        }

        public sealed class ItemLocation
        {
            public ItemLocation() {}

            public enum TransferToStockCount
            {
                ValueDate = 2986,
            }
        }

        public sealed class Job
        {
            public Job() {}
        }

        public sealed class JobExecution
        {
            public JobExecution() {}
        }

        public sealed class Location
        {
            public Location() {}

            /// <summary>
            /// The values lie in three runs. Status to OneProductAtATime take 1466 to 1469,
            /// BlockedForPicking takes 1611, and the external and measurement members take 2582 to
            /// 2587.
            /// </summary>
            public enum LocationProcessing
            {
                BlockedForPicking = 1611,
                CheckAgainstMeasurements = 2584,
                CountingInProgress = 1467,
                ExternalProcessing = 2583,
                ExternalStatus = 2582,
                OneProductAtATime = 1469,
                Quantity = 2585,
                Status = 1466,
                Suspended = 1468,
                Volume = 2587,
                Weight = 2586,
            }
        }

        public sealed class OpenCustomerEntry
        {
            public OpenCustomerEntry() {}

            /// <summary>
            /// The supplier version of this enum repeats the same members at 14 to 26, each value
            /// exactly 13 higher. For example, MaxAmount is 4 here and 17 there. The one renamed
            /// member is UseBankPartnerFromCustomer (9), which corresponds to
            /// UseBankPartnerFromSupplier (22).
            /// </summary>
            public enum CreatePaymentSuggestion
            {
                BankPartnerNo = 7,
                BankPartnerOptions = 8,
                BankPartnerRelated = 6,
                Dates = 1,
                GeneratePaymentOnlyForSelectedBankPartner = 10,
                IgnoreCashDueDate = 12,
                MaxAmount = 4,
                OtherOptions = 11,
                PaymentNo = 5,
                TransferDate = 3,
                UploadPaymentSuggestionsAutomatically = 13,
                UpToDatePerDate = 2,
                UseBankPartnerFromCustomer = 9,
            }

            public enum MatchEntryForEntry
            {
                AllowMatchingOfEntriesThatDoNotSumToZero = 2853,
                MatchDebtCollectFeeAndInterest = 2854,
            }

            /// <summary>
            /// Question (184) is the single member here.
            /// </summary>
            public enum RecalculateReadyForReminder
            {
                Question = 184,
            }

            /// <summary>
            /// In numeric order the members are Status 166, PauseOption 167, ContinueOption 168,
            /// CloseDebtOption 169, MessageOption 170 and Message 171.
            /// </summary>
            public enum UpdateStatusToDebtCollection
            {
                CloseDebtOption = 169,
                ContinueOption = 168,
                Message = 171,
                MessageOption = 170,
                PauseOption = 167,
                Status = 166,
            }

            public enum WriteOffPayments
            {
                DirectUpdate = 422,
                ToDate = 421,
            }
        }

        public sealed class OpenSupplierEntry
        {
            public OpenSupplierEntry() {}

            /// <summary>
            /// The values are the customer enum's values plus 13, with Dates at 14 and
            /// UploadPaymentSuggestionsAutomatically at 26.
            /// </summary>
            public enum CreatePaymentSuggestion
            {
                BankPartnerNo = 20,
                BankPartnerOptions = 21,
                BankPartnerRelated = 19,
                Dates = 14,
                GeneratePaymentOnlyForSelectedBankPartner = 23,
                IgnoreCashDueDate = 25,
                MaxAmount = 17,
                OtherOptions = 24,
                PaymentNo = 18,
                TransferDate = 16,
                UploadPaymentSuggestionsAutomatically = 26,
                UpToDatePerDate = 15,
                UseBankPartnerFromSupplier = 22,
            }
        }

        public sealed partial class Order
        {
            public Order() {}

            /// <summary>
            /// The members cover 2969 to 2972 in the order ConfirmedDate, TransportTime,
            /// ReserveAgainstAllOrders, OverwriteNonBlankDates.
            /// </summary>
            public enum Confirmed
            {
                ConfirmedDate = 2969,
                OverwriteNonBlankDates = 2972,
                ReserveAgainstAllOrders = 2971,
                TransportTime = 2970,
            }

            /// <summary>
            /// CreateOrderCopy covers 389 to 400 without gaps, from ValuesOnCopy to
            /// UpdateExchangeRate. The next number, 401, is
            /// IncomingAccountingDocument.DownloadIncomingDocument.FromDate.
            /// </summary>
            public enum CreateOrderCopy
            {
                CopyAllDocumentLinks = 398,
                CopyOrgUnitsFromCustomer = 395,
                CopyProcessing = 393,
                CustomerNo = 391,
                LookupAllValuesFromCustomer = 394,
                LookupAllValuesFromProduct = 396,
                NewPrices = 397,
                OrderDate = 390,
                ReversePrefix = 392,
                UpdateCurrencyFromAssociate = 399,
                UpdateExchangeRate = 400,
                ValuesOnCopy = 389,
            }

            /// <summary>
            /// In numeric order the members run WholeOrderOption 34, KeyType 35, the barcode,
            /// product number and transaction information options 36 to 38, WhatAndHowMuchList 39,
            /// Key 40 and Quantity 41.
            /// </summary>
            public enum Finish
            {
                BarcodeOption = 36,
                Key = 40,
                KeyType = 35,
                ProductNoOption = 37,
                Quantity = 41,
                TransactionInformation1Option = 38,
                WhatAndHowMuchList = 39,
                WholeOrderOption = 34,
            }

            /// <summary>
            /// Values 2905 to 2911 hold the header, column, Purchase, Production, row block and
            /// FromSalesOrder members. Copy options come as a base value, then _Purchase at +1,
            /// then _Production at +2, as in CopyOrgUnitsFromOriginalLine 2927, 2928, 2929.
            /// CopyCostPriceToPriceFromOriginalLine, CopyEachOrderLineSeparately and
            /// UseNormalSupplierFromStockBalance have no _Production member. The stock-balance
            /// rounding and refill options end the run at 2933 to 2936.
            /// </summary>
            public enum GenerateOrders
            {
                CopyCostPriceToPriceFromOriginalLine = 2925,
                CopyCostPriceToPriceFromOriginalLine_Purchase = 2926,
                CopyDeliveryAddressFromOriginalOrder = 2912,
                CopyDeliveryAddressFromOriginalOrder_Production = 2914,
                CopyDeliveryAddressFromOriginalOrder_Purchase = 2913,
                CopyEachOrderLineSeparately = 2917,
                CopyEachOrderLineSeparately_Purchase = 2918,
                CopyOrgUnitsFromOriginalLine = 2927,
                CopyOrgUnitsFromOriginalLine_Production = 2929,
                CopyOrgUnitsFromOriginalLine_Purchase = 2928,
                CopyProcessingMethodFromOriginalLine = 2922,
                CopyProcessingMethodFromOriginalLine_Production = 2924,
                CopyProcessingMethodFromOriginalLine_Purchase = 2923,
                CopySellerBuyerFromOriginalLine = 2930,
                CopySellerBuyerFromOriginalLine_Production = 2932,
                CopySellerBuyerFromOriginalLine_Purchase = 2931,
                FromSalesOrder = 2911,
                OneProductPerOrder = 2919,
                OneProductPerOrder_Production = 2921,
                OneProductPerOrder_Purchase = 2920,
                Production = 2909,
                Purchase = 2908,
                PurchaseEconomicOrderQuantityFromDeliveryAlternativeOrStockBalance = 2936,
                PurchaseOrProduction = 2905,
                QuantityRounding = 2933,
                RefillToMinimumStockLevelFromStockBalance = 2935,
                RoundingRulesFromStockBalance = 2934,
                RowBlock = 2910,
                RowHeaderColumn1 = 2906,
                RowHeaderColumn2 = 2907,
                UseNormalSupplierFromStockBalance = 2915,
                UseNormalSupplierFromStockBalance_Purchase = 2916,
            }

            /// <summary>
            /// OrderOptions covers 270 to 294 without gaps. General (270) and GrossOrder (271) come
            /// first, and DoNotCopyFromPaymentSupplier (294) comes last.
            /// </summary>
            public enum OrderOptions
            {
                AcceptChangesManually = 275,
                BatchInvoice = 280,
                CreditNote = 272,
                DoNotCopyFromPaymentSupplier = 294,
                DoNotMoveConfirmedDeliveryDateToEarlier = 278,
                ExcludeFromReduplication = 277,
                ExemptFromInvoiceFee = 282,
                General = 270,
                GrossOrder = 271,
                InvoiceNoFromLabel = 285,
                InvoiceReceived = 292,
                Invoicing = 279,
                JustifyExchangeRate = 281,
                PickCompleteOrder = 276,
                PostToClientBankAccount = 287,
                Prepayment = 290,
                ProduceCidCode = 293,
                RefEntryFreeOfInterest = 283,
                RefEntryFreeOfReminderFee = 284,
                ReserveOnSave = 273,
                ReserveWithinLeadTime = 274,
                UseClientResponsibility2 = 288,
                UseClientResponsibility3 = 289,
                UseOriginalExchangeRateOnCreditNotes = 291,
                WithdrawalFromClientBankAccount = 286,
            }
        }
    }
}
