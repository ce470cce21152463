/*
 * Gives fixed integer numbers to named fields, with one nested enum per record kind inside a
 * sealed partial class. Code picks a field by writing, for example,
 * TableFieldNumbers.UpdatedBatch.BatchNo and casting it to int, which gives 2249. Nothing here
 * computes or looks anything up, so each number is exactly the literal written. The enums share no
 * state and need no call order. Every enum here declares ChangedDate, ChangedTime, ChangedByUser,
 * EditStatus, LockedByProcessNo, Checksum, CreatedDate, CreatedTime and CreatedByUser, but with
 * different numbers in each enum.
 */
namespace Galbemex.BusinessModel
{
    public sealed partial class TableFieldNumbers
    {
        /// <summary>
        /// Members are listed alphabetically rather than by value, and each has an explicit number.
        /// A member added without an initializer takes the previous member's value plus one, so one
        /// placed after Processing (17639) would become 17640 and duplicate ChangedDate. The values
        /// run without a gap from 17633 (MdmPublicId) to 17648 (CreatedByUser).
        /// </summary>
        public enum SyncEngineMetaInformation
        {
            ChangedByUser = 17642,
            ChangedDate = 17640,
            ChangedTime = 17641,
            Checksum = 17645,
            CreatedByUser = 17648,
            CreatedDate = 17646,
            CreatedTime = 17647,
            EditStatus = 17643,
            ForeignKeyInteger = 17635,
            LockedByProcessNo = 17644,
            MdmDataType = 17634,
            MdmDeletedVersion = 17638,
            MdmPublicId = 17633,
            MdmSyncVersion = 17637,
            MdmVersion = 17636,
            Processing = 17639
        }

        /// <summary>
        /// Its numbers continue straight on from the enum above, running from 17649 to 17659
        /// without a gap. MdmDataType here is 17649 but is 17634 in SyncEngineMetaInformation, so a
        /// shared member name never means a shared number; code must use the enum that matches the
        /// record it handles.
        /// </summary>
        public enum SyncEngineSnapshotInformation
        {
            ChangedByUser = 17653,
            ChangedDate = 17651,
            ChangedTime = 17652,
            Checksum = 17656,
            CreatedByUser = 17659,
            CreatedDate = 17657,
            CreatedTime = 17658,
            EditStatus = 17654,
            LockedByProcessNo = 17655,
            MdmDataType = 17649,
            SnapshotId = 17650
        }

        /// <summary>
        /// The numbers fall into separate ranges: 12897 to 12913 with 12912 absent, then 16460 to
        /// 16463, 16470, and 16819 to 16821 for the Created members. A range check such as value
        /// between LineNo and Checksum would therefore miss members like Comment or
        /// AccessGroupChange.
        /// </summary>
        public enum SystemChangeLog
        {
            AccessGroupChange = 16460,
            ChangedByUser = 12909,
            ChangedDate = 12907,
            ChangedTime = 12908,
            Checksum = 12913,
            ColumnNo = 12900,
            Comment = 16470,
            CreatedByUser = 16821,
            CreatedDate = 16819,
            CreatedTime = 16820,
            EditStatus = 12910,
            GeneralCommandNo = 16462,
            Information = 12904,
            LineNo = 12897,
            LockedByProcessNo = 12911,
            LogType = 12898,
            MiscellaneousFunctionNo = 16463,
            Name = 12903,
            NewValue = 12906,
            PreviousValue = 12905,
            PrimaryKey = 12902,
            ProcessingNo = 12901,
            ReportNo = 16461,
            TableNo = 12899
        }

        /// <summary>
        /// This enum holds the smallest numbers in the group, 450 to 460, and no member has 459.
        /// SqlCommandNo at 6887 and the Created members at 16843 to 16845 lie far outside that
        /// block, so sorting by value puts them last.
        /// </summary>
        public enum SystemError
        {
            ChangedByUser = 456,
            ChangedDate = 454,
            ChangedTime = 455,
            Checksum = 460,
            CreatedByUser = 16845,
            CreatedDate = 16843,
            CreatedTime = 16844,
            Data = 453,
            EditStatus = 457,
            ErrorMessage = 451,
            LockedByProcessNo = 458,
            SequenceNo = 450,
            SqlCommandNo = 6887,
            TableNo = 452
        }

        /// <summary>
        /// The main block runs from TableNo 2517 to Checksum 2527, and no member has 2526. The
        /// Created members sit apart at 16825 to 16827.
        /// </summary>
        public enum SystemIndex
        {
            ChangedByUser = 2523,
            ChangedDate = 2521,
            ChangedTime = 2522,
            Checksum = 2527,
            ColumnNo = 2520,
            CreatedByUser = 16827,
            CreatedDate = 16825,
            CreatedTime = 16826,
            EditStatus = 2524,
            IndexNo = 2518,
            LockedByProcessNo = 2525,
            SequenceNo = 2519,
            TableNo = 2517
        }

        /// <summary>
        /// This is the largest enum here, and its values range from PrimaryKey 5599 to AltinnPath
        /// 17662 in no particular source order. Enum.GetValues returns members sorted by value
        /// rather than in this alphabetical listing, so any loop over it sees Name, AddressLine1
        /// and so on first.
        /// </summary>
        public enum SystemInformation
        {
            AddressLine1 = 5601,
            AddressLine2 = 5602,
            AddressLine3 = 5603,
            AddressLine4 = 5604,
            AltinnPath = 17662,
            BankAccount = 5610,
            ChangedByUser = 5615,
            ChangedDate = 5613,
            ChangedTime = 5614,
            ChangeLogPath = 14899,
            Checksum = 5619,
            CompanyNo = 5612,
            CreatedByUser = 16650,
            CreatedDate = 16648,
            CreatedTime = 16649,
            CrmSystem = 10503,
            EdiErrorMessageLevel = 6599,
            EdiFolders = 7046,
            EdiLayoutNo = 6139,
            EdiLogFileName = 6146,
            EdiPath = 14897,
            EditStatus = 5616,
            EmailAddress = 5607,
            ExcelTemplatePath = 16131,
            ExternalApplicationCompanyNo = 6505,
            ExternalCustomerNo1 = 14851,
            ExternalCustomerNo2 = 14852,
            ExternalCustomerNo3 = 14853,
            Fax = 5609,
            FaxAndEmailPath = 8226,
            FaxAndEmailProcessing = 8227,
            FontName = 14905,
            FontSize = 14906,
            FontStyle = 14907,
            LatestVudChangeAccessGroups = 16489,
            LatestVudChangeCompanies = 16488,
            LatestVudChangeUsers = 16484,
            LayoutPath = 14894,
            LicenceWebServiceAddress = 16333,
            LockedByProcessNo = 5617,
            MemoPath = 14895,
            MinNoOfRows = 14903,
            Name = 5600,
            NeedBigToStart = 12037,
            OnPremisesGatewayAddress = 17618,
            Phone = 5608,
            PostalArea = 5606,
            PostalGiro = 5611,
            PostCode = 5605,
            PrimaryKey = 5599,
            RasterOnPrint = 14901,
            ReportPath = 14900,
            Round5Down = 7099,
            SiePath = 14898,
            SortAddition = 14904,
            SortCompaniesOnName = 10886,
            SystemInformationProcessing = 8399,
            SystemKey = 8502,
            GalbemexBusinessApplicatonInstanceUriInVud = 16335,
            GalbemexBusinessApplicatonTypeInVud = 16334,
            GalbemexCertificateAuthorityAddress = 16354,
            GalbemexReportingApplicatonInstanceUriInVud = 16337,
            GalbemexReportingApplicatonTypeInVud = 16336,
            GalbemexReportingWindowsClientProgramPath = 16338,
            VudClientModulesPath = 16319,
            VudManagementServiceAddress = 16320,
            VudSingleSignOnAddress = 16318,
            VudSystemUser = 16496,
            VudSystemUserPassword = 16497,
            WebPageFileType = 8757,
            WebSitePath = 14896,
            WebSitePathGalbemexReporting = 15976,
            WindowsLogin = 10483
        }

        /// <summary>
        /// The values run from PrimaryKey 1944 to Checksum 1952, with 1951 absent. Only PrimaryKey
        /// and Value sit outside the bookkeeping members that every enum here shares.
        /// </summary>
        public enum SystemMaster
        {
            ChangedByUser = 1948,
            ChangedDate = 1946,
            ChangedTime = 1947,
            Checksum = 1952,
            CreatedByUser = 16848,
            CreatedDate = 16846,
            CreatedTime = 16847,
            EditStatus = 1949,
            LockedByProcessNo = 1950,
            PrimaryKey = 1944,
            Value = 1945
        }

        /// <summary>
        /// One member has the same name as the enum, so it is written in full as
        /// TableFieldNumbers.SystemMetaInformation.SystemMetaInformation, which gives 16375.
        /// ContributionsMetaInformation at 16448 lies outside the 16374 to 16381 block.
        /// </summary>
        public enum SystemMetaInformation
        {
            ChangedByUser = 16378,
            ChangedDate = 16376,
            ChangedTime = 16377,
            Checksum = 16381,
            ContributionsMetaInformation = 16448,
            CreatedByUser = 16836,
            CreatedDate = 16834,
            CreatedTime = 16835,
            EditStatus = 16379,
            LockedByProcessNo = 16380,
            PrimaryKey = 16374,
            SystemMetaInformation = 16375
        }

        /// <summary>
        /// Several numbered members follow a fixed offset, but alphabetical listing puts Date10
        /// before Date2, so the source order is no guide to the numbers. The comments on Date1,
        /// Information1 and Value1 give the formulas for picking a member from an index.
        /// </summary>
        public enum TaskJournal
        {
            ActualEndDate = 9073,
            AgreedEndDate = 9072,
            AgreementRevisedDate = 9108,
            AnnualReportDate = 9103,
            Auditor = 9101,
            CaseOfficial = 9078,
            CaseType = 9095,
            CentralRegisterDate = 9105,
            ChangedByUser = 9118,
            ChangedDate = 9116,
            ChangedShareCapitalDate = 9098,
            ChangedTime = 9117,
            Checksum = 9122,
            Contact = 9079,
            CreatedByUser = 17268,
            CreatedDate = 17266,
            CreatedTime = 17267,
            CustomerNo = 9070,
            /// <summary>
            /// DateN equals 12934 plus N for N from 1 to 14; for example, Date10 is 12944 and
            /// Date14 is 12948. An index outside 1 to 14 gives a number with no member in this
            /// enum.
            /// </summary>
            Date1 = 12935,
            Date10 = 12944,
            Date11 = 12945,
            Date12 = 12946,
            Date13 = 12947,
            Date14 = 12948,
            Date2 = 12936,
            Date3 = 12937,
            Date4 = 12938,
            Date5 = 12939,
            Date6 = 12940,
            Date7 = 12941,
            Date8 = 12942,
            Date9 = 12943,
            DeliveredDate = 9084,
            DeliveredTaxStatementDate = 9106,
            EditStatus = 9119,
            EmployeeNo = 9077,
            FinalAccountingDate = 9100,
            HolidayAllowanceListSentDate = 9090,
            /// <summary>
            /// InformationN equals 9108 plus N for N from 1 to 6, so Information6 is 9114. This
            /// leaves MemoFileName at 9115 next in line.
            /// </summary>
            Information1 = 9109,
            Information2 = 9110,
            Information3 = 9111,
            Information4 = 9112,
            Information5 = 9113,
            Information6 = 9114,
            InvoicedDate = 9094,
            InvoicingDate = 9088,
            LockedByProcessNo = 9120,
            MemoFileName = 9115,
            MonthlyUpToDate = 9097,
            PayeReportDate = 9091,
            PayrollFinishedDate = 9089,
            Period = 9075,
            PeriodReportFinishedDate = 9081,
            PreliminaryAccountingDate = 9099,
            ReconciledDate = 9087,
            RegistrationDate = 9086,
            SentAuditorDate = 9102,
            SpecificationDate = 9092,
            StartDate = 9071,
            TaskJournalNo = 9069,
            TaxFinishedDate = 9083,
            TaxOffice = 9080,
            TaxPapersDate = 9104,
            Term = 9076,
            TermUpToDate = 9096,
            UpdatedDate = 9085,
            UsedHours = 9093,
            /// <summary>
            /// ValueN equals 14499 plus N for N from 1 to 14; for example, Value14 is 14513.
            /// </summary>
            Value1 = 14500,
            Value10 = 14509,
            Value11 = 14510,
            Value12 = 14511,
            Value13 = 14512,
            Value14 = 14513,
            Value2 = 14501,
            Value3 = 14502,
            Value4 = 14503,
            Value5 = 14504,
            Value6 = 14505,
            Value7 = 14506,
            Value8 = 14507,
            Value9 = 14508,
            VatFinishedDate = 9082,
            WorkingComitteeDate = 9107,
            Year = 9074
        }

        /// <summary>
        /// Apart from the Created members at 17176 to 17178, the values run without a gap from
        /// TaxAndAccountingGroupNo 16550 to Checksum 16559.
        /// </summary>
        public enum TaxAndAccountingGroup
        {
            ChangedByUser = 16556,
            ChangedDate = 16554,
            ChangedTime = 16555,
            Checksum = 16559,
            CreatedByUser = 17178,
            CreatedDate = 17176,
            CreatedTime = 17177,
            Description = 16551,
            EditStatus = 16557,
            LockedByProcessNo = 16558,
            OtherTaxAndAccountingGroupNo = 16552,
            TaxAndAccountingGroupNo = 16550,
            TaxAndAccountingGroupProcessing = 16553
        }

        /// <summary>
        /// Many numbered account and org-unit members are split across two number blocks, so a
        /// single base plus index works only within one block. The comments on the first member of
        /// each series give the formulas.
        /// </summary>
        public enum TaxAndAccountingInformation
        {
            AccountSet = 2710,
            AdditionEuCountriesDiscountAccountNo = 15892,
            AdditionImportDiscountAccountNo = 15893,
            AdditionNonTaxableDiscountAccountNo = 15891,
            AdditionTaxableDiscountAccountNo = 15890,
            ChangedByUser = 2752,
            ChangedDate = 2750,
            ChangedTime = 2751,
            Checksum = 2756,
            CostDifferenceAccountNo = 15885,
            CreatedByUser = 17181,
            CreatedDate = 17179,
            CreatedTime = 17180,
            CreditCostAdditionAccountNo = 15884,
            CreditCustomsAccountNo = 2747,
            /// <summary>
            /// Freight1 stands apart at 2744 for debit and 2745 for credit. It does not follow the
            /// 4820 pattern used by Freight2 to Freight4.
            /// </summary>
            CreditFreight1AccountNo = 2745,
            CreditFreight2AccountNo = 4825,
            CreditFreight3AccountNo = 4827,
            CreditFreight4AccountNo = 4829,
            CreditHireLoanAccountNo = 16327,
            CreditProductCostAccountNo = 2743,
            CreditStockCostAccountNo = 2749,
            CreditStockCostProductionAccountNo = 16615,
            CreditStockCostSalesAccountNo = 13755,
            DebitCostAdditionAccountNo = 15883,
            DebitCustomsAccountNo = 2746,
            DebitFreight1AccountNo = 2744,
            /// <summary>
            /// For Freight2 to Freight4, the debit member equals 4820 plus twice N and the credit
            /// member is one higher. For example, Freight3 gives debit 4826 and credit 4827.
            /// </summary>
            DebitFreight2AccountNo = 4824,
            DebitFreight3AccountNo = 4826,
            DebitFreight4AccountNo = 4828,
            DebitHireLoanAccountNo = 16326,
            DebitProductCostAccountNo = 2742,
            DebitStockCostAccountNo = 2748,
            DebitStockCostProductionAccountNo = 16614,
            DebitStockCostSalesAccountNo = 13754,
            Description = 2711,
            DiscardCostAccountNo = 16328,
            DutiablePurchaseAccountNo = 6142,
            DutyFreePurchaseAccountNo = 6143,
            EditStatus = 2753,
            EuAdditionAccountNo = 5754,
            EuDiscountAccountNo = 5753,
            EuPurchaseAccountNo = 6144,
            EuSalesAccountNo = 5752,
            EuSpecialTaxAccountNo = 5755,
            ExportAdditionAccountNo = 2738,
            ExportDiscountAccountNo = 2735,
            ExportSalesAccountNo = 2732,
            ExportSpecialTaxAccountNo = 2741,
            ImportPurchaseAccountNo = 6145,
            LockedByProcessNo = 2754,
            NonTaxableAdditionAccountNo = 2737,
            NonTaxableDiscountAccountNo = 2734,
            NonTaxableSalesAccountNo = 2731,
            NonTaxableSpecialTaxAccountNo = 2740,
            OverwriteOrder = 6888,
            ProductInWorkAccountNo = 16322,
            ProductionCreditCostDifferenceAccountNo = 16324,
            ProductionDebitCostDifferenceAccountNo = 16323,
            ProductionWarehouseAccountNo = 16321,
            QuantityOnSaleVouchers = 7545,
            ReceivedEuCountriesDiscountAccountNo = 15888,
            ReceivedImportDiscountAccountNo = 15889,
            ReceivedNonTaxableDiscountAccountNo = 15887,
            ReceivedTaxableDiscountAccountNo = 15886,
            /// <summary>
            /// SalesOrgUnitN equals 2716 plus N for N from 1 to 6, but 9659 plus N for N from 7 to
            /// 12. For example, unit 6 is 2722 while unit 7 is 9666, so code indexing these needs
            /// both bases.
            /// </summary>
            SalesOrgUnit1 = 2717,
            SalesOrgUnit10 = 9669,
            SalesOrgUnit11 = 9670,
            SalesOrgUnit12 = 9671,
            SalesOrgUnit2 = 2718,
            SalesOrgUnit3 = 2719,
            SalesOrgUnit4 = 2720,
            SalesOrgUnit5 = 2721,
            SalesOrgUnit6 = 2722,
            SalesOrgUnit7 = 9666,
            SalesOrgUnit8 = 9667,
            SalesOrgUnit9 = 9668,
            ServiceType = 17585,
            SpecialTaxCode = 2713,
            SpecialTaxInPrice = 2716,
            SpecialTaxRateOrAmount = 2714,
            SpecialTaxVatObliged = 2715,
            TaxableAdditionAccountNo = 2736,
            TaxableDiscountAccountNo = 2733,
            TaxableSalesAccountNo = 2730,
            TaxableSpecialTaxAccountNo = 2739,
            TaxAndAccountingGroup = 2709,
            TaxAndAccountingProcessing = 7546,
            TaxCodePurchase = 6680,
            TaxCodeSales = 2712,
            TemporaryCreditSalesAccountNo = 13777,
            TemporaryDebitSalesAccountNo = 13776,
            TurnoverClassPurchase = 13714,
            TurnoverClassSales = 13713,
            TurnoverRate = 2723,
            /// <summary>
            /// WarehouseOrgUnitN equals 2723 plus N for N from 1 to 6, and 9665 plus N for N from 7
            /// to 12. For example, unit 1 is 2724 and unit 12 is 9677.
            /// </summary>
            WarehouseOrgUnit1 = 2724,
            WarehouseOrgUnit10 = 9675,
            WarehouseOrgUnit11 = 9676,
            WarehouseOrgUnit12 = 9677,
            WarehouseOrgUnit2 = 2725,
            WarehouseOrgUnit3 = 2726,
            WarehouseOrgUnit4 = 2727,
            WarehouseOrgUnit5 = 2728,
            WarehouseOrgUnit6 = 2729,
            WarehouseOrgUnit7 = 9672,
            WarehouseOrgUnit8 = 9673,
            WarehouseOrgUnit9 = 9674,
            WithholdingTaxRate = 4919
        }

        /// <summary>
        /// The member TaxCode, at 597, shares the enum's name and is its lowest value.
        /// TaxCodeAutomaticEntry repeats many of these member names with other numbers, so casting
        /// between the two enums by value does not carry the meaning across. For example,
        /// (TaxCodeAutomaticEntry)(int)TaxCode.CostPercent gives 601, which names nothing there.
        /// </summary>
        public enum TaxCode
        {
            ChangedByUser = 606,
            ChangedDate = 604,
            ChangedTime = 605,
            Checksum = 610,
            CostPercent = 601,
            CreatedByUser = 17346,
            CreatedDate = 17344,
            CreatedTime = 17345,
            Description = 598,
            EditStatus = 607,
            FormNo = 13715,
            InvestmentTaxNo = 602,
            LockedByProcessNo = 608,
            NonTaxable = 7887,
            ServiceType = 6889,
            Share = 12999,
            TaxCode = 597,
            TaxCodeProcessing = 7888,
            TaxInformation = 8732,
            TurnoverClass = 8519,
            VatNo = 599,
            VatRateType = 17528,
            WithholdingTaxRate = 4855
        }

        /// <summary>
        /// Member names shared with TaxCode map to numbers in the 12979 to 12998 block instead.
        /// LineNo, NewTaxCodeNo and NewAccountNo exist only here, with the latter two at 13747 and
        /// 13748.
        /// </summary>
        public enum TaxCodeAutomaticEntry
        {
            ChangedByUser = 12994,
            ChangedDate = 12992,
            ChangedTime = 12993,
            Checksum = 12998,
            CostPercent = 12984,
            CreatedByUser = 17430,
            CreatedDate = 17428,
            CreatedTime = 17429,
            Description = 12981,
            EditStatus = 12995,
            InvestmentTaxNo = 12985,
            LineNo = 12979,
            LockedByProcessNo = 12996,
            NewAccountNo = 13748,
            NewTaxCodeNo = 13747,
            NonTaxable = 12987,
            ServiceType = 12986,
            Share = 12991,
            TaxCode = 12980,
            TaxCodeProcessing = 12988,
            TaxInformation = 12990,
            TurnoverClass = 12989,
            VatNo = 12982,
            WithholdingTaxRate = 12983
        }

        /// <summary>
        /// The values run from No 13001 to Checksum 13013, with 13012 absent. The Created members
        /// sit apart at 17431 to 17433.
        /// </summary>
        public enum TaxStatementLog
        {
            ChangedByUser = 13009,
            ChangedDate = 13007,
            ChangedTime = 13008,
            Checksum = 13013,
            CreatedByUser = 17433,
            CreatedDate = 17431,
            CreatedTime = 17432,
            Date = 13002,
            EditStatus = 13010,
            FormNo = 13006,
            LockedByProcessNo = 13011,
            No = 13001,
            SendTime = 13003,
            TaxStatementNo = 13005,
            UserName = 13004
        }

        /// <summary>
        /// The core block runs from Year 1608 to Checksum 1618, with 1617 absent. TaxStatementNo
        /// (8526) and MainTaxTerm (13000) lie far outside it.
        /// </summary>
        public enum TaxTerm
        {
            ChangedByUser = 1614,
            ChangedDate = 1612,
            ChangedTime = 1613,
            Checksum = 1618,
            CreatedByUser = 17334,
            CreatedDate = 17332,
            CreatedTime = 17333,
            EditStatus = 1615,
            FromDate = 1610,
            LockedByProcessNo = 1616,
            MainTaxTerm = 13000,
            TaxStatementNo = 8526,
            TaxTerm = 1609,
            ToDate = 1611,
            Year = 1608
        }

        /// <summary>
        /// TemplateTypeNo here is 11467, while TemplateAccess and TemplateType give members of the
        /// same name 14485 and 14474. Code matching templates to their types must therefore convert
        /// through the right enum for each side.
        /// </summary>
        public enum Template
        {
            AppointmentDescription = 14472,
            ChangedByUser = 3929,
            ChangedDate = 3927,
            ChangedTime = 3928,
            Checksum = 3933,
            CreatedByUser = 17043,
            CreatedDate = 17041,
            CreatedTime = 17042,
            DataPath = 14473,
            Description = 3925,
            DocumentGroup = 13073,
            DocumentProcessing = 14471,
            EditStatus = 3930,
            FileName = 3924,
            Information = 11470,
            LineNo = 3923,
            LockedByProcessNo = 3931,
            Password = 13074,
            ProgramNo = 3922,
            RunNo = 11469,
            SortSequenceNo = 3926,
            TableNo = 11468,
            TemplateTypeNo = 11467
        }

        /// <summary>
        /// The values run from TemplateTypeNo 14485 to Checksum 14493, with 14492 absent, and sit
        /// just above TemplateType's block.
        /// </summary>
        public enum TemplateAccess
        {
            AssociateNo = 14486,
            ChangedByUser = 14489,
            ChangedDate = 14487,
            ChangedTime = 14488,
            Checksum = 14493,
            CreatedByUser = 17052,
            CreatedDate = 17050,
            CreatedTime = 17051,
            EditStatus = 14490,
            LockedByProcessNo = 14491,
            TemplateTypeNo = 14485
        }

        /// <summary>
        /// The values run from TemplateTypeNo 14474 to Checksum 14484, with 14483 absent. The
        /// Created members are at 17047 to 17049.
        /// </summary>
        public enum TemplateType
        {
            ChangedByUser = 14480,
            ChangedDate = 14478,
            ChangedTime = 14479,
            Checksum = 14484,
            CreatedByUser = 17049,
            CreatedDate = 17047,
            CreatedTime = 17048,
            Description = 14475,
            DocumentProcessing = 14477,
            EditStatus = 14481,
            LockedByProcessNo = 14482,
            Password = 14476,
            TemplateTypeNo = 14474
        }

        /// <summary>
        /// The member Text, at 2104, shares the enum's name. The block from 2100 to 2115 has no
        /// members at 2105 to 2107 or at 2114, so stepping through values one by one would hit
        /// numbers that name nothing.
        /// </summary>
        public enum Text
        {
            ChangedByUser = 2111,
            ChangedDate = 2109,
            ChangedTime = 2110,
            Checksum = 2115,
            CreatedByUser = 17289,
            CreatedDate = 17287,
            CreatedTime = 17288,
            EditStatus = 2112,
            LanguageNo = 2100,
            LineNo = 2103,
            LockedByProcessNo = 2113,
            SortSequenceNo = 2108,
            Text = 2104,
            TextNo = 2102,
            TextType = 2101
        }

        /// <summary>
        /// The values run from TextCode 13854 to Checksum 13866, with 13865 absent.
        /// </summary>
        public enum TextCode
        {
            BankFormat = 13857,
            BankPartnerNo = 13855,
            ChangedByUser = 13862,
            ChangedDate = 13860,
            ChangedTime = 13861,
            Checksum = 13866,
            CreatedByUser = 17445,
            CreatedDate = 17443,
            CreatedTime = 17444,
            EditStatus = 13863,
            Information = 13858,
            LockedByProcessNo = 13864,
            TextCode = 13854,
            TextLine = 13856,
            TextProcessing = 13859
        }

        /// <summary>
        /// Most values lie between TimeScheduleGroupNo 12391 and MaxFlex 12430.
        /// FlexitimeCorrection, Information, MemoFileName and TimeScheduleBalanceGroup sit
        /// separately at 13750 to 13753.
        /// </summary>
        public enum TimeScheduleBalance
        {
            AppointmentBalanceApproved = 12401,
            AppointmentBalanceIncurredTime = 12403,
            AppointmentBalanceInvoiceableTime = 12404,
            AppointmentBalanceNotApproved = 12402,
            AppointmentBalanceReservedTime = 12405,
            BookingStatus = 12415,
            ChangedByUser = 12418,
            ChangedDate = 12416,
            ChangedTime = 12417,
            Checksum = 12422,
            CreatedByUser = 17034,
            CreatedDate = 17032,
            CreatedTime = 17033,
            Deduction = 12398,
            EditStatus = 12419,
            EmployeeNo = 12394,
            FlexCb = 12409,
            FlexitimeCorrection = 13750,
            FlexOb = 12408,
            FlexOverflow = 12410,
            FromTime = 12395,
            HoursPerDay = 12397,
            Information = 13751,
            LockedByProcessNo = 12420,
            MaxFlex = 12430,
            MemoFileName = 13752,
            NormalAndOvertimeDifference = 12411,
            NormalTime = 12399,
            NormalTimeDifference = 12406,
            Overtime = 12407,
            ResourceNo = 12393,
            ScheduleProcessing = 12481,
            TimeScheduleBalanceGroup = 13753,
            TimeScheduleBalanceStatus = 12414,
            TimeScheduleGroupNo = 12391,
            TimeSchedulePeriod = 12392,
            ToTime = 12396,
            TransferredOrderBalance = 12412,
            TransferredPayrollBalance = 12413,
            Workdays = 12400
        }

        /// <summary>
        /// Each weekday has a FromTime, Hours and ToTime trio, three apart per day starting with
        /// Monday at 12274. For day d counted from Monday as 0, FromTime equals 12274 plus 3d,
        /// Hours is one more and ToTime is two more. .NET's DayOfWeek counts Sunday as 0, so it
        /// must be shifted with (day + 6) % 7 first. For example, Sunday gives 6 and then 12292.
        /// </summary>
        public enum TimeScheduleCalendar
        {
            ChangedByUser = 12303,
            ChangedDate = 12301,
            ChangedTime = 12302,
            Checksum = 12307,
            CreatedByUser = 17031,
            CreatedDate = 17029,
            CreatedTime = 17030,
            Deduction = 12299,
            EditStatus = 12304,
            FridayFromTime = 12286,
            FridayHours = 12287,
            FridayToTime = 12288,
            FromDate = 12272,
            FromWeek = 12296,
            LockedByProcessNo = 12305,
            MondayFromTime = 12274,
            MondayHours = 12275,
            MondayToTime = 12276,
            NormalTime = 12300,
            SaturdayFromTime = 12289,
            SaturdayHours = 12290,
            SaturdayToTime = 12291,
            ScheduleProcessing = 12298,
            SundayFromTime = 12292,
            SundayHours = 12293,
            SundayToTime = 12294,
            ThursdayFromTime = 12283,
            ThursdayHours = 12284,
            ThursdayToTime = 12285,
            TimeScheduleGroupNo = 12270,
            TimeSchedulePeriod = 12271,
            ToDate = 12273,
            ToWeek = 12297,
            TuesdayFromTime = 12277,
            TuesdayHours = 12278,
            TuesdayToTime = 12279,
            WednesdayFromTime = 12280,
            WednesdayHours = 12281,
            WednesdayToTime = 12282,
            Workdays = 12295
        }

        /// <summary>
        /// The payroll members OvertimePayrollRateNo1, OvertimePayrollRateNo2, OvertimePayrollSort
        /// and StandardPayrollSort sit at 12745 to 12748. This is outside the 12203 to 12222 block
        /// holding the rest.
        /// </summary>
        public enum TimeScheduleGroup
        {
            ChangedByUser = 12218,
            ChangedDate = 12216,
            ChangedTime = 12217,
            Checksum = 12222,
            CreatedByUser = 17028,
            CreatedDate = 17026,
            CreatedTime = 17027,
            CurrentYear = 12205,
            CurrentYearAndPeriod = 12206,
            Deduction = 12213,
            Description = 12204,
            EditStatus = 12219,
            FromTime = 12211,
            LockedByProcessNo = 12220,
            MaxFlex = 12208,
            NormalTime = 12214,
            OvertimePayrollRateNo1 = 12747,
            OvertimePayrollRateNo2 = 12748,
            OvertimePayrollSort = 12746,
            PeriodsPerYear = 12210,
            ScheduleProcessing = 12209,
            StandardPayrollSort = 12745,
            SuspensionYearAndPeriod = 12207,
            TimeScheduleGroupNo = 12203,
            ToTime = 12212
        }

        /// <summary>
        /// The language members run from Norwegian 15439 to Latvian 15450, in an order unlike their
        /// alphabetical listing. Danish is 15440 and Swedish 15441, so code that picks a language
        /// column by offset must follow this numeric order.
        /// </summary>
        public enum Translation
        {
            AmericanEnglish = 15443,
            BritishEnglish = 15444,
            ChangedByUser = 15454,
            ChangedDate = 15452,
            ChangedTime = 15453,
            Checksum = 15458,
            ColumnNo = 15436,
            CreatedByUser = 16794,
            CreatedDate = 16792,
            CreatedTime = 16793,
            Danish = 15440,
            EditStatus = 15455,
            Estonian = 15449,
            Finnish = 15442,
            FolderNo = 15430,
            German = 15445,
            Latvian = 15450,
            LineNo = 15428,
            Lithuanian = 15447,
            LockedByProcessNo = 15456,
            Norwegian = 15439,
            PageElementNo = 15433,
            Polish = 15446,
            Russian = 15448,
            SameAsLineNo = 15438,
            SortSequenceNo = 15451,
            Swedish = 15441,
            TableNo = 15434,
            Tag = 15437,
            TranslationType = 15429,
            WindowNo = 15432,
            WorkspaceNo = 15431
        }

        /// <summary>
        /// TonRateN equals 9040 plus N for N from 1 to 4, so TonRate3 is 9043. Zone follows at
        /// 9045.
        /// </summary>
        public enum TransportAgreement
        {
            ChangedByUser = 9048,
            ChangedDate = 9046,
            ChangedTime = 9047,
            Checksum = 9052,
            CreatedByUser = 17310,
            CreatedDate = 17308,
            CreatedTime = 17309,
            EditStatus = 9049,
            LockedByProcessNo = 9050,
            SupplierNo = 9040,
            TonRate1 = 9041,
            TonRate2 = 9042,
            TonRate3 = 9043,
            TonRate4 = 9044,
            TransportAgreementNo = 9039,
            Zone = 9045
        }

        /// <summary>
        /// The values run from Zone 9053 to Checksum 9063, with 9062 absent.
        /// </summary>
        public enum TransportZone
        {
            ChangedByUser = 9059,
            ChangedDate = 9057,
            ChangedTime = 9058,
            Checksum = 9063,
            Cost = 9056,
            CreatedByUser = 17313,
            CreatedDate = 17311,
            CreatedTime = 17312,
            EditStatus = 9060,
            FromWeight = 9054,
            LockedByProcessNo = 9061,
            ToWeight = 9055,
            Zone = 9053
        }

        /// <summary>
        /// The member Unit, at 5589, shares the enum's name. The measure members NetWeight, Tare,
        /// GrossWeight, Length, Width, Height, Area and Volume take 5913 to 5920 in that order.
        /// </summary>
        public enum Unit
        {
            Area = 5919,
            ChangedByUser = 5594,
            ChangedDate = 5592,
            ChangedTime = 5593,
            Checksum = 5598,
            CreatedByUser = 17154,
            CreatedDate = 17152,
            CreatedTime = 17153,
            Density = 6263,
            Description = 5590,
            EditStatus = 5595,
            EdiUnit = 3068,
            Factor3 = 15257,
            GrossWeight = 5915,
            Height = 5918,
            Length = 5916,
            LockedByProcessNo = 5596,
            NetWeight = 5913,
            PriceQuantity = 15256,
            QuantityPerUnit = 5591,
            StockMeasure = 5957,
            Tare = 5914,
            Unit = 5589,
            Volume = 5920,
            Width = 5917
        }

        /// <summary>
        /// The values run from SerialNo 4378 to Checksum 4387, with 4386 absent. Reserved sits
        /// apart at 4720.
        /// </summary>
        public enum UnusedOrReservedNo
        {
            ChangedByUser = 4383,
            ChangedDate = 4381,
            ChangedTime = 4382,
            Checksum = 4387,
            CreatedByUser = 17358,
            CreatedDate = 17356,
            CreatedTime = 17357,
            EditStatus = 4384,
            FromNo = 4379,
            LockedByProcessNo = 4385,
            Reserved = 4720,
            SerialNo = 4378,
            ToNo = 4380
        }

        /// <summary>
        /// Many names here recur in UpdatedBatch with other numbers; for example, NoOfErrors is
        /// 1942 here and 1943 there. Values copied between the two kinds of record must therefore
        /// be matched by name, not by number.
        /// </summary>
        public enum UpdateJournal
        {
            CalculatedInvestmentTax = 3340,
            CapitalAssetFlow = 5568,
            CapitalAssetTransactions = 5561,
            ChangedByUser = 947,
            ChangedDate = 945,
            ChangedTime = 946,
            Checksum = 951,
            CreatedByUser = 17256,
            CreatedDate = 17254,
            CreatedTime = 17255,
            CustomerAndSupplierLedgerTransactions = 6318,
            CustomerFlow = 940,
            CustomerTransactions = 935,
            Difference = 944,
            EditStatus = 948,
            GeneralLedgerTransactions = 937,
            HighestVoucherNo = 934,
            LockedByProcessNo = 949,
            LowestVoucherNo = 933,
            NewBalances = 939,
            NoOfErrors = 1942,
            SumCredit = 943,
            SumDebit = 942,
            SupplierFlow = 941,
            SupplierTransactions = 936,
            TotalNoOfTransactions = 938,
            VoucherJournalNo = 932
        }

        /// <summary>
        /// Each set of sums keeps the order debit, credit, difference on consecutive numbers. For
        /// example, the Domestic set is 970, 971 and 972, InCurrency is 14354 to 14356, InCurrency2
        /// is 15250 to 15252, and ExclusiveVatDomestic is 16416 to 16418.
        /// </summary>
        public enum UpdatedBatch
        {
            AccountNo = 14357,
            Authorisation = 14351,
            BatchNo = 2249,
            BatchProcessing = 8528,
            BatchStatus = 8304,
            CalculatedInvestmentTax = 3385,
            CapitalAssetFlow = 5569,
            CapitalAssetTransactions = 5562,
            ChangedByUser = 977,
            ChangedDate = 975,
            ChangedTime = 976,
            Checksum = 981,
            CreatedByUser = 17259,
            CreatedDate = 17257,
            CreatedTime = 17258,
            CurrencyNo = 14353,
            CurrencyNo2 = 14358,
            CustomerAndSupplierLedgerTransactions = 6319,
            CustomerFlow = 968,
            CustomerNo = 13871,
            CustomerTransactions = 963,
            Description = 953,
            DifferenceDomestic = 972,
            DifferenceExclusiveVatDomestic = 16418,
            DifferenceInCurrency = 14356,
            DifferenceInCurrency2 = 15252,
            EditStatus = 978,
            ElectronicServicesTaxTerm = 17565,
            GeneralLedgerAccountNoForBank = 14352,
            GeneralLedgerTransactions = 965,
            HighestVoucherNo = 962,
            LockedByProcessNo = 979,
            LowestVoucherNo = 961,
            NewBalances = 967,
            NoOfErrors = 1943,
            /// <summary>
            /// OrgUnitN equals 954 plus N for N from 1 to 6, and 9623 plus N for N from 7 to 12.
            /// For example, OrgUnit6 is 960 and OrgUnit7 is 9630.
            /// </summary>
            OrgUnit1 = 955,
            OrgUnit10 = 9633,
            OrgUnit11 = 9634,
            OrgUnit12 = 9635,
            OrgUnit2 = 956,
            OrgUnit3 = 957,
            OrgUnit4 = 958,
            OrgUnit5 = 959,
            OrgUnit6 = 960,
            OrgUnit7 = 9630,
            OrgUnit8 = 9631,
            OrgUnit9 = 9632,
            Origin = 973,
            OriginalRunNo = 974,
            Period = 4513,
            PeriodBatchNo = 10556,
            PreviousBatchNo = 14863,
            PreviousVoucherJournalNo = 14862,
            /// <summary>
            /// ReversalElectronicServicesTaxTerm is 17568, three above ElectronicServicesTaxTerm at
            /// 17565.
            /// </summary>
            ReversalElectronicServicesTaxTerm = 17568,
            ReversalPeriod = 8531,
            ReversalTaxTerm = 8533,
            ReversalTaxYear = 8532,
            /// <summary>
            /// The reversal members ReversalYear, ReversalPeriod, ReversalTaxYear and
            /// ReversalTaxTerm take 8530 to 8533. They keep the order of Year, Period, TaxYear and
            /// TaxTerm at 4512 to 4515, so each reversal number is its plain counterpart plus 4018;
            /// for example, TaxTerm 4515 pairs with 8533.
            /// </summary>
            ReversalYear = 8530,
            Seller = 13872,
            SumCreditDomestic = 971,
            SumCreditExclusiveVatDomestic = 16417,
            SumCreditInCurrency = 14355,
            SumCreditInCurrency2 = 15251,
            SumDebitDomestic = 970,
            SumDebitExclusiveVatDomestic = 16416,
            SumDebitInCurrency = 14354,
            SumDebitInCurrency2 = 15250,
            SupplierFlow = 969,
            SupplierTransactions = 964,
            TaxTerm = 4515,
            TaxYear = 4514,
            TotalNoOfTransactions = 966,
            ValueDate = 954,
            VoucherJournalNo = 952,
            VoucherReversalDate = 8529,
            VoucherSeriesNo = 1929,
            Year = 4512
        }
    }
}
