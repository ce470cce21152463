/*
 * Defines the business model's enumerations as named integer codes, all nested in one sealed class
 * whose private constructor stops it being instantiated, so callers reach them as
 * BusinessEnumCatalog.Name. Every member has an explicit value, so members are listed
 * alphabetically without that order affecting any number, and reordering or inserting members
 * leaves existing codes unchanged. Many enums reuse member names from others with different
 * numbers. A cast between enum types keeps the integer and not the name, so such pairs must be
 * mapped by name where their numbers differ. The class holds no state and no methods.
 */
namespace Galbemex.BusinessModel
{
    /// <summary>
    /// List of enums for version 10
    /// </summary>
    public sealed class BusinessEnumCatalog
    {

        #region universal.xml
        //universal ================
        private BusinessEnumCatalog() { }

        /// <summary>
        /// All = 0 is also what a default-initialized field of this type holds. The remaining
        /// members use 1 to 6, with none missing.
        /// </summary>
        public enum AccessGroupChange
        {
            All = 0,
            Column = 2,
            GeneralCommand = 5,
            MiscellaneousFunction = 6,
            Processing = 3,
            Report = 4,
            Table = 1,
        }

        /// <summary>
        /// No member is 0, so a default-initialized AccessLevel holds 0, which matches no name and
        /// for which Enum.IsDefined returns false. The values rise 1, 2, 3 from NoAccess to
        /// FullAccess, so a numeric comparison ranks them in that order.
        /// </summary>
        public enum AccessLevel
        {
            FullAccess = 3,
            NoAccess = 1,
            NoChanges = 2,
        }

        /// <summary>
        /// NotSet = 0 is the default. The table members take 1 to 4 and the field members 5 and 6,
        /// so each group occupies its own contiguous range.
        /// </summary>
        public enum AccessType
        {
            FieldRead = 5,
            FieldWrite = 6,
            GeneralCommand = 9,
            MiscellaneousFunction = 10,
            NotSet = 0,
            Processing = 7,
            Report = 8,
            TableDelete = 3,
            TableInsert = 1,
            TableRead = 4,
            Tableupdate = 2,
        }

        /// <summary>
        /// The four values recur unchanged in ExtendedAccountType1 and ExtendedAccountType2, so a
        /// cast from AccountType into either keeps each member's meaning. A cast back is exact only
        /// for values 1 to 4.
        /// </summary>
        public enum AccountType
        {
            CapitalAsset = 4,
            Customer = 1,
            GeneralLedgerAccount = 3,
            Supplier = 2,
        }

        /// <summary>
        /// DetailsOnly = 0, not the first-listed DetailsAndSum, is what an unset field of this type
        /// holds.
        /// </summary>
        public enum AccruedProRataInvoicing
        {
            DetailsAndSum = 1,
            DetailsOnly = 0,
            SumOnly = 2,
        }

        public enum AfterLastReminder
        {
            StopRemindersAndInterest = 2,
            StopSendingReminders = 1,
        }

        /// <summary>
        /// Values grow with the span covered: PerDay 0, PerWeek 1, PerMonth 2, Total 3.
        /// OptionalAggregationLevel repeats these numbers and adds -1, so a cast from this enum
        /// into that one keeps every meaning.
        /// </summary>
        public enum AggregationLevel
        {
            PerDay = 0,
            PerMonth = 2,
            PerWeek = 1,
            Total = 3,
        }

        public enum AltinnSchemaNo
        {
            RF0002 = 212,
            RF0004 = 213,
        }

        /// <summary>
        /// NotSet = 0 is the default. The three failure outcomes take 2, 3 and 4, above Ok = 1.
        /// </summary>
        public enum AltinnStatus
        {
            NotSet = 0,
            Ok = 1,
            Rejected = 4,
            UnexpectedError = 2,
            ValidationError = 3,
        }

        /// <summary>
        /// The values 0 to 8 lay out as a 3×3 grid read row by row: the corners are 0, 2, 6 and 8
        /// and AllEdges is the centre, 4. For example, BottomRightCorner = 8 gives row 8 / 3 = 2
        /// and column 8 % 3 = 2.
        /// </summary>
        public enum Anchoring
        {
            AllEdges = 4,
            AllEdgesExceptBottom = 1,
            AllEdgesExceptLeftEdge = 5,
            AllEdgesExceptRightEdge = 3,
            AllEdgesExceptTop = 7,
            BottomLeftCorner = 6,
            BottomRightCorner = 8,
            TopLeftCorner = 0,
            TopRightCorner = 2,
        }

        /// <summary>
        /// Each value is a distinct power of two, so OR-ing members gives a number no single member
        /// has; for example, Customer | Supplier = 2 | 4 = 6. LookupColumnNo names the same three
        /// parties with unrelated numbers.
        /// </summary>
        public enum ApplyOnLookup
        {
            Customer = 2,
            Employee = 8,
            General = 1,
            Supplier = 4,
        }

        /// <summary>
        /// Values run from 10 to 17. The numbers 10 and 11 also belong to ComparisonOperator, as
        /// LikeWithWildcards and NotLikeWithWildcards, so a bare number does not show which enum it
        /// came from.
        /// </summary>
        public enum ArithmeticOperator
        {
            Addition = 10,
            BitwiseAnd = 16,
            BitwiseOr = 17,
            Division = 13,
            Modulus = 14,
            Multiplication = 12,
            Power = 15,
            Subtraction = 11,
        }

        /// <summary>
        /// Each value equals the digit in its member's name, 1 to 8.
        /// </summary>
        public enum AssociateInformationGroup
        {
            AssociateInformationGroup1 = 1,
            AssociateInformationGroup2 = 2,
            AssociateInformationGroup3 = 3,
            AssociateInformationGroup4 = 4,
            AssociateInformationGroup5 = 5,
            AssociateInformationGroup6 = 6,
            AssociateInformationGroup7 = 7,
            AssociateInformationGroup8 = 8,
        }

        /// <summary>
        /// NotSet = 0 is the default. Success is 1 and the non-success states take 2 to 4.
        /// </summary>
        public enum AutoInvoiceStatus
        {
            CannotTransfer = 4,
            FailedTransfer = 3,
            NotSet = 0,
            Pending = 2,
            Success = 1,
        }

        /// <summary>
        /// No member is 0, so an unset field of this type holds a value outside the named set.
        /// </summary>
        public enum AutomaticEntriesProcessing
        {
            CalcualteFromPeriodFlowsIncludingOrgUnits = 3,
            CalculateFromPeriodFlows = 2,
            ExpandOnVoucherLines = 1,
        }

        public enum AutomaticEntryStatus
        {
            AutomaticEntryLine = 3,
            ExpandedAutomaticEntryHead = 2,
            UnexpandedAutomaticEntryHead = 1,
        }

        /// <summary>
        /// CopyFromAccount = 0 is the value an unset field of this type holds.
        /// </summary>
        public enum AutomaticEntryTaxCodeProcessing
        {
            CopyFromAccount = 0,
            CopyFromVoucherLine = 2,
            DeductVat = 3,
            OverwrittenOnAutomaticEntryLine = 1,
            UseTaxCodeToExpandAutomaticEntry = 4,
        }

        public enum AutomaticallyGeneratedTransactionProcessing
        {
            AccumulatePerOrgUnitCombination = 1,
            GenerateContinuously = 2,
        }

        /// <summary>
        /// The nine values form a grid in which value = 3 × userScope + companyScope. Here
        /// userScope is 0 for User, 1 for UserGroup and 2 for AllUsers, and companyScope is 1 for
        /// Company, 2 for CompanyGroup and 3 for AllCompanies. For example,
        /// UserGroupAndCompanyGroup = 3 × 1 + 2 = 5.
        /// </summary>
        public enum AvailableTo
        {
            AllUsersAndAllCompanies = 9,
            AllUsersAndCompany = 7,
            AllUsersAndCompanyGroup = 8,
            UserAndAllCompanies = 3,
            UserAndCompany = 1,
            UserAndCompanyGroup = 2,
            UserGroupAndAllCompanies = 6,
            UserGroupAndCompany = 4,
            UserGroupAndCompanyGroup = 5,
        }

        /// <summary>
        /// RemittanceOrDirectDebit = 3 is numerically Remittance | DirectDebit (1 | 2), even though
        /// the enum carries no Flags attribute.
        /// </summary>
        public enum BankPaymentType
        {
            DirectDebit = 2,
            Remittance = 1,
            RemittanceOrDirectDebit = 3,
        }

        /// <summary>
        /// Values fall into two bands, 1 to 5 and 90 to 99, with the numbers between them unused.
        /// </summary>
        public enum BankSystem
        {
            Autopay4 = 95,
            DnBTelebank = 2,
            FokusTelebank = 5,
            KLink = 3,
            Liinos = 96,
            Sparnett = 4,
            Unibank = 1,
            GalbemexPayment = 90,
            GalbemexServicesDebtCollection = 98,
            GalbemexServicesPaymentTransfer = 97,
            ZdataConverter = 99,
        }

        public enum ButtonAction
        {
            ExecuteCommand = 2,
            GoToPageElement = 3,
            GoToWindow = 1,
            OpenCustomDialog = 4,
        }

        /// <summary>
        /// Centered = 0 is the default here. FormElementJustification uses the same three names
        /// with other numbers (Centered 2, LeftJustified 1, RightJustified 3), so a cast between
        /// the two changes the alignment.
        /// </summary>
        public enum ButtonTextAlignment
        {
            Centered = 0,
            LeftJustified = 1,
            RightJustified = 2,
        }

        /// <summary>
        /// BelowPicture = 0 is the default, not the first-listed AbovePicture.
        /// </summary>
        public enum ButtonTextPosition
        {
            AbovePicture = 3,
            BelowPicture = 0,
            OnTopOfPicture = 4,
            ToTheLeftOfPicture = 2,
            ToTheRightOfPicture = 1,
        }

        public enum CalculatedColumnFormat
        {
            Date = 1,
            FloatingQuantity = 0,
            Time = 2,
        }

        /// <summary>
        /// DepreciationOnAddition, DepreciationOnRevaluation and DepreciationOnDevaluation are each
        /// 8 above Addition, Revaluation and Devaluation. For example, Revaluation 3 + 8 = 11.
        /// </summary>
        public enum CapitalAssetProcessing
        {
            Acquisition = 1,
            Addition = 2,
            BackTransfer = 8,
            Depreciation = 7,
            DepreciationOnAddition = 10,
            DepreciationOnDevaluation = 12,
            DepreciationOnInvestment = 9,
            DepreciationOnRevaluation = 11,
            Devaluation = 4,
            Discarded = 6,
            Revaluation = 3,
            Sale = 5,
        }

        /// <summary>
        /// VatOfAmountPaid = 0 is the default even though it is listed second.
        /// </summary>
        public enum CashDiscountProcessing
        {
            VatOfAmountAfterCashDiscount = 2,
            VatOfAmountPaid = 0,
            VatOfInvoicedAmount = 1,
        }

        /// <summary>
        /// The members 2 to 5 have the same names and numbers as in InterestType, which adds
        /// InterestOnOverduePayments = 9. ClientProcessing shares 2 to 4 as well, but it uses 1 for
        /// Outlay.
        /// </summary>
        public enum ClientInterestType
        {
            ClientInterestForAllClientResponsibilities = 5,
            ClientResponsibility1 = 2,
            ClientResponsibility2 = 3,
            ClientResponsibility3 = 4,
        }

        public enum ClientProcessing
        {
            ClientResponsibility1 = 2,
            ClientResponsibility2 = 3,
            ClientResponsibility3 = 4,
            Outlay = 1,
        }

        /// <summary>
        /// TodaysDate = 0 is the default for an unset field.
        /// </summary>
        public enum ComparisonDate
        {
            OrderOrTransactionDate = 1,
            RequiredOrConfirmedDeliveryDate = 2,
            TodaysDate = 0,
        }

        /// <summary>
        /// Several members pair with their negation one number apart: EqualTo 0 / NotEqualTo 1 and
        /// LikeWithWildcards 10 / NotLikeWithWildcards 11. In the bit pair the order is reversed,
        /// with BitOn 8 and BitOff 9. The values 6 and 7 are unused.
        /// </summary>
        public enum ComparisonOperator
        {
            BitOff = 9,
            BitOn = 8,
            EqualTo = 0,
            GreaterThan = 2,
            GreaterThanOrEqualTo = 3,
            LessThan = 4,
            LessThanOrEqualTo = 5,
            LikeWithWildcards = 10,
            NotEqualTo = 1,
            NotLikeWithWildcards = 11,
        }

        public enum CompoundInterest
        {
            AllCustomers = 2,
            CorporateCustomers = 1,
        }

        /// <summary>
        /// GalbemexBusiness = 0 is the default. CrmSystem reuses 1 and 2 for the same two names, so
        /// those casts keep their meaning. ReportSystemA shares 0 with this enum, but its
        /// CrystalReports is 1 rather than 7.
        /// </summary>
        public enum ConfigurationProgramNo
        {
            CrystalReports = 7,
            MicrosoftExcel = 6,
            MicrosoftExchange = 4,
            MicrosoftOutlook = 3,
            MicrosoftWord = 5,
            Other = 8,
            GalbemexBusiness = 0,
            GalbemexCrm = 1,
            GalbemexSuperOffice = 2,
        }

        /// <summary>
        /// The four values match PageVariant for the same names (First 1, NotFirst 2, Last 3,
        /// NotLast 4). PageVariant adds a fifth member, 5.
        /// </summary>
        public enum CopyVariant
        {
            FirstCopy = 1,
            LastCopy = 3,
            NotFirstCopy = 2,
            NotLastCopy = 4,
        }

        /// <summary>
        /// IndependentIncluded = 0 is the default.
        /// </summary>
        public enum CreationMethod
        {
            DropDownLookup = 3,
            IndependentIncluded = 0,
            Joined = 1,
            PermanentLookup = 2,
            Split = 4,
        }

        public enum CrmSystem
        {
            GalbemexCrm = 1,
            GalbemexSuperOffice = 2,
        }

        /// <summary>
        /// Customer entries take 1 and 2 and supplier entries take 3 and 4. In each pair the open
        /// entry is odd and the matched transaction is even.
        /// </summary>
        public enum CrossReferenceType
        {
            MatchedCustomerTransaction = 2,
            MatchedSupplierTransaction = 4,
            OpenCustomerEntry = 1,
            OpenSupplierEntry = 3,
        }

        /// <summary>
        /// EmuCurrency = 0 is the default.
        /// </summary>
        public enum CurrencyType
        {
            EmuCurrency = 0,
            OtherCurrencyWithPricePer100UnitsInStandardCurrency = 3,
            OtherCurrencyWithPricePerEuro = 1,
            OtherCurrencyWithUnitPriceInStandardCurrency = 2,
        }

        /// <summary>
        /// Values run from 1 to 10 with none missing. BlankLine = 1 matches OrderDocumentLineType,
        /// but Truncation is 9 here and 16 there.
        /// </summary>
        public enum CustomerDocumentLineType
        {
            BlankLine = 1,
            InterestAmount = 7,
            InterestFee = 8,
            InterestRateAndBaseAmount = 6,
            OpenCustomerEntry = 2,
            PaymentHistory = 3,
            ReminderAmount = 4,
            ReminderFee = 5,
            ToPay = 10,
            Truncation = 9,
        }

        public enum CustomerDocumentType
        {
            InterestNote = 2,
            Reminder = 1,
        }

        /// <summary>
        /// There is no 0 member, so neither name matches the default value.
        /// </summary>
        public enum DecimalType
        {
            Fixed = 1,
            Floating = 2,
        }

        public enum DeductClientResponsibilityBank
        {
            DeductClientResponsibility1BankAndPostIt = 1,
            DeductClientResponsibility2BankAndPostIt = 2,
            DeductClientResponsibility3BankAndPostIt = 3,
        }

        /// <summary>
        /// The values are not consecutive; they run 1, 2, 3, 4, 6, 12, 13 and equal the yearly
        /// count each name describes. For example, Quarterly = 4 and Monthly = 12.
        /// </summary>
        public enum DepreciationsPerYear
        {
            Annually = 1,
            Biannually = 2,
            Bimonthly = 6,
            Every4Weeks = 13,
            EveryFourMonths = 3,
            Monthly = 12,
            Quarterly = 4,
        }

        public enum DirectDebitingStatus
        {
            B2BDirectEmail = 6,
            Cancelled = 4,
            Confirmed = 3,
            Einvoice = 5,
            EinvoiceAndAgreement = 7,
            InquiryProcessed = 2,
            ProcessInquiry = 1,
        }

        /// <summary>
        /// EdiOrderDocumentType reuses three of these names with different numbers. IncomingInvoice
        /// is 6 here but 1 there, so those values must be converted by name.
        /// </summary>
        public enum EdiDocumentType
        {
            IncomingInvoice = 6,
            IncomingOrder = 7,
            IncomingOrderConfirmation = 5,
            OutgoingInterestNote = 4,
            OutgoingInvoice = 2,
            OutgoingOrder = 3,
            OutgoingOrderConfirmation = 1,
            Receipt = 8,
        }

        public enum EdiMessageDirection
        {
            In = 1,
            Out = 2,
        }

        /// <summary>
        /// Each Xml member except DesadvXml is 5 above its upper-case counterpart, for example
        /// ORDERS 1 → OrdersXml 6 and INVOIC 4 → InvoicXml 9. DesadvXml is only 1 above DESADV. The
        /// values 11 and 13 are unused.
        /// </summary>
        public enum EdiMessageType
        {
            AutoInvoice = 16,
            DESADV = 14,
            DesadvXml = 15,
            INVOIC = 4,
            InvoicXml = 9,
            ORDCHG = 3,
            OrdchgXml = 8,
            ORDERS = 1,
            OrdersXml = 6,
            ORDRSP = 2,
            OrdrspXml = 7,
            QUOTES = 5,
            QuotesXml = 10,
            Voucher = 12,
        }

        public enum EdiOrderDocumentType
        {
            IncomingInvoice = 1,
            IncomingOrder = 2,
            IncomingOrderConfirmation = 3,
        }

        public enum EdiPaymentTerms
        {
            Discount = 22,
            EndOfMonth = 17,
            InterestOnOverduePayments = 20,
            NoSpecifiedDate = 4,
            SpecifiedDate = 3,
        }

        /// <summary>
        /// NotActive = 0 is the default. Deleted = 99 stands far apart from the run 0 to 7.
        /// </summary>
        public enum EdiTransactionStatus
        {
            Accepted = 4,
            Active = 1,
            Confirmed = 2,
            Deleted = 99,
            HandleIncomingError = 7,
            NotActive = 0,
            Rejected = 3,
            SendErrorMessage = 6,
            Sent = 5,
        }

        /// <summary>
        /// Unchanged = 0 is the default, so a freshly created value reads as unchanged until it is
        /// set.
        /// </summary>
        public enum EditStatus
        {
            Changed = 2,
            Deleted = 3,
            Inserted = 1,
            Unchanged = 0,
        }

        public enum EdocumentMessageType
        {
            PostenBatchInvoice = 3,
            PostenInvoice = 1,
            TransferToPayroll = 2,
            GalbemexXmlInvoice = 4,
            GalbemexXmlOrderConfirmation = 5,
            GalbemexXmlPurchaseOrder = 6,
        }

        public enum Envelope
        {
            SEdiEnvelope1 = 991,
            SEdiEvnelope2 = 992,
        }

        public enum Exempt
        {
            NoDebtCollection = 4,
            NoInterest = 2,
            NoRemindersOrInterest = 3,
            NoRemindersOrRemittance = 1,
        }

        public enum ExemptFromSpecialTax
        {
            NoSpecialTax = 1,
            OnlySpecificationOnInvoice = 2,
        }

        public enum ExpandButton
        {
            AlwaysCollapsed = 3,
            AlwaysExpanded = 4,
            ViewExpandButtonInitiallyCollapsed = 1,
            ViewExpandButtonInitiallyExpanded = 2,
        }

        public enum ExtendedAccountType1
        {
            CapitalAsset = 4,
            Customer = 1,
            Employee = 5,
            GeneralLedgerAccount = 3,
            Resource = 6,
            Supplier = 2,
        }

        /// <summary>
        /// This enum is ExtendedAccountType1 without Employee = 5. Casting
        /// ExtendedAccountType1.Employee into it gives an undefined 5 rather than an error.
        /// </summary>
        public enum ExtendedAccountType2
        {
            CapitalAsset = 4,
            Customer = 1,
            GeneralLedgerAccount = 3,
            Resource = 6,
            Supplier = 2,
        }

        public enum ExternalProcessing
        {
            DeleteWhenSynchronizedNext = 3,
            EnterInAppointments = 2,
            IncludeInTaskList = 1,
        }

        /// <summary>
        /// Pdf = 0 is the default, not the first-listed Excel.
        /// </summary>
        public enum FileType
        {
            Excel = 1,
            Pdf = 0,
            Rtf = 2,
            Text = 3,
        }

        public enum FinishType
        {
            Barcode = 1,
            ProductNo = 2,
            TransactionInformation1 = 3,
            WholeOrder = 0,
        }

        /// <summary>
        /// The value equals the base alignment (Left 1, Centered 2, Right 3) plus 3 for a header or
        /// 6 for a footer. For example, RightJustifiedFooter = 3 + 6 = 9.
        /// </summary>
        public enum FormElementJustification
        {
            Centered = 2,
            CenteredFooter = 8,
            CenteredHeader = 5,
            LeftJustified = 1,
            LeftJustifiedFooter = 7,
            LeftJustifiedHeader = 4,
            RightJustified = 3,
            RightJustifiedFooter = 9,
            RightJustifiedHeader = 6,
        }

        /// <summary>
        /// The conditional members If 7, ElseIf 8, Else 9 and Endif 10 are numbered in block order.
        /// Edocument = 0 is the default.
        /// </summary>
        public enum FormElementType
        {
            Bitmap = 6,
            CompanyDependentPicture1 = 11,
            CompanyDependentPicture2 = 12,
            Edocument = 0,
            Else = 9,
            ElseIf = 8,
            Endif = 10,
            If = 7,
            Line = 2,
            Oval = 5,
            Rectangle = 3,
            RoundedRectangle = 4,
            Text = 1,
        }

        public enum IgnoreTestResults
        {
            IgnoreInAllProcesses = 2,
            IgnoreUntilFirstPickList = 1,
        }

        public enum IncludedInStructure
        {
            NotIfIncludedInStructure = 2,
            OnlyIfIncludedInStructure = 1,
        }

        /// <summary>
        /// Blocked = 0, so an unset field of this type reads as Blocked.
        /// </summary>
        public enum InputStatus
        {
            Blocked = 0,
            InUse = 1,
            Mandatory = 3,
            Stop = 2,
        }

        /// <summary>
        /// Either365Or366 = 0 is the default day count.
        /// </summary>
        public enum InterestDays
        {
            Either365Or366 = 0,
            Exact360 = 2,
            Exact365 = 1,
        }

        /// <summary>
        /// Each Backdated member is 2 above its plain form: DaysAfterDueDate 1 → 3 and
        /// StartedMonths 2 → 4.
        /// </summary>
        public enum InterestMethod
        {
            DaysAfterDueDate = 1,
            DaysAfterDueDateBackdated = 3,
            StartedMonths = 2,
            StartedMonthsBackdated = 4,
        }

        public enum InterestType
        {
            ClientInterestForAllClientResponsibilities = 5,
            ClientResponsibility1 = 2,
            ClientResponsibility2 = 3,
            ClientResponsibility3 = 4,
            InterestOnOverduePayments = 9,
        }

        public enum InvoiceAccordingToPlan
        {
            FixedPrice = 2,
            OnAccountOrSettlement = 1,
        }

        public enum InvoiceFeeOnCreditNotes
        {
            Credit = 2,
            Debit = 1,
        }

        /// <summary>
        /// Each Invoiced member is 4 above its base: OnAccount 1 → 5, FixedPrice 2 → 6,
        /// AdditionalExpenses 3 → 7 and Settlement 4 → InvoicedSettlement 8. SettledOnAccount takes
        /// 9.
        /// </summary>
        public enum InvoicePlanType
        {
            AdditionalExpenses = 3,
            FixedPrice = 2,
            InvoicedAdditionalExpenses = 7,
            InvoicedFixedPrice = 6,
            InvoicedOnAccount = 5,
            InvoicedSettlement = 8,
            OnAccount = 1,
            SettledOnAccount = 9,
            Settlement = 4,
        }

        /// <summary>
        /// Each ExceptFromWarehouse member is 2 above the same option without that exclusion (1 →
        /// 3, 2 → 4).
        /// </summary>
        public enum InvoiceReferenceProcessing
        {
            ViewOriginalLines = 1,
            ViewOriginalLinesExceptFromWarehouse = 3,
            ViewOriginalLinesTwice = 2,
            ViewOriginalLinesTwiceExceptFromWarehouse = 4,
        }

        /// <summary>
        /// Comparison operators on enums compare the underlying numbers, so Lowest -2 &lt;
        /// BelowNormal -1 &lt; Normal 0 &lt; AboveNormal 1 &lt; Highest 2. Enum.GetValues sorts by
        /// unsigned magnitude, so it returns 0, 1, 2, -2, -1 rather than rank order.
        /// </summary>
        public enum JobPriority
        {
            AboveNormal = 1,
            BelowNormal = -1,
            Highest = 2,
            Lowest = -2,
            Normal = 0,
        }

        /// <summary>
        /// Registered = 0 is the default, and the values rise with the state's order in the names:
        /// Registered 0, ReadyToExecute 1, Executed 2.
        /// </summary>
        public enum JobQueueStatus
        {
            Executed = 2,
            ReadyToExecute = 1,
            Registered = 0,
        }

        public enum JobType
        {
            Processing = 1,
            Report = 2,
        }

        /// <summary>
        /// Every value is a distinct power of two (1, 4, 16, 32, 64, 4096, 8192), so members can be
        /// OR-ed without collisions; for example, PackingSlips | Quotations = 36. There is no Flags
        /// attribute.
        /// </summary>
        public enum LogDocumentType
        {
            InterestNotes = 4096,
            InvoicesAndCreditNotes = 1,
            OrderConfirmations = 16,
            PackingSlips = 4,
            PurchaseOrders = 64,
            Quotations = 32,
            Reminders = 8192,
        }

        /// <summary>
        /// InsertOrUpdate = 3 equals Insert | Update (1 | 2), and Delete is the next power of two,
        /// 4. The members from Processing onward simply continue 5 to 8.
        /// </summary>
        public enum LogType
        {
            AccessControl = 6,
            Delete = 4,
            Import = 7,
            Insert = 1,
            InsertOrUpdate = 3,
            ProcessedRow = 8,
            Processing = 5,
            Update = 2,
        }

        /// <summary>
        /// The three values are consecutive, in the same Customer, Supplier, Employee order as
        /// ApplyOnLookup, though the numbers differ.
        /// </summary>
        public enum LookupColumnNo
        {
            CustomerNo = 4045,
            EmployeeNo = 4047,
            SupplierNo = 4046,
        }

        /// <summary>
        /// No member is 0, so an unset field of this type matches no method.
        /// </summary>
        public enum MatchingMethod
        {
            AscendingDate = 2,
            DontKeepOpenEntries = 5,
            EnteredReferences = 4,
            Manual = 1,
            SameAmount = 3,
        }

        public enum MdmDataType
        {
            Business = 1,
            Contact = 2,
        }

        /// <summary>
        /// Each value is the calendar month number. A cast such as (MonthNo)date.Month therefore
        /// yields the matching member for 1 to 12, while 0 or 13 gives an undefined value.
        /// </summary>
        public enum MonthNo
        {
            April = 4,
            August = 8,
            December = 12,
            February = 2,
            January = 1,
            July = 7,
            June = 6,
            March = 3,
            May = 5,
            November = 11,
            October = 10,
            September = 9,
        }

        /// <summary>
        /// Each value is the month count in its name, and every one divides 12 evenly. For example,
        /// FourMonths gives 12 / 4 = 3 terms per year.
        /// </summary>
        public enum MonthlyTaxTerms
        {
            FourMonths = 4,
            OneMonth = 1,
            SixMonths = 6,
            ThreeMonths = 3,
            TwelveMonths = 12,
            TwoMonths = 2,
        }

        public enum NoReminders
        {
            ExemptFromDebtCollection = 2,
            NoReminders = 1,
        }

        /// <summary>
        /// Values run from 1 to 12 with none missing. There is no 0, so the default value matches
        /// no operand type.
        /// </summary>
        public enum OperandType
        {
            Column = 1,
            CurrentTime = 11,
            DecimalCompanyVariable = 9,
            DecimalSystemVariable = 6,
            IntegerCompanyVariable = 8,
            IntegerSystemVariable = 5,
            Parameter = 12,
            StringCompanyVariable = 10,
            StringSystemVariable = 7,
            TodaysDate = 3,
            UserColumn = 4,
            Value = 2,
        }

        /// <summary>
        /// This is AggregationLevel plus FromStockBalanceTable = -1. Casting any other member to
        /// AggregationLevel keeps its meaning, but -1 becomes an undefined value there.
        /// </summary>
        public enum OptionalAggregationLevel
        {
            FromStockBalanceTable = -1,
            PerDay = 0,
            PerMonth = 2,
            PerWeek = 1,
            Total = 3,
        }

        /// <summary>
        /// This is PurchaseMethod plus FromStockBalanceTable = -1. The numbers 0 to 2 carry the
        /// same names in both enums.
        /// </summary>
        public enum OptionalPurchaseMethod
        {
            FromStockBalanceTable = -1,
            OrderAccordingToStockChanges = 0,
            OrderAtOrderingPoint = 1,
            PeriodicPurchase = 2,
        }

        /// <summary>
        /// This is RoundingMethod plus FromStockBalanceTable = -1, with None = 0 as the default in
        /// both.
        /// </summary>
        public enum OptionalRoundingMethod
        {
            Down = 2,
            FromStockBalanceTable = -1,
            Nearest = 3,
            None = 0,
            Up = 1,
        }

        public enum OrderAttachmentType
        {
            PdfDocument = 1,
        }

        /// <summary>
        /// Values run from 1 to 17 with none missing. BlankLine = 1 matches
        /// CustomerDocumentLineType.
        /// </summary>
        public enum OrderDocumentLineType
        {
            BlankLine = 1,
            ExchangeValue = 10,
            GroupDiscount = 5,
            GroupTotal = 6,
            InvoiceFee = 12,
            MemoLine = 4,
            OrderLine = 2,
            OrderSum = 17,
            ProductDescriptionLine = 3,
            SpecialTax = 11,
            StructureSum = 7,
            SumAccrued = 8,
            SumNonTaxable = 13,
            TotalDiscount = 9,
            Truncation = 16,
            Vat = 14,
            WithholdingTax = 15,
        }

        /// <summary>
        /// Only InvoicesAndCreditNotes = 1 has the same number as in LogDocumentType. For example,
        /// PackingSlips is 3 here but 4 there.
        /// </summary>
        public enum OrderDocumentType
        {
            ConsignmentNotes = 2,
            Inquiries = 8,
            InvoicesAndCreditNotes = 1,
            OrderConfirmations = 5,
            PackingSlips = 3,
            PickLists = 4,
            ProductionOrders = 9,
            PurchaseOrders = 7,
            Quotations = 6,
        }

        /// <summary>
        /// GalbemexBusinessServices is 16 here but 22 in Origin. The two origin enums cannot be
        /// cast into each other.
        /// </summary>
        public enum OrderOrigin
        {
            /// <summary>
            /// Values run from 1 to 16 with none missing.
            /// </summary>
            AddLine = 13,
            Appointments = 3,
            CreditOrder = 10,
            Edi = 2,
            GeneratedOrder = 5,
            Imported = 14,
            Manually = 1,
            OrderCopy = 7,
            Outlay = 11,
            PurchaseSuggestion = 12,
            Separate = 9,
            SplitOrder = 6,
            StockCount = 15,
            TimeToNextOrder = 4,
            Transfer = 8,
            GalbemexBusinessServices = 16,
        }

        /// <summary>
        /// NormalOrder = 1 and nothing is 0, so an unset order type matches no member.
        /// </summary>
        public enum OrderType
        {
            AdvanceOrder = 7,
            BudgetOrder = 8,
            CashOrder = 3,
            CreditCardOrder = 9,
            DirectOrder = 2,
            NormalOrder = 1,
            QuotationOrder = 5,
            RealisedOrder = 4,
            UnprocessedOrder = 6,
        }

        /// <summary>
        /// Each value equals the number in its member's name. They are listed in text order, which
        /// puts OrgUnit10 to OrgUnit12 before OrgUnit2.
        /// </summary>
        public enum OrgUnitClassNo
        {
            OrgUnit1 = 1,
            OrgUnit10 = 10,
            OrgUnit11 = 11,
            OrgUnit12 = 12,
            OrgUnit2 = 2,
            OrgUnit3 = 3,
            OrgUnit4 = 4,
            OrgUnit5 = 5,
            OrgUnit6 = 6,
            OrgUnit7 = 7,
            OrgUnit8 = 8,
            OrgUnit9 = 9,
        }

        public enum Origin
        {
            /// <summary>
            /// Values run from 1 to 41, and 36 is the only number unused.
            /// </summary>
            AccrualAccounting = 37,
            ActivateCapitalAsset = 24,
            AutomaticallyGenerated = 2,
            AutomaticEntry = 13,
            CalculateClientInterest = 25,
            CashOrderDocument = 32,
            CompressingTransactions = 15,
            CorrectionOfCosts = 40,
            CurrencyCorrection = 30,
            DebtCollector = 28,
            DepreciationOnCapitalAssets = 11,
            Differences = 17,
            DirectDebiting = 10,
            DirectRemittance = 7,
            DocumentCenterFinishedBatch = 27,
            DocumentCenterTemporaryBatch = 26,
            EdiInvoiceImport = 19,
            EdiReadDirectDebitingVouchers = 35,
            ElectronicServicesTaxStatement = 41,
            ExternalApplication = 31,
            GiroRemittance = 6,
            Import = 12,
            IncomingInvoice = 23,
            InitializingCapitalAsset = 34,
            InterestNote = 5,
            InternalInvoicing = 18,
            ManuallyEntered = 1,
            OcrPayment = 8,
            OrderProcessing = 9,
            OrderProcessingWithPickingAfterInvoicing = 38,
            Payroll = 20,
            PickedAfterInvoicing = 39,
            PostingOfCosts = 16,
            PreviousBatch = 14,
            Reminder = 4,
            SellOrScrapCapitalAsset = 33,
            SplitInvoice = 29,
            TaxStatement = 3,
            GalbemexBusinessServices = 22,
            WriteOffPayments = 21,
        }

        public enum OverdueEntries
        {
            KeepIfCustomerIsSubjectToInterest = 2,
            KeepIfCustomerOrEntryAreSubjectToInterest = 4,
            KeepIfEntryIsSubjectToInterest = 3,
            KeepUntilInterestComputation = 1,
        }

        /// <summary>
        /// OnTop 0 and ToTheLeft 1 match VirtualBookPosition, but ToTheRight is 2 here and 3 there,
        /// and OnBottom is 3 here and 4 there, because that enum puts UngroupedTabs at 2.
        /// </summary>
        public enum PageElementPosition
        {
            OnBottom = 3,
            OnTop = 0,
            ToTheLeft = 1,
            ToTheRight = 2,
        }

        /// <summary>
        /// Table = 0 is the default. The numbers 2, 3, 5, 6 and 15 are unused within 0 to 19.
        /// </summary>
        public enum PageElementType
        {
            Action = 11,
            Book = 12,
            BookPage = 13,
            Button = 4,
            Calendar = 1,
            Companies = 16,
            Dashboard = 19,
            DotNetControl = 18,
            DrillThroughParameter = 17,
            Folders = 9,
            Memo = 14,
            Picture = 7,
            Table = 0,
            WebPage = 8,
            Windows = 10,
        }

        public enum PageVariant
        {
            FirstPage = 1,
            GiroElementOnLastPage = 5,
            LastPage = 3,
            NotFirstPage = 2,
            NotLastPage = 4,
        }

        public enum PaidStatus
        {
            FullyOpenEntry = 1,
            PaidLate = 3,
            PaidOnTime = 4,
            PartiallyOpenEntry = 2,
        }

        /// <summary>
        /// Integer = 0 is the default parameter type.
        /// </summary>
        public enum ParameterDataType
        {
            CheckBox = 4,
            Date = 3,
            Decimal = 1,
            Integer = 0,
            Text = 2,
        }

        /// <summary>
        /// Three direct-payment states are exactly 20 above their plain forms: Estimate 1 → 21,
        /// Transferred 2 → 22 and Cancelled 4 → 24.
        /// </summary>
        public enum PaymentLineStatus
        {
            Cancelled = 4,
            CancelledDirectPayment = 24,
            Estimate = 1,
            EstimateDirectPayment = 21,
            MissingPaymentLines = 9,
            Posted = 6,
            Receipt = 3,
            Rejected = 7,
            RejectedByZdata = 10,
            Settled = 5,
            Transferred = 2,
            TransferredCancellation = 25,
            TransferredDirectPayment = 22,
            TransferredToConvertx = 8,
        }

        /// <summary>
        /// Most numbers match PaymentLineStatus (1, 2, 8, 9, 10), but 3 is
        /// TransferredWithRejections here and Receipt there.
        /// </summary>
        public enum PaymentStatus
        {
            Estimate = 1,
            MissingPaymentLines = 9,
            RejectedByZdata = 10,
            Transferred = 2,
            TransferredToConvertx = 8,
            TransferredWithRejections = 3,
        }

        /// <summary>
        /// OnDueDate = 0 is the default.
        /// </summary>
        public enum PaymentTermType
        {
            FirstBankingDayInPeriod = 1,
            LastBankingDayInPeriod = 2,
            OnDueDate = 0,
        }

        /// <summary>
        /// The values grow with period length, from OnceOnDueDate 0 through Daily 1 to Yearly 6, so
        /// numeric order matches span order.
        /// </summary>
        public enum PeriodType
        {
            Biannually = 5,
            Daily = 1,
            Monthly = 3,
            OnceOnDueDate = 0,
            Quarterly = 4,
            Weekly = 2,
            Yearly = 6,
        }

        public enum PickListStatus
        {
            EmptyPickList = 7,
            FinishingCompleted = 4,
            FinishingInProgress = 3,
            ReservationCompleted = 2,
            ReservationInProgress = 1,
            WithdrawalInProgress = 5,
            WithdrawalTooLate = 6,
            Withdrawn = 8,
        }

        public enum PickingSequence
        {
            AscendingUseByDate = 2,
            DescendingUseByDate = 3,
            Fifo = 1,
        }

        /// <summary>
        /// The numbers for the shared names differ from PriceUnit and StockMeasure, because None =
        /// 0 and Quantity = 1 come first here. For example, Area is 4 here but 3 in PriceUnit, so a
        /// cast of PriceUnit.Area gives Length.
        /// </summary>
        public enum PriceAndDiscountSumField
        {
            Area = 4,
            Length = 3,
            NetWeight = 6,
            None = 0,
            Quantity = 1,
            QuantityInBaseUnit = 2,
            Volume = 5,
        }

        /// <summary>
        /// PriceUnit and StockMeasure use identical names and numbers, so a cast between them keeps
        /// each member's meaning.
        /// </summary>
        public enum PriceUnit
        {
            Area = 3,
            Length = 2,
            NetWeight = 5,
            QuantityInBaseUnit = 1,
            Volume = 4,
        }

        /// <summary>
        /// Values run from 1 to 11 with none missing. There is no 0 member.
        /// </summary>
        public enum PrintDestination
        {
            DesignExcelTemplate = 7,
            OnlyApproval = 11,
            PrintPreview = 1,
            PrintToClipboard = 9,
            PrintToDefinedDestinations = 2,
            PrintToExcel = 8,
            PrintToFile = 10,
            PrintToPdf = 5,
            PrintToPrinter = 3,
            QuickPrint = 4,
            SendEmail = 6,
        }

        public enum PrintTo
        {
            Export = 3,
            Printer = 2,
            Screen = 1,
        }

        /// <summary>
        /// Values cover 1 to 86 except 36, so a cast of 36 yields an undefined value.
        /// </summary>
        public enum ProcessFunctionNo
        {
            ActivatingCapitalAsset = 70,
            AddingOrderLines = 32,
            AdjustingPrices = 19,
            ApprovingTimeSchedule = 78,
            AuthorisingIncomingInvoices = 50,
            CalculatingClientInterest = 68,
            CalculatingInOrderWithinLeadTime = 47,
            CalculatingProductionCosts = 85,
            CalculatingProductionStartAndCosts = 77,
            CancellingMatchingOfCustomerEntries = 3,
            CancellingMatchingOfSupplierEntries = 14,
            CancellingOrders = 33,
            ChangingStandardCurrency = 60,
            ChangingUnitForExchangeRates = 59,
            ClosingElectronicServicesTaxTerm = 86,
            ClosingTaxTerm = 4,
            CompressingTransactions = 53,
            ConfirmingOrders = 34,
            CorrectingStockBalances = 15,
            CreatesNewBatchesFromUpdatedBatches = 48,
            CreatingBatchWithDifferences = 61,
            CreatingNewDirectDebitors = 25,
            CreatingStockBalances = 22,
            DeletingClientInterestSuggestion = 81,
            DeletingOrders = 66,
            DepreciatingCapitalAssets = 26,
            DirectDebiting = 24,
            EditingOpenCustomerEntries = 11,
            EditingOpenSupplierEntries = 12,
            ExportingBatchToFile = 69,
            FinishingOrders = 16,
            FinishingPickLists = 20,
            GenerateFactoringFile = 64,
            GeneratingAutomaticEntries = 28,
            GeneratingOrdersFromPurchaseSuggestions = 27,
            InternalInvoicing = 63,
            InvoiceReceivalFromImportBasis = 84,
            LookingupAndMatchingOpenCustomerEntries = 79,
            LookingupAndMatchingOpenSupplierEntries = 80,
            MatchingOpenCustomerEntries = 2,
            MatchingOpenSupplierEntries = 13,
            PostingClientInterestSuggestion = 82,
            PostingCosts = 56,
            PrintingConsignmentNotes = 75,
            PrintingDeliveryNotifications = 52,
            PrintingInquiries = 45,
            PrintingInterestNotes = 6,
            PrintingInvoices = 8,
            PrintingLabels = 39,
            PrintingOrderConfirmations = 42,
            PrintingPackingSlips = 40,
            PrintingPickLists = 41,
            PrintingProductionOrders = 57,
            PrintingPurchaseOrders = 44,
            PrintingPurchaseSuggestions = 23,
            PrintingQuotations = 43,
            PrintingRefundRequests = 51,
            PrintingReminders = 5,
            RecalculatingPricesForOrders = 62,
            RegeneratingAccountingBalances = 10,
            RegeneratingStockBalances = 29,
            RegisteringInvoiceReception = 38,
            RegisteringShipmentFromSupplier = 35,
            RemittanceSuppliers = 7,
            ResavingOrders = 49,
            ResettingOrders = 31,
            ReturningOrders = 37,
            SavingChanges = 58,
            SendingDebtCollectionReport = 71,
            SeparatingShipments = 18,
            SplittingInvoicePayment = 74,
            SplittingOrders = 30,
            TerminatingCustomerEntries = 9,
            TerminatingSupplierEntries = 83,
            TransferringFromCurrencyCorrectionToTransactionTable = 73,
            TransferringOrderLines = 65,
            TransferringShipments = 17,
            TransferringToCurrencyCorrectionFromTransactionTable = 72,
            TransferringToPayroll = 76,
            TransferringToStockCount = 54,
            UpdatingOrders = 46,
            UpdatingVouchers = 1,
            WithdrawingPickLists = 21,
            WithdrawingReservations = 55,
            WritesOffPayments = 67,
        }

        public enum ProductOrigin
        {
            AlternativeProduct = 6,
            Barcode = 3,
            DeliveryAlternative = 4,
            Product = 1,
            ProductCustomer = 5,
            ProductEanItemNo = 2,
        }

        /// <summary>
        /// These numbers differ from TextLanguageNo for every shared language; Norwegian, for
        /// example, is 47 here and 1 there. International has no TextLanguageNo counterpart, so
        /// conversion must go by name.
        /// </summary>
        public enum ProgramLanguage
        {
            AmericanEnglish = 1,
            BritishEnglish = 44,
            Danish = 45,
            Estonian = 372,
            Finnish = 538,
            German = 49,
            International = 61,
            Latvian = 371,
            Lithuanian = 370,
            Norwegian = 47,
            Polish = 48,
            Russian = 7,
            Swedish = 46,
        }

        public enum PurchaseMethod
        {
            OrderAccordingToStockChanges = 0,
            OrderAtOrderingPoint = 1,
            PeriodicPurchase = 2,
        }

        /// <summary>
        /// None = 1 rather than 0 here, unlike RoundingMethod.None. A default value of this type
        /// therefore matches no member.
        /// </summary>
        public enum RasterOnPrint
        {
            None = 1,
            Normal = 2,
            Special = 3,
        }

        public enum RefundStatus
        {
            Confirmed = 2,
            CreditReceived = 4,
            Refused = 3,
            Requested = 1,
        }

        /// <summary>
        /// AllReminders = 0 is the default extent.
        /// </summary>
        public enum ReminderExtent
        {
            AllReminders = 0,
            FinalReminder = 2,
            InitialReminders = 1,
            ReminderNo = 3,
        }

        public enum ReminderSuggestionStatus
        {
            NoReminderNextTime = 2,
            ReminderNextTime = 1,
        }

        public enum ReportSystemA
        {
            CrystalReports = 1,
            GalbemexBusiness = 0,
        }

        /// <summary>
        /// Code 0 means CrystalReports here but GalbemexBusiness in ReportSystemA. Convert between
        /// them by name.
        /// </summary>
        public enum ReportSystemB
        {
            CrystalReports = 0,
            GalbemexReporting = 1,
        }

        /// <summary>
        /// StandardCurrency = 0 is the default. Currency2 takes the highest value, 4.
        /// </summary>
        public enum ReportingCurrencyType
        {
            Currency2 = 4,
            Euro = 1,
            GroupCurrency = 2,
            OtherCurrency = 3,
            StandardCurrency = 0,
        }

        public enum RoundingMethod
        {
            Down = 2,
            Nearest = 3,
            None = 0,
            Up = 1,
        }

        public enum SalesPriceBasis
        {
            CostPriceFromPriceMatrix = 4,
            CostPriceFromPriceMatrixWithDiscount = 6,
            PhysicalFifoPriceFromStockBalance = 3,
            PurchasePriceAfterDiscount = 2,
            PurchasePriceBeforeDiscount = 1,
            SuggestedPrice = 5,
        }

        public enum ScanStatus
        {
            DocumentFinished = 4,
            DocumentOnFlow = 2,
            ScannedDocument = 1,
        }

        /// <summary>
        /// Printer = 0 is the default target.
        /// </summary>
        public enum SendTo
        {
            EmailAddress = 2,
            File = 1,
            Printer = 0,
        }

        public enum ServiceType
        {
            ElectronicServices = 2,
            Services = 1,
        }

        /// <summary>
        /// Normal = 0 is the default session type.
        /// </summary>
        public enum SessionType
        {
            Big = 2,
            Edi = 1,
            Normal = 0,
            Service = 4,
            System = 3,
            Vud = 5,
        }

        /// <summary>
        /// Standard = 2 sits numerically between Always 1 and Never 3, and no member is 0.
        /// </summary>
        public enum SortAddition
        {
            Always = 1,
            Never = 3,
            Standard = 2,
        }

        public enum SpecialTaxCode
        {
            FixedAmountPerUnit = 4,
            PercentOfLineAmountAfterAllDiscounts = 3,
            PercentOfLineAmountAfterLineDiscounts = 2,
            PercentOfStandardUnitPrice = 1,
        }

        public enum StockMeasure
        {
            Area = 3,
            Length = 2,
            NetWeight = 5,
            QuantityInBaseUnit = 1,
            Volume = 4,
        }

        public enum StructureStatus
        {
            ExpandedStructureHead = 2,
            StructureLine = 3,
            StructureLineWithFixedQuantity = 4,
            UnexpandedStructureHead = 1,
        }

        public enum TaxControl
        {
            NoVat = 1,
            PurchaseOnly = 3,
            SaleOnly = 2,
        }

        /// <summary>
        /// Values run from 1 to 12 with none missing, and there is no International member.
        /// </summary>
        public enum TextLanguageNo
        {
            AmericanEnglish = 8,
            BritishEnglish = 4,
            Danish = 2,
            Estonian = 11,
            Finnish = 9,
            German = 5,
            Latvian = 12,
            Lithuanian = 7,
            Norwegian = 1,
            Polish = 6,
            Russian = 10,
            Swedish = 3,
        }

        public enum TimeUnit
        {
            Hours = 2,
            Minutes = 1,
        }

        public enum TonRate
        {
            TonRate1 = 1,
            TonRate2 = 2,
            TonRate3 = 3,
            TonRate4 = 4,
        }

        /// <summary>
        /// TaxableDomestic = 0 is the default trade area.
        /// </summary>
        public enum TradeArea
        {
            ConsumingOfProducts = 6,
            NonTaxableDomestic = 1,
            OutsideEuOrAbroad = 3,
            RentIncomeVoluntary = 8,
            ReversedDomesticTax = 7,
            SubsidiaryInOtherEuCountry = 4,
            TaxableDomestic = 0,
            TransferBetweenOtherEuCountries = 5,
            WithinOtherEuCountry = 2,
        }

        public enum TransactionType
        {
            FurtherProcessing = 5,
            Hire = 2,
            Loan = 3,
            Loss = 4,
            Production = 7,
            Purchase = 6,
            Sales = 1,
            StockTransfer = 8,
        }

        public enum TranslationType
        {
            ColumnName = 8,
            FolderName = 1,
            LayoutName = 2,
            PageElementHeading = 5,
            TableName = 4,
            TooltipHeading = 6,
            TooltipMessage = 7,
            WindowName = 3,
        }

        /// <summary>
        /// False 0 and True 1 match the usual integer form of a bool, and Undefined is 2. The
        /// default is therefore False, not Undefined.
        /// </summary>
        public enum TriStateBoolean
        {
            False = 0,
            True = 1,
            Undefined = 2,
        }

        /// <summary>
        /// Values run from 1 to 27 with none missing. There is no 0 member.
        /// </summary>
        public enum TurnoverClass
        {
            AgentSalesToThirdParty = 20,
            DomesticPurchaseOfServices = 23,
            DomesticPurchasesWithReverseChargeOfVat = 15,
            ElectronicServicesSales = 27,
            NonTaxableDomesticPurchases = 7,
            NonTaxableDomesticSales = 2,
            NonTaxablePurchases = 14,
            NonTaxableSales = 13,
            PurchaseOfGoodsFromEuCountries = 6,
            PurchaseOfGoodsOutsideEuOrAbroad = 8,
            PurchaseOfServicesAbroad = 12,
            PurchaseOfServicesFromEuCountries = 21,
            PurchaseOutsideTaxArea = 17,
            PurchaseReversedVatService = 25,
            PurchaseTaxableByPurchaser = 19,
            RentIncomeVolountary = 26,
            SalesOfGoodsToEuCountries = 5,
            SalesOfGoodsToOutsideEuOrAbroad = 3,
            SalesOfServicesAbroad = 9,
            SalesOfServicesToEuCountries = 22,
            SalesOutsideTaxArea = 16,
            SalesTaxableForPurchaser = 18,
            TaxableProductConsumption = 24,
            TaxablePurchases = 4,
            TaxableSales = 1,
            TransferOfGoodsBetweenOtherEuCountries = 11,
            TransferOfGoodsToEuCountries = 10,
        }

        public enum UpdateOrder
        {
            UpdateOrder = 1,
            UpdatePrepaymentStatus = 2,
        }

        public enum VatProcessing
        {
            ComputeOnGrossAmount = 1,
            UseVatCompensation = 2,
        }

        /// <summary>
        /// A higher number does not mean a higher rate: High is 1, Medium 2 and Low 3, followed by
        /// Zero 4 and Exempt 5.
        /// </summary>
        public enum VatRateType
        {
            Exempt = 5,
            High = 1,
            Low = 3,
            Medium = 2,
            Zero = 4,
        }

        public enum VirtualBookPosition
        {
            OnBottom = 4,
            OnTop = 0,
            ToTheLeft = 1,
            ToTheRight = 3,
            UngroupedTabs = 2,
        }

        public enum VoucherNoControl
        {
            AllowOnlyOneUserPerVoucherSeries = 1,
            CheckBothVoucherSeriesAndNo = 3,
            CheckThatVoucherNoHasNotBeenUsedBefore = 2,
        }

        public enum WeekFormat
        {
            DayWeekYear = 0,
            Week = 4,
            WeekYear = 2,
            YearWeek = 3,
            YearWeekDay = 1,
        }

        /// <summary>
        /// Normal = 0 is the default window state.
        /// </summary>
        public enum WindowType
        {
            Maximized = 2,
            Minimized = 1,
            Normal = 0,
        }

        /// <summary>
        /// NoVariance = 0 is the default. The numbers do not follow variance size, since
        /// WriteOffSmallVariance is 1 and WriteOffLargeVariance is 4, with DontWriteOff and
        /// TooLargeVariance between them.
        /// </summary>
        public enum WriteOffStatus
        {
            DontWriteOff = 2,
            NoVariance = 0,
            TooLargeVariance = 3,
            WriteOffLargeVariance = 4,
            WriteOffSmallVariance = 1,
        }
        #endregion
    }
}
