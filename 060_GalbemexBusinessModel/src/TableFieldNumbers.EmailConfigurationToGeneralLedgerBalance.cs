/*
 * Gives fixed integer numbers readable names by grouping them into nested enums, one per record
 * kind named, under a single sealed partial class that only serves as a container. Code refers to
 * a number as, for example, TableFieldNumbers.EmailConfiguration.SmtpPortNo and casts it to int
 * when the raw value is needed. Because each member states its value explicitly, the numbers do
 * not depend on declaration order, and the member order, sorted by name, can change without
 * shifting any value. Nothing here holds state or needs calls in any order; the enums are plain
 * constants resolved at compile time.
 */
namespace Galbemex.BusinessModel
{
    public sealed partial class TableFieldNumbers
    {
        /// <summary>
        /// Every value is written out, so the enum's underlying type is the default int; casting
        /// gives the number unchanged, for example (int)EmailConfiguration.From yields 16431. The
        /// default value of this enum, as of each enum here, is 0, which no member carries, so an
        /// unassigned field of this type names no member.
        /// </summary>
        public enum EmailConfiguration
        {
            /// <summary>
            /// Bcc and From sit in this enum as well as in EmailConfigurationCompany and
            /// EmailTemplate, but with different numbers (16430, 17512, 17613 for Bcc), so the enum
            /// type, not the member name, decides which number is meant.
            /// </summary>
            Bcc = 16430,
            ChangedByUser = 16434,
            ChangedDate = 16432,
            ChangedTime = 16433,
            Checksum = 16437,
            CreatedByUser = 16677,
            CreatedDate = 16675,
            CreatedTime = 16676,
            EditStatus = 16435,
            /// <summary>
            /// The lowest value in this enum, 16424, is on this member; the other members run
            /// upward from it, though not in the order they are listed.
            /// </summary>
            EmailConfigNo = 16424,
            EmailConfigProcessing = 16429,
            From = 16431,
            LockedByProcessNo = 16436,
            /// <summary>
            /// The Smtp members hold four neighbouring numbers, 16425 through 16428, with the
            /// server address first and the password last; EmailConfigurationCompany repeats the
            /// same pattern from 17507 to 17510.
            /// </summary>
            SmtpPassword = 16428,
            SmtpPortNo = 16426,
            SmtpServerAddress = 16425,
            SmtpUserName = 16427,
        }
        /// <summary>
        /// Has the same member names as EmailConfiguration, each with its own number, so a value of
        /// one enum cannot stand in for the other; comparing them needs a cast to int, and even
        /// then SmtpPortNo is 16426 here in the other enum but 17508 in this one.
        /// </summary>
        public enum EmailConfigurationCompany
        {
            Bcc = 17512,
            ChangedByUser = 17516,
            ChangedDate = 17514,
            ChangedTime = 17515,
            Checksum = 17519,
            CreatedByUser = 17522,
            CreatedDate = 17520,
            CreatedTime = 17521,
            EditStatus = 17517,
            /// <summary>
            /// 17506 is the lowest number of this enum, one below SmtpServerAddress at 17507,
            /// mirroring the 16424 and 16425 pair in EmailConfiguration.
            /// </summary>
            EmailConfigNo = 17506,
            EmailConfigProcessing = 17511,
            From = 17513,
            LockedByProcessNo = 17518,
            SmtpPassword = 17510,
            SmtpPortNo = 17508,
            SmtpServerAddress = 17507,
            SmtpUserName = 17509,
        }
        /// <summary>
        /// Mixes two number ranges: the file and change-tracking members lie between 16438 and
        /// 16446, while Bcc, Description, EmailTemplateGroup, From and TemplateType lie between
        /// 17610 and 17614, and the Created members sit at 17341 to 17343.
        /// </summary>
        public enum EmailTemplate
        {
            Bcc = 17613,
            ChangedByUser = 16443,
            ChangedDate = 16441,
            ChangedTime = 16442,
            Checksum = 16446,
            CreatedByUser = 17343,
            CreatedDate = 17341,
            CreatedTime = 17342,
            Description = 17612,
            EditStatus = 16444,
            EmailTemplateGroup = 17611,
            /// <summary>
            /// HtmlFile at 16439 and PlainTextFile at 16440 follow this member directly, so these
            /// three form the start of the lower range of this enum.
            /// </summary>
            EmailTemplateNo = 16438,
            From = 17614,
            HtmlFile = 16439,
            LockedByProcessNo = 16445,
            PlainTextFile = 16440,
            TemplateType = 17610,
        }
        /// <summary>
        /// Members are sorted by name, so reading down the list does not give ascending numbers;
        /// CurrencyNo at 9282 is the lowest value, yet it appears well below CalculateRate at 9285.
        /// </summary>
        public enum ExchangeRate
        {
            CalculateRate = 9285,
            ChangedByUser = 9289,
            ChangedDate = 9287,
            ChangedTime = 9288,
            Checksum = 9293,
            CreatedByUser = 17295,
            CreatedDate = 17293,
            CreatedTime = 17294,
            CurrencyNo = 9282,
            EditStatus = 9290,
            /// <summary>
            /// Stands alone at 17543, far above the 9282 to 9293 range that holds the other
            /// non-Created members of this enum.
            /// </summary>
            EuroRateEcb = 17543,
            FromDate = 9283,
            LockedByProcessNo = 9291,
            PurchaseRate = 9286,
            SalesRate = 9284,
        }
        /// <summary>
        /// Carries the ExchangeRate member names under other numbers and adds CurrencyNo2;
        /// EuroRateEcb appears only in ExchangeRate, so code written against one of the two enums
        /// cannot assume every name exists in the other.
        /// </summary>
        public enum ExchangeRate2
        {
            CalculateRate = 14367,
            ChangedByUser = 14371,
            ChangedDate = 14369,
            ChangedTime = 14370,
            Checksum = 14375,
            CreatedByUser = 17298,
            CreatedDate = 17296,
            CreatedTime = 17297,
            CurrencyNo = 14364,
            /// <summary>
            /// Its number, 14363, is one below CurrencyNo at 14364, so the numeric order of the two
            /// currency members is the reverse of their name order.
            /// </summary>
            CurrencyNo2 = 14363,
            EditStatus = 14372,
            FromDate = 14365,
            LockedByProcessNo = 14373,
            PurchaseRate = 14368,
            SalesRate = 14366,
        }
        /// <summary>
        /// The numbered groups sit in runs: ColumnName1 and ColumnName2 interleave with Separator1
        /// and Separator2 from 10821 to 10824, then Expression1 to 4, Text1 to 4, Group1 to 4 and
        /// Free1 to 4 each take four consecutive numbers from 10825 to 10840.
        /// </summary>
        public enum ExternalConfiguration
        {
            /// <summary>
            /// The change-tracking members of this enum run 10842 to 10848 with a gap at 10847,
            /// while the Created trio is placed at 17044 to 17046, so these names do not sit in one
            /// block of numbers.
            /// </summary>
            ChangedByUser = 10844,
            ChangedDate = 10842,
            ChangedTime = 10843,
            Checksum = 10848,
            ColumnName1 = 10821,
            ColumnName2 = 10823,
            ConfigurationFlags = 10814,
            ConfigurationProgramNo = 10813,
            CreatedByUser = 17046,
            CreatedDate = 17044,
            CreatedTime = 17045,
            Description = 10841,
            EditStatus = 10845,
            ExcludeFromNo = 10815,
            ExcludeToNo = 10816,
            Expression1 = 10825,
            Expression2 = 10826,
            Expression3 = 10827,
            Expression4 = 10828,
            Free1 = 10837,
            Free2 = 10838,
            Free3 = 10839,
            Free4 = 10840,
            Group1 = 10833,
            Group2 = 10834,
            Group3 = 10835,
            Group4 = 10836,
            /// <summary>
            /// IncludeFromNo and IncludeToNo at 10817 and 10818 come right after ExcludeFromNo and
            /// ExcludeToNo at 10815 and 10816, even though name order places them far apart in the
            /// list.
            /// </summary>
            IncludeFromNo = 10817,
            IncludeToNo = 10818,
            LockedByProcessNo = 10846,
            MessageType = 10809,
            ObjectName = 10810,
            ObjectNo = 10812,
            ObjectText = 10811,
            PrimaryKey = 10808,
            Separator1 = 10822,
            Separator2 = 10824,
            TableName1 = 10819,
            TableName2 = 10820,
            Text1 = 10829,
            Text2 = 10830,
            Text3 = 10831,
            Text4 = 10832,
        }
        /// <summary>
        /// The largest enum before the FreeInformation ones; its numbers spread from 7549 to 17316,
        /// so a value's size says nothing about its place in the list.
        /// </summary>
        public enum FactoringCompany
        {
            AgioVoucherTypeForCurrency2 = 15481,
            BankAccount = 12765,
            ChangedByUser = 7556,
            ChangedDate = 7554,
            ChangedTime = 7555,
            /// <summary>
            /// ChangeFileName is listed after ChangedTime because name sorting ignores case, and
            /// "Changed" sorts before "ChangeF" when the letters d and F are compared as d and f.
            /// </summary>
            ChangeFileName = 14845,
            ChangeImportFileName = 14846,
            Checksum = 7560,
            CidCompanyNoDigits = 13032,
            CidCustomerOrSupplierNoDigits = 12255,
            CidFactoringChars = 12229,
            CidReferenceNoDigits = 12259,
            CreatedByUser = 17316,
            CreatedDate = 17314,
            CreatedTime = 17315,
            CreditorDepartment1 = 14849,
            CreditorDepartment2 = 14850,
            CrossAccountNo = 14841,
            DirectDebitingStatusAfterExport = 15478,
            EditStatus = 7557,
            ExternalCustomerNo1 = 14840,
            FactoringCidDefinition = 12230,
            /// <summary>
            /// Holds 7549, the lowest number here; ImportFileName at 7550 and FactoringFileName at
            /// 7551 follow it, then LastRunDate and LastRunNo at 7552 and 7553.
            /// </summary>
            FactoringCompanyNo = 7549,
            FactoringCustomerNo = 12227,
            FactoringFileName = 7551,
            FactoringId = 12228,
            FactoringProcessing = 7831,
            FeeAccountNo = 14537,
            FixedAccountNoForNonReconciliatedPaymentReceived = 15480,
            FreeTextReconciliationField = 15474,
            ImportFileName = 7550,
            LastRunDate = 7552,
            LastRunNo = 7553,
            /// <summary>
            /// The member name is used exactly as written; renaming it would break every caller
            /// that names it, while the number 15479 would stay the same.
            /// </summary>
            LengthForExteraInvoiceNoSearch = 15479,
            LockedByProcessNo = 7558,
            Name = 12423,
            NoOfDaysBeforeWithdrawal = 15477,
            OcrBankAccountNo = 12766,
            PayDaysBeforeDueDate = 14842,
            PaymentFileName = 14847,
            PaymentImportFileName = 14848,
            PaymentProcessing = 12231,
            ReceiptFileName = 14843,
            ReceiptImportFileName = 14844,
            SqlFilterSpecialProcessing = 15473,
            VoucherSeriesNo = 12767,
            WrapTextOnKeyword1 = 15475,
            WrapTextOnKeyword2 = 15476,
        }
        /// <summary>
        /// A member named FlowGroup sits inside the enum FlowGroup, so from outside the class it is
        /// written TableFieldNumbers.FlowGroup.FlowGroup, and inside the enum's own body the bare
        /// name means the member, 11399.
        /// </summary>
        public enum FlowGroup
        {
            ChangedByUser = 11403,
            ChangedDate = 11401,
            ChangedTime = 11402,
            Checksum = 11407,
            CreatedByUser = 17079,
            CreatedDate = 17077,
            CreatedTime = 17078,
            Description = 11400,
            EditStatus = 11404,
            FlowGroup = 11399,
            LockedByProcessNo = 11405,
        }
        /// <summary>
        /// Starts at FlowGroup 11408, directly after the 11399 to 11407 range of the FlowGroup
        /// enum, and also has a member named FlowGroup with its own value, so the two FlowGroup
        /// members differ and must not be mixed.
        /// </summary>
        public enum FlowGroupMember
        {
            ChangedByUser = 11414,
            ChangedDate = 11412,
            ChangedTime = 11413,
            Checksum = 11418,
            CreatedByUser = 17082,
            CreatedDate = 17080,
            CreatedTime = 17081,
            EditStatus = 11415,
            EmployeeNo = 11410,
            FlowGroup = 11408,
            LineNo = 11409,
            LockedByProcessNo = 11416,
            SortSequenceNo = 11411,
        }
        /// <summary>
        /// Here too a member shares the enum's name: TableFieldNumbers.FlowType.FlowType is 11388,
        /// just above LineNo at 11387, the lowest value in this enum.
        /// </summary>
        public enum FlowType
        {
            ChangedByUser = 11394,
            ChangedDate = 11392,
            ChangedTime = 11393,
            Checksum = 11398,
            CreatedByUser = 17076,
            CreatedDate = 17074,
            CreatedTime = 17075,
            Description = 11390,
            EditStatus = 11395,
            Flags = 11391,
            FlowType = 11388,
            Id = 11389,
            LineNo = 11387,
            LockedByProcessNo = 11396,
        }
        /// <summary>
        /// Most members sit between 2482 and 2493, while CompanyNo and CompanyGroupNo at 10519 and
        /// 10520, UserGroupNo at 4400 and Tooltip at 14930 lie outside that range.
        /// </summary>
        public enum Folder
        {
            AvailableTo = 2483,
            ChangedByUser = 2489,
            ChangedDate = 2487,
            ChangedTime = 2488,
            Checksum = 2493,
            CompanyGroupNo = 10520,
            CompanyNo = 10519,
            CreatedByUser = 16725,
            CreatedDate = 16723,
            CreatedTime = 16724,
            DataCollection = 8918,
            EditStatus = 2490,
            FolderId = 8931,
            FolderNo = 2482,
            FolderProcessing = 7899,
            IncludedInFolderNo = 2486,
            LockedByProcessNo = 2491,
            Name = 2485,
            Tooltip = 14930,
            UserGroupNo = 4400,
            UserName = 2484,
        }
        /// <summary>
        /// Form, FormChoice and FormElement each have FormNo and FormType members, with different
        /// numbers in each (FormNo is 2027, 2121 and 2037), so the enum type picks which one is
        /// meant.
        /// </summary>
        public enum Form
        {
            BottomMargin = 2087,
            ChangedByUser = 2031,
            ChangedDate = 2029,
            ChangedTime = 2030,
            Checksum = 2035,
            CompanyGroupNo = 10518,
            CompanyNo = 9006,
            CreatedByUser = 16797,
            CreatedDate = 16795,
            CreatedTime = 16796,
            DataCollection = 8922,
            DocumentTypes = 6166,
            EditStatus = 2032,
            ExternalReport = 6895,
            FirstTopMargin = 4580,
            FormId = 8948,
            FormNo = 2027,
            FormProcessing = 2256,
            FormType = 2026,
            HeaderColor = 4582,
            HorizontalGridLines = 2255,
            LastBottomMargin = 4581,
            LeftMargin = 2084,
            LockedByProcessNo = 2033,
            Name = 2083,
            PrintLayoutNo = 6167,
            RightMargin = 2086,
            SkipSumLines = 5060,
            TopMargin = 2085,
            VerticalGridLines = 2254,
            XmlLevel = 11979,
            XmlTag = 11978,
        }
        /// <summary>
        /// FromNo at 2118 and ToNo at 2119 sit directly after AccountType at 2117, while LineNo,
        /// DocumentTypes and SortSequenceNo at 15947 to 15949 form a separate later block.
        /// </summary>
        public enum FormChoice
        {
            AccountType = 2117,
            ChangedByUser = 2124,
            ChangedDate = 2122,
            ChangedTime = 2123,
            Checksum = 2128,
            CreatedByUser = 17364,
            CreatedDate = 17362,
            CreatedTime = 17363,
            DocumentTypes = 15948,
            EditStatus = 2125,
            FormNo = 2121,
            FormType = 2120,
            FromNo = 2118,
            LineNo = 15947,
            LockedByProcessNo = 2126,
            SortSequenceNo = 15949,
            ToNo = 2119,
        }
        /// <summary>
        /// Member names here are case sensitive: x, y, dx and dy are lowercase and must be written
        /// exactly so, as FormElement.x, which Enum.Parse by default also requires.
        /// </summary>
        public enum FormElement
        {
            AutoReportTag = 17703,
            BackgroundColor = 2232,
            ChangedByUser = 2051,
            ChangedDate = 2049,
            ChangedTime = 2050,
            Checksum = 2055,
            CopyVariant = 2039,
            CreatedByUser = 16800,
            CreatedDate = 16798,
            CreatedTime = 16799,
            Decimals = 6662,
            DecimalType = 6661,
            /// <summary>
            /// dx at 2042 and dy at 2043 follow x at 2040 and y at 2041, so the four lowercase
            /// members hold four consecutive numbers although name order scatters them.
            /// </summary>
            dx = 2042,
            dy = 2043,
            EditStatus = 2052,
            ElementProcessing = 6833,
            ElementType = 2089,
            FontName = 2046,
            FontSize = 2047,
            FontStyle = 2048,
            ForegroundColor = 2231,
            FormNo = 2037,
            FormType = 2036,
            Justification = 2045,
            LineNo = 2038,
            LineThickness = 2230,
            LockedByProcessNo = 2053,
            Namespace = 10785,
            PageVariant = 2246,
            SortSequenceNo = 2090,
            TextOrParameters = 2044,
            /// <summary>
            /// Sorted by name ignoring case, x falls after TextOrParameters and before XmlLevel and
            /// XmlTag, and y comes last.
            /// </summary>
            x = 2040,
            XmlLevel = 12028,
            XmlTag = 12027,
            y = 2041,
        }
        /// <summary>
        /// FreeInformation1, FreeInformation2 and FreeInformation3 declare the same member names
        /// apart from the one that names each enum itself, each with its own numbers;
        /// FreeInformation1 has members FreeInformation2 and FreeInformation3 but none named
        /// FreeInformation1.
        /// </summary>
        public enum FreeInformation1
        {
            AccountingPeriod = 11654,
            AccountingYear = 11653,
            AccountNo = 11646,
            AccountType = 11647,
            AddressNo = 15386,
            AppointmentReferenceNo = 11652,
            AssociateNo = 11622,
            AuditNo = 11649,
            BankSequenceNo = 15392,
            BatchNo = 11658,
            BudgetLineNo = 11651,
            BudgetNo = 11650,
            CapitalAssetNo = 13790,
            ChangedByUser = 11687,
            ChangedDate = 11685,
            ChangedTime = 11686,
            Checksum = 11691,
            CreatedByUser = 17376,
            CreatedDate = 17374,
            CreatedTime = 17375,
            CustomerNo = 11623,
            /// <summary>
            /// Date1 to Date4 take 11667 to 11670 and Date5 to Date14 take 12949 to 12958, so a
            /// Date number cannot be found from its index by one formula; since names sort as text,
            /// Date10 to Date14 are listed before Date2.
            /// </summary>
            Date1 = 11667,
            Date10 = 12954,
            Date11 = 12955,
            Date12 = 12956,
            Date13 = 12957,
            Date14 = 12958,
            Date2 = 11668,
            Date3 = 11669,
            Date4 = 11670,
            Date5 = 12949,
            Date6 = 12950,
            Date7 = 12951,
            Date8 = 12952,
            Date9 = 12953,
            DeliveryAlternativeLineNo = 11642,
            DocumentLinkLineNo = 15391,
            DocumentNo = 15389,
            DocumentVersionNo = 15390,
            EditStatus = 11688,
            EmployeeNo = 11625,
            /// <summary>
            /// FreeGroup1 to FreeGroup4 use 11661 to 11664 and FreeGroup5 to FreeGroup12 use 15299
            /// to 15306, the same split into an older and a newer block as the Date and Value
            /// members.
            /// </summary>
            FreeGroup1 = 11661,
            FreeGroup10 = 15304,
            FreeGroup11 = 15305,
            FreeGroup12 = 15306,
            FreeGroup2 = 11662,
            FreeGroup3 = 11663,
            FreeGroup4 = 11664,
            FreeGroup5 = 15299,
            FreeGroup6 = 15300,
            FreeGroup7 = 15301,
            FreeGroup8 = 15302,
            FreeGroup9 = 15303,
            /// <summary>
            /// Inside this enum the name FreeInformation2 means this member, 12783, not the sibling
            /// enum TableFieldNumbers.FreeInformation2, which must be qualified when referred to
            /// from here.
            /// </summary>
            FreeInformation2 = 12783,
            FreeInformation3 = 12784,
            FreeInformationCategory = 12856,
            FreeInformationType1 = 11660,
            FreeInformationType2 = 15283,
            FreeInformationType3 = 15284,
            LockedByProcessNo = 11689,
            MainFreeInformation = 12782,
            MemoFileName = 12855,
            OrderJournalNo = 11644,
            OrderLineNo = 11639,
            OrderNo = 11638,
            OrgUnit1 = 11626,
            OrgUnit10 = 11635,
            OrgUnit11 = 11636,
            OrgUnit12 = 11637,
            OrgUnit2 = 11627,
            OrgUnit3 = 11628,
            OrgUnit4 = 11629,
            OrgUnit5 = 11630,
            OrgUnit6 = 11631,
            OrgUnit7 = 11632,
            OrgUnit8 = 11633,
            OrgUnit9 = 11634,
            ParticipantSequenceNo = 15385,
            PictureFileName = 12853,
            PriceLineNo = 13791,
            PrimaryKey = 11621,
            ProductCategoryNo = 12857,
            ProductNo = 11640,
            ProductTransactionNo = 11645,
            ProgramNo = 15387,
            ProxyNo = 15393,
            RealisationJournalLineNo = 15395,
            RealisationJournalNo = 15394,
            RealisedYearAndPeriod = 11657,
            ResourceNo = 15382,
            ShipmentNo = 13792,
            StructureLineNo = 11641,
            SupplierNo = 11624,
            TaxTerm = 11656,
            TaxYear = 11655,
            TemplateLineNo = 15388,
            Text1 = 11665,
            Text2 = 11666,
            Text3 = 12759,
            Text4 = 12760,
            TimeScheduleCalendarPeriod = 15384,
            TimeScheduleGroupNo = 15383,
            /// <summary>
            /// Value1 to Value14 hold 11671 to 11684 and Value15 to Value28 hold 15285 to 15298;
            /// for example Value14 is 11684 but Value15 is 15285, so stepping from one index to the
            /// next by adding one works only inside each block.
            /// </summary>
            Value1 = 11671,
            Value10 = 11680,
            Value11 = 11681,
            Value12 = 11682,
            Value13 = 11683,
            Value14 = 11684,
            Value15 = 15285,
            Value16 = 15286,
            Value17 = 15287,
            Value18 = 15288,
            Value19 = 15289,
            Value2 = 11672,
            Value20 = 15290,
            Value21 = 15291,
            Value22 = 15292,
            Value23 = 15293,
            Value24 = 15294,
            Value25 = 15295,
            Value26 = 15296,
            Value27 = 15297,
            Value28 = 15298,
            Value3 = 11673,
            Value4 = 11674,
            Value5 = 11675,
            Value6 = 11676,
            Value7 = 11677,
            Value8 = 11678,
            Value9 = 11679,
            VoucherJournalNo = 11648,
            VoucherLineNo = 11659,
            WarehouseNo = 11643,
            WebPage = 12854,
        }
        /// <summary>
        /// Mirrors FreeInformation1 name for name, with the self-named member replaced by
        /// FreeInformation1; for example Value1 is 11742 here against 11671 there, a difference of
        /// 71 that does not hold for the later blocks such as Value15 at 15309 against 15285.
        /// </summary>
        public enum FreeInformation2
        {
            AccountingPeriod = 11725,
            AccountingYear = 11724,
            AccountNo = 11717,
            AccountType = 11718,
            AddressNo = 15400,
            AppointmentReferenceNo = 11723,
            AssociateNo = 11693,
            AuditNo = 11720,
            BankSequenceNo = 15406,
            BatchNo = 11729,
            BudgetLineNo = 11722,
            BudgetNo = 11721,
            CapitalAssetNo = 13793,
            ChangedByUser = 11758,
            ChangedDate = 11756,
            ChangedTime = 11757,
            Checksum = 11762,
            CreatedByUser = 17379,
            CreatedDate = 17377,
            CreatedTime = 17378,
            CustomerNo = 11694,
            Date1 = 11738,
            Date10 = 12964,
            Date11 = 12965,
            Date12 = 12966,
            Date13 = 12967,
            Date14 = 12968,
            Date2 = 11739,
            Date3 = 11740,
            Date4 = 11741,
            Date5 = 12959,
            Date6 = 12960,
            Date7 = 12961,
            Date8 = 12962,
            Date9 = 12963,
            DeliveryAlternativeLineNo = 11713,
            DocumentLinkLineNo = 15405,
            DocumentNo = 15403,
            DocumentVersionNo = 15404,
            EditStatus = 11759,
            EmployeeNo = 11696,
            FreeGroup1 = 11732,
            FreeGroup10 = 15328,
            FreeGroup11 = 15329,
            FreeGroup12 = 15330,
            FreeGroup2 = 11733,
            FreeGroup3 = 11734,
            FreeGroup4 = 11735,
            FreeGroup5 = 15323,
            FreeGroup6 = 15324,
            FreeGroup7 = 15325,
            FreeGroup8 = 15326,
            FreeGroup9 = 15327,
            /// <summary>
            /// Takes 12785, directly above FreeInformation1.FreeInformation3 at 12784, and this
            /// enum's FreeInformation3 and MainFreeInformation follow at 12787 and 12786.
            /// </summary>
            FreeInformation1 = 12785,
            FreeInformation3 = 12787,
            FreeInformationCategory = 12861,
            FreeInformationType1 = 11731,
            FreeInformationType2 = 15307,
            FreeInformationType3 = 15308,
            LockedByProcessNo = 11760,
            MainFreeInformation = 12786,
            MemoFileName = 12860,
            OrderJournalNo = 11715,
            OrderLineNo = 11710,
            OrderNo = 11709,
            OrgUnit1 = 11697,
            OrgUnit10 = 11706,
            OrgUnit11 = 11707,
            OrgUnit12 = 11708,
            OrgUnit2 = 11698,
            OrgUnit3 = 11699,
            OrgUnit4 = 11700,
            OrgUnit5 = 11701,
            OrgUnit6 = 11702,
            OrgUnit7 = 11703,
            OrgUnit8 = 11704,
            OrgUnit9 = 11705,
            ParticipantSequenceNo = 15399,
            PictureFileName = 12858,
            PriceLineNo = 13794,
            PrimaryKey = 11692,
            ProductCategoryNo = 12862,
            ProductNo = 11711,
            ProductTransactionNo = 11716,
            ProgramNo = 15401,
            ProxyNo = 15407,
            RealisationJournalLineNo = 15409,
            RealisationJournalNo = 15408,
            RealisedYearAndPeriod = 11728,
            ResourceNo = 15396,
            ShipmentNo = 13795,
            StructureLineNo = 11712,
            SupplierNo = 11695,
            TaxTerm = 11727,
            TaxYear = 11726,
            TemplateLineNo = 15402,
            Text1 = 11736,
            Text2 = 11737,
            Text3 = 12761,
            Text4 = 12762,
            TimeScheduleCalendarPeriod = 15398,
            TimeScheduleGroupNo = 15397,
            Value1 = 11742,
            Value10 = 11751,
            Value11 = 11752,
            Value12 = 11753,
            Value13 = 11754,
            Value14 = 11755,
            Value15 = 15309,
            Value16 = 15310,
            Value17 = 15311,
            Value18 = 15312,
            Value19 = 15313,
            Value2 = 11743,
            Value20 = 15314,
            Value21 = 15315,
            Value22 = 15316,
            Value23 = 15317,
            Value24 = 15318,
            Value25 = 15319,
            Value26 = 15320,
            Value27 = 15321,
            Value28 = 15322,
            Value3 = 11744,
            Value4 = 11745,
            Value5 = 11746,
            Value6 = 11747,
            Value7 = 11748,
            Value8 = 11749,
            Value9 = 11750,
            VoucherJournalNo = 11719,
            VoucherLineNo = 11730,
            WarehouseNo = 11714,
            WebPage = 12859,
        }
        /// <summary>
        /// The third enum of the set; PrimaryKey starts it at 11763 and Checksum ends its first
        /// block at 11833, while the later Date, FreeGroup, Value and document members continue in
        /// the 12969 to 15423 range.
        /// </summary>
        public enum FreeInformation3
        {
            AccountingPeriod = 11796,
            AccountingYear = 11795,
            AccountNo = 11788,
            AccountType = 11789,
            AddressNo = 15414,
            AppointmentReferenceNo = 11794,
            AssociateNo = 11764,
            AuditNo = 11791,
            BankSequenceNo = 15420,
            BatchNo = 11800,
            BudgetLineNo = 11793,
            BudgetNo = 11792,
            CapitalAssetNo = 13796,
            ChangedByUser = 11829,
            ChangedDate = 11827,
            ChangedTime = 11828,
            Checksum = 11833,
            CreatedByUser = 17382,
            CreatedDate = 17380,
            CreatedTime = 17381,
            CustomerNo = 11765,
            Date1 = 11809,
            Date10 = 12974,
            Date11 = 12975,
            Date12 = 12976,
            Date13 = 12977,
            Date14 = 12978,
            Date2 = 11810,
            Date3 = 11811,
            Date4 = 11812,
            Date5 = 12969,
            Date6 = 12970,
            Date7 = 12971,
            Date8 = 12972,
            Date9 = 12973,
            DeliveryAlternativeLineNo = 11784,
            DocumentLinkLineNo = 15419,
            DocumentNo = 15417,
            DocumentVersionNo = 15418,
            EditStatus = 11830,
            EmployeeNo = 11767,
            FreeGroup1 = 11803,
            FreeGroup10 = 15352,
            FreeGroup11 = 15353,
            FreeGroup12 = 15354,
            FreeGroup2 = 11804,
            FreeGroup3 = 11805,
            FreeGroup4 = 11806,
            FreeGroup5 = 15347,
            FreeGroup6 = 15348,
            FreeGroup7 = 15349,
            FreeGroup8 = 15350,
            FreeGroup9 = 15351,
            /// <summary>
            /// FreeInformation1 and FreeInformation2 here take 12788 and 12789, with
            /// MainFreeInformation at 12790, so the three enums use 12782 to 12790 between them for
            /// these members.
            /// </summary>
            FreeInformation1 = 12788,
            FreeInformation2 = 12789,
            FreeInformationCategory = 12866,
            FreeInformationType1 = 11802,
            FreeInformationType2 = 15331,
            FreeInformationType3 = 15332,
            LockedByProcessNo = 11831,
            MainFreeInformation = 12790,
            MemoFileName = 12865,
            OrderJournalNo = 11786,
            OrderLineNo = 11781,
            OrderNo = 11780,
            OrgUnit1 = 11768,
            OrgUnit10 = 11777,
            OrgUnit11 = 11778,
            OrgUnit12 = 11779,
            OrgUnit2 = 11769,
            OrgUnit3 = 11770,
            OrgUnit4 = 11771,
            OrgUnit5 = 11772,
            OrgUnit6 = 11773,
            OrgUnit7 = 11774,
            OrgUnit8 = 11775,
            OrgUnit9 = 11776,
            ParticipantSequenceNo = 15413,
            PictureFileName = 12863,
            PriceLineNo = 13797,
            PrimaryKey = 11763,
            ProductCategoryNo = 12867,
            ProductNo = 11782,
            ProductTransactionNo = 11787,
            ProgramNo = 15415,
            ProxyNo = 15421,
            RealisationJournalLineNo = 15423,
            RealisationJournalNo = 15422,
            RealisedYearAndPeriod = 11799,
            ResourceNo = 15410,
            ShipmentNo = 13798,
            StructureLineNo = 11783,
            SupplierNo = 11766,
            TaxTerm = 11798,
            TaxYear = 11797,
            TemplateLineNo = 15416,
            Text1 = 11807,
            Text2 = 11808,
            Text3 = 12763,
            Text4 = 12764,
            TimeScheduleCalendarPeriod = 15412,
            TimeScheduleGroupNo = 15411,
            Value1 = 11813,
            Value10 = 11822,
            Value11 = 11823,
            Value12 = 11824,
            Value13 = 11825,
            Value14 = 11826,
            Value15 = 15333,
            Value16 = 15334,
            Value17 = 15335,
            Value18 = 15336,
            Value19 = 15337,
            Value2 = 11814,
            Value20 = 15338,
            Value21 = 15339,
            Value22 = 15340,
            Value23 = 15341,
            Value24 = 15342,
            Value25 = 15343,
            Value26 = 15344,
            Value27 = 15345,
            Value28 = 15346,
            Value3 = 11815,
            Value4 = 11816,
            Value5 = 11817,
            Value6 = 11818,
            Value7 = 11819,
            Value8 = 11820,
            Value9 = 11821,
            VoucherJournalNo = 11790,
            VoucherLineNo = 11801,
            WarehouseNo = 11785,
            WebPage = 12864,
        }
        /// <summary>
        /// Each OrgUnit member is paired with an OrgUnitNProcessing member; OrgUnit1 to OrgUnit6
        /// use 1491 to 1496 with processing at 1497 to 1502, while OrgUnit7 to OrgUnit12 use 9552
        /// to 9557 with processing at 9648 to 9653.
        /// </summary>
        public enum GeneralLedgerAccount
        {
            AccountGroup = 1483,
            AccountNo = 1480,
            AccountProcessing = 14902,
            AccrualAccounting = 6266,
            AutomaticEntryProcessing = 3679,
            BalanceProcessing = 14376,
            ChangedByUser = 1506,
            ChangedDate = 1504,
            ChangedTime = 1505,
            Checksum = 1510,
            CreatedByUser = 16941,
            CreatedDate = 16939,
            CreatedTime = 16940,
            CurrencyNo = 1490,
            CurrencyNo2 = 14314,
            DistributionKeyNo = 1503,
            EditStatus = 1507,
            EnterQuantity = 2223,
            EnterTaxCode = 1487,
            /// <summary>
            /// ExchangeRate and ExchangeRate2 here are members of this enum, not the enums of the
            /// same names above; inside this body the bare names mean these members, 14313 and
            /// 14315.
            /// </summary>
            ExchangeRate = 14313,
            ExchangeRate2 = 14315,
            /// <summary>
            /// Group1 to Group6 use 4321 to 4326 and Group7 to Group12 use 6049 to 6054;
            /// Information1 to 6 and Information7 and 8 split the same way at 3529 to 3534 and 6089
            /// to 6090.
            /// </summary>
            Group1 = 4321,
            Group10 = 6052,
            Group11 = 6053,
            Group12 = 6054,
            Group2 = 4322,
            Group3 = 4323,
            Group4 = 4324,
            Group5 = 4325,
            Group6 = 4326,
            Group7 = 6049,
            Group8 = 6050,
            Group9 = 6051,
            IncludeInTurnover = 1488,
            Information1 = 3529,
            Information2 = 3530,
            Information3 = 3531,
            Information4 = 3532,
            Information5 = 3533,
            Information6 = 3534,
            Information7 = 6089,
            Information8 = 6090,
            LockedByProcessNo = 1508,
            MemoFileName = 10477,
            Name = 1482,
            Name2 = 14221,
            Name3 = 14222,
            NewAccountNo = 6612,
            OldAccountNo = 6613,
            OrgUnit1 = 1491,
            OrgUnit10 = 9555,
            OrgUnit10Processing = 9651,
            OrgUnit11 = 9556,
            OrgUnit11Processing = 9652,
            OrgUnit12 = 9557,
            OrgUnit12Processing = 9653,
            OrgUnit1Processing = 1497,
            OrgUnit2 = 1492,
            OrgUnit2Processing = 1498,
            OrgUnit3 = 1493,
            OrgUnit3Processing = 1499,
            OrgUnit4 = 1494,
            OrgUnit4Processing = 1500,
            OrgUnit5 = 1495,
            OrgUnit5Processing = 1501,
            OrgUnit6 = 1496,
            OrgUnit6Processing = 1502,
            OrgUnit7 = 9552,
            OrgUnit7Processing = 9648,
            OrgUnit8 = 9553,
            OrgUnit8Processing = 9649,
            OrgUnit9 = 9554,
            OrgUnit9Processing = 9650,
            ProductNo = 5736,
            ProfitAndLossAccount = 1484,
            ReportCode = 5587,
            ReportGroup = 5455,
            ShortName = 1481,
            Suspended = 1489,
            TaxCode = 1486,
            TaxControl = 6898,
            TemplateAccountNo = 8748,
            TurnoverClass = 1485,
            WebPage = 8729,
        }
        /// <summary>
        /// Each amount appears in four measures, Domestic, InCurrency, InCurrency2 and Quantity,
        /// for Ob, Flow and Cb, and again as Debit, Credit, SumDebit and SumCredit forms; the
        /// Automatic flow sums exist only in the SumDebit and SumCredit forms.
        /// </summary>
        public enum GeneralLedgerBalance
        {
            /// <summary>
            /// Year at 1580 and Period at 1581 sit just below AccountNo at 1583, though name
            /// sorting puts AccountNo first and Year last.
            /// </summary>
            AccountNo = 1583,
            CbDomestic = 1593,
            CbInCurrency = 1597,
            CbInCurrency2 = 14976,
            CbQuantity = 1600,
            ChangedByUser = 1603,
            ChangedDate = 1601,
            ChangedTime = 1602,
            Checksum = 1607,
            CreatedByUser = 16950,
            CreatedDate = 16948,
            CreatedTime = 16949,
            CreditCbDomestic = 5109,
            CreditCbInCurrency = 5119,
            CreditCbInCurrency2 = 14978,
            CreditCbQuantity = 5129,
            CreditFlowDomestic = 4662,
            CreditFlowInCurrency = 4664,
            CreditFlowInCurrency2 = 14973,
            CreditFlowQuantity = 4666,
            CreditObDomestic = 5103,
            CreditObInCurrency = 5113,
            CreditObInCurrency2 = 14969,
            CreditObQuantity = 5123,
            DebitCbDomestic = 5108,
            DebitCbInCurrency = 5118,
            DebitCbInCurrency2 = 14977,
            DebitCbQuantity = 5128,
            DebitFlowDomestic = 4661,
            DebitFlowInCurrency = 4663,
            DebitFlowInCurrency2 = 14972,
            DebitFlowQuantity = 4665,
            DebitObDomestic = 5102,
            DebitObInCurrency = 5112,
            DebitObInCurrency2 = 14968,
            DebitObQuantity = 5122,
            EditStatus = 1604,
            FlowDomestic = 1592,
            FlowInCurrency = 1596,
            FlowInCurrency2 = 14971,
            FlowQuantity = 1599,
            LockedByProcessNo = 1605,
            Name = 9125,
            /// <summary>
            /// The base amounts sit together: ObDomestic, FlowDomestic and CbDomestic are 1591 to
            /// 1593, the InCurrency trio is 1595 to 1597 and the Quantity trio 1598 to 1600, while
            /// the InCurrency2 versions sit near 14967 to 14976.
            /// </summary>
            ObDomestic = 1591,
            ObInCurrency = 1595,
            ObInCurrency2 = 14967,
            ObQuantity = 1598,
            Period = 1581,
            /// <summary>
            /// The Automatic flow sums take 5802 to 5807 and the InCurrency2 automatic sums 14981
            /// and 14982; for example SumDebitAutomaticFlowDomestic is 5802 and the matching credit
            /// member 5803, debit and credit alternating.
            /// </summary>
            SumCreditAutomaticFlowDomestic = 5803,
            SumCreditAutomaticFlowInCurrency = 5805,
            SumCreditAutomaticFlowInCurrency2 = 14982,
            SumCreditAutomaticFlowQuantity = 5807,
            SumCreditCbDomestic = 5107,
            SumCreditCbInCurrency = 5117,
            SumCreditCbInCurrency2 = 14975,
            SumCreditCbQuantity = 5127,
            SumCreditFlowDomestic = 5105,
            SumCreditFlowInCurrency = 5115,
            SumCreditFlowInCurrency2 = 14980,
            SumCreditFlowQuantity = 5125,
            SumCreditObDomestic = 5101,
            SumCreditObInCurrency = 5111,
            SumCreditObInCurrency2 = 14979,
            SumCreditObQuantity = 5121,
            SumDebitAutomaticFlowDomestic = 5802,
            SumDebitAutomaticFlowInCurrency = 5804,
            SumDebitAutomaticFlowInCurrency2 = 14981,
            SumDebitAutomaticFlowQuantity = 5806,
            SumDebitCbDomestic = 5106,
            SumDebitCbInCurrency = 5116,
            SumDebitCbInCurrency2 = 14974,
            SumDebitCbQuantity = 5126,
            SumDebitFlowDomestic = 5104,
            SumDebitFlowInCurrency = 5114,
            SumDebitFlowInCurrency2 = 14970,
            SumDebitFlowQuantity = 5124,
            /// <summary>
            /// SumDebitObDomestic at 5100 is the lowest of the Sum, Debit and Credit numbers, which
            /// run in blocks of ten per measure: 5100 to 5109 for Domestic, 5110 to 5119 for
            /// InCurrency and 5120 to 5129 for Quantity.
            /// </summary>
            SumDebitObDomestic = 5100,
            SumDebitObInCurrency = 5110,
            SumDebitObInCurrency2 = 14966,
            SumDebitObQuantity = 5120,
            Year = 1580,
        }
    }
}
