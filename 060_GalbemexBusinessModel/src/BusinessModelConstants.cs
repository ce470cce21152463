/*
 * Groups a large set of int-backed enums inside one sealed class that cannot be instantiated. Each
 * nested enum carries the name of a business or system entity, and its members pair other
 * entity-like names with fixed integer values. The class has no methods and no shared state, so
 * callers only write BusinessModelConstants.EnumName.Member, cast it to int to get its number, or
 * cast an int back to get a member. Every value is written out explicitly. Declaration order,
 * which is mostly alphabetical, therefore says nothing about the numbers, and code must never
 * infer a value from a member's position or from its neighbours.
 */
namespace Galbemex.BusinessModel
{
    /// <summary>
    /// Sealed so no type can derive from it; together with the constructor below this makes the
    /// class a pure container, and its only use is as the qualifier in names such as
    /// BusinessModelConstants.Voucher.Batch.
    /// </summary>
    public sealed class BusinessModelConstants
    {
        /// <summary>
        /// Has no access modifier, so it is private: no code outside the class can create an
        /// instance, and since the class declares no instance members an instance would hold
        /// nothing anyway.
        /// </summary>
        BusinessModelConstants()
        {
        }
        /// <summary>
        /// Holds one member, as many enums below do. Writing AccessGroup.SystemProcess instead of
        /// 1204 is its whole job. A cast such as (AccessGroup)1205 still compiles and runs without
        /// error and yields a value with no name, so incoming numbers need Enum.IsDefined before
        /// they are trusted to be a member.
        /// </summary>
        public enum AccessGroup : int
        {
            SystemProcess = 1204,
        }
        /// <summary>
        /// Two members whose values rise in declaration order, 241 then 1103.
        /// Enum.Parse(typeof(AccountGroup), "1103") returns CompanyProcess, while "1104" parses
        /// without error into an unnamed value whose ToString() is just "1104".
        /// </summary>
        public enum AccountGroup : int
        {
            AggregatedAccountGroup = 241,
            CompanyProcess = 1103,
        }
        /// <summary>
        /// Enum.GetValues returns members sorted by value, not by declaration. Here that order is
        /// GeneralLedgerAccount 580, CompanyProcess 1197, OutlayAccount 1556,
        /// ClientResponsibleAccount1 1557, ClientResponsibleAccount2 1558,
        /// ClientResponsibleAccount3 2568, which differs from the source order.
        /// </summary>
        public enum AccountNoSeries : int
        {
            ClientResponsibleAccount1 = 1557,
            ClientResponsibleAccount2 = 1558,
            /// <summary>
            /// ClientResponsibleAccount3 does not continue the 1557, 1558 run. It sits at 2568, so
            /// code that adds one to ClientResponsibleAccount2 would get 1559, which names nothing
            /// in this enum.
            /// </summary>
            ClientResponsibleAccount3 = 2568,
            CompanyProcess = 1197,
            GeneralLedgerAccount = 580,
            OutlayAccount = 1556,
        }
        public enum AccountOfficeProductInformation : int
        {
            Product = 3558,
        }
        public enum AccountingPeriod : int
        {
            CompanyProcess = 1188,
        }
        /// <summary>
        /// Has 69 members. Sixty-three of them fill every integer from 3005 (UpdateJournal) to 3067
        /// (CompanyProcess) exactly once. The other six lie outside that block: SearchProduct 3375,
        /// CustomerPayment 3466, RealisationJournalLine 3499, RealisationJournal 3509, Country 3524
        /// and ElectronicServicesTaxTerm 3536.
        /// </summary>
        public enum AccountingTransaction : int
        {
            AccountingPeriod = 3014,
            ApprovalOfficial = 3039,
            Bank = 3030,
            CapitalAsset = 3013,
            CapitalAssetBalance = 3018,
            ChargeDebitCurrency = 3032,
            CompanyProcess = 3067,
            Country = 3524,
            CrossCapitalAsset = 3038,
            CrossCustomer = 3035,
            CrossGeneralLedgerAccount = 3037,
            CrossSupplier = 3036,
            Currency = 3023,
            Currency2 = 3024,
            Customer = 3010,
            CustomerBalance = 3015,
            CustomerPayment = 3466,
            DeliveryAssociate = 3065,
            ElectronicServicesTaxTerm = 3536,
            Employee = 3064,
            GeneralLedgerAccount = 3012,
            GeneralLedgerBalance = 3017,
            /// <summary>
            /// GeneralLedgerBalance1 to GeneralLedgerBalance12 take 3052 to 3063 in numeric order,
            /// so GeneralLedgerBalanceN is 3051 + N; for example GeneralLedgerBalance7 is 3058.
            /// They are declared in text order 1, 10, 11, 12, 2 … 9, and the unnumbered
            /// GeneralLedgerBalance is separate at 3017.
            /// </summary>
            GeneralLedgerBalance1 = 3052,
            GeneralLedgerBalance10 = 3061,
            GeneralLedgerBalance11 = 3062,
            GeneralLedgerBalance12 = 3063,
            GeneralLedgerBalance2 = 3053,
            GeneralLedgerBalance3 = 3054,
            GeneralLedgerBalance4 = 3055,
            GeneralLedgerBalance5 = 3056,
            GeneralLedgerBalance6 = 3057,
            GeneralLedgerBalance7 = 3058,
            GeneralLedgerBalance8 = 3059,
            GeneralLedgerBalance9 = 3060,
            Order = 3027,
            OrderJournal = 3066,
            /// <summary>
            /// In this enum OrgUnit1 to OrgUnit12 are consecutive, 3040 to 3051, so OrgUnitN is
            /// 3039 + N (OrgUnit10 is 3049). Several other enums split their OrgUnit members into
            /// two separate runs, so this formula holds only here.
            /// </summary>
            OrgUnit1 = 3040,
            OrgUnit10 = 3049,
            OrgUnit11 = 3050,
            OrgUnit12 = 3051,
            OrgUnit2 = 3041,
            OrgUnit3 = 3042,
            OrgUnit4 = 3043,
            OrgUnit5 = 3044,
            OrgUnit6 = 3045,
            OrgUnit7 = 3046,
            OrgUnit8 = 3047,
            OrgUnit9 = 3048,
            PaymentMethod = 3033,
            PaymentTerms = 3034,
            Product = 3028,
            RealisationJournal = 3509,
            RealisationJournalLine = 3499,
            SearchProduct = 3375,
            Supplier = 3011,
            SupplierBalance = 3016,
            SupplierPayment = 3031,
            /// <summary>
            /// The four Switch members run 3006 to 3009, straight after UpdateJournal at 3005.
            /// Their numeric order is Customer, Supplier, GeneralLedgerAccount, CapitalAsset, which
            /// is not their alphabetical declaration order.
            /// </summary>
            SwitchCapitalAsset = 3009,
            SwitchCustomer = 3006,
            SwitchGeneralLedgerAccount = 3008,
            SwitchSupplier = 3007,
            TaxCode = 3025,
            TaxCodePaymentVariance = 3026,
            TaxTerm = 3019,
            Unit = 3029,
            UpdatedBatch = 3020,
            UpdatedVoucher = 3021,
            UpdateJournal = 3005,
            VoucherType = 3022,
        }
        /// <summary>
        /// One of seven single-member enums whose only member is CatalogProcess: ServiceAccount
        /// 3276, Site 3277, CatalogChangeLog 3278, CatalogIndex 3279, this one 3280, CatalogError
        /// 3281 and CatalogMaster 3282. The values are adjacent, but each belongs to its own enum
        /// type, so they cannot be compared without casts.
        /// </summary>
        public enum ActiveCatalogProcess : int
        {
            CatalogProcess = 3280,
        }
        /// <summary>
        /// Neither member is 0, so default(ActiveSession), and any field of this type that is never
        /// assigned, holds 0 and matches no name. Enum.GetValues lists User (1) before
        /// SystemProcess (1229). PreviousSession below has the same two names with 2 and 1230.
        /// </summary>
        public enum ActiveSession : int
        {
            SystemProcess = 1229,
            User = 1,
        }
        /// <summary>
        /// The member ActiveSession has the same name as the nested enum ActiveSession.
        /// ActiveSystemProcess.ActiveSession is therefore the int value 812, while
        /// BusinessModelConstants.ActiveSession is a type; the two cannot be used in place of each
        /// other.
        /// </summary>
        public enum ActiveSystemProcess : int
        {
            ActiveSession = 812,
        }
        /// <summary>
        /// PostalAddress 700, Country 701, Language 702, ContactFor 703 and Source 704 form a
        /// consecutive run. CompanyProcess 1078, Participant 1497 and Associate 2217 stand apart,
        /// so a range check like 700 to 704 covers only five of the eight members.
        /// </summary>
        public enum Address : int
        {
            Associate = 2217,
            CompanyProcess = 1078,
            ContactFor = 703,
            Country = 701,
            Language = 702,
            Participant = 1497,
            PostalAddress = 700,
            Source = 704,
        }
        /// <summary>
        /// Two adjacent values, Product 3494 and Warehouse 3495; StockBalance.AggregatedShipment
        /// further down holds 3493.
        /// </summary>
        public enum AggregatedShipment : int
        {
            Product = 3494,
            Warehouse = 3495,
        }
        /// <summary>
        /// Its 21 members fill every integer from 3285 to 3305 exactly once, and it has no
        /// CompanyProcess member. The numeric order is: the four Switch members 3285 to 3288,
        /// TaxCode 3289, Currency 3290, PostalAddress 3291, Country 3292, OrgUnit1 to OrgUnit12 at
        /// 3292 + N, and Associate 3305.
        /// </summary>
        public enum AllAccounts : int
        {
            Associate = 3305,
            Country = 3292,
            Currency = 3290,
            OrgUnit1 = 3293,
            OrgUnit10 = 3302,
            OrgUnit11 = 3303,
            OrgUnit12 = 3304,
            OrgUnit2 = 3294,
            OrgUnit3 = 3295,
            OrgUnit4 = 3296,
            OrgUnit5 = 3297,
            OrgUnit6 = 3298,
            OrgUnit7 = 3299,
            OrgUnit8 = 3300,
            OrgUnit9 = 3301,
            PostalAddress = 3291,
            SwitchCapitalAsset = 3288,
            SwitchCustomer = 3285,
            SwitchGeneralLedgerAccount = 3287,
            SwitchSupplier = 3286,
            TaxCode = 3289,
        }
        /// <summary>
        /// Declares a member with the same name as the enum. AlternativeProduct.AlternativeProduct
        /// is 419, right after Product at 418. The search-product pair is reversed:
        /// AlternativeSearchProduct is 3359 and SearchProduct is 3360.
        /// </summary>
        public enum AlternativeProduct : int
        {
            AlternativeProduct = 419,
            AlternativeSearchProduct = 3359,
            CompanyProcess = 1147,
            Country = 2580,
            Language = 2581,
            Product = 418,
            ProductCategory = 2786,
            SearchProduct = 3360,
        }
        /// <summary>
        /// Has 36 members, and its OrgUnit values follow no single formula. OrgUnit1 to OrgUnit5
        /// are 777 to 781, OrgUnit6 is 668, and OrgUnit7 to OrgUnit12 are 1882 to 1887. Any lookup
        /// must read the member itself rather than compute from an index.
        /// </summary>
        public enum Appointment : int
        {
            AppointmentAssociate = 663,
            Associate = 666,
            CapitalAsset = 939,
            CompanyProcess = 1115,
            Contact = 764,
            CreatedByAssociate = 924,
            Currency = 2546,
            Customer = 1033,
            Employee = 2545,
            InvoiceCustomer = 1034,
            MainAppointment = 1325,
            MainAppointmentAssociate = 1353,
            Official = 2760,
            Order = 667,
            OrderLine = 2579,
            OrgUnit1 = 777,
            OrgUnit10 = 1885,
            OrgUnit11 = 1886,
            OrgUnit12 = 1887,
            OrgUnit2 = 778,
            OrgUnit3 = 779,
            OrgUnit4 = 780,
            OrgUnit5 = 781,
            /// <summary>
            /// Worked case for the split above: if 776 + N were used for OrgUnit6, it would give
            /// 782, which is not in this enum; the declared value is 668, which sits between
            /// ResponseType 669 and Order 667.
            /// </summary>
            OrgUnit6 = 668,
            OrgUnit7 = 1882,
            OrgUnit8 = 1883,
            OrgUnit9 = 1884,
            Product = 665,
            ProductProcessingMethodNo = 3409,
            Resource = 1326,
            ResponseType = 669,
            SearchProduct = 3374,
            TimeScheduleBalance = 3473,
            TimeScheduleGroup = 2582,
            Unit = 2532,
            Warehouse = 2530,
        }
        /// <summary>
        /// AppointmentAssociate 670 and AccessAssociate 671 are adjacent. Appointment.ResponseType
        /// ends at 669, just before them.
        /// </summary>
        public enum AppointmentAccess : int
        {
            AccessAssociate = 671,
            AppointmentAssociate = 670,
            CompanyProcess = 1116,
        }
        /// <summary>
        /// The largest entity enum in the first half of the file, with 59 members. Several names
        /// come in customer/supplier pairs whose gaps vary. GeneralLedgerAccountForCustomer and
        /// ForSupplier are 690 and 691, PaymentMethodFor… are 1064 and 1065, TaxCodeFor… are 692
        /// and 750, PaymentTermsFor… are 697 and 752, and WarehouseFor… are 694 and 751. The
        /// supplier value therefore cannot be derived from the customer value.
        /// </summary>
        public enum Associate : int
        {
            ApprovalOfficial = 766,
            AssociateReference = 3068,
            AssociateTemplate = 1609,
            AutoInvoiceOperator = 3474,
            Bank = 2146,
            BankPartner = 2636,
            Buyer = 682,
            /// <summary>
            /// ClientResponsibleAccount1 1551, 2 1552 and 3 2563, with OutlayAccount 1550. Compared
            /// with AccountNoSeries, the first three differ by 6 (1556 against 1550, 1557 against
            /// 1551, 1558 against 1552), while the third account differs by 5 (2568 against 2563).
            /// </summary>
            ClientResponsibleAccount1 = 1551,
            ClientResponsibleAccount2 = 1552,
            ClientResponsibleAccount3 = 2563,
            CompanyProcess = 1076,
            ContactFor = 680,
            Country = 678,
            CrossGeneralLedgerAccountForCustomer = 767,
            CrossGeneralLedgerAccountForSupplier = 793,
            Currency = 695,
            Currency2 = 2914,
            DeclarationCode = 2792,
            FactoringCompany = 2587,
            FlowGroup = 2583,
            GeneralLedgerAccountForCustomer = 690,
            GeneralLedgerAccountForSupplier = 691,
            InvoiceCustomer = 696,
            Language = 679,
            MainAssociate = 1032,
            Official = 683,
            /// <summary>
            /// The OrgUnit members come in two runs: OrgUnit1 to OrgUnit6 are 684 to 689 (683 + N),
            /// and OrgUnit7 to OrgUnit12 are 1810 to 1815 (1803 + N). OrgUnit7 is therefore not
            /// OrgUnit6 + 1.
            /// </summary>
            OrgUnit1 = 684,
            OrgUnit10 = 1813,
            OrgUnit11 = 1814,
            OrgUnit12 = 1815,
            OrgUnit2 = 685,
            OrgUnit3 = 686,
            OrgUnit4 = 687,
            OrgUnit5 = 688,
            OrgUnit6 = 689,
            OrgUnit7 = 1810,
            OrgUnit8 = 1811,
            OrgUnit9 = 1812,
            OutlayAccount = 1550,
            Participant = 1496,
            PaymentMethodForCustomer = 1064,
            PaymentMethodForSupplier = 1065,
            PaymentTermsForCustomer = 697,
            PaymentTermsForSupplier = 752,
            PostalAddress = 677,
            PriceFromSupplier = 527,
            RemittanceSupplier = 698,
            Seller = 681,
            SendInToAssociate = 733,
            SendToAssociate = 693,
            ShipToAssociate = 2621,
            Source = 699,
            TaxCodeForCustomer = 692,
            TaxCodeForSupplier = 750,
            TimeScheduleGroup = 2570,
            TransportAgreement = 1635,
            VisitPostalAddress = 2147,
            WarehouseForCustomer = 694,
            WarehouseForSupplier = 751,
        }
        public enum AssociateInformation : int
        {
            Associate = 1484,
            CompanyProcess = 2092,
        }
        /// <summary>
        /// Associate 2180, Associate2 2181, Customer 2182, Supplier 2183, Employee 2184 and
        /// OrgUnit1 to OrgUnit12 (2184 + N) together fill 2180 to 2196 without a gap.
        /// CompanyProcess at 2231 is the only member outside that block.
        /// </summary>
        public enum AssociateReference : int
        {
            Associate = 2180,
            Associate2 = 2181,
            CompanyProcess = 2231,
            Customer = 2182,
            Employee = 2184,
            OrgUnit1 = 2185,
            OrgUnit10 = 2194,
            OrgUnit11 = 2195,
            OrgUnit12 = 2196,
            OrgUnit2 = 2186,
            OrgUnit3 = 2187,
            OrgUnit4 = 2188,
            OrgUnit5 = 2189,
            OrgUnit6 = 2190,
            OrgUnit7 = 2191,
            OrgUnit8 = 2192,
            OrgUnit9 = 2193,
            Supplier = 2183,
        }
        public enum AssociateSocialMedia : int
        {
            Associate = 3552,
        }
        public enum AutoReportArchive : int
        {
            YearPeriod = 3553,
        }
        /// <summary>
        /// Debit and credit members are paired, but the gap between them is not fixed. Customer is
        /// 239 and 240, TaxCode 613 and 614, CapitalAsset 908 and 909 (all +1), while Supplier is
        /// 709 and 711 and GeneralLedgerAccount 710 and 712 (both +2).
        /// </summary>
        public enum AutomaticEntry : int
        {
            CompanyProcess = 1094,
            CreditCapitalAsset = 909,
            CreditCustomer = 240,
            CreditGeneralLedgerAccount = 712,
            CreditSupplier = 711,
            CreditTaxCode = 614,
            DebitCapitalAsset = 908,
            DebitCustomer = 239,
            DebitGeneralLedgerAccount = 710,
            DebitSupplier = 709,
            DebitTaxCode = 613,
            DistributionKey = 3134,
            GeneralLedgerAccount = 238,
            /// <summary>
            /// OrgUnit1 to OrgUnit6 run 840 to 845, and OrgUnit7 to OrgUnit12 run 1852 to 1857.
            /// </summary>
            OrgUnit1 = 840,
            OrgUnit10 = 1855,
            OrgUnit11 = 1856,
            OrgUnit12 = 1857,
            OrgUnit2 = 841,
            OrgUnit3 = 842,
            OrgUnit4 = 843,
            OrgUnit5 = 844,
            OrgUnit6 = 845,
            OrgUnit7 = 1852,
            OrgUnit8 = 1853,
            OrgUnit9 = 1854,
            PeriodKey = 3135,
            /// <summary>
            /// SelectOrgUnit1 to SelectOrgUnit12 are consecutive, 2533 to 2544, so SelectOrgUnitN
            /// is 2532 + N. They are unrelated to the plain OrgUnit values of this enum listed
            /// above.
            /// </summary>
            SelectOrgUnit1 = 2533,
            SelectOrgUnit10 = 2542,
            SelectOrgUnit11 = 2543,
            SelectOrgUnit12 = 2544,
            SelectOrgUnit2 = 2534,
            SelectOrgUnit3 = 2535,
            SelectOrgUnit4 = 2536,
            SelectOrgUnit5 = 2537,
            SelectOrgUnit6 = 2538,
            SelectOrgUnit7 = 2539,
            SelectOrgUnit8 = 2540,
            SelectOrgUnit9 = 2541,
        }
        /// <summary>
        /// Four members; Contact 968 and GeneralLedgerAccount 967 are adjacent, and Currency 966
        /// comes just before them.
        /// </summary>
        public enum Bank : int
        {
            CompanyProcess = 1182,
            Contact = 968,
            Currency = 966,
            GeneralLedgerAccount = 967,
        }
        /// <summary>
        /// Nine members. GeneralLedgerAccount 2301 and AgainstGeneralLedgerAccount 2302 are
        /// adjacent, as are Suit 2648 and AgainstCustomer 2649.
        /// </summary>
        public enum BankAccount : int
        {
            AgainstCustomer = 2649,
            AgainstGeneralLedgerAccount = 2302,
            Associate = 2197,
            Bank = 2198,
            ChargeDebitCurrency = 2321,
            CompanyProcess = 2229,
            GeneralLedgerAccount = 2301,
            PaymentMethod = 2199,
            Suit = 2648,
        }
        /// <summary>
        /// OrgUnit1 to OrgUnit12 are consecutive here, 2549 to 2560 (2548 + N). BankAlertCode 2787
        /// and BankTextCode 2788 are adjacent.
        /// </summary>
        public enum BankPartner : int
        {
            Bank = 2322,
            BankAccount = 2323,
            BankAlertCode = 2787,
            BankDeclarationText = 2984,
            BankTextCode = 2788,
            CompanyProcess = 2093,
            Currency = 2325,
            FeeAccount = 2324,
            OrgUnit1 = 2549,
            OrgUnit10 = 2558,
            OrgUnit11 = 2559,
            OrgUnit12 = 2560,
            OrgUnit2 = 2550,
            OrgUnit3 = 2551,
            OrgUnit4 = 2552,
            OrgUnit5 = 2553,
            OrgUnit6 = 2554,
            OrgUnit7 = 2555,
            OrgUnit8 = 2556,
            OrgUnit9 = 2557,
            StandardEftDeclarationCode = 3321,
            VoucherSeries = 2981,
        }
        /// <summary>
        /// Unit 919 lies far from Product 834 and SearchProduct 3365, so no ordering by value
        /// groups these three together.
        /// </summary>
        public enum Barcode : int
        {
            CompanyProcess = 1141,
            Product = 834,
            SearchProduct = 3365,
            Unit = 919,
        }
        /// <summary>
        /// OrgUnit1 to OrgUnit6 are 83 to 88 and OrgUnit7 to OrgUnit12 are 1942 to 1947. The three
        /// Reversal members are declared as AccountingPeriod 3541, ElectronicServicesTaxTerm 3543,
        /// TaxTerm 3542, so their source order and their numeric order differ.
        /// </summary>
        public enum Batch : int
        {
            Account = 2561,
            AccountingPeriod = 773,
            CompanyProcess = 1168,
            Currency = 2562,
            Currency2 = 2947,
            Customer = 2795,
            ElectronicServicesTaxTerm = 3537,
            GeneralLedgerAccountBank = 1069,
            OrderJournal = 855,
            OrgUnit1 = 83,
            OrgUnit10 = 1945,
            OrgUnit11 = 1946,
            OrgUnit12 = 1947,
            OrgUnit2 = 84,
            OrgUnit3 = 85,
            OrgUnit4 = 86,
            OrgUnit5 = 87,
            OrgUnit6 = 88,
            OrgUnit7 = 1942,
            OrgUnit8 = 1943,
            OrgUnit9 = 1944,
            PreviousBatch = 2996,
            ReversalAccountingPeriod = 3541,
            ReversalElectronicServicesTaxTerm = 3543,
            ReversalTaxTerm = 3542,
            Seller = 2796,
            TaxTerm = 774,
            VoucherSeries = 325,
        }
        public enum Budget : int
        {
            CompanyProcess = 1166,
        }
        /// <summary>
        /// Has 29 members. OrgUnit1 to OrgUnit6 are 574 to 579 and OrgUnit7 to OrgUnit12 are 1936
        /// to 1941. It has both Currency (922) and Currency2 (3283), which are distinct names with
        /// unrelated values.
        /// </summary>
        public enum BudgetLine : int
        {
            AccountGroup = 1042,
            AccountingPeriod = 583,
            Budget = 581,
            CapitalAsset = 899,
            CompanyProcess = 1167,
            Currency = 922,
            Currency2 = 3283,
            Customer = 572,
            DistributionKey = 1503,
            Employee = 571,
            GeneralLedgerAccount = 582,
            Order = 569,
            OrgUnit1 = 574,
            OrgUnit10 = 1939,
            OrgUnit11 = 1940,
            OrgUnit12 = 1941,
            OrgUnit2 = 575,
            OrgUnit3 = 576,
            OrgUnit4 = 577,
            OrgUnit5 = 578,
            OrgUnit6 = 579,
            OrgUnit7 = 1936,
            OrgUnit8 = 1937,
            OrgUnit9 = 1938,
            PeriodKey = 1504,
            Product = 570,
            SearchProduct = 3344,
            Supplier = 573,
            Unit = 916,
        }
        /// <summary>
        /// The member Namespace shares its name with the nested enum Namespace. Inside an
        /// expression, CalculatedColumn.Namespace is the int-backed value 2205, not that type.
        /// </summary>
        public enum CalculatedColumn : int
        {
            Namespace = 2205,
            SystemProcess = 2107,
        }
        public enum CampaignResponse : int
        {
            Campaign = 653,
            CompanyProcess = 1134,
            ResponseType = 654,
        }
        /// <summary>
        /// OrgUnit1 to OrgUnit6 are 874 to 879 and OrgUnit7 to OrgUnit12 are 1870 to 1875. Currency
        /// is 2903 and Currency2 is 2921.
        /// </summary>
        public enum CapitalAsset : int
        {
            Buyer = 872,
            CapitalAssetClass = 869,
            CapitalAssetsTemplate = 1619,
            CompanyProcess = 1112,
            Currency = 2903,
            Currency2 = 2921,
            Customer = 2977,
            DistributionKey = 2784,
            Official = 873,
            OrgUnit1 = 874,
            OrgUnit10 = 1873,
            OrgUnit11 = 1874,
            OrgUnit12 = 1875,
            OrgUnit2 = 875,
            OrgUnit3 = 876,
            OrgUnit4 = 877,
            OrgUnit5 = 878,
            OrgUnit6 = 879,
            OrgUnit7 = 1870,
            OrgUnit8 = 1871,
            OrgUnit9 = 1872,
            Product = 870,
            SearchProduct = 3376,
            ServiceAgreementSupplier = 937,
            Supplier = 871,
            TaxAndAccGroup = 3482,
            TaxCode = 1055,
        }
        public enum CapitalAssetBalance : int
        {
            AccountingPeriod = 897,
            CapitalAsset = 896,
            CompanyProcess = 1114,
        }
        /// <summary>
        /// Eighteen members, all but CompanyProcess (1111) and CapitalAssetGroup (868) named as
        /// accounts. Three blocks are consecutive. CapitalAssetAccount, DepreciationAccount and
        /// AccumulatedDepreciationAccount are 865 to 867. IncomeAtSale, CostAtSale, LossAtScrap and
        /// CapitalAssetLiquid are 2973 to 2976. The nine Devaluation, Revaluation and Addition
        /// accounts fill 3312 to 3320.
        /// </summary>
        public enum CapitalAssetClass : int
        {
            AccumulatedAdditionAccount = 3320,
            AccumulatedDepreciationAccount = 867,
            AccumulatedDevaluationAccount = 3314,
            AccumulatedRevaluationAccount = 3317,
            AdditionAccount = 3318,
            CapitalAssetAccount = 865,
            CapitalAssetGroup = 868,
            CapitalAssetLiquidAccount = 2976,
            CompanyProcess = 1111,
            CostAtSaleAccount = 2974,
            DepreciatedAdditionAccount = 3319,
            DepreciatedDevaluationAccount = 3313,
            DepreciatedRevaluationAccount = 3316,
            DepreciationAccount = 866,
            /// <summary>
            /// In the 3312 to 3320 block the order is plain, Depreciated, Accumulated for each
            /// kind. Devaluation is 3312, 3313, 3314, Revaluation is 3315, 3316, 3317, and Addition
            /// is 3318, 3319, 3320. The base account of each kind is therefore 3312 + 3k for k = 0,
            /// 1, 2.
            /// </summary>
            DevaluationAccount = 3312,
            IncomeAtSaleAccount = 2973,
            LossAtScrapAccount = 2975,
            RevaluationAccount = 3315,
        }
        public enum CapitalAssetGroup : int
        {
            CompanyProcess = 1110,
        }
        /// <summary>
        /// OrgUnit1 to OrgUnit6 are 885 to 890 and OrgUnit7 to OrgUnit12 are 1876 to 1881.
        /// ProductTransaction 3274 and ProductTransaction2 3275 are adjacent.
        /// </summary>
        public enum CapitalAssetTransaction : int
        {
            AccountingPeriod = 882,
            CapitalAsset = 881,
            CapitalAssetBalance = 898,
            CompanyProcess = 1113,
            Country = 3523,
            CrossCapitalAsset = 911,
            CrossCustomer = 891,
            CrossGeneralLedgerAccount = 893,
            CrossSupplier = 892,
            Currency = 2904,
            Currency2 = 2922,
            GeneralLedgerAccount = 884,
            Order = 1043,
            OrgUnit1 = 885,
            OrgUnit10 = 1879,
            OrgUnit11 = 1880,
            OrgUnit12 = 1881,
            OrgUnit2 = 886,
            OrgUnit3 = 887,
            OrgUnit4 = 888,
            OrgUnit5 = 889,
            OrgUnit6 = 890,
            OrgUnit7 = 1876,
            OrgUnit8 = 1877,
            OrgUnit9 = 1878,
            ProductTransaction = 3274,
            ProductTransaction2 = 3275,
            Supplier = 938,
            TaxCode = 944,
            TaxTerm = 943,
            Unit = 2157,
            UpdatedBatch = 2259,
            UpdatedVoucher = 2260,
            UpdateJournal = 880,
            VoucherType = 883,
        }
        public enum CatalogChangeLog : int
        {
            CatalogProcess = 3278,
        }
        public enum CatalogError : int
        {
            CatalogProcess = 3281,
        }
        public enum CatalogIndex : int
        {
            CatalogProcess = 3279,
        }
        public enum CatalogMaster : int
        {
            CatalogProcess = 3282,
        }
        public enum ChangeLogDefinition : int
        {
            Company = 2761,
            UserGroup = 2645,
        }
        public enum ColumnAccess : int
        {
            AccessGroup = 759,
            SystemProcess = 1205,
        }
        /// <summary>
        /// Has 39 members in From/To pairs. For org units the pairs interleave: FromOrgUnitN is
        /// 2494 + 2N and ToOrgUnitN is 2495 + 2N. For example FromOrgUnit10 is 2514 and ToOrgUnit10
        /// is 2515. Customer, Supplier, GeneralLedgerAccount and CapitalAsset pairs sit just below,
        /// from 2488 to 2495.
        /// </summary>
        public enum CombinationMatrix : int
        {
            CombinationGroup = 2338,
            FromCapitalAsset = 2494,
            FromCustomer = 2488,
            FromEmployee = 3478,
            FromGeneralLedgerAccount = 2492,
            FromOrgUnit1 = 2496,
            FromOrgUnit10 = 2514,
            FromOrgUnit11 = 2516,
            FromOrgUnit12 = 2518,
            FromOrgUnit2 = 2498,
            FromOrgUnit3 = 2500,
            FromOrgUnit4 = 2502,
            FromOrgUnit5 = 2504,
            FromOrgUnit6 = 2506,
            FromOrgUnit7 = 2508,
            FromOrgUnit8 = 2510,
            FromOrgUnit9 = 2512,
            /// <summary>
            /// For Product the To value is one above the From value (3476, 3477), but for Employee
            /// ToEmployee 3475 lies below FromEmployee 3478. Code that expects To = From + 1 holds
            /// for Product and Resource (2619, 2620) but not for Employee.
            /// </summary>
            FromProduct = 3476,
            FromResource = 2619,
            FromSupplier = 2490,
            ToCapitalAsset = 2495,
            ToCustomer = 2489,
            ToEmployee = 3475,
            ToGeneralLedgerAccount = 2493,
            ToOrgUnit1 = 2497,
            ToOrgUnit10 = 2515,
            ToOrgUnit11 = 2517,
            ToOrgUnit12 = 2519,
            ToOrgUnit2 = 2499,
            ToOrgUnit3 = 2501,
            ToOrgUnit4 = 2503,
            ToOrgUnit5 = 2505,
            ToOrgUnit6 = 2507,
            ToOrgUnit7 = 2509,
            ToOrgUnit8 = 2511,
            ToOrgUnit9 = 2513,
            ToProduct = 3477,
            ToResource = 2620,
            ToSupplier = 2491,
        }
        /// <summary>
        /// Company 1647 and UseCompany 1648 are adjacent; SystemProcess is 2103.
        /// </summary>
        public enum CommonTable : int
        {
            Company = 1647,
            SystemProcess = 2103,
            UseCompany = 1648,
        }
        public enum Company : int
        {
            SystemProcess = 1203,
        }
        public enum CompanyError : int
        {
            CompanyProcess = 1231,
        }
        public enum CompanyGroup : int
        {
            SystemProcess = 1206,
        }
        public enum CompanyGroupMember : int
        {
            Company = 386,
            CompanyGroup = 758,
            SystemProcess = 1207,
        }
        public enum CompanyIndex : int
        {
            CompanyProcess = 1199,
        }
        /// <summary>
        /// The largest single enum here, with 118 members, ranging from CustomerAccount 5 up to
        /// AgioDisagioSeriesSupplier 3557. Enum.GetValues therefore starts with CustomerAccount,
        /// SupplierAccount, TaxControlAccount and PostingErrorsAccount (5 to 8), whatever the
        /// declaration order is.
        /// </summary>
        public enum CompanyInformation : int
        {
            ActivatingCapitalAssetSeries = 2264,
            AdvancePaymentProduct = 1584,
            AdvancePaymentSearcHProduct = 3334,
            AgioAccountGroup = 1238,
            /// <summary>
            /// The four AgioDisagio members fill 3554 to 3557 in the order VoucherTypeCustomer,
            /// VoucherTypeSupplier, SeriesCustomer, SeriesSupplier, while the source lists the two
            /// Series members first.
            /// </summary>
            AgioDisagioSeriesCustomer = 3556,
            AgioDisagioSeriesSupplier = 3557,
            AgioDisagioVoucherTypeCustomer = 3554,
            AgioDisagioVoucherTypeSupplier = 3555,
            AgioVoucherType = 604,
            AutomaticallyGeneratedTransactionSeries = 336,
            AutomaticEntriesSeries = 945,
            Bank = 973,
            CapitalAssetPurchaseVoucherSeries = 2979,
            CapitalAssetSalesOrScapVoucherSeries = 2978,
            CapitalAssetSeries = 942,
            CashCustomer = 3405,
            CashInvoiceVoucherSeries = 1658,
            ChequeVoucherSeries = 1671,
            ClientBankAccount = 1555,
            ClientInterestAccount = 2298,
            ClientInterestSeries = 2299,
            ClientResponsibleAccount1 = 1554,
            ClientResponsibleAccount2 = 1608,
            ClientResponsiblity3Account = 2564,
            CompanyBankAccount = 1607,
            CompanyProcess = 1175,
            ConsignmentNotesSeries = 949,
            CorrectionSeries = 1031,
            Country = 342,
            CreditNoteSeries = 603,
            Currency = 344,
            Currency2 = 2951,
            CurrencyCorrectionVoucherSeries = 2483,
            CustomerAccount = 5,
            /// <summary>
            /// The Product variants rise with the digit (2565, 2566, 2567), but the matching
            /// SearchProduct variants fall (3331, 3330, 3329). Pairing them by sorting on value
            /// would therefore pair 1 with 3.
            /// </summary>
            DeductFromClientRepsonsiblity1Product = 2565,
            DeductFromClientRepsonsiblity1SearchProduct = 3331,
            DeductFromClientRepsonsiblity2Product = 2566,
            DeductFromClientRepsonsiblity2SearchProduct = 3330,
            DeductFromClientRepsonsiblity3Product = 2567,
            DeductFromClientRepsonsiblity3SearchProduct = 3329,
            DefaultFactoringCompany = 2548,
            DefaultFactoringCompanyForImport = 3142,
            DefaultTaxAndAccGroup = 3492,
            DefaultWarehouse = 791,
            DeliveryAddressAssociate = 2764,
            DeliveryNoteSeries = 1024,
            EdiIncomingInvoiceSeries = 1256,
            EdiPurchaseAccount = 1257,
            ElectronicServicesTaxControlAccount = 3532,
            ElectronicServicesTaxStatementSeries = 3531,
            EuroCurrency = 1236,
            ExchangeAccount = 782,
            FactoringCustomer = 389,
            FixedPriceDeviateProduct = 927,
            FixedPriceDeviateSearchProduct = 3341,
            GeneralNoteSeries = 1246,
            GroupCurrency = 1237,
            IncomingInvoiceSeries = 1264,
            InquirySeries = 954,
            InterestIncomeSeries = 381,
            InterestNoteSeries = 380,
            InterestProductNo = 2487,
            InterestSearchProductNo = 3332,
            InternalInvoiceAccount = 1273,
            InternalInvoiceSeries = 1272,
            InvoiceSeries = 402,
            Language = 343,
            OcrAccountBank = 616,
            OcrAccountPost = 617,
            OcrSeries = 339,
            OrderConfirmationSeries = 952,
            OutlayAccount = 1553,
            OutstandingTaxAccount = 2303,
            PackingSlipSeries = 950,
            PayrollSeries = 783,
            PeriodizingCreditAccount = 2526,
            PeriodizingDebitAccount = 2525,
            PeriodSeries = 3145,
            PickListSeries = 951,
            PostalAddress = 645,
            PostingErrorsAccount = 8,
            ProductCustoms = 1040,
            /// <summary>
            /// ProductFreight1 to ProductFreight4 rise from 1036 to 1039, while
            /// SearchProductFreight1 to SearchProductFreight4 fall from 3340 to 3337;
            /// ProductCustoms 1040 follows the rising run.
            /// </summary>
            ProductFreight1 = 1036,
            ProductFreight2 = 1037,
            ProductFreight3 = 1038,
            ProductFreight4 = 1039,
            ProductionOrderSeries = 1070,
            ProductPurchaseSeries = 754,
            PurchaseOrderSeries = 753,
            QuotationSeries = 953,
            RefundSeries = 1030,
            ReminderAndInterestFeeSeries = 382,
            ReminderSeries = 2278,
            RemittanceSeries = 383,
            RoundingAccount = 615,
            RunningDeviateProduct = 1260,
            RunningDeviateSearchProduct = 3335,
            SalesSeries = 403,
            SearchProductCustoms = 3336,
            SearchProductFreight1 = 3340,
            SearchProductFreight2 = 3339,
            SearchProductFreight3 = 3338,
            SearchProductFreight4 = 3337,
            StagedPaymentProduct = 1586,
            StagedPaymentSearchProduct = 3333,
            StandardBankPartner = 3143,
            StandardPaymentTerms = 1485,
            StandardTimeScheduleGroup = 2547,
            SupplierAccount = 6,
            TaxControlAccount = 7,
            TaxStatementSeries = 337,
            VisitAddressAssociate = 2763,
            VoucherNoFromJournal = 1610,
            VoucherTypeForPeriods = 3146,
            VoucherTypeForTransactionCompression = 1054,
            WriteOffAccount = 1606,
            WriteOffAccountMisc = 2280,
            WriteOffVarianceSeries = 1603,
        }
        public enum CompanyMaster : int
        {
            CompanyProcess = 1232,
        }
        public enum CompanyReport : int
        {
            Company = 2222,
            PrinterSetup = 2224,
            ReportDefinition = 2223,
            SystemProcess = 2244,
        }
        /// <summary>
        /// Company 2225 and CompanyReport 2226 follow CompanyReport's own members (Company 2222,
        /// ReportDefinition 2223, PrinterSetup 2224). SystemProcess is 2244 in CompanyReport and
        /// 2245 here.
        /// </summary>
        public enum CompanyReportParameter : int
        {
            Company = 2225,
            CompanyReport = 2226,
            SystemProcess = 2245,
        }
        /// <summary>
        /// Two adjacent values, FromCompany 2643 and ToCompany 2644.
        /// </summary>
        public enum CorporationSettlementAccount : int
        {
            FromCompany = 2643,
            ToCompany = 2644,
        }
        /// <summary>
        /// Language 9 and Currency 10 are among the smallest values in the file. Country has no
        /// CompanyProcess member below 1177, so Enum.GetValues lists Language first.
        /// </summary>
        public enum Country : int
        {
            CompanyProcess = 1177,
            Currency = 10,
            DefaultTaxCode = 2281,
            InvoiceFeeTaxCode = 609,
            Language = 9,
            PaymentTerms = 352,
            ReminderPaymentTerms = 2246,
        }
        public enum CrossReference : int
        {
            CompanyProcess = 1170,
            MatchedCustomerTransaction = 1594,
            MatchedSupplierTransaction = 1595,
            OpenCustomerEntry = 1592,
            OpenSupplierEntry = 1593,
            Voucher = 105,
        }
        /// <summary>
        /// The three invoice-fee members are consecutive: TaxableInvoiceFee 610,
        /// NonTaxableInvoiceFee 611, ExportInvoiceFee 612. EuInvoiceFeeAccount is 3464, far from
        /// them.
        /// </summary>
        public enum Currency : int
        {
            Bank = 972,
            CompanyProcess = 1181,
            EuInvoiceFeeAccount = 3464,
            ExportInvoiceFee = 612,
            IncomingInvoiceFeeAccount = 2124,
            InterestAccount = 353,
            NonTaxableInvoiceFee = 611,
            ReminderAndInterestFeeAccount = 354,
            RemittanceAccount = 11,
            RemittanceFeeAccount = 1535,
            TaxableInvoiceFee = 610,
        }
        /// <summary>
        /// Four consecutive values, 2479 to 2482, in the order DebitResult, CreditResult,
        /// DebitBalance, CreditBalance. Source order is alphabetical and starts with CreditBalance.
        /// </summary>
        public enum CurrencyCorrection : int
        {
            CreditBalanceAccount = 2482,
            CreditResultAccount = 2480,
            DebitBalanceAccount = 2481,
            DebitResultAccount = 2479,
        }
        public enum CustomerBalance : int
        {
            AccountingPeriod = 168,
            CompanyProcess = 1085,
            Customer = 169,
        }
        /// <summary>
        /// Has 39 members. Thirty-eight fill 3151 to 3188 without a gap, and Customer sits alone at
        /// 3227. OrgUnit1 to OrgUnit6 are 3159 + N, and OrgUnit7 to OrgUnit12 are 3170 + N, so
        /// OrgUnit7 is 3177.
        /// </summary>
        public enum CustomerDocument : int
        {
            ApprovalOfficial = 3159,
            Associate = 3151,
            AssociateReference = 3188,
            Bank = 3183,
            Buyer = 3157,
            /// <summary>
            /// ClientResponsibleAccount1 and 2 are 3175 and 3176 next to OutlayAccount 3174, and
            /// ClientResponsibleAccount3 is 3185. Here the third account is only nine above the
            /// second.
            /// </summary>
            ClientResponsibleAccount1 = 3175,
            ClientResponsibleAccount2 = 3176,
            ClientResponsibleAccount3 = 3185,
            CompanyProcess = 3172,
            ContactFor = 3155,
            Country = 3153,
            Currency = 3166,
            Currency2 = 3187,
            Customer = 3227,
            FactoringCompany = 3186,
            InvoiceCustomer = 3167,
            Language = 3154,
            MainAssociate = 3171,
            Official = 3158,
            OrgUnit1 = 3160,
            OrgUnit10 = 3180,
            OrgUnit11 = 3181,
            OrgUnit12 = 3182,
            OrgUnit2 = 3161,
            OrgUnit3 = 3162,
            OrgUnit4 = 3163,
            OrgUnit5 = 3164,
            OrgUnit6 = 3165,
            OrgUnit7 = 3177,
            OrgUnit8 = 3178,
            OrgUnit9 = 3179,
            OutlayAccount = 3174,
            Participant = 3173,
            PaymentMethod = 3169,
            PaymentTerms = 3168,
            PostalAddress = 3152,
            RemittanceSupplier = 3170,
            Seller = 3156,
            VisitPostalAddress = 3184,
        }
        /// <summary>
        /// CustomerDocumentFormula.CustomerDocument 3226 lies between the last CustomerDocumentLine
        /// value 3225 and CustomerDocument.Customer 3227.
        /// </summary>
        public enum CustomerDocumentFormula : int
        {
            CustomerDocument = 3226,
        }
        /// <summary>
        /// Has 38 members. Thirty-seven fill 3189 to 3225 without a gap, and Country stands alone
        /// at 3546. OrgUnit1 to OrgUnit6 are 3197 + N, and OrgUnit7 to OrgUnit12 are 3204 + N.
        /// </summary>
        public enum CustomerDocumentLine : int
        {
            Account = 3197,
            AccountingPeriod = 3192,
            CompanyProcess = 3219,
            CostumerDocument = 3189,
            Country = 3546,
            CrossAccount = 3207,
            CrossCapitalAsset = 3208,
            CrossCustomer = 3205,
            CrossSupplier = 3206,
            Currency = 3195,
            Currency2 = 3225,
            Customer = 3191,
            CustomerBalance = 3193,
            DeliveryAssociate = 3220,
            Employee = 3210,
            Order = 3196,
            OrderJournal = 3204,
            OrgUnit1 = 3198,
            OrgUnit10 = 3214,
            OrgUnit11 = 3215,
            OrgUnit12 = 3216,
            OrgUnit2 = 3199,
            OrgUnit3 = 3200,
            OrgUnit4 = 3201,
            OrgUnit5 = 3202,
            OrgUnit6 = 3203,
            OrgUnit7 = 3211,
            OrgUnit8 = 3212,
            OrgUnit9 = 3213,
            Payment = 3224,
            PaymentMethod = 3221,
            PaymentTerms = 3209,
            TaxCode = 3223,
            Unit = 3222,
            UpdatedBatch = 3217,
            UpdatedVoucher = 3218,
            UpdateJournal = 3190,
            VoucherType = 3194,
        }
        public enum CustomerDocumentLog : int
        {
            Customer = 2623,
        }
        /// <summary>
        /// OrgUnit1 to OrgUnit6 are 159 to 164 and OrgUnit7 to OrgUnit12 are 1708 to 1713.
        /// ProductTransaction 3268 and ProductTransaction2 3269 are adjacent.
        /// </summary>
        public enum CustomerTransaction : int
        {
            AccountingPeriod = 156,
            CompanyProcess = 1083,
            /// <summary>
            /// Twelve enums each have a Country member whose values are adjacent: OpenCustomerEntry
            /// 3518, this one 3519, OpenSupplierEntry 3520, SupplierTransaction 3521,
            /// GeneralLedgerTransaction 3522, CapitalAssetTransaction 3523, AccountingTransaction
            /// 3524, OrderLine 3525, ProductTransaction 3526, ProductTransaction2 3527, Voucher
            /// 3528 and UpdatedVoucher 3529.
            /// </summary>
            Country = 3519,
            CrossCapitalAsset = 901,
            CrossCustomer = 741,
            CrossGeneralLedgerAccount = 743,
            CrossSupplier = 742,
            Currency = 158,
            Currency2 = 2916,
            Customer = 155,
            CustomerBalance = 592,
            DeliveryAssociate = 1625,
            Employee = 526,
            GeneralLedgerAccount = 165,
            Order = 1045,
            OrderJournal = 851,
            OrgUnit1 = 159,
            OrgUnit10 = 1711,
            OrgUnit11 = 1712,
            OrgUnit12 = 1713,
            OrgUnit2 = 160,
            OrgUnit3 = 161,
            OrgUnit4 = 162,
            OrgUnit5 = 163,
            OrgUnit6 = 164,
            OrgUnit7 = 1708,
            OrgUnit8 = 1709,
            OrgUnit9 = 1710,
            Payment = 3465,
            PaymentMethod = 2150,
            PaymentTerms = 822,
            ProductTransaction = 3268,
            ProductTransaction2 = 3269,
            RealisationJournalVoucherJournalNo = 3458,
            TaxCode = 2287,
            Unit = 2151,
            UpdatedBatch = 2251,
            UpdatedVoucher = 2252,
            UpdateJournal = 154,
            VoucherType = 157,
        }
        /// <summary>
        /// Forms a set with IntegerCompanyVariable 2234 and StringCompanyVariable 2236; each has
        /// only CompanyProcess, and this one is 2235.
        /// </summary>
        public enum DecimalCompanyVariable : int
        {
            CompanyProcess = 2235,
        }
        /// <summary>
        /// The three system-variable enums pair Namespace with SystemProcess: Integer has 2202 and
        /// 2239, this Decimal one 2203 and 2240, and String 2204 and 2241.
        /// </summary>
        public enum DecimalSystemVariable : int
        {
            Namespace = 2203,
            SystemProcess = 2240,
        }
        public enum DeclarationCode : int
        {
            BankPartner = 3003,
        }
        public enum DeliveryAddress : int
        {
            Associate = 2178,
            CompanyProcess = 2228,
            DeliveryAssociate = 2179,
        }
        /// <summary>
        /// Official1 956 and Official2 957 are adjacent, but Buyer 955 comes before them, so the
        /// two Official members are not the lowest values here.
        /// </summary>
        public enum DeliveryAlternative : int
        {
            Buyer = 955,
            CompanyProcess = 1140,
            Official1 = 956,
            Official2 = 957,
            Product = 407,
            SearchProduct = 3366,
            SourceCountry = 768,
            Supplier = 408,
            Unit = 918,
        }
        public enum DistributionKey : int
        {
            CompanyProcess = 1136,
        }
        /// <summary>
        /// DistributionKey 76 and OrgUnit1 to OrgUnit6 (77 to 82) form the run 76 to 82. OrgUnit7
        /// to OrgUnit12 are 1900 to 1905.
        /// </summary>
        public enum DistributionLine : int
        {
            CompanyProcess = 1137,
            DistributionKey = 76,
            OrgUnit1 = 77,
            OrgUnit10 = 1903,
            OrgUnit11 = 1904,
            OrgUnit12 = 1905,
            OrgUnit2 = 78,
            OrgUnit3 = 79,
            OrgUnit4 = 80,
            OrgUnit5 = 81,
            OrgUnit6 = 82,
            OrgUnit7 = 1900,
            OrgUnit8 = 1901,
            OrgUnit9 = 1902,
        }
        public enum Document : int
        {
            CompanyProcess = 1124,
            CreatedByAssociate = 925,
            MainDocument = 2175,
            Program = 655,
            Template = 2967,
            TemplateType = 2966,
        }
        /// <summary>
        /// Has 24 members. OrgUnit1 to OrgUnit6 are 724 to 729 and OrgUnit7 to OrgUnit12 are 1888
        /// to 1893.
        /// </summary>
        public enum DocumentLink : int
        {
            Appointment = 659,
            Associate = 657,
            CapitalAsset = 894,
            CompanyProcess = 1125,
            Contact = 760,
            CreatedByAssociate = 723,
            Document = 656,
            Order = 755,
            OrgUnit1 = 724,
            OrgUnit10 = 1891,
            OrgUnit11 = 1892,
            OrgUnit12 = 1893,
            OrgUnit2 = 725,
            OrgUnit3 = 726,
            OrgUnit4 = 727,
            OrgUnit5 = 728,
            OrgUnit6 = 729,
            OrgUnit7 = 1888,
            OrgUnit8 = 1889,
            OrgUnit9 = 1890,
            Product = 658,
            Resource = 923,
            ResourceReservation = 730,
            SearchProduct = 3372,
        }
        public enum EdiErrorMessage : int
        {
            CompanyProcess = 2233,
        }
        public enum EdiMessage : int
        {
            CompanyProcess = 1186,
        }
        public enum EdiTransactionLog : int
        {
            EdocumentInformation = 3083,
        }
        public enum ElectronicServicesTaxTerm : int
        {
            CompanyProcess = 3534,
        }
        /// <summary>
        /// Has a single Currency member (1661). ExchangeRate2 below has both Currency 2910 and
        /// Currency2 2909, with Currency2 numerically first.
        /// </summary>
        public enum ExchangeRate : int
        {
            CompanyProcess = 2099,
            Currency = 1661,
        }
        public enum ExchangeRate2 : int
        {
            CompanyProcess = 2911,
            Currency = 2910,
            Currency2 = 2909,
        }
        public enum ExternalConfiguration : int
        {
            CompanyProcess = 2232,
        }
        /// <summary>
        /// Eight members with no consecutive run longer than two; FeeAccount 2982 and VoucherSeries
        /// 2618 are examples of how far apart the values are.
        /// </summary>
        public enum FactoringCompany : int
        {
            CidBankAccount = 2617,
            CompanyProcess = 2102,
            CrossAccount = 2998,
            FactoringCustomer = 2999,
            FeeAccount = 2982,
            FixedAccountForNonReconciliatedPaymentReceived = 3463,
            VoucherSeries = 2618,
            VoucherType = 3144,
        }
        public enum FlowGroupMember : int
        {
            Associate = 2333,
            FlowGroup = 2320,
        }
        /// <summary>
        /// User 996, UserGroup 997 and IncludedInFolder 998 are consecutive. Company 2135 and
        /// CompanyGroup 2136 open a series that continues with Workspace 2137 and 2138, Window 2139
        /// and 2140, and PageElement 2141 and 2142.
        /// </summary>
        public enum Folder : int
        {
            Company = 2135,
            CompanyGroup = 2136,
            IncludedInFolder = 998,
            SystemProcess = 1208,
            User = 996,
            UserGroup = 997,
        }
        public enum Form : int
        {
            Company = 1633,
            CompanyGroup = 2134,
            ExternalReport = 1235,
            PrintLayout = 965,
            SystemProcess = 1224,
        }
        /// <summary>
        /// The From/To members fill 3248 to 3255, with Form at 3256. In each pair the To member is
        /// exactly four above the From member: Customer 3248 and 3252, Supplier 3249 and 3253,
        /// Account 3250 and 3254, CapitalAsset 3251 and 3255.
        /// </summary>
        public enum FormChoice : int
        {
            CompanyProcess = 1198,
            Form = 3256,
            FromAccount = 3250,
            FromCapitalAsset = 3251,
            FromCustomer = 3248,
            FromSupplier = 3249,
            ToAccount = 3254,
            ToCapitalAsset = 3255,
            ToCustomer = 3252,
            ToSupplier = 3253,
        }
        public enum FormElement : int
        {
            Form = 349,
            Namespace = 2208,
            SystemProcess = 1225,
        }
        /// <summary>
        /// Has 63 members. FreeInformation2 and FreeInformation3 declare the same 63 names, but the
        /// values cannot be mapped between the three by a fixed offset. Associate is 2341, 2379 and
        /// 2417 (+38 each time), Address is 3091, 3106 and 3121 (+15), and SearchProduct falls,
        /// 3327, 3326 and 3325.
        /// </summary>
        public enum FreeInformation1 : int
        {
            AccountingPeriod = 2374,
            Address = 3091,
            AllAccountingTransaction = 3098,
            Appointment = 2373,
            Associate = 2341,
            BankAccount = 3096,
            Batch = 2377,
            Budget = 2371,
            BudgetLine = 2372,
            CapitalAsset = 2765,
            CapitalAssetTransaction = 2370,
            Customer = 2342,
            CustomerTransaction = 2367,
            DeliveryAlternative = 2361,
            Document = 3094,
            DocumentLink = 3095,
            Employee = 2344,
            /// <summary>
            /// This enum's own name appears among its members: FreeInformation1.FreeInformation1 is
            /// 2607. The other two enums use 2610 to 2612 and 2613 to 2615 for the same three
            /// names.
            /// </summary>
            FreeInformation1 = 2607,
            FreeInformation2 = 2608,
            FreeInformation3 = 2609,
            GeneralLedgerAccount = 2365,
            GeneralLedgerTransaction = 2369,
            Order = 2357,
            OrderJournal = 2363,
            OrderLine = 2358,
            /// <summary>
            /// In this enum OrgUnit1 to OrgUnit12 are consecutive, 2345 to 2356 (2344 + N). The
            /// same members are 2383 + N − 1 in FreeInformation2 and 2421 + N − 1 in
            /// FreeInformation3.
            /// </summary>
            OrgUnit1 = 2345,
            OrgUnit10 = 2354,
            OrgUnit11 = 2355,
            OrgUnit12 = 2356,
            OrgUnit2 = 2346,
            OrgUnit3 = 2347,
            OrgUnit4 = 2348,
            OrgUnit5 = 2349,
            OrgUnit6 = 2350,
            OrgUnit7 = 2351,
            OrgUnit8 = 2352,
            OrgUnit9 = 2353,
            Participant = 3090,
            PriceAndDiscountMatrix = 2766,
            Product = 2359,
            ProductCategory = 2624,
            ProductTransaction = 2364,
            ProductTransaction2 = 3131,
            Program = 3092,
            Proxy = 3097,
            RealisationJournal = 3099,
            RealisationJournalLine = 3100,
            Resource = 3086,
            SearchProduct = 3327,
            Shipment = 2768,
            StatisticsPeriod = 2376,
            StockBalance = 2767,
            Structure = 2360,
            Supplier = 2343,
            SupplierTransaction = 2368,
            TaxTerm = 2375,
            Template = 3093,
            TimeScheduleBalance = 3089,
            TimeScheduleCalendarPeriod = 3088,
            TimeScheduleGroup = 3087,
            UpdatedJournal = 2366,
            Voucher = 2378,
            Warehouse = 2362,
        }
        /// <summary>
        /// Has the same names as FreeInformation1. Most values in 2379 to 2416 lie 38 above their
        /// FreeInformation1 counterparts, but CapitalAsset (2769), StockBalance (2771) and the 3xxx
        /// members follow their own steps.
        /// </summary>
        public enum FreeInformation2 : int
        {
            AccountingPeriod = 2412,
            Address = 3106,
            AllAccountingTransaction = 3113,
            Appointment = 2411,
            Associate = 2379,
            BankAccount = 3111,
            Batch = 2415,
            Budget = 2409,
            BudgetLine = 2410,
            CapitalAsset = 2769,
            CapitalAssetTransaction = 2408,
            Customer = 2380,
            CustomerTransaction = 2405,
            DeliveryAlternative = 2399,
            Document = 3109,
            DocumentLink = 3110,
            Employee = 2382,
            FreeInformation1 = 2610,
            FreeInformation2 = 2611,
            FreeInformation3 = 2612,
            GeneralLedgerAccount = 2403,
            GeneralLedgerTransaction = 2407,
            Order = 2395,
            OrderJournal = 2401,
            OrderLine = 2396,
            OrgUnit1 = 2383,
            OrgUnit10 = 2392,
            OrgUnit11 = 2393,
            OrgUnit12 = 2394,
            OrgUnit2 = 2384,
            OrgUnit3 = 2385,
            OrgUnit4 = 2386,
            OrgUnit5 = 2387,
            OrgUnit6 = 2388,
            OrgUnit7 = 2389,
            OrgUnit8 = 2390,
            OrgUnit9 = 2391,
            Participant = 3105,
            PriceAndDiscountMatrix = 2770,
            Product = 2397,
            ProductCategory = 2625,
            ProductTransaction = 2402,
            ProductTransaction2 = 3132,
            Program = 3107,
            Proxy = 3112,
            RealisationJournal = 3114,
            RealisationJournalLine = 3115,
            Resource = 3101,
            SearchProduct = 3326,
            Shipment = 2772,
            StatisticsPeriod = 2414,
            StockBalance = 2771,
            Structure = 2398,
            Supplier = 2381,
            SupplierTransaction = 2406,
            TaxTerm = 2413,
            Template = 3108,
            TimeScheduleBalance = 3104,
            TimeScheduleCalendarPeriod = 3103,
            TimeScheduleGroup = 3102,
            UpdatedJournal = 2404,
            Voucher = 2416,
            Warehouse = 2400,
        }
        /// <summary>
        /// Has the same names again. Voucher is 2454 here against 2416 and 2378 in the other two,
        /// while ProductTransaction2 rises by one only, 3131, 3132, 3133.
        /// </summary>
        public enum FreeInformation3 : int
        {
            AccountingPeriod = 2450,
            Address = 3121,
            AllAccountingTransaction = 3128,
            Appointment = 2449,
            Associate = 2417,
            BankAccount = 3126,
            Batch = 2453,
            Budget = 2447,
            BudgetLine = 2448,
            CapitalAsset = 2773,
            CapitalAssetTransaction = 2446,
            Customer = 2418,
            CustomerTransaction = 2443,
            DeliveryAlternative = 2437,
            Document = 3124,
            DocumentLink = 3125,
            Employee = 2420,
            FreeInformation1 = 2613,
            FreeInformation2 = 2614,
            FreeInformation3 = 2615,
            GeneralLedgerAccount = 2441,
            GeneralLedgerTransaction = 2445,
            Order = 2433,
            OrderJournal = 2439,
            OrderLine = 2434,
            OrgUnit1 = 2421,
            OrgUnit10 = 2430,
            OrgUnit11 = 2431,
            OrgUnit12 = 2432,
            OrgUnit2 = 2422,
            OrgUnit3 = 2423,
            OrgUnit4 = 2424,
            OrgUnit5 = 2425,
            OrgUnit6 = 2426,
            OrgUnit7 = 2427,
            OrgUnit8 = 2428,
            OrgUnit9 = 2429,
            Participant = 3120,
            PriceAndDiscountMatrix = 2774,
            Product = 2435,
            ProductCategory = 2626,
            ProductTransaction = 2440,
            ProductTransaction2 = 3133,
            Program = 3122,
            Proxy = 3127,
            RealisationJournal = 3129,
            RealisationJournalLine = 3130,
            Resource = 3116,
            SearchProduct = 3325,
            Shipment = 2776,
            StatisticsPeriod = 2452,
            StockBalance = 2775,
            Structure = 2436,
            Supplier = 2419,
            SupplierTransaction = 2444,
            TaxTerm = 2451,
            Template = 3123,
            TimeScheduleBalance = 3119,
            TimeScheduleCalendarPeriod = 3118,
            TimeScheduleGroup = 3117,
            UpdatedJournal = 2442,
            Voucher = 2454,
            Warehouse = 2438,
        }
        /// <summary>
        /// OrgUnit1 to OrgUnit6 are 231 to 236 and OrgUnit7 to OrgUnit12 are 1846 to 1851.
        /// DistributionKey 237 directly follows OrgUnit6.
        /// </summary>
        public enum GeneralLedgerAccount : int
        {
            AccountGroup = 228,
            AccountTemplate = 1611,
            CompanyProcess = 1093,
            Currency = 230,
            Currency2 = 2919,
            DistributionKey = 237,
            OrgUnit1 = 231,
            OrgUnit10 = 1849,
            OrgUnit11 = 1850,
            OrgUnit12 = 1851,
            OrgUnit2 = 232,
            OrgUnit3 = 233,
            OrgUnit4 = 234,
            OrgUnit5 = 235,
            OrgUnit6 = 236,
            OrgUnit7 = 1846,
            OrgUnit8 = 1847,
            OrgUnit9 = 1848,
            Product = 529,
            SearchProduct = 3378,
            TaxCode = 229,
        }
        /// <summary>
        /// GeneralLedgerBalance.CompanyProcess is 1096, and the org-unit balance enums continue
        /// that count: CompanyProcess is 1096 + N for N = 1 to 6 (1097 to 1102).
        /// </summary>
        public enum GeneralLedgerBalance : int
        {
            AccountingPeriod = 258,
            CompanyProcess = 1096,
            GeneralLedgerAccount = 259,
        }
        /// <summary>
        /// For N = 1 to 6, the GeneralLedgerBalanceForOrgUnitN enums follow AccountingPeriod = 297
        /// + 4N, OrgUnitN = 298 + 4N, GeneralLedgerAccount = 299 + 4N, GeneralLedgerBalance = 583 +
        /// N. Here N = 1 gives 301, 302, 303 and 584. Each enum names its org-unit member
        /// differently (OrgUnit1, OrgUnit2 …), so shared code cannot read one common member name.
        /// </summary>
        public enum GeneralLedgerBalanceForOrgUnit1 : int
        {
            AccountingPeriod = 301,
            CompanyProcess = 1097,
            GeneralLedgerAccount = 303,
            GeneralLedgerBalance = 584,
            OrgUnit1 = 302,
        }
        /// <summary>
        /// For N = 7 to 12 the layout changes order: OrgUnitN = 1758 + 4N, GeneralLedgerAccount =
        /// 1759 + 4N, AccountingPeriod = 1760 + 4N, GeneralLedgerBalance = 1761 + 4N, and
        /// CompanyProcess = 1857 + N. Here N = 10 gives 1798, 1799, 1800, 1801 and 1867.
        /// </summary>
        public enum GeneralLedgerBalanceForOrgUnit10 : int
        {
            AccountingPeriod = 1800,
            CompanyProcess = 1867,
            GeneralLedgerAccount = 1799,
            GeneralLedgerBalance = 1801,
            OrgUnit10 = 1798,
        }
        public enum GeneralLedgerBalanceForOrgUnit11 : int
        {
            AccountingPeriod = 1804,
            CompanyProcess = 1868,
            GeneralLedgerAccount = 1803,
            GeneralLedgerBalance = 1805,
            OrgUnit11 = 1802,
        }
        public enum GeneralLedgerBalanceForOrgUnit12 : int
        {
            AccountingPeriod = 1808,
            CompanyProcess = 1869,
            GeneralLedgerAccount = 1807,
            GeneralLedgerBalance = 1809,
            OrgUnit12 = 1806,
        }
        /// <summary>
        /// N = 2 of the lower formula: 305, 306, 307, GeneralLedgerBalance 585 and CompanyProcess
        /// 1098. The source order of these enums is 1, 10, 11, 12, 2 …, so neighbours in the file
        /// are not neighbours in N.
        /// </summary>
        public enum GeneralLedgerBalanceForOrgUnit2 : int
        {
            AccountingPeriod = 305,
            CompanyProcess = 1098,
            GeneralLedgerAccount = 307,
            GeneralLedgerBalance = 585,
            OrgUnit2 = 306,
        }
        public enum GeneralLedgerBalanceForOrgUnit3 : int
        {
            AccountingPeriod = 309,
            CompanyProcess = 1099,
            GeneralLedgerAccount = 311,
            GeneralLedgerBalance = 586,
            OrgUnit3 = 310,
        }
        public enum GeneralLedgerBalanceForOrgUnit4 : int
        {
            AccountingPeriod = 313,
            CompanyProcess = 1100,
            GeneralLedgerAccount = 315,
            GeneralLedgerBalance = 587,
            OrgUnit4 = 314,
        }
        public enum GeneralLedgerBalanceForOrgUnit5 : int
        {
            AccountingPeriod = 317,
            CompanyProcess = 1101,
            GeneralLedgerAccount = 319,
            GeneralLedgerBalance = 588,
            OrgUnit5 = 318,
        }
        public enum GeneralLedgerBalanceForOrgUnit6 : int
        {
            AccountingPeriod = 321,
            CompanyProcess = 1102,
            GeneralLedgerAccount = 323,
            GeneralLedgerBalance = 589,
            OrgUnit6 = 322,
        }
        /// <summary>
        /// N = 7 of the upper formula: OrgUnit7 1786, GeneralLedgerAccount 1787, AccountingPeriod
        /// 1788, GeneralLedgerBalance 1789, CompanyProcess 1864.
        /// </summary>
        public enum GeneralLedgerBalanceForOrgUnit7 : int
        {
            AccountingPeriod = 1788,
            CompanyProcess = 1864,
            GeneralLedgerAccount = 1787,
            GeneralLedgerBalance = 1789,
            OrgUnit7 = 1786,
        }
        public enum GeneralLedgerBalanceForOrgUnit8 : int
        {
            AccountingPeriod = 1792,
            CompanyProcess = 1865,
            GeneralLedgerAccount = 1791,
            GeneralLedgerBalance = 1793,
            OrgUnit8 = 1790,
        }
        public enum GeneralLedgerBalanceForOrgUnit9 : int
        {
            AccountingPeriod = 1796,
            CompanyProcess = 1866,
            GeneralLedgerAccount = 1795,
            GeneralLedgerBalance = 1797,
            OrgUnit9 = 1794,
        }
        /// <summary>
        /// Has 63 members. GeneralLedgerBalance1 to 6 are 596 to 601 and GeneralLedgerBalance7 to
        /// 12 are 2118 to 2123, unlike AccountingTransaction where all twelve are consecutive.
        /// OrgUnit1 to OrgUnit6 are 249 to 254 and OrgUnit7 to OrgUnit12 are 1858 to 1863.
        /// </summary>
        public enum GeneralLedgerTransaction : int
        {
            AccountingPeriod = 244,
            CapitalAsset = 936,
            CompanyProcess = 1095,
            Country = 3522,
            CrossCapitalAsset = 910,
            CrossCustomer = 257,
            CrossGeneralLedgerAccount = 714,
            CrossSupplier = 713,
            Currency = 247,
            Currency2 = 2920,
            Customer = 255,
            ElectronicServicesTaxTerm = 3535,
            Employee = 256,
            GeneralLedgerAccount = 243,
            GeneralLedgerBalance = 595,
            GeneralLedgerBalance1 = 596,
            GeneralLedgerBalance10 = 2121,
            GeneralLedgerBalance11 = 2122,
            GeneralLedgerBalance12 = 2123,
            GeneralLedgerBalance2 = 597,
            GeneralLedgerBalance3 = 598,
            GeneralLedgerBalance4 = 599,
            GeneralLedgerBalance5 = 600,
            GeneralLedgerBalance6 = 601,
            GeneralLedgerBalance7 = 2118,
            GeneralLedgerBalance8 = 2119,
            GeneralLedgerBalance9 = 2120,
            Order = 398,
            OrderJournal = 854,
            OrgUnit1 = 249,
            OrgUnit10 = 1861,
            OrgUnit11 = 1862,
            OrgUnit12 = 1863,
            OrgUnit2 = 250,
            OrgUnit3 = 251,
            OrgUnit4 = 252,
            OrgUnit5 = 253,
            OrgUnit6 = 254,
            OrgUnit7 = 1858,
            OrgUnit8 = 1859,
            OrgUnit9 = 1860,
            Product = 399,
            ProductTransaction = 3272,
            ProductTransaction2 = 3273,
            /// <summary>
            /// The four order/invoice members interleave the two product-transaction names:
            /// ProductTransactionOrderNo 3432, ProductTransaction2OrderNo 3433,
            /// ProductTransactionInvoiceNo 3434, ProductTransaction2InvoiceNo 3435.
            /// </summary>
            ProductTransaction2InvoiceNo = 3435,
            ProductTransaction2OrderNo = 3433,
            ProductTransactionInvoiceNo = 3434,
            ProductTransactionOrderNo = 3432,
            RealisationJournal = 3508,
            RealisationJournalLine = 3498,
            RealisationJournalLineOrderNo = 3436,
            RealisationJournalLineValueDate = 3460,
            RealisationJournalLineVoucherJournalNo = 3437,
            RealisationJournalVoucherJournalNo = 3456,
            SearchProduct = 3377,
            Supplier = 829,
            TaxCode = 248,
            TaxTerm = 245,
            Unit = 2156,
            UpdatedBatch = 2257,
            UpdatedVoucher = 2258,
            UpdateJournal = 242,
            VoucherType = 246,
        }
        /// <summary>
        /// Three members with unrelated values: Associate 763, CompanyProcess 1117 and Resource
        /// 2606.
        /// </summary>
        public enum Holiday : int
        {
            Associate = 763,
            CompanyProcess = 1117,
            Resource = 2606,
        }
        /// <summary>
        /// ImportBasis, ImportDocumentBasis and ImportLineBasis refer to one another by member
        /// name. Their values mostly fall in 2952 to 2961, plus Currency 3000, Supplier 3001 and
        /// ImportLineBasis.Order 3002.
        /// </summary>
        public enum ImportBasis : int
        {
            ImportDocumentBasis = 2956,
            ImportLineBasis = 2952,
            Order = 2960,
        }
        public enum ImportDocumentBasis : int
        {
            Currency = 3000,
            Customer = 2958,
            ImportBasis = 2954,
            ImportLineBasis = 2955,
            RemittanceSupplier = 2959,
            Supplier = 3001,
        }
        public enum ImportLineBasis : int
        {
            ImportBasis = 2953,
            ImportDocumentBasis = 2957,
            Order = 3002,
            Product = 2961,
            SearchProduct = 3345,
        }
        public enum InformationNeed : int
        {
            Associate = 675,
            CompanyProcess = 1080,
            InformationType = 674,
        }
        public enum InformationType : int
        {
            AggregatedInformationType = 673,
            CompanyProcess = 1079,
        }
        public enum IntegerCompanyVariable : int
        {
            CompanyProcess = 2234,
        }
        public enum IntegerSystemVariable : int
        {
            Namespace = 2202,
            SystemProcess = 2239,
        }
        public enum InterestLine : int
        {
            Customer = 2527,
            OnOrder = 2528,
        }
        public enum InvestmentTax : int
        {
            BasisAccount = 21,
            CompanyProcess = 1194,
            InvestmentTaxAccount = 20,
        }
        /// <summary>
        /// Product 475 and Warehouse 476 are adjacent. Location 2289 and SearchProduct 3357 lie
        /// elsewhere.
        /// </summary>
        public enum ItemLocation : int
        {
            CompanyProcess = 1151,
            Location = 2289,
            Product = 475,
            SearchProduct = 3357,
            Warehouse = 476,
        }
        /// <summary>
        /// The OrderLine-related members are consecutive, Product 3380 to
        /// OrderLineProductStockLocation 3385, while ItemLocation 3310 and
        /// LocationBalanceStockLocation 3396 are separate.
        /// </summary>
        public enum ItemLocationBalance : int
        {
            ItemLocation = 3310,
            LocationBalanceStockLocation = 3396,
            OrderLineProductStock = 3382,
            OrderLineProductStockLocation = 3385,
            OrderLineProductToStock = 3383,
            OrderLineStockLocation = 3384,
            Product = 3380,
            ProductWarehouse = 3381,
        }
        public enum Job : int
        {
            Company = 1650,
            PrinterSetup = 2227,
            SystemProcess = 2104,
            User = 1653,
            Window = 1651,
            WindowElement = 1652,
        }
        public enum JobParameter : int
        {
            Job = 1654,
            SystemProcess = 2105,
        }
        public enum JobRow : int
        {
            Job = 1655,
            SystemProcess = 2106,
        }
        public enum Language : int
        {
            CompanyProcess = 1179,
        }
        public enum Limitation : int
        {
            LimitationGroup = 2336,
        }
        public enum Location : int
        {
            Warehouse = 3284,
        }
        /// <summary>
        /// LocationBalance continues where ItemLocationBalance stops: Product 3386, OrderLineStock
        /// 3387, OrderLineToStock 3388, OrderLineStockLocation 3389, ItemLocationStockLocation
        /// 3390. Location 3311 sits next to ItemLocationBalance.ItemLocation 3310.
        /// </summary>
        public enum LocationBalance : int
        {
            ItemLocationStockLocation = 3390,
            Location = 3311,
            OrderLineStock = 3387,
            OrderLineStockLocation = 3389,
            OrderLineToStock = 3388,
            Product = 3386,
        }
        /// <summary>
        /// InvoiceTransaction 166 and PaymentTransaction 167 are adjacent.
        /// MatchedSupplierTransaction uses 215 and 216 for the same two names.
        /// </summary>
        public enum MatchedCustomerTransaction : int
        {
            CompanyProcess = 1084,
            InvoiceTransaction = 166,
            PaymentTransaction = 167,
        }
        public enum MatchedSupplierTransaction : int
        {
            CompanyProcess = 1088,
            InvoiceTransaction = 215,
            PaymentTransaction = 216,
        }
        public enum Namespace : int
        {
            SystemProcess = 2238,
        }
        public enum NotificationCode : int
        {
            BankPartner = 2790,
        }
        /// <summary>
        /// Has 38 members. OrgUnit1 to OrgUnit6 are 146 to 151 and OrgUnit7 to OrgUnit12 are 1702
        /// to 1707. Currency is 145 and Currency2 is 2915.
        /// </summary>
        public enum OpenCustomerEntry : int
        {
            AccountingPeriod = 143,
            CompanyProcess = 1082,
            Country = 3518,
            CrossCapitalAsset = 900,
            CrossCustomer = 738,
            CrossGeneralLedgerAccount = 740,
            CrossSupplier = 739,
            Currency = 145,
            Currency2 = 2915,
            Customer = 142,
            CustomerBalance = 591,
            DeliveryAssociate = 1624,
            Employee = 525,
            GeneralLedgerAccount = 152,
            Order = 1044,
            OrderJournal = 850,
            OrgUnit1 = 146,
            OrgUnit10 = 1705,
            OrgUnit11 = 1706,
            OrgUnit12 = 1707,
            OrgUnit2 = 147,
            OrgUnit3 = 148,
            OrgUnit4 = 149,
            OrgUnit5 = 150,
            OrgUnit6 = 151,
            OrgUnit7 = 1702,
            OrgUnit8 = 1703,
            OrgUnit9 = 1704,
            Payment = 2295,
            PaymentMethod = 2148,
            PaymentTerms = 821,
            TaxCode = 2286,
            Unit = 2149,
            UpdatedBatch = 2249,
            UpdatedVoucher = 2250,
            UpdateJournal = 141,
            VoucherType = 144,
        }
        /// <summary>
        /// OrgUnit1 to OrgUnit6 are 194 to 199 and OrgUnit7 to OrgUnit12 are 1714 to 1719. Supplier
        /// 189 is the lowest value, so Enum.GetValues starts with it, not with AccountingPeriod.
        /// </summary>
        public enum OpenSupplierEntry : int
        {
            AccountingPeriod = 190,
            ApprovalOfficial = 193,
            Bank = 2327,
            ChargeDebitCurrency = 2328,
            CompanyProcess = 1086,
            Country = 3520,
            CrossCapitalAsset = 902,
            CrossCustomer = 744,
            CrossGeneralLedgerAccount = 746,
            CrossSupplier = 745,
            Currency = 192,
            Currency2 = 2917,
            DeliveryAssociate = 1626,
            EftDeclarationCode = 2986,
            GeneralLedgerAccount = 200,
            Order = 1046,
            OrderJournal = 852,
            OrgUnit1 = 194,
            OrgUnit10 = 1717,
            OrgUnit11 = 1718,
            OrgUnit12 = 1719,
            OrgUnit2 = 195,
            OrgUnit3 = 196,
            OrgUnit4 = 197,
            OrgUnit5 = 198,
            OrgUnit6 = 199,
            OrgUnit7 = 1714,
            OrgUnit8 = 1715,
            OrgUnit9 = 1716,
            Payment = 1239,
            PaymentMethod = 2152,
            PaymentTerms = 823,
            PreviousVoucher = 1434,
            Supplier = 189,
            SupplierBalance = 593,
            Unit = 2153,
            UpdatedBatch = 2253,
            UpdatedVoucher = 2254,
            UpdateJournal = 188,
            VoucherType = 191,
        }
        /// <summary>
        /// Has 49 members. OrgUnit1 to OrgUnit6 are 490 to 495 and OrgUnit7 to OrgUnit12 are 1930
        /// to 1935. PostalAddress 643 and DeliveryPostalAddress 644 are adjacent.
        /// </summary>
        public enum Order : int
        {
            CapitalAsset = 2340,
            CompanyProcess = 1156,
            Contact1 = 970,
            Contact2 = 2279,
            CostCurrency = 813,
            Country = 485,
            Currency = 502,
            Customer = 484,
            DeliveryAssociate = 497,
            DeliveryCountry = 498,
            DeliveryLanguage = 499,
            DeliveryPostalAddress = 644,
            DeliveryVisitPostalAddress = 2980,
            DeviateProduct = 926,
            DeviateSearchProduct = 3353,
            Employee = 794,
            FactoringCompany = 2588,
            InvoiceCustomer = 501,
            Language = 486,
            MainOrder = 820,
            Official = 489,
            OrderBasis = 1051,
            OrderLine = 2777,
            OrgUnit1 = 490,
            OrgUnit10 = 1933,
            OrgUnit11 = 1934,
            OrgUnit12 = 1935,
            OrgUnit2 = 491,
            OrgUnit3 = 492,
            OrgUnit4 = 493,
            OrgUnit5 = 494,
            OrgUnit6 = 495,
            OrgUnit7 = 1930,
            OrgUnit8 = 1931,
            OrgUnit9 = 1932,
            PaymentMethod = 1063,
            PaymentTerms = 503,
            PeriodKey = 3229,
            PostalAddress = 643,
            PriceFromSupplier = 528,
            RemittanceSupplier = 737,
            SellerOrBuyer = 488,
            ShipToAssociate = 2622,
            Supplier = 487,
            TaxCode = 496,
            TransferToWarehouse = 622,
            TransportAgreement = 1636,
            VoucherSeries = 846,
            Warehouse = 500,
        }
        public enum OrderAttachment : int
        {
            Order = 3479,
        }
        /// <summary>
        /// Has 80 members, many with underscore suffixes _InvoiceNo, _OrderNo and
        /// _OrderNoAndInvoiceNo. The suffix does not fix the value:
        /// CustomerTransaction_OrderNoAndInvoiceNo is 2798 but
        /// CapitalAssetTransaction_OrderNoAndInvoiceNo is 2906. OrgUnit1 to OrgUnit6 are 2659 to
        /// 2664 and OrgUnit7 to OrgUnit12 are 2688 to 2693.
        /// </summary>
        public enum OrderDocument : int
        {
            CapitalAsset = 2694,
            CapitalAssetTransaction_InvoiceNo = 2905,
            CapitalAssetTransaction_OrderNo = 2803,
            CapitalAssetTransaction_OrderNoAndInvoiceNo = 2906,
            CompanyProcess = 2686,
            Contact1 = 2685,
            Contact2 = 2695,
            CostCurrency = 2679,
            Country = 2654,
            CreatedByUser = 2683,
            Currency = 2675,
            Customer = 2652,
            CustomerTransaction_InvoiceNo = 2823,
            CustomerTransaction_OrderNo = 2822,
            CustomerTransaction_OrderNoAndInvoiceNo = 2798,
            DeliveryAssociate = 2667,
            DeliveryCountry = 2669,
            DeliveryLanguage = 2670,
            DeliveryPostalAddress = 2668,
            DeviateProduct = 2682,
            DeviateSearchProduct = 3347,
            Employee = 2678,
            FactoringCompany = 2696,
            GeneralLedgerTransaction_InvoiceNo = 2831,
            GeneralLedgerTransaction_OrderNo = 2830,
            GeneralLedgerTransaction_OrderNoAndInvoiceNo = 2802,
            InvoiceCustomer = 2673,
            Language = 2655,
            MainOrder = 2680,
            MainOrderDocument = 2759,
            Official = 2658,
            OpenCustomerEntry_InvoiceNo = 2825,
            OpenCustomerEntry_OrderNo = 2824,
            OpenCustomerEntry_OrderNoAndInvoiceNo = 2799,
            OpenSupplierEntry_InvoiceNo = 2829,
            OpenSupplierEntry_OrderNo = 2828,
            OpenSupplierEntry_OrderNoAndInvoiceNo = 2801,
            Order = 2762,
            Order_InvoiceNo = 2797,
            OrderBasis = 2665,
            OrgUnit1 = 2659,
            OrgUnit10 = 2691,
            OrgUnit11 = 2692,
            OrgUnit12 = 2693,
            OrgUnit2 = 2660,
            OrgUnit3 = 2661,
            OrgUnit4 = 2662,
            OrgUnit5 = 2663,
            OrgUnit6 = 2664,
            OrgUnit7 = 2688,
            OrgUnit8 = 2689,
            OrgUnit9 = 2690,
            PaymentMethod = 2677,
            PaymentTerms = 2676,
            PeriodKey = 3233,
            PostalAddress = 2653,
            PriceFromSupplier = 2684,
            ProductTransaction_InvoiceNo = 2833,
            ProductTransaction_OrderNo = 2832,
            ProductTransaction_OrderNoAndInvoiceNo = 2804,
            RemittanceSupplier = 2674,
            SellerOrBuyer = 2657,
            ShipToAssociate = 2697,
            Supplier = 2656,
            SupplierTransaction_InvoiceNo = 2827,
            SupplierTransaction_OrderNo = 2826,
            SupplierTransaction_OrderNoAndInvoiceNo = 2800,
            TaxCode = 2666,
            TransferToWarehouse = 2672,
            TransportAgreement = 2687,
            UpdatedVoucher_CrossReference = 2839,
            UpdatedVoucher_InvoiceNo = 2838,
            UpdatedVoucher_OrderNo = 2837,
            UpdatedVoucher_OrderNoAndInvoiceNo = 2806,
            Voucher_CrossReference = 2836,
            Voucher_InvoiceNo = 2835,
            Voucher_OrderNo = 2834,
            Voucher_OrderNoAndInvoiceNo = 2805,
            VoucherSeries = 2681,
            Warehouse = 2671,
        }
        public enum OrderDocumentAttachment : int
        {
            OrderAttachment = 3481,
            OrderDocument = 3480,
        }
        public enum OrderDocumentFormula : int
        {
            OrderDocument = 2749,
        }
        /// <summary>
        /// Has 89 members. Many names repeat those of OrderLine, but with unrelated values (Order
        /// is 2699 here and 504 in OrderLine). OrgUnit1 to OrgUnit6 are 2714 to 2719 and OrgUnit7
        /// to OrgUnit12 are 2724 to 2729.
        /// </summary>
        public enum OrderDocumentLine : int
        {
            AllocatedOrder = 2722,
            Appointment = 2748,
            Barcode = 2734,
            CapitalAsset = 2745,
            CapitalAssetTransaction = 2818,
            CapitalAssetTransaction_InvoiceNo = 2907,
            CapitalAssetTransaction_OrderNo = 2817,
            CapitalAssetTransaction_OrderNoAndInvoiceNo = 2908,
            CompanyProcess = 2740,
            CostCurrency = 2732,
            Country = 3547,
            Currency = 2709,
            Customer = 2701,
            CustomerTransaction = 2743,
            CustomerTransaction_InvoiceNo = 2841,
            CustomerTransaction_OrderNo = 2840,
            CustomerTransaction_OrderNoAndInvoiceNo = 2808,
            DeliveryAlternative = 2730,
            DeliveryAssociate = 2733,
            Employee = 2700,
            FromStockBalance = 2735,
            FromStockChangeNotOnPurchase = 2737,
            FromStockChangeOnPurchase = 2738,
            GeneralLedgerTransaction = 2816,
            GeneralLedgerTransaction_InvoiceNO = 2849,
            GeneralLedgerTransaction_OrderNo = 2848,
            GeneralLedgerTransaction_OrderNoAndInvoiceNo = 2815,
            InvoiceCustomer = 2702,
            Location = 2723,
            Official = 2713,
            OpenCustomerEntry = 2810,
            OpenCustomerEntry_InvoiceNo = 2843,
            OpenCustomerEntry_OrderNo = 2842,
            OpenCustomerEntry_OrderNoAndInvoiceNo = 2809,
            OpenSupplierEntry = 2814,
            OpenSupplierEntry_InvoiceNo = 2847,
            OpenSupplierEntry_OrderNo = 2846,
            OpenSupplierEntry_OrderNoAndInvoiceNo = 2813,
            Order = 2699,
            Order_InvoiceNo = 2807,
            OrderDocument = 2698,
            OrgUnit1 = 2714,
            OrgUnit10 = 2727,
            OrgUnit11 = 2728,
            OrgUnit12 = 2729,
            OrgUnit2 = 2715,
            OrgUnit3 = 2716,
            OrgUnit4 = 2717,
            OrgUnit5 = 2718,
            OrgUnit6 = 2719,
            OrgUnit7 = 2724,
            OrgUnit8 = 2725,
            OrgUnit9 = 2726,
            OtherShipment = 2731,
            PeriodKey = 3234,
            Product = 2704,
            ProductCustomer = 2705,
            ProductTransaction_InvoiceNo = 2851,
            ProductTransaction_OrderNo = 2850,
            ProductTransaction_OrderNoAndInvoiceNo = 2819,
            Resource = 2720,
            SearchProduct = 3346,
            SellerOrBuyer = 2712,
            Shipment = 2721,
            StatisticsPeriod = 2741,
            StructureHeadOrderLine = 2747,
            Supplier = 2703,
            SupplierTransaction = 2812,
            SupplierTransaction_InvoiceNo = 2845,
            SupplierTransaction_OrderNo = 2844,
            SupplierTransaction_OrderNoAndInvoiceNo = 2811,
            TaxAndAccGroup = 3491,
            TaxAndAccountingInformation = 2710,
            TaxCode = 2711,
            ToStockBalance = 2736,
            ToStockChange = 2739,
            TransferToOrder = 2742,
            TransferToWarehouse = 2707,
            TransportAgreement = 2744,
            Unit = 2708,
            UpdatedVoucher_CrossReference = 2857,
            UpdatedVoucher_InvoiceNo = 2856,
            UpdatedVoucher_OrderNo = 2855,
            UpdatedVoucher_OrderNoAndInvoiceNo = 2821,
            Voucher_CrossReference = 2854,
            Voucher_InvoiceNo = 2853,
            Voucher_OrderNo = 2852,
            Voucher_OrderNoAndInvoiceNo = 2820,
            Warehouse = 2706,
        }
        public enum OrderJournal : int
        {
            CompanyProcess = 1164,
        }
        /// <summary>
        /// Has 60 members. OrgUnit1 to OrgUnit6 are 512 to 517 and OrgUnit7 to OrgUnit12 are 1762
        /// to 1767. The four Allocated…Lines/WithAllLines members fill 2968 to 2971 in a different
        /// order from their source order.
        /// </summary>
        public enum OrderLine : int
        {
            AllocatedOrder = 1025,
            AllocatedPurchaseOrderLines = 2970,
            AllocatedPurchaseOrderWithAllLines = 2968,
            AllocatedSalesOrderLines = 2971,
            AllocatedSalesOrdersWithAllLines = 2969,
            Appointment = 2529,
            Barcode = 835,
            CapitalAsset = 2300,
            CompanyProcess = 1157,
            CostCurrency = 814,
            Country = 3525,
            Currency = 510,
            Customer = 506,
            CustomerTransaction = 1585,
            DeliveryAlternative = 797,
            DeliveryAssociate = 818,
            Employee = 505,
            FromStockBalance = 848,
            FromStockChangeNotOnPurchase = 849,
            FromStockChangeOnPurchase = 912,
            InvoiceCustomer = 620,
            Location = 2292,
            Official = 606,
            Order = 504,
            OrgUnit1 = 512,
            OrgUnit10 = 1765,
            OrgUnit11 = 1766,
            OrgUnit12 = 1767,
            OrgUnit2 = 513,
            OrgUnit3 = 514,
            OrgUnit4 = 515,
            OrgUnit5 = 516,
            OrgUnit6 = 517,
            OrgUnit7 = 1762,
            OrgUnit8 = 1763,
            OrgUnit9 = 1764,
            OtherShipment = 798,
            PeriodKey = 3230,
            Product = 508,
            ProductCustomer = 1061,
            ProductProcessingMethodNo = 3408,
            Resource = 736,
            SearchProduct = 3324,
            SellerOrBuyer = 605,
            Shipment = 796,
            StatisticsPeriod = 1274,
            StockTransferLocation = 3322,
            StructureHeadOrderLine = 2962,
            StructureLineOrderLine = 2520,
            Supplier = 507,
            TaxAndAccGroup = 3488,
            TaxAndAccountingInformation = 929,
            TaxCode = 511,
            ToStockBalance = 857,
            ToStockChange = 858,
            TransferToOrder = 1466,
            TransferToWarehouse = 621,
            TransportAgreement = 1637,
            Unit = 913,
            Warehouse = 509,
        }
        /// <summary>
        /// Each OrgUnitK enum has the same 26 member names, including its own name
        /// (OrgUnit1.OrgUnit1 is 23). For K = 1 to 6: Official = 9K + 13, OrgUnitJ (J = 1 to 6) =
        /// 9K + 13 + J, Customer = 9K + 20, Supplier = 9K + 21. Here that gives 22, 23 to 28, 29
        /// and 30.
        /// </summary>
        public enum OrgUnit1 : int
        {
            /// <summary>
            /// For K = 1 to 6: AssociateJ = 1667 + 4K + J, CompanyProcess = 1126 + K,
            /// OrgUnitTemplate = 1612 + K, PostalAddress = 633 + K, and OrgUnitJ for J = 7 to 12 is
            /// 1719 + 6K + (J − 6). K = 1 gives Associate1 1672, OrgUnit7 1726.
            /// </summary>
            Associate1 = 1672,
            Associate2 = 1673,
            Associate3 = 1674,
            Associate4 = 1675,
            CompanyProcess = 1127,
            /// <summary>
            /// For all twelve OrgUnitK enums, Contact = 2264 + K, Country = 2162 + K, Currency =
            /// 2921 + 2K and Currency2 = 2922 + 2K. Here K = 1 gives 2265, 2163, 2923 and 2924.
            /// </summary>
            Contact = 2265,
            Country = 2163,
            Currency = 2923,
            Currency2 = 2924,
            Customer = 29,
            Official = 22,
            OrgUnit1 = 23,
            OrgUnit10 = 1729,
            OrgUnit11 = 1730,
            OrgUnit12 = 1731,
            OrgUnit2 = 24,
            OrgUnit3 = 25,
            OrgUnit4 = 26,
            OrgUnit5 = 27,
            OrgUnit6 = 28,
            OrgUnit7 = 1726,
            OrgUnit8 = 1727,
            OrgUnit9 = 1728,
            OrgUnitTemplate = 1613,
            PostalAddress = 634,
            Supplier = 30,
        }
        /// <summary>
        /// For K = 7 to 12, 22 of the 26 members fill a consecutive block starting at S = 1960 +
        /// 22(K − 7): PostalAddress S, Official S + 1, Customer S + 2, Supplier S + 3, OrgUnit1 to
        /// 6 at S + 3 + J, CompanyProcess S + 10, OrgUnitTemplate S + 11, Associate1 to 4 at S + 11
        /// + J, OrgUnit7 to 12 at S + 9 + J. Here K = 10, so S = 2026.
        /// </summary>
        public enum OrgUnit10 : int
        {
            Associate1 = 2038,
            Associate2 = 2039,
            Associate3 = 2040,
            Associate4 = 2041,
            CompanyProcess = 2036,
            Contact = 2274,
            Country = 2172,
            Currency = 2941,
            Currency2 = 2942,
            Customer = 2028,
            Official = 2027,
            OrgUnit1 = 2030,
            OrgUnit10 = 2045,
            OrgUnit11 = 2046,
            OrgUnit12 = 2047,
            OrgUnit2 = 2031,
            OrgUnit3 = 2032,
            OrgUnit4 = 2033,
            OrgUnit5 = 2034,
            OrgUnit6 = 2035,
            OrgUnit7 = 2042,
            OrgUnit8 = 2043,
            OrgUnit9 = 2044,
            OrgUnitTemplate = 2037,
            PostalAddress = 2026,
            Supplier = 2029,
        }
        public enum OrgUnit11 : int
        {
            Associate1 = 2060,
            Associate2 = 2061,
            Associate3 = 2062,
            Associate4 = 2063,
            CompanyProcess = 2058,
            Contact = 2275,
            Country = 2173,
            Currency = 2943,
            Currency2 = 2944,
            Customer = 2050,
            Official = 2049,
            OrgUnit1 = 2052,
            OrgUnit10 = 2067,
            OrgUnit11 = 2068,
            OrgUnit12 = 2069,
            OrgUnit2 = 2053,
            OrgUnit3 = 2054,
            OrgUnit4 = 2055,
            OrgUnit5 = 2056,
            OrgUnit6 = 2057,
            OrgUnit7 = 2064,
            OrgUnit8 = 2065,
            OrgUnit9 = 2066,
            OrgUnitTemplate = 2059,
            PostalAddress = 2048,
            Supplier = 2051,
        }
        public enum OrgUnit12 : int
        {
            Associate1 = 2082,
            Associate2 = 2083,
            Associate3 = 2084,
            Associate4 = 2085,
            CompanyProcess = 2080,
            Contact = 2276,
            Country = 2174,
            Currency = 2945,
            Currency2 = 2946,
            Customer = 2072,
            Official = 2071,
            OrgUnit1 = 2074,
            OrgUnit10 = 2089,
            OrgUnit11 = 2090,
            OrgUnit12 = 2091,
            OrgUnit2 = 2075,
            OrgUnit3 = 2076,
            OrgUnit4 = 2077,
            OrgUnit5 = 2078,
            OrgUnit6 = 2079,
            OrgUnit7 = 2086,
            OrgUnit8 = 2087,
            OrgUnit9 = 2088,
            OrgUnitTemplate = 2081,
            PostalAddress = 2070,
            Supplier = 2073,
        }
        /// <summary>
        /// K = 2 of the lower formula: Official 31, OrgUnit1 to OrgUnit6 32 to 37, Customer 38,
        /// Supplier 39, and Associate1 to Associate4 at 1676 to 1679.
        /// </summary>
        public enum OrgUnit2 : int
        {
            Associate1 = 1676,
            Associate2 = 1677,
            Associate3 = 1678,
            Associate4 = 1679,
            CompanyProcess = 1128,
            Contact = 2266,
            Country = 2164,
            Currency = 2925,
            Currency2 = 2926,
            Customer = 38,
            Official = 31,
            OrgUnit1 = 32,
            OrgUnit10 = 1735,
            OrgUnit11 = 1736,
            OrgUnit12 = 1737,
            OrgUnit2 = 33,
            OrgUnit3 = 34,
            OrgUnit4 = 35,
            OrgUnit5 = 36,
            OrgUnit6 = 37,
            OrgUnit7 = 1732,
            OrgUnit8 = 1733,
            OrgUnit9 = 1734,
            OrgUnitTemplate = 1614,
            PostalAddress = 635,
            Supplier = 39,
        }
        public enum OrgUnit3 : int
        {
            Associate1 = 1680,
            Associate2 = 1681,
            Associate3 = 1682,
            Associate4 = 1683,
            CompanyProcess = 1129,
            Contact = 2267,
            Country = 2165,
            Currency = 2927,
            Currency2 = 2928,
            Customer = 47,
            Official = 40,
            OrgUnit1 = 41,
            OrgUnit10 = 1741,
            OrgUnit11 = 1742,
            OrgUnit12 = 1743,
            OrgUnit2 = 42,
            OrgUnit3 = 43,
            OrgUnit4 = 44,
            OrgUnit5 = 45,
            OrgUnit6 = 46,
            OrgUnit7 = 1738,
            OrgUnit8 = 1739,
            OrgUnit9 = 1740,
            OrgUnitTemplate = 1615,
            PostalAddress = 636,
            Supplier = 48,
        }
        public enum OrgUnit4 : int
        {
            Associate1 = 1684,
            Associate2 = 1685,
            Associate3 = 1686,
            Associate4 = 1687,
            CompanyProcess = 1130,
            Contact = 2268,
            Country = 2166,
            Currency = 2929,
            Currency2 = 2930,
            Customer = 56,
            Official = 49,
            OrgUnit1 = 50,
            OrgUnit10 = 1747,
            OrgUnit11 = 1748,
            OrgUnit12 = 1749,
            OrgUnit2 = 51,
            OrgUnit3 = 52,
            OrgUnit4 = 53,
            OrgUnit5 = 54,
            OrgUnit6 = 55,
            OrgUnit7 = 1744,
            OrgUnit8 = 1745,
            OrgUnit9 = 1746,
            OrgUnitTemplate = 1616,
            PostalAddress = 637,
            Supplier = 57,
        }
        public enum OrgUnit5 : int
        {
            Associate1 = 1688,
            Associate2 = 1689,
            Associate3 = 1690,
            Associate4 = 1691,
            CompanyProcess = 1131,
            Contact = 2269,
            Country = 2167,
            Currency = 2931,
            Currency2 = 2932,
            Customer = 65,
            Official = 58,
            OrgUnit1 = 59,
            OrgUnit10 = 1753,
            OrgUnit11 = 1754,
            OrgUnit12 = 1755,
            OrgUnit2 = 60,
            OrgUnit3 = 61,
            OrgUnit4 = 62,
            OrgUnit5 = 63,
            OrgUnit6 = 64,
            OrgUnit7 = 1750,
            OrgUnit8 = 1751,
            OrgUnit9 = 1752,
            OrgUnitTemplate = 1617,
            PostalAddress = 638,
            Supplier = 66,
        }
        public enum OrgUnit6 : int
        {
            Associate1 = 1692,
            Associate2 = 1693,
            Associate3 = 1694,
            Associate4 = 1695,
            CompanyProcess = 1132,
            Contact = 2270,
            Country = 2168,
            Currency = 2933,
            Currency2 = 2934,
            Customer = 74,
            Official = 67,
            OrgUnit1 = 68,
            OrgUnit10 = 1759,
            OrgUnit11 = 1760,
            OrgUnit12 = 1761,
            OrgUnit2 = 69,
            OrgUnit3 = 70,
            OrgUnit4 = 71,
            OrgUnit5 = 72,
            OrgUnit6 = 73,
            OrgUnit7 = 1756,
            OrgUnit8 = 1757,
            OrgUnit9 = 1758,
            OrgUnitTemplate = 1618,
            PostalAddress = 639,
            Supplier = 75,
        }
        /// <summary>
        /// K = 7 of the block formula, S = 1960: the block runs to OrgUnit12 at 1981, and
        /// OrgUnit8's block starts right after it at 1982.
        /// </summary>
        public enum OrgUnit7 : int
        {
            Associate1 = 1972,
            Associate2 = 1973,
            Associate3 = 1974,
            Associate4 = 1975,
            CompanyProcess = 1970,
            Contact = 2271,
            Country = 2169,
            Currency = 2935,
            Currency2 = 2936,
            Customer = 1962,
            Official = 1961,
            OrgUnit1 = 1964,
            OrgUnit10 = 1979,
            OrgUnit11 = 1980,
            OrgUnit12 = 1981,
            OrgUnit2 = 1965,
            OrgUnit3 = 1966,
            OrgUnit4 = 1967,
            OrgUnit5 = 1968,
            OrgUnit6 = 1969,
            OrgUnit7 = 1976,
            OrgUnit8 = 1977,
            OrgUnit9 = 1978,
            OrgUnitTemplate = 1971,
            PostalAddress = 1960,
            Supplier = 1963,
        }
        public enum OrgUnit8 : int
        {
            Associate1 = 1994,
            Associate2 = 1995,
            Associate3 = 1996,
            Associate4 = 1997,
            CompanyProcess = 1992,
            Contact = 2272,
            Country = 2170,
            Currency = 2937,
            Currency2 = 2938,
            Customer = 1984,
            Official = 1983,
            OrgUnit1 = 1986,
            OrgUnit10 = 2001,
            OrgUnit11 = 2002,
            OrgUnit12 = 2003,
            OrgUnit2 = 1987,
            OrgUnit3 = 1988,
            OrgUnit4 = 1989,
            OrgUnit5 = 1990,
            OrgUnit6 = 1991,
            OrgUnit7 = 1998,
            OrgUnit8 = 1999,
            OrgUnit9 = 2000,
            OrgUnitTemplate = 1993,
            PostalAddress = 1982,
            Supplier = 1985,
        }
        public enum OrgUnit9 : int
        {
            Associate1 = 2016,
            Associate2 = 2017,
            Associate3 = 2018,
            Associate4 = 2019,
            CompanyProcess = 2014,
            Contact = 2273,
            Country = 2171,
            Currency = 2939,
            Currency2 = 2940,
            Customer = 2006,
            Official = 2005,
            OrgUnit1 = 2008,
            OrgUnit10 = 2023,
            OrgUnit11 = 2024,
            OrgUnit12 = 2025,
            OrgUnit2 = 2009,
            OrgUnit3 = 2010,
            OrgUnit4 = 2011,
            OrgUnit5 = 2012,
            OrgUnit6 = 2013,
            OrgUnit7 = 2020,
            OrgUnit8 = 2021,
            OrgUnit9 = 2022,
            OrgUnitTemplate = 2015,
            PostalAddress = 2004,
            Supplier = 2007,
        }
        /// <summary>
        /// User 1019 and UserGroup 1020 are adjacent; Company 2141 and CompanyGroup 2142 close the
        /// 2135 to 2142 series shared with Folder, Workspace and Window.
        /// </summary>
        public enum PageElement : int
        {
            Company = 2141,
            CompanyGroup = 2142,
            SystemProcess = 1220,
            User = 1019,
            UserGroup = 1020,
        }
        public enum PageElementColumn : int
        {
            PageElement = 1022,
            SystemProcess = 1222,
        }
        public enum PageElementRelationship : int
        {
            PageElement = 1567,
            PageElementColumn = 1023,
            SystemProcess = 1223,
        }
        /// <summary>
        /// Parallel to WindowSelection and WorkspaceSelection, which share the member names.
        /// BelongsToSelection is 1670, 1669 and 1668 across the three, Column1 is 1664, 1663 and
        /// 1662, and Column2 is 1667, 1666 and 1665.
        /// </summary>
        public enum PageElementSelection : int
        {
            BelongsToSelection = 1670,
            Column1 = 1664,
            Column2 = 1667,
            Namespace1 = 2213,
            Namespace2 = 2214,
            PageElement = 1021,
            SystemProcess = 1221,
        }
        /// <summary>
        /// Declares OrgUnit1 to OrgUnit5 (1327 to 1331) and OrgUnit7 to OrgUnit12 (1894 to 1899)
        /// but no OrgUnit6. Enum.TryParse with "OrgUnit6" therefore returns false for this type,
        /// and code iterating a fixed 1 to 12 name list has to allow for that.
        /// </summary>
        public enum Participant : int
        {
            Address = 650,
            Associate = 649,
            Campaign = 648,
            CampaignResponse = 652,
            CompanyProcess = 1135,
            Official = 651,
            OrgUnit1 = 1327,
            OrgUnit10 = 1897,
            OrgUnit11 = 1898,
            OrgUnit12 = 1899,
            OrgUnit2 = 1328,
            OrgUnit3 = 1329,
            OrgUnit4 = 1330,
            OrgUnit5 = 1331,
            OrgUnit7 = 1894,
            OrgUnit8 = 1895,
            OrgUnit9 = 1896,
        }
        public enum Path : int
        {
            Associate = 660,
            CompanyProcess = 1121,
            Program = 661,
        }
        public enum Payment : int
        {
            BankPartner = 1241,
            CompanyProcess = 2094,
        }
        public enum PaymentAgreement : int
        {
            Customer = 2995,
            FactoringCompany = 2994,
        }
        /// <summary>
        /// Twelve members spread from Currency 1243 to EftDeclarationCode 2794. Payment 1242 and
        /// Currency 1243 are adjacent, and OpenSupplierEntry 1245 follows Supplier 1244.
        /// </summary>
        public enum PaymentLine : int
        {
            AssociateEmployee = 1542,
            BankAlertCode = 2793,
            BankPartner = 2789,
            ChargeDebitCurrency = 2326,
            CompanyProcess = 2095,
            Currency = 1243,
            Customer = 2288,
            EftDeclarationCode = 2794,
            OpenCustomerEntry = 3141,
            OpenSupplierEntry = 1245,
            Payment = 1242,
            Supplier = 1244,
        }
        /// <summary>
        /// The Payment and CashWithdraw groups use the same target order, Customer, Supplier,
        /// GeneralLedgerAccount, CapitalAsset. Payment runs 3397 to 3400 and CashWithdraw 3401 to
        /// 3404, so each CashWithdraw value is its Payment counterpart plus 4.
        /// </summary>
        public enum PaymentMethod : int
        {
            CashWithdrawCapitalAsset = 3404,
            CashWithdrawCustomer = 3401,
            CashWithdrawGeneralLedgerAccount = 3403,
            CashWithdrawSupplier = 3402,
            CompanyProcess = 1184,
            PaymentCapitalAsset = 3400,
            PaymentCustomer = 3397,
            PaymentGeneralLedgerAccount = 3399,
            PaymentSupplier = 3398,
            VoucherType = 2779,
        }
        public enum PaymentTerms : int
        {
            AccountForGrantedCashDiscount = 831,
            AccountForReceivedCashDiscount = 830,
            CompanyProcess = 1183,
        }
        public enum PeriodIntervalDefault : int
        {
            Company = 2646,
            CompanyGroup = 2647,
        }
        public enum PeriodKey : int
        {
            CompanyProcess = 1190,
            PeriodCreditAccount = 3149,
            PeriodDebitAccount = 3148,
        }
        public enum PeriodLine : int
        {
            CompanyProcess = 1191,
            PeriodKey = 360,
        }
        public enum PickList : int
        {
            CompanyProcess = 1159,
            Order = 847,
        }
        public enum PostalAddress : int
        {
            CompanyProcess = 1176,
        }
        public enum PreviousSession : int
        {
            SystemProcess = 1230,
            User = 2,
        }
        /// <summary>
        /// Has 30 members. OrgUnit1 to OrgUnit6 are 1266 to 1271 and OrgUnit7 to OrgUnit12 are 1912
        /// to 1917. StockBalance 523 and Shipment 524 are adjacent.
        /// </summary>
        public enum PriceAndDiscountMatrix : int
        {
            CompanyProcess = 1143,
            CostCurrency = 839,
            Currency = 602,
            Customer = 413,
            Employee = 412,
            GrossPriceTaxCode = 2484,
            Order = 409,
            OrgUnit1 = 1266,
            OrgUnit10 = 1915,
            OrgUnit11 = 1916,
            OrgUnit12 = 1917,
            OrgUnit2 = 1267,
            OrgUnit3 = 1268,
            OrgUnit4 = 1269,
            OrgUnit5 = 1270,
            OrgUnit6 = 1271,
            OrgUnit7 = 1912,
            OrgUnit8 = 1913,
            OrgUnit9 = 1914,
            Product = 410,
            PurchaseCurrency = 792,
            SearchProduct = 3364,
            Shipment = 524,
            StockBalance = 523,
            StructureProduct = 415,
            StructureSearchProduct = 3363,
            Supplier = 414,
            TaxCode = 959,
            Unit = 915,
            Warehouse = 411,
        }
        public enum PriceFactor : int
        {
            CompanyProcess = 1145,
        }
        /// <summary>
        /// Supplier 1028 and Product 1029 are adjacent, and Currency 1066, Warehouse 1067 and
        /// StockBalance 1068 form another short run.
        /// </summary>
        public enum PriceRefund : int
        {
            CompanyProcess = 1144,
            Currency = 1066,
            Product = 1029,
            SearchProduct = 3362,
            StockBalance = 1068,
            Supplier = 1028,
            Warehouse = 1067,
        }
        public enum PrinterGroup : int
        {
            SystemProcess = 2110,
        }
        public enum PrinterSetup : int
        {
            SystemProcess = 2111,
        }
        /// <summary>
        /// ProductCategory1 and 2 are 1560 and 1561, while ProductCategory3 to 6 are 2521 to 2524,
        /// so the six categories are not one run. OrgUnit1 to OrgUnit6 are 784 to 789 and OrgUnit7
        /// to OrgUnit12 are 1906 to 1911.
        /// </summary>
        public enum Product : int
        {
            Buyer = 522,
            CompanyProcess = 1138,
            NormalStockBalance = 1048,
            NormalWarehouse = 405,
            Official1 = 521,
            Official2 = 958,
            OrgUnit1 = 784,
            OrgUnit10 = 1909,
            OrgUnit11 = 1910,
            OrgUnit12 = 1911,
            OrgUnit2 = 785,
            OrgUnit3 = 786,
            OrgUnit4 = 787,
            OrgUnit5 = 788,
            OrgUnit6 = 789,
            OrgUnit7 = 1906,
            OrgUnit8 = 1907,
            OrgUnit9 = 1908,
            PeriodKey = 3228,
            ProductCategory1 = 1560,
            ProductCategory2 = 1561,
            ProductCategory3 = 2521,
            ProductCategory4 = 2522,
            ProductCategory5 = 2523,
            ProductCategory6 = 2524,
            /// <summary>
            /// Six enums have a ProductProcessingMethodNo member with adjacent values: Product
            /// 3406, Structure 3407, OrderLine 3408, Appointment 3409, ProductTransaction 3410 and
            /// ProductTransaction2 3411.
            /// </summary>
            ProductProcessingMethodNo = 3406,
            ProductTemplate = 1612,
            ReplacementProduct = 406,
            ReplacementSearchProduct = 3370,
            SearchProductTemplate = 3369,
            TaxAndAccGroup = 3483,
            Unit = 920,
        }
        public enum ProductCategory : int
        {
            CompanyProcess = 2097,
            MainCategory = 1559,
        }
        public enum ProductCustomer : int
        {
            CompanyProcess = 1148,
            Customer = 1059,
            Product = 1058,
            SearchProduct = 3358,
            Unit = 2486,
        }
        public enum ProductDescription : int
        {
            CompanyProcess = 1146,
            Language = 417,
            Product = 416,
            SearchProduct = 3361,
        }
        /// <summary>
        /// Twenty of its 21 members fill 3412 to 3431 without a gap: Unit, Warehouse, OrgUnit1 to 6
        /// (3413 + N), ProductCategory1 to 6 (3419 + N) and OrgUnit7 to 12 (3419 + N for N = 7 to
        /// 12). TaxAndAccGroup is alone at 3484.
        /// </summary>
        public enum ProductProcessingMethod : int
        {
            OrgUnit1 = 3414,
            OrgUnit10 = 3429,
            OrgUnit11 = 3430,
            OrgUnit12 = 3431,
            OrgUnit2 = 3415,
            OrgUnit3 = 3416,
            OrgUnit4 = 3417,
            OrgUnit5 = 3418,
            OrgUnit6 = 3419,
            OrgUnit7 = 3426,
            OrgUnit8 = 3427,
            OrgUnit9 = 3428,
            ProductCategory1 = 3420,
            ProductCategory2 = 3421,
            ProductCategory3 = 3422,
            ProductCategory4 = 3423,
            ProductCategory5 = 3424,
            ProductCategory6 = 3425,
            TaxAndAccGroup = 3484,
            Unit = 3412,
            Warehouse = 3413,
        }
        /// <summary>
        /// ProductTransaction and ProductTransaction2 declare the same 68 member names. OrgUnit1 to
        /// OrgUnit6 are 464 to 469 here and 2874 to 2879 there, so values cannot be shared between
        /// the two types.
        /// </summary>
        public enum ProductTransaction : int
        {
            AccountTransactionOrderNo = 3442,
            AccountTransactionVoucherNo = 3443,
            AllocatedOrder = 1026,
            AllocatedOrderLine = 3467,
            Barcode = 836,
            CapitalAsset = 2277,
            CapitalAssetTransaction = 3263,
            CompanyProcess = 1165,
            Contact1 = 971,
            Contact2 = 2296,
            CorrectedStockValue_RealisationJournal = 3512,
            CorrectedStockValue_RealisationJournalLine = 3502,
            CostCurrency = 815,
            Country = 3526,
            Currency = 462,
            Customer = 458,
            CustomerTransaction = 3261,
            DeliveryAlternative = 800,
            DeliveryAssociate = 819,
            Employee = 457,
            FromStockBalance = 1233,
            GeneralLedgerAccountTransaction = 3260,
            InvoiceCustomer = 618,
            Location = 2293,
            Official = 608,
            Order = 456,
            OrderJournal = 790,
            OrderLine = 3468,
            OrgUnit1 = 464,
            OrgUnit10 = 1771,
            OrgUnit11 = 1772,
            OrgUnit12 = 1773,
            OrgUnit2 = 465,
            OrgUnit3 = 466,
            OrgUnit4 = 467,
            OrgUnit5 = 468,
            OrgUnit6 = 469,
            OrgUnit7 = 1768,
            OrgUnit8 = 1769,
            OrgUnit9 = 1770,
            OtherShipment = 801,
            PeriodKey = 3231,
            Product = 460,
            ProductCustomer = 1062,
            ProductProcessingMethodNo = 3410,
            RealisationJournal = 3072,
            RealisationJournalLineJournal = 3439,
            RealisationJournalLineOrderNo = 3438,
            /// <summary>
            /// The six realisation members are three apart across the two enums. Here
            /// RealisedStockChange, RealisedStockValue and CorrectedStockValue are 3510, 3511 and
            /// 3512 for the journal and 3500, 3501 and 3502 for the line; ProductTransaction2 uses
            /// each value plus 3.
            /// </summary>
            RealisedStockChange_RealisationJournal = 3510,
            RealisedStockChange_RealisationJournalLine = 3500,
            RealisedStockValue_RealisationJournal = 3511,
            RealisedStockValue_RealisationJournalLine = 3501,
            Resource = 735,
            SearchProduct = 3349,
            SellerOrBuyer = 607,
            Shipment = 799,
            StatisticsPeriod = 931,
            StructureHeadOrderLine = 3469,
            Supplier = 459,
            SupplierTransaction = 3262,
            TaxAndAccGroup = 3489,
            TaxAndAccountingInformation = 930,
            TaxCode = 463,
            ToStockBalance = 1234,
            TransferToWarehouse = 619,
            TransportAgreement = 1638,
            Unit = 914,
            Warehouse = 461,
        }
        /// <summary>
        /// OrgUnit7 to OrgUnit12 are 2884 to 2889, just after OrgUnit1 to OrgUnit6 at 2874 to 2879,
        /// with Resource 2880 to Location 2883 in between. SearchProduct is 3348, one below
        /// ProductTransaction's 3349.
        /// </summary>
        public enum ProductTransaction2 : int
        {
            AccountTransactionOrderNo = 3444,
            AccountTransactionVoucherNo = 3445,
            AllocatedOrder = 2882,
            AllocatedOrderLine = 3470,
            Barcode = 2894,
            CapitalAsset = 2901,
            CapitalAssetTransaction = 3267,
            CompanyProcess = 2897,
            Contact1 = 2896,
            Contact2 = 2902,
            CorrectedStockValue_RealisationJournal = 3515,
            CorrectedStockValue_RealisationJournalLine = 3505,
            CostCurrency = 2892,
            Country = 3527,
            Currency = 2869,
            Customer = 2861,
            CustomerTransaction = 3265,
            DeliveryAlternative = 2890,
            DeliveryAssociate = 2893,
            Employee = 2860,
            FromStockBalance = 2898,
            GeneralLedgerAccountTransaction = 3264,
            InvoiceCustomer = 2862,
            Location = 2883,
            Official = 2873,
            Order = 2859,
            OrderJournal = 2858,
            OrderLine = 3471,
            OrgUnit1 = 2874,
            OrgUnit10 = 2887,
            OrgUnit11 = 2888,
            OrgUnit12 = 2889,
            OrgUnit2 = 2875,
            OrgUnit3 = 2876,
            OrgUnit4 = 2877,
            OrgUnit5 = 2878,
            OrgUnit6 = 2879,
            OrgUnit7 = 2884,
            OrgUnit8 = 2885,
            OrgUnit9 = 2886,
            OtherShipment = 2891,
            PeriodKey = 3232,
            Product = 2864,
            ProductCustomer = 2865,
            ProductProcessingMethodNo = 3411,
            RealisationJournal = 3073,
            RealisationJournalLineJournal = 3441,
            RealisationJournalLineOrderNo = 3440,
            RealisedStockChange_RealisationJournal = 3513,
            RealisedStockChange_RealisationJournalLine = 3503,
            RealisedStockValue_RealisationJournal = 3514,
            RealisedStockValue_RealisationJournalLine = 3504,
            Resource = 2880,
            SearchProduct = 3348,
            SellerOrBuyer = 2872,
            Shipment = 2881,
            StatisticsPeriod = 2895,
            StructureHeadOrderLine = 3472,
            Supplier = 2863,
            SupplierTransaction = 3266,
            TaxAndAccGroup = 3490,
            TaxAndAccountingInformation = 2870,
            TaxCode = 2871,
            ToStockBalance = 2899,
            TransferToWarehouse = 2867,
            TransportAgreement = 2900,
            Unit = 2868,
            Warehouse = 2866,
        }
        public enum ProfitAndLossAccountAndBalanceSheetDefinition : int
        {
            CompanyProcess = 1104,
        }
        public enum ProfitAndLossAccountAndBalanceSheetDefinitionLine : int
        {
            AccountGroup = 283,
            CompanyProcess = 1105,
            ProfitAndLossAccountAndBalanceSheetDefinition = 282,
        }
        public enum Program : int
        {
            CompanyProcess = 1120,
        }
        public enum Proxy : int
        {
            Associate = 2200,
            BankAccount = 2216,
            CompanyProcess = 2230,
            ProxyAssociate = 2201,
        }
        public enum PurchaseSuggestion : int
        {
            CompanyProcess = 1161,
        }
        public enum PurchaseSuggestionLine : int
        {
            CompanyProcess = 1162,
            DeliveryAlternative = 863,
            Product = 860,
            PurchaseSuggestion = 859,
            SearchProduct = 3350,
            StockBalance = 862,
            Supplier = 864,
            ToStock = 2993,
            Unit = 917,
            Warehouse = 861,
        }
        public enum RealisationJournal : int
        {
            CompanyProcess = 3080,
        }
        /// <summary>
        /// Eleven members. RealisationJournal 3074 to UpdatedJournal 3078 are consecutive and
        /// CompanyProcess is 3079, while the account-transaction members sit at 3446, 3447, 3455,
        /// 3461 and 3462.
        /// </summary>
        public enum RealisationJournalLine : int
        {
            AccountingPeriod = 3462,
            AccountTransactionOrderNo = 3447,
            AccountTransactionValueDate = 3461,
            AccountTransactionVoucherJournalNo = 3446,
            CompanyProcess = 3079,
            Order = 3077,
            OrderJournal = 3075,
            ProductTransaction = 3076,
            RealisationJournal = 3074,
            RealisationJournalVoucherJournalNo = 3455,
            UpdatedJournal = 3078,
        }
        public enum Reminder : int
        {
            CompanyProcess = 1178,
            Country = 345,
        }
        public enum Report : int
        {
            ReportGroup = 1449,
            SystemProcess = 1226,
        }
        public enum ReportAccess : int
        {
            CompanyGroup = 2992,
            ReportGroup = 2991,
            UserGroup = 2990,
        }
        public enum ReportDefinition : int
        {
            ReportGroup = 2218,
            SystemProcess = 2242,
            Window = 2219,
            WindowElement = 2220,
        }
        public enum ReportDefinitionParameter : int
        {
            ReportDefinition = 2221,
            SystemProcess = 2243,
        }
        public enum ReportGroup : int
        {
            SystemProcess = 2117,
        }
        public enum ReportGroupMember : int
        {
            Report = 2989,
            ReportGroup = 2988,
        }
        public enum ReportNote : int
        {
            AccountGroup = 3549,
            FromGeneralLedgerAccount = 3550,
            ProfitAndLossAccountAndBalanceSheetDefinition = 3548,
            ToGeneralLedgerAccount = 3551,
        }
        /// <summary>
        /// Has 18 members. TransferToProductTransaction 832 and PickList 833 are adjacent, as are
        /// Shipment 837 and TransferToShipment 838. ToWarehouse, StockBalance and ToStockBalance
        /// fill 3257 to 3259.
        /// </summary>
        public enum Reservation : int
        {
            CompanyProcess = 1158,
            CostCurrency = 817,
            Location = 2294,
            Order = 1050,
            OrderLine = 519,
            PickList = 833,
            Product = 3084,
            ProductTransaction = 734,
            RealisationJournal = 3071,
            SearchProduct = 3352,
            Shipment = 837,
            StockBalance = 3258,
            StockTransferLocation = 3323,
            ToStockBalance = 3259,
            ToWarehouse = 3257,
            TransferToProductTransaction = 832,
            TransferToShipment = 838,
            Warehouse = 3085,
        }
        /// <summary>
        /// OrgUnit1 to OrgUnit12 are consecutive, 2467 to 2478 (2466 + N). ResourceReservation's
        /// OrgUnit members end just below, at 2455 to 2466 (2454 + N), so the two runs meet at 2466
        /// and 2467.
        /// </summary>
        public enum Resource : int
        {
            CapitalAsset = 2573,
            CompanyProcess = 1118,
            Employee = 2572,
            Official = 2574,
            OrgUnit1 = 2467,
            OrgUnit10 = 2476,
            OrgUnit11 = 2477,
            OrgUnit12 = 2478,
            OrgUnit2 = 2468,
            OrgUnit3 = 2469,
            OrgUnit4 = 2470,
            OrgUnit5 = 2471,
            OrgUnit6 = 2472,
            OrgUnit7 = 2473,
            OrgUnit8 = 2474,
            OrgUnit9 = 2475,
            Product = 646,
            SearchProduct = 3373,
            TimeScheduleGroup = 2571,
            Unit = 2575,
        }
        public enum ResourceReservation : int
        {
            Associate = 732,
            CompanyProcess = 1119,
            OrgUnit1 = 2455,
            OrgUnit10 = 2464,
            OrgUnit11 = 2465,
            OrgUnit12 = 2466,
            OrgUnit2 = 2456,
            OrgUnit3 = 2457,
            OrgUnit4 = 2458,
            OrgUnit5 = 2459,
            OrgUnit6 = 2460,
            OrgUnit7 = 2461,
            OrgUnit8 = 2462,
            OrgUnit9 = 2463,
            Resource = 731,
        }
        public enum ResponseType : int
        {
            CompanyProcess = 1133,
            Product = 647,
            SearchProduct = 3371,
        }
        public enum RetailQueueChange : int
        {
            OrgUnit8 = 2589,
        }
        public enum RetailReportLabel : int
        {
            OrgUnit8 = 2591,
            Product = 2592,
            SearchProduct = 3379,
        }
        /// <summary>
        /// OrgUnit5 2594, Seller 2595 and Order 2596 are adjacent, while Customer 2642 is separate.
        /// </summary>
        public enum RetailVoucher : int
        {
            Customer = 2642,
            Order = 2596,
            OrgUnit5 = 2594,
            Seller = 2595,
        }
        public enum RetailVoucherLine : int
        {
            AuthorisationSeller = 2597,
            Currency = 2603,
            Customer = 2604,
            Order = 2605,
            OrderLine = 2598,
            OrgUnit5 = 2599,
            OrgUnit6 = 2600,
            OrgUnit8 = 2601,
            RetailVoucher = 2590,
            VoucherType = 2602,
        }
        /// <summary>
        /// Four consecutive values, 3306 to 3309, in the order Product, Supplier, Customer, Unit.
        /// </summary>
        public enum SearchProduct : int
        {
            Customer = 3308,
            Product = 3306,
            Supplier = 3307,
            Unit = 3309,
        }
        /// <summary>
        /// Product 2750, Warehouse 2751, StockBalance 2752, OrderJournal 2753 and
        /// ProductTransaction 2754 are consecutive; Order 1049 and OrderLine 1035 lie far below.
        /// </summary>
        public enum SerialNo : int
        {
            CompanyProcess = 1160,
            Order = 1049,
            OrderJournal = 2753,
            OrderLine = 1035,
            Product = 2750,
            ProductTransaction = 2754,
            SearchProduct = 3351,
            Shipment = 2585,
            StockBalance = 2752,
            Warehouse = 2751,
        }
        public enum ServiceAccount : int
        {
            CatalogProcess = 3276,
        }
        public enum Shipment : int
        {
            CompanyProcess = 1154,
            CostCurrency = 816,
            Location = 2291,
            Order = 481,
            Product = 477,
            SeparatedFromShipment = 479,
            StockBalance = 631,
            Supplier = 480,
            Warehouse = 478,
        }
        public enum Site : int
        {
            CatalogProcess = 3277,
        }
        public enum Source : int
        {
            Associate = 676,
            CompanyProcess = 1081,
        }
        public enum StatisticsPeriod : int
        {
            CompanyProcess = 1187,
        }
        public enum StockBalance : int
        {
            AggregatedShipment = 3493,
            CompanyProcess = 1152,
            Location = 2290,
            NormalSupplier = 473,
            Product = 471,
            SearchProduct = 3356,
            Warehouse = 472,
        }
        public enum StockChange : int
        {
            CompanyProcess = 1153,
            Product = 482,
            StockBalance = 632,
            Warehouse = 483,
        }
        public enum StringCompanyVariable : int
        {
            CompanyProcess = 2236,
        }
        public enum StringSystemVariable : int
        {
            Namespace = 2204,
            SystemProcess = 2241,
        }
        /// <summary>
        /// OrgUnit1 to OrgUnit12 are consecutive, 2304 to 2315 (2303 + N). Product 420 and
        /// SubProduct 421 are adjacent.
        /// </summary>
        public enum Structure : int
        {
            CompanyProcess = 1139,
            OrgUnit1 = 2304,
            OrgUnit10 = 2313,
            OrgUnit11 = 2314,
            OrgUnit12 = 2315,
            OrgUnit2 = 2305,
            OrgUnit3 = 2306,
            OrgUnit4 = 2307,
            OrgUnit5 = 2308,
            OrgUnit6 = 2309,
            OrgUnit7 = 2310,
            OrgUnit8 = 2311,
            OrgUnit9 = 2312,
            Product = 420,
            ProductProcessingMethodNo = 3407,
            SearchProduct = 3368,
            Stock = 2778,
            SubProduct = 421,
            SubSearchProduct = 3367,
            TaxAndAccGroup = 3485,
        }
        public enum SupplierBalance : int
        {
            AccountingPeriod = 217,
            CompanyProcess = 1089,
            Supplier = 218,
        }
        /// <summary>
        /// OrgUnit1 to OrgUnit6 are 208 to 213 and OrgUnit7 to OrgUnit12 are 1720 to 1725. Supplier
        /// 203 is the lowest value after UpdateJournal 202.
        /// </summary>
        public enum SupplierTransaction : int
        {
            AccountingPeriod = 204,
            ApprovalOfficial = 207,
            Bank = 2329,
            ChargeDebitCurrency = 2330,
            CompanyProcess = 1087,
            Country = 3521,
            CrossCapitalAsset = 903,
            CrossCustomer = 747,
            CrossGeneralLedgerAccount = 749,
            CrossSupplier = 748,
            Currency = 206,
            Currency2 = 2918,
            DeliveryAssociate = 1627,
            GeneralLedgerAccount = 214,
            Order = 1047,
            OrderJournal = 853,
            OrgUnit1 = 208,
            OrgUnit10 = 1723,
            OrgUnit11 = 1724,
            OrgUnit12 = 1725,
            OrgUnit2 = 209,
            OrgUnit3 = 210,
            OrgUnit4 = 211,
            OrgUnit5 = 212,
            OrgUnit6 = 213,
            OrgUnit7 = 1720,
            OrgUnit8 = 1721,
            OrgUnit9 = 1722,
            Payment = 1240,
            PaymentMethod = 2154,
            PaymentTerms = 824,
            ProductTransaction = 3270,
            ProductTransaction2 = 3271,
            RealisationJournalVoucherJournalNo = 3457,
            Supplier = 203,
            SupplierBalance = 594,
            Unit = 2155,
            UpdatedBatch = 2255,
            UpdatedVoucher = 2256,
            UpdateJournal = 202,
            VoucherType = 205,
        }
        public enum SystemError : int
        {
            SystemProcess = 1106,
        }
        public enum SystemIndex : int
        {
            SystemProcess = 1228,
        }
        public enum SystemInformation : int
        {
            EdiLayout = 960,
            ExternalApplicationCompany = 1041,
            SystemProcess = 1201,
        }
        public enum SystemMaster : int
        {
            SystemProcess = 1200,
        }
        /// <summary>
        /// Customer 1641 through Auditor 1646 are consecutive in the order Customer, Employee,
        /// CaseOfficial, Contact, TaxOffice, Auditor, unlike the alphabetical source order.
        /// </summary>
        public enum TaskJournal : int
        {
            Auditor = 1646,
            CaseOfficial = 1643,
            CompanyProcess = 2098,
            Contact = 1644,
            Customer = 1641,
            Employee = 1642,
            TaxOffice = 1645,
        }
        /// <summary>
        /// Eleven enums each hold one TaxAndAccGroup-style member with adjacent values:
        /// CapitalAsset 3482, Product 3483, ProductProcessingMethod 3484, Structure 3485, this one
        /// 3486, TaxAndAccountingInformation 3487, OrderLine 3488, ProductTransaction 3489,
        /// ProductTransaction2 3490, OrderDocumentLine 3491,
        /// CompanyInformation.DefaultTaxAndAccGroup 3492.
        /// </summary>
        public enum TaxAndAccountingGroup : int
        {
            OtherTaxAndAccGroup = 3486,
        }
        /// <summary>
        /// Has 84 members, most of them account names in debit/credit pairs. In every
        /// Debit…/Credit… pair here the credit value is the debit value plus 1: for example
        /// ProductCost 447 and 448, Freight2 806 and 807, StockCostSales 2757 and 2758, HireLoan
        /// 3452 and 3453.
        /// </summary>
        public enum TaxAndAccountingInformation : int
        {
            AdditionEuCountriesDiscountAccount = 3244,
            AdditionImportDiscountAccount = 3245,
            AdditionNonTaxableDiscountAccount = 3243,
            AdditionTaxableDiscountAccount = 3242,
            CompanyProcess = 1149,
            CostDifferenceAccount = 3237,
            CreditCostAdditionAccount = 3236,
            CreditCustomsAccount = 452,
            CreditFreight1Account = 450,
            CreditFreight2Account = 807,
            CreditFreight3Account = 809,
            CreditFreight4Account = 811,
            CreditHireLoanAccount = 3453,
            CreditProductCostAccount = 448,
            CreditStockCostAccount = 454,
            CreditStockCostProductionAccount = 3517,
            CreditStockCostSalesAccount = 2758,
            DebitCostAdditionAccount = 3235,
            DebitCustomsAccount = 451,
            DebitFreight1Account = 449,
            DebitFreight2Account = 806,
            DebitFreight3Account = 808,
            DebitFreight4Account = 810,
            DebitHireLoanAccount = 3452,
            DebitProductCostAccount = 447,
            DebitStockCostAccount = 453,
            DebitStockCostProductionAccount = 3516,
            DebitStockCostSalesAccount = 2757,
            DiscardCostAccount = 3454,
            DutiablePurchaseAccount = 961,
            DutyFreePurchaseAccount = 962,
            EuAdditionAccount = 934,
            EuDiscountAccount = 933,
            EuPurchaseAccount = 963,
            EuSalesAccount = 932,
            EuSpecialTaxAccount = 935,
            /// <summary>
            /// Taxable, NonTaxable and Export members form a 3 × 4 grid from 435 to 446. Sales is
            /// 435 + t, Discount 438 + t, Addition 441 + t and SpecialTax 444 + t, where t is 0 for
            /// Taxable, 1 for NonTaxable and 2 for Export. The Eu set is separate at 932 to 935.
            /// </summary>
            ExportAdditionAccount = 443,
            ExportDiscountAccount = 440,
            ExportSalesAccount = 437,
            ExportSpecialTaxAccount = 446,
            ImportPurchaseAccount = 964,
            NonTaxableAdditionAccount = 442,
            NonTaxableDiscountAccount = 439,
            NonTaxableSalesAccount = 436,
            NonTaxableSpecialTaxAccount = 445,
            ProductInWorkAccount = 3449,
            ProductionCreditCostDifferenceAccount = 3451,
            ProductionDebitCostDifferenceAccount = 3450,
            ProductionWarehouseAccount = 3448,
            /// <summary>
            /// Received…DiscountAccount and Addition…DiscountAccount share the order Taxable,
            /// NonTaxable, EuCountries, Import. Received runs 3238 to 3241 and Addition 3242 to
            /// 3245, so each Addition value is its Received counterpart plus 4.
            /// </summary>
            ReceivedEuCountriesDiscountAccount = 3240,
            ReceivedImportDiscountAccount = 3241,
            ReceivedNonTaxableDiscountAccount = 3239,
            ReceivedTaxableDiscountAccount = 3238,
            /// <summary>
            /// WarehouseOrgUnitN is always SalesOrgUnitN + 6. For N = 1 to 6 Sales is 422 + N and
            /// Warehouse is 428 + N, and for N = 7 to 12 Sales is 1911 + N and Warehouse is 1917 +
            /// N; so SalesOrgUnit7 is 1918 and WarehouseOrgUnit7 is 1924.
            /// </summary>
            SalesOrgUnit1 = 423,
            SalesOrgUnit10 = 1921,
            SalesOrgUnit11 = 1922,
            SalesOrgUnit12 = 1923,
            SalesOrgUnit2 = 424,
            SalesOrgUnit3 = 425,
            SalesOrgUnit4 = 426,
            SalesOrgUnit5 = 427,
            SalesOrgUnit6 = 428,
            SalesOrgUnit7 = 1918,
            SalesOrgUnit8 = 1919,
            SalesOrgUnit9 = 1920,
            TaxableAdditionAccount = 441,
            TaxableDiscountAccount = 438,
            TaxableSalesAccount = 435,
            TaxableSpecialTaxAccount = 444,
            TaxAndAccGroup = 3487,
            TaxCodePurchase = 1056,
            TaxCodeSales = 422,
            WarehouseOrgUnit1 = 429,
            WarehouseOrgUnit10 = 1927,
            WarehouseOrgUnit11 = 1928,
            WarehouseOrgUnit12 = 1929,
            WarehouseOrgUnit2 = 430,
            WarehouseOrgUnit3 = 431,
            WarehouseOrgUnit4 = 432,
            WarehouseOrgUnit5 = 433,
            WarehouseOrgUnit6 = 434,
            WarehouseOrgUnit7 = 1924,
            WarehouseOrgUnit8 = 1925,
            WarehouseOrgUnit9 = 1926,
        }
        /// <summary>
        /// Vat 12 and InvestmentTax 13 are adjacent; InvestmentTax below continues with
        /// InvestmentTaxAccount 20 and BasisAccount 21.
        /// </summary>
        public enum TaxCode : int
        {
            CompanyProcess = 1192,
            InvestmentTax = 13,
            Vat = 12,
        }
        /// <summary>
        /// TaxCode 2637, Vat 2638, InvestmentTax 2639 and CompanyProcess 2640 are consecutive;
        /// NewTaxCode 2755 and NewAccount 2756 are a separate adjacent pair.
        /// </summary>
        public enum TaxCodeAutomaticEntry : int
        {
            CompanyProcess = 2640,
            InvestmentTax = 2639,
            NewAccount = 2756,
            NewTaxCode = 2755,
            TaxCode = 2637,
            Vat = 2638,
        }
        public enum TaxTerm : int
        {
            CompanyProcess = 1189,
            MainTaxTerm = 2641,
        }
        public enum Template : int
        {
            CompanyProcess = 1122,
            Program = 662,
            TemplateAccess = 2972,
            TemplateType = 2963,
        }
        public enum TemplateAccess : int
        {
            Associate = 2965,
            TemplateType = 2964,
        }
        public enum Text : int
        {
            CompanyProcess = 1180,
            Language = 359,
        }
        public enum TextCode : int
        {
            BankPartner = 2791,
        }
        public enum TimeScheduleBalance : int
        {
            Appointment = 2584,
            AppointmentSingleRow = 2586,
            Employee = 2578,
            Resource = 2577,
            TimeScheduleCalendar = 2576,
        }
        public enum TimeScheduleCalendar : int
        {
            TimeScheduleGroup = 2569,
        }
        /// <summary>
        /// Five consecutive values, 3136 to 3140, in the order Folder, Workspace, Window,
        /// SubWindow, Translation; the last member repeats the enum's own name.
        /// </summary>
        public enum Translation : int
        {
            Folder = 3136,
            SubWindow = 3139,
            Translation = 3140,
            Window = 3138,
            Workspace = 3137,
        }
        public enum TransportAgreement : int
        {
            CompanyProcess = 2100,
            Supplier = 1639,
            Zone = 1640,
        }
        public enum TransportZone : int
        {
            CompanyProcess = 2101,
        }
        public enum Unit : int
        {
            CompanyProcess = 1142,
        }
        public enum UnusedOrReservedNo : int
        {
            CompanyProcess = 1196,
            VoucherSeries = 2983,
        }
        public enum UpdateJournal : int
        {
            CompanyProcess = 1171,
        }
        /// <summary>
        /// Parallel to Batch with different values. OrgUnit1 to OrgUnit6 are 326 to 331 and
        /// OrgUnit7 to OrgUnit12 are 1948 to 1953. ReversalElectronicServicesTaxTerm is 3530, far
        /// from the other two Reversal members at 3544 and 3545.
        /// </summary>
        public enum UpdatedBatch : int
        {
            AccountingPeriod = 775,
            CompanyProcess = 1172,
            Currency = 2913,
            Currency2 = 2949,
            ElectronicServicesTaxTerm = 3539,
            GeneralLedgerAccountBank = 2912,
            OrderJournal = 856,
            OrgUnit1 = 326,
            OrgUnit10 = 1951,
            OrgUnit11 = 1952,
            OrgUnit12 = 1953,
            OrgUnit2 = 327,
            OrgUnit3 = 328,
            OrgUnit4 = 329,
            OrgUnit5 = 330,
            OrgUnit6 = 331,
            OrgUnit7 = 1948,
            OrgUnit8 = 1949,
            OrgUnit9 = 1950,
            PreviousBatch = 2997,
            ReversalAccountingPeriod = 3544,
            ReversalElectronicServicesTaxTerm = 3530,
            ReversalTaxTerm = 3545,
            TaxTerm = 776,
            UpdateJournal = 106,
            VoucherSeries = 332,
        }
        /// <summary>
        /// CustomerTransaction1 to 4 are 2627 to 2630, SupplierTransaction1 to 4 are 2631 to 2634
        /// and UpdatedJournal is 2635, so the numbered members can be reached as 2626 + N and 2630
        /// + N.
        /// </summary>
        public enum UpdatedCrossReference : int
        {
            CompanyProcess = 1174,
            CustomerTransaction1 = 2627,
            CustomerTransaction2 = 2628,
            CustomerTransaction3 = 2629,
            CustomerTransaction4 = 2630,
            SupplierTransaction1 = 2631,
            SupplierTransaction2 = 2632,
            SupplierTransaction3 = 2633,
            SupplierTransaction4 = 2634,
            UpdatedJournal = 2635,
            UpdatedVoucher = 123,
        }
        /// <summary>
        /// Has 52 members. Debit/Credit pairs here are two apart for GeneralLedgerAccount (109,
        /// 111), TaxCode (110, 112), Customer (719, 721) and Supplier (720, 722), but one apart for
        /// CapitalAsset (906, 907) and TaxCodePaymentVariance (2284, 2285).
        /// </summary>
        public enum UpdatedVoucher : int
        {
            AccountingPeriod = 771,
            ApprovalOfficial = 120,
            Bank = 2332,
            CapitalAsset = 941,
            CompanyProcess = 1173,
            Country = 3529,
            CreditCapitalAsset = 907,
            CreditCustomer = 721,
            CreditGeneralLedgerAccount = 111,
            CreditSupplier = 722,
            CreditTaxCode = 112,
            CreditTaxCodePaymentVariance = 2285,
            Currency = 113,
            Currency2 = 2950,
            Customer = 121,
            DebitCapitalAsset = 906,
            DebitCustomer = 719,
            DebitGeneralLedgerAccount = 109,
            DebitSupplier = 720,
            DebitTaxCode = 110,
            DebitTaxCodePaymentVariance = 2284,
            DeliveryAssociate = 1629,
            DistributionKey = 377,
            ElectronicServicesTaxTerm = 3540,
            Employee = 122,
            Order = 394,
            /// <summary>
            /// OrgUnit1 to OrgUnit6 are 114 to 119 and OrgUnit7 to OrgUnit12 are 1780 to 1785.
            /// </summary>
            OrgUnit1 = 114,
            OrgUnit10 = 1783,
            OrgUnit11 = 1784,
            OrgUnit12 = 1785,
            OrgUnit2 = 115,
            OrgUnit3 = 116,
            OrgUnit4 = 117,
            OrgUnit5 = 118,
            OrgUnit6 = 119,
            OrgUnit7 = 1780,
            OrgUnit8 = 1781,
            OrgUnit9 = 1782,
            PaymentMethod = 2160,
            PaymentTerms = 827,
            PeriodKey = 3150,
            Product = 395,
            RealisationJournal = 3082,
            RealisationJournalLine = 3507,
            RealisationJournalVoucherJournalNo = 3459,
            SearchProduct = 3342,
            Supplier = 828,
            TaxTerm = 772,
            Unit = 2161,
            UpdatedBatch = 107,
            Voucher = 1589,
            VoucherType = 108,
        }
        /// <summary>
        /// AccessGroup 756 and CompanyGroup 757 are adjacent, as are PrinterGroup 1253 and the next
        /// value it could be confused with in WindowPrinter, PrinterSetup 1252.
        /// </summary>
        public enum User : int
        {
            AccessGroup = 756,
            CompanyGroup = 757,
            DefaultCompany = 2987,
            PrinterGroup = 1253,
            SystemProcess = 1202,
        }
        /// <summary>
        /// User 2143, Company 2144 and AccessGroup 2145 are consecutive; SystemProcess 2237 is
        /// separate.
        /// </summary>
        public enum UserAccess : int
        {
            AccessGroup = 2145,
            Company = 2144,
            SystemProcess = 2237,
            User = 2143,
        }
        public enum UserCombinationGroup : int
        {
            CombinationGroup = 2337,
        }
        public enum UserGroup : int
        {
            SystemProcess = 2108,
        }
        /// <summary>
        /// UserGroup 1381 and User 1382 are adjacent, with UserGroup numerically first despite the
        /// source order.
        /// </summary>
        public enum UserGroupMember : int
        {
            SystemProcess = 2109,
            User = 1382,
            UserGroup = 1381,
        }
        public enum UserLimitationGroup : int
        {
            LimitationGroup = 2335,
        }
        /// <summary>
        /// InputVatSuspenseAccount 14 and OutputVatSuspenseAccount 15 are among the lowest values
        /// in the file. The debit/credit pairs are one apart: WithholdingTax is 804 and 805,
        /// ReversedVat 3069 and 3070.
        /// </summary>
        public enum Vat : int
        {
            CompanyProcess = 1193,
            CostAccount = 590,
            CreditReversedVatAccount = 3070,
            CreditWithholdingTaxAccount = 805,
            DebitReversedVatAccount = 3069,
            DebitWithholdingTaxAccount = 804,
            ElectronicServicesVatAccount = 3533,
            EuVatAccount = 803,
            InputVatSuspenseAccount = 14,
            OutputVatSuspenseAccount = 15,
            ReverseChargeVatAccount = 1583,
        }
        /// <summary>
        /// Has 67 members. Many values are 18 below the same name in UpdatedVoucher
        /// (DebitGeneralLedgerAccount 91 against 109, Customer 103 against 121), but the
        /// customer/supplier debit-credit members are only 4 below (DebitCustomer 715 against 719).
        /// No single offset converts between the two types.
        /// </summary>
        public enum Voucher : int
        {
            AccountingPeriod = 769,
            ApprovalOfficial = 102,
            Bank = 2331,
            Batch = 89,
            CapitalAsset = 940,
            CompanyProcess = 1169,
            Country = 3528,
            CreditAllAccounts = 3355,
            CreditCapitalAsset = 905,
            CreditCustomer = 717,
            CreditCustomerCrossReference = 2782,
            CreditGeneralLedgerAccount = 93,
            CreditSupplier = 718,
            CreditSupplierCrossReference = 2783,
            CreditTaxCode = 94,
            CreditTaxCodePaymentVariance = 2283,
            Currency = 95,
            Currency2 = 2948,
            Customer = 103,
            /// <summary>
            /// The five cross-reference members with Debit/Credit/Blank suffixes fill 3391 to 3395:
            /// CustomerDebit, SupplierDebit, CustomerCredit, SupplierCredit, CustomerBlank. The
            /// older …CrossReference pairs sit at 2780 to 2783.
            /// </summary>
            CustomerCrossReferenceBlank = 3395,
            CustomerCrossReferenceCredit = 3393,
            CustomerCrossReferenceDebit = 3391,
            DebitAllAccounts = 3354,
            DebitCapitalAsset = 904,
            DebitCustomer = 715,
            DebitCustomerCrossReference = 2780,
            DebitGeneralLedgerAccount = 91,
            DebitSupplier = 716,
            DebitSupplierCrossReference = 2781,
            DebitTaxCode = 92,
            DebitTaxCodePaymentVariance = 2282,
            DeliveryAssociate = 1628,
            DistributionKey = 376,
            EftDeclarationCode = 2985,
            ElectronicServicesTaxTerm = 3538,
            Employee = 104,
            Order = 392,
            /// <summary>
            /// OrgUnit1 to OrgUnit6 are 96 to 101 and OrgUnit7 to OrgUnit12 are 1774 to 1779.
            /// </summary>
            OrgUnit1 = 96,
            OrgUnit10 = 1777,
            OrgUnit11 = 1778,
            OrgUnit12 = 1779,
            OrgUnit2 = 97,
            OrgUnit3 = 98,
            OrgUnit4 = 99,
            OrgUnit5 = 100,
            OrgUnit6 = 101,
            OrgUnit7 = 1774,
            OrgUnit8 = 1775,
            OrgUnit9 = 1776,
            PaymentMethod = 2158,
            PaymentTerms = 825,
            PeriodBatch = 2215,
            PeriodKey = 3147,
            Product = 393,
            RealisationJournal = 3081,
            RealisationJournalLine = 3506,
            SearchProduct = 3343,
            Supplier = 826,
            SupplierCrossReferenceCredit = 3394,
            SupplierCrossReferenceDebit = 3392,
            TaxTerm = 770,
            Unit = 2159,
            UpdatedBatch = 2262,
            UpdatedJournal = 2261,
            UpdatedVoucher = 2263,
            Voucher = 1588,
            VoucherType = 90,
        }
        /// <summary>
        /// VoucherType is 333 here, while VoucherType.VoucherSeries is 969; the two enums refer to
        /// each other by name with unrelated values.
        /// </summary>
        public enum VoucherSeries : int
        {
            CompanyProcess = 1195,
            VoucherType = 333,
        }
        /// <summary>
        /// DebitAccount 384 and CreditAccount 385 are adjacent. OrgUnit1 to OrgUnit6 are 624 to 629
        /// and OrgUnit7 to OrgUnit12 are 1954 to 1959.
        /// </summary>
        public enum VoucherType : int
        {
            CompanyProcess = 1185,
            CreditAccount = 385,
            DebitAccount = 384,
            OrgUnit1 = 624,
            OrgUnit10 = 1957,
            OrgUnit11 = 1958,
            OrgUnit12 = 1959,
            OrgUnit2 = 625,
            OrgUnit3 = 626,
            OrgUnit4 = 627,
            OrgUnit5 = 628,
            OrgUnit6 = 629,
            OrgUnit7 = 1954,
            OrgUnit8 = 1955,
            OrgUnit9 = 1956,
            Product = 2785,
            SearchProduct = 3328,
            VoucherSeries = 969,
        }
        /// <summary>
        /// Four members with no adjacent values: Official 455, PostalAddress 642, CompanyProcess
        /// 1150 and Country 2162.
        /// </summary>
        public enum Warehouse : int
        {
            CompanyProcess = 1150,
            Country = 2162,
            Official = 455,
            PostalAddress = 642,
        }
        /// <summary>
        /// Declares a member named Window (2485), the same as the enum, so Window.Window is an
        /// int-backed value of this type. User 1011, UserGroup 1012 and Folder 1013 are
        /// consecutive.
        /// </summary>
        public enum Window : int
        {
            Company = 2139,
            CompanyGroup = 2140,
            Folder = 1013,
            SystemProcess = 1215,
            User = 1011,
            UserGroup = 1012,
            Window = 2485,
        }
        public enum WindowButton : int
        {
            SystemProcess = 2115,
            Window = 1259,
        }
        public enum WindowColumn : int
        {
            PageElement = 1017,
            SubWindow = 3247,
            SystemProcess = 1218,
            Window = 1578,
        }
        /// <summary>
        /// WindowPageElement and WorkspacePageElement share these thirteen names; the workspace
        /// enum adds Workspace. The paired values differ by small, varying amounts: GoToWindow is
        /// 1591 against 1590, AttachedDate1Column 1700 against 1697, Window 1015 against 1007,
        /// DashboardReport 3497 against 3496.
        /// </summary>
        public enum WindowPageElement : int
        {
            ActivePageElement = 1602,
            AttachedDate1Column = 1700,
            AttachedDate2Column = 1701,
            AttachedToCalendarPageElement = 1699,
            AttachedToPageElement = 1604,
            DashboardReport = 3497,
            GoToWindow = 1591,
            GoToWorkspace = 1621,
            GoToWorkspaceWindow = 1623,
            IncludedInPageElement = 1384,
            Namespace = 2207,
            SystemProcess = 1216,
            Window = 1015,
        }
        /// <summary>
        /// Window 1250, PrinterGroup 1251 and PrinterSetup 1252 are consecutive; WorkspacePrinter
        /// below uses 1247, 1248 and 1249 for the same three names.
        /// </summary>
        public enum WindowPrinter : int
        {
            PageElement = 1660,
            PrinterGroup = 1251,
            PrinterSetup = 1252,
            SystemProcess = 2116,
            Window = 1250,
        }
        /// <summary>
        /// Column 1018 here and 1010 in WorkspaceRelationship; PageElement is 1565 and 1566, and
        /// Window 1579 and 1576.
        /// </summary>
        public enum WindowRelationship : int
        {
            Column = 1018,
            PageElement = 1565,
            SystemProcess = 1219,
            Window = 1579,
        }
        /// <summary>
        /// Shares its first seven names with PageElementSelection and adds Window 1577. Namespace1
        /// and Namespace2 are 2211 and 2212, between PageElementSelection's 2213 and 2214 and
        /// WorkspaceSelection's 2209 and 2210.
        /// </summary>
        public enum WindowSelection : int
        {
            BelongsToSelection = 1669,
            Column1 = 1663,
            Column2 = 1666,
            Namespace1 = 2211,
            Namespace2 = 2212,
            PageElement = 1016,
            SystemProcess = 1217,
            Window = 1577,
        }
        /// <summary>
        /// User 999, UserGroup 1000 and Folder 1001 are consecutive, then CurrentCompany 1003 and
        /// ActiveFolder 1004. WorkspaceWindow.Workspace continues at 1005.
        /// </summary>
        public enum Workspace : int
        {
            ActiveFolder = 1004,
            Company = 2137,
            CompanyGroup = 2138,
            CurrentCompany = 1003,
            Folder = 1001,
            SystemProcess = 1209,
            User = 999,
            UserGroup = 1000,
        }
        public enum WorkspaceColumn : int
        {
            PageElement = 1009,
            SubWindow = 3246,
            SystemProcess = 1213,
            Window = 1574,
            Workspace = 1573,
        }
        /// <summary>
        /// Has fourteen members, the thirteen names of WindowPageElement plus Workspace at 1570.
        /// IncludedInPageElement is 1383 here and 1384 there.
        /// </summary>
        public enum WorkspacePageElement : int
        {
            ActivePageElement = 1600,
            AttachedDate1Column = 1697,
            AttachedDate2Column = 1698,
            AttachedToCalendarPageElement = 1696,
            AttachedToPageElement = 1605,
            DashboardReport = 3496,
            GoToWindow = 1590,
            GoToWorkspace = 1620,
            GoToWorkspaceWindow = 1622,
            IncludedInPageElement = 1383,
            Namespace = 2206,
            SystemProcess = 1211,
            Window = 1007,
            Workspace = 1570,
        }
        public enum WorkspacePrinter : int
        {
            PageElement = 1659,
            PrinterGroup = 1248,
            PrinterSetup = 1249,
            SystemProcess = 2114,
            Window = 1247,
            Workspace = 1568,
        }
        public enum WorkspaceRelationship : int
        {
            Column = 1010,
            PageElement = 1566,
            SystemProcess = 1214,
            Window = 1576,
            Workspace = 1575,
        }
        /// <summary>
        /// Adds Workspace 1571 and Window 1572 to the shared selection names. SystemProcess is
        /// 1212, against 1217 in WindowSelection and 1221 in PageElementSelection.
        /// </summary>
        public enum WorkspaceSelection : int
        {
            BelongsToSelection = 1668,
            Column1 = 1662,
            Column2 = 1665,
            Namespace1 = 2209,
            Namespace2 = 2210,
            PageElement = 1008,
            SystemProcess = 1212,
            Window = 1572,
            Workspace = 1571,
        }
        /// <summary>
        /// Two members, SystemProcess 1210 and Workspace 1005.
        /// </summary>
        public enum WorkspaceWindow : int
        {
            SystemProcess = 1210,
            Workspace = 1005,
        }
        /// <summary>
        /// Window 1258 here and 1259 in WindowButton. SystemProcess is 2113, one below
        /// WorkspacePrinter's 2114 and two below WindowButton's 2115.
        /// </summary>
        public enum WorkspaceWindowButton : int
        {
            SystemProcess = 2113,
            Window = 1258,
            Workspace = 1569,
        }
    }
}
