/*
 * Declares int-backed nested enums whose members each carry an explicit code, grouped by domain:
 * EDI messages, payments, interest, order and pick-list handling, report layout, macro functions
 * and processing states. There is no logic here, and callers reach the values as
 * MessageCatalog.DomainValues.TypeName.Member. Because every code is explicit, the numbers define
 * each member, not its position; members are listed mostly alphabetically, so declaration order
 * says nothing about numeric order. All codes lie between 8203 and 10909 and none is zero, so
 * default(T) of any of these enums is not a named member, and Enum.IsDefined returns false for it.
 */
namespace Galbemex.BusinessModel
{
    using System;
    
    public sealed partial class MessageCatalog
    {
        public sealed partial class DomainValues
        {
            // Declare enums
            
            public enum CashDiscountProcessing
            {
                /// <summary>
                /// Codes run 9150 to 9152, directly after InterestType's last code 9149, and the
                /// lowest is VatOfAmountPayed, not the member declared first.
                /// </summary>
                VatOfAmountAfterCashDiscount = 9152,
                VatOfAmountPayed = 9150,
                VatOfInvoicedAmount = 9151,
            }
            
            /// <summary>
            /// With one member coded 9322, a zero or uninitialised field of this type is not
            /// ProcessingPromptForComment; casting any other int also gives an unnamed value rather
            /// than an exception.
            /// </summary>
            public enum ChangelogProcessing
            {
                ProcessingPromptForComment = 9322,
            }
            
            /// <summary>
            /// The three ClientResponsibility members reappear in InterestType, each 35 higher
            /// (9111 becomes 9146, 9113 becomes 9148). Outlay also exists in OrderLineOrigin as
            /// 8698, so convert between these enums by name or by an explicit mapping, never by
            /// cast.
            /// </summary>
            public enum ClientProcessing
            {
                ClientResponsibility1 = 9111,
                ClientResponsibility2 = 9112,
                ClientResponsibility3 = 9113,
                Outlay = 9110,
            }
            
            /// <summary>
            /// TodaysDate here is 8986 while MacroFunctions.TodaysDate is 8447. Same name in two
            /// enums never implies the same code.
            /// </summary>
            public enum ComparisonDate
            {
                DeliveryDate = 8988,
                OrderDate = 8987,
                TodaysDate = 8986,
            }
            
            /// <summary>
            /// Sits between InterestMethods (8739 to 8742) and DatabaseTransactions (8745 to 8753),
            /// so the codes next to this block are already taken.
            /// </summary>
            public enum CompoundInterest
            {
                AllCustomers = 8744,
                FirmCustomers = 8743,
            }
            
            /// <summary>
            /// Numerically the order is PurchasePriceBeforeDiscount 8989,
            /// PurchasePriceAfterDiscount 8990, PhysicalFifoPrice 8991, CostPriceFromPriceMatrix
            /// 8992, SuggestedPrice 8993, CostPriceFromPriceMatrixWithDiscount 8994. Enum.GetValues
            /// returns that order, not the declared one.
            /// </summary>
            public enum ComputeSalesPrice
            {
                CostPriceFromPriceMatrix = 8992,
                CostPriceFromPriceMatrixWithDiscount = 8994,
                PhysicalFifoPrice = 8991,
                PurchasePriceAfterDiscount = 8990,
                PurchasePriceBeforeDiscount = 8989,
                SuggestedPrice = 8993,
            }
            
            /// <summary>
            /// Date is 9169 here, 9218 in ParameterDataType and 9261 in ParameterFormat. The three
            /// types cannot be cast into each other.
            /// </summary>
            public enum ComputedColumnFormat
            {
                Date = 9169,
                FloatingQuantity = 9168,
                Time = 9170,
            }
            
            /// <summary>
            /// Two member names recur in CrmSystem as 9205 and 9206, while here they are 9197 and
            /// 9198; casting 9197 to CrmSystem gives an undefined value.
            /// </summary>
            public enum ConfigurationProgram
            {
                CrystalReports = 9203,
                MsExcel = 9202,
                MsExchange = 9200,
                MsOutlook = 9199,
                MsWord = 9201,
                Other = 9204,
                SalesOffice = 9197,
                SuperOffice = 9198,
                GalbemexBusiness = 9196,
            }
            
            /// <summary>
            /// PageVariants repeats these four shapes 4 codes higher, so OnlyOnFirstCopy 8329 pairs
            /// with OnlyOnFirstPage 8333. Each positive form is followed by its negated form.
            /// </summary>
            public enum CopyVariants
            {
                OnlyIfNotFirstCopy = 8330,
                OnlyIfNotLastCopy = 8332,
                OnlyOnFirstCopy = 8329,
                OnlyOnLastCopy = 8331,
            }
            
            /// <summary>
            /// Five contiguous codes, 8943 to 8947, directly before Operators starts at 8948.
            /// </summary>
            public enum CreatingWays
            {
                Independent = 8943,
                Join = 8944,
                LookUp = 8945,
                PopUp = 8946,
                Split = 8947,
            }
            
            /// <summary>
            /// Only 9205 and 9206 are defined; any other int cast to this type, including
            /// ConfigurationProgram values, has no name.
            /// </summary>
            public enum CrmSystem
            {
                SalesOffice = 9205,
                SuperOffice = 9206,
            }
            
            /// <summary>
            /// EmuCurrency 9050 is lowest, then OtherCurrencyWithPriceFor1Euro 9051,
            /// UnitPriceInStandardCurrency 9052 and PriceFor100UnitsInStandardCurrency 9053, which
            /// differs from the declared order.
            /// </summary>
            public enum CurrencyTypes
            {
                EmuCurrency = 9050,
                OtherCurrencyWithPriceFor1Euro = 9051,
                PriceFor100UnitsInStandardCurrency = 9053,
                UnitPriceInStandardCurrency = 9052,
            }
            
            /// <summary>
            /// GiroDocument is 9245 here but 9242 in OrderDocProcessing, so a customer-document
            /// flag and an order-document flag with the same name are different codes.
            /// </summary>
            public enum CustomerDocProcessing
            {
                GiroDocument = 9245,
            }
            
            /// <summary>
            /// Error here is 8292; EdiErrorMessageLevel.Error is 9076. The value 8292 directly
            /// follows EditStatus.Deleted 8291.
            /// </summary>
            public enum DataErrorTypes
            {
                Error = 8292,
            }
            
            /// <summary>
            /// Processings 8745 is lowest and ApprovalOfDocuments 8753 highest; the three saving
            /// members occupy 8748 to 8750 as Saving, SavingOfOrder, SavingGenerally.
            /// </summary>
            public enum DatabaseTransactions
            {
                ApprovalOfDocuments = 8753,
                OtherProcessings = 8747,
                Output = 8751,
                PickLists = 8752,
                Processings = 8745,
                Saving = 8748,
                SavingGenerally = 8750,
                SavingOfOrder = 8749,
                UpdateOfBatches = 8746,
            }
            
            /// <summary>
            /// Only two codes, Fixed 8978 and Floating 8979, directly after EdiMessageDirections.
            /// </summary>
            public enum DecimalType
            {
                Fixed = 8978,
                Floating = 8979,
            }
            
            /// <summary>
            /// The first four codes run ToSend 8851, HaveSent 8852, Confirmed 8853, Rejected 8854;
            /// the e-invoice and B2B members follow at 8855 to 8857.
            /// </summary>
            public enum DirectDebitingStatus
            {
                B2bDirectEmail = 8856,
                Confirmed = 8853,
                EInvoice = 8855,
                EInvoiceAndAgreement = 8857,
                HaveSent = 8852,
                Rejected = 8854,
                ToSend = 8851,
            }
            
            /// <summary>
            /// Follows PeriodType's block (8710 to 8716) at 8717 to 8719; OnDueDate is lowest,
            /// FistBankDayInPeriod next, LastBankDayInPeriod last.
            /// </summary>
            public enum DueDate
            {
                FistBankDayInPeriod = 8718,
                LastBankDayInPeriod = 8719,
                OnDueDate = 8717,
            }
            
            /// <summary>
            /// The File variants are 3 above the plain levels: Normal 9074 pairs with FileNormal
            /// 9077, Warning 9075 with 9078, Error 9076 with 9079. Within each group severity rises
            /// with the code.
            /// </summary>
            public enum EdiErrorMessageLevel
            {
                Error = 9076,
                FileError = 9079,
                FileNormal = 9077,
                FileWarning = 9078,
                Normal = 9074,
                Warning = 9075,
            }
            
            /// <summary>
            /// In is 8976 and Out 8977; nothing else in the file uses these two codes.
            /// </summary>
            public enum EdiMessageDirections
            {
                In = 8976,
                Out = 8977,
            }
            
            /// <summary>
            /// Each Xml member is 5 above its plain form for the first five types (Orders 9054 to
            /// OrdersXml 9059, Quotes 9058 to QuotesXml 9063), but DesadvXml 9065 is only 1 above
            /// Desadv 9064, and AutoInvoice and Dirdeb have no Xml form. A rule of "add 5"
            /// therefore breaks.
            /// </summary>
            public enum EdiMessageType
            {
                AutoInvoice = 9066,
                Desadv = 9064,
                DesadvXml = 9065,
                Dirdeb = 9067,
                Invoic = 9057,
                InvoicXml = 9062,
                Ordchg = 9056,
                OrdchgXml = 9061,
                Orders = 9054,
                OrdersXml = 9059,
                Ordrsp = 9055,
                OrdrspXml = 9060,
                Quotes = 9058,
                QuotesXml = 9063,
            }
            
            /// <summary>
            /// The line flags share many names with EdiOrderStatus, but the gaps differ: Customer
            /// is 9100 versus 9085 (15), Status 9094 versus 9080 (14), Product 9105 versus 9093
            /// (12). Map header to line flags by name.
            /// </summary>
            public enum EdiOrderLineStatus
            {
                OlsfAwaitingProcessing = 9098,
                OlsfCustomer = 9100,
                OlsfDeliveryActor = 9102,
                OlsfInvoiceCustomer = 9101,
                OlsfLineAddedByBuyer = 9097,
                OlsfLineAddedBySupplier = 9096,
                OlsfLineIsEdited = 9095,
                OlsfLocationError = 9099,
                OlsfProduct = 9105,
                OlsfStatus = 9094,
                OlsfStock = 9104,
                OlsfSupplier = 9103,
            }
            
            /// <summary>
            /// Codes 9080 to 9093, directly followed by EdiOrderLineStatus at 9094; the header set
            /// has members such as LiaisonActor and SendToActor with no line counterpart.
            /// </summary>
            public enum EdiOrderStatus
            {
                OhsfAwaitingProcessing = 9083,
                OhsfCustomer = 9085,
                OhsfDeliveryActor = 9087,
                OhsfHeadIsEdited = 9081,
                OhsfInvoiceCustomer = 9086,
                OhsfLiaisonActor = 9090,
                OhsfLiaisonActor2 = 9091,
                OhsfLineIsEdited = 9082,
                OhsfLocationError = 9084,
                OhsfProduct = 9093,
                OhsfSendToActor = 9089,
                OhsfStatus = 9080,
                OhsfStock = 9092,
                OhsfSupplier = 9088,
            }
            
            /// <summary>
            /// FixedDate 8910, NotFixedDate 8911, Ultimo 8912, InterestRate 8913, Discount 8914,
            /// then ExternProcessing continues at 8915.
            /// </summary>
            public enum EdiPaymentTerms
            {
                Discount = 8914,
                FixedDate = 8910,
                InterestRate = 8913,
                NotFixedDate = 8911,
                Ultimo = 8912,
            }
            
            /// <summary>
            /// Contiguous as Read 8288, Inserted 8289, Updated 8290, Deleted 8291. LogType uses
            /// Insert 9138, Update 9139, Delete 9141 with InsertOrUpdate in between, so an edit
            /// status does not convert to a log type by offset.
            /// </summary>
            public enum EditStatus
            {
                Deleted = 8291,
                Inserted = 8289,
                Read = 8288,
                Updated = 8290,
            }
            
            /// <summary>
            /// TransferToWage is 9070 here, 9002 in MiscFunctionAccess and 8284 in
            /// ProcessingStatus; the name alone does not fix the code.
            /// </summary>
            public enum EdocumentinfoMessageType
            {
                PostenCollectionInvoice = 9069,
                PostenInvoice = 9068,
                StralforsInvoice = 9072,
                StralforsOrderConfirmation = 9071,
                StralforsPurchaseOrder = 9073,
                TransferToWage = 9070,
            }
            
            public enum ElementTypes
            {
                Bitmap = 8344,
                Edocument = 8338,
                Else = 8347,
                Elseif = 8346,
                Endif = 8348,
                FirmDependentPicture1 = 8349,
                FirmDependentPicture2 = 8350,
                If = 8345,
                Line = 8340,
                Oval = 8343,
                Rect = 8341,
                RoundedRect = 8342,
                Text = 8339,
            }
            
            /// <summary>
            /// Blocked 8818, InUse 8819, Stop 8820, Obligatory 8821, directly after
            /// PriceUnitMeasure ends at 8817.
            /// </summary>
            public enum EnterStatus
            {
                Blocked = 8818,
                InUse = 8819,
                Obligatory = 8821,
                Stop = 8820,
            }
            
            /// <summary>
            /// The digits in the member names are not their values; Envelope991 is 8939 and
            /// Envelope992 is 8940.
            /// </summary>
            public enum Envelope
            {
                Envelope991 = 8939,
                Envelope992 = 8940,
            }
            
            /// <summary>
            /// The two ViewExpandButton members (9297, 9298) come before the two Always members
            /// (9299, 9300), and collapsed precedes expanded in both pairs.
            /// </summary>
            public enum ExpandButton
            {
                AlwaysCollapsed = 9299,
                AlwaysExpanded = 9300,
                ViewExpandButtonInitiallyCollapsed = 9297,
                ViewExpandButtonInitiallyExpanded = 9298,
            }
            
            /// <summary>
            /// Three codes, 8915 to 8917, directly after EdiPaymentTerms.
            /// </summary>
            public enum ExternProcessing
            {
                DeleteWhenSyncronizedNext = 8917,
                IncludeInAppointmentBook = 8916,
                IncludeInTaskList = 8915,
            }
            
            /// <summary>
            /// A separate enum from FileTypes: Text is 9223 here, while FileTypes.TextFiles is
            /// 8594, and this type covers only four formats.
            /// </summary>
            public enum FileType
            {
                Excel = 9221,
                Pdf = 9220,
                Rtf = 9222,
                Text = 9223,
            }
            
            /// <summary>
            /// Starts at 8584, right after FiltersOld.All 8583, and ends with NoFiles 8596, after
            /// which OpenFileHeading begins at 8597.
            /// </summary>
            public enum FileTypes
            {
                AllFiles = 8584,
                AllPictureFiles = 8586,
                Bitmaps = 8587,
                CsvFiles = 8595,
                EnhancedMetafiles = 8591,
                GifFiles = 8588,
                Icons = 8590,
                JpegFiles = 8589,
                NoFiles = 8596,
                ProgramFiles = 8593,
                TextFiles = 8594,
                WebPages = 8585,
                WindowsMetafiles = 8592,
            }
            
            /// <summary>
            /// Txt 8569 is lowest and All 8583 highest, so the catch-all member comes last
            /// numerically.
            /// </summary>
            public enum FiltersOld
            {
                All = 8583,
                Bmp = 8575,
                Doc = 8571,
                Dot = 8572,
                Edi = 8580,
                Eft = 8579,
                Exe = 8578,
                Gif = 8577,
                Htm = 8570,
                Imp = 8582,
                Jpg = 8576,
                Log = 8581,
                Txt = 8569,
                Xls = 8573,
                Xlt = 8574,
            }
            
            /// <summary>
            /// WholeOrder 9301 is lowest, then Barcode 9302, ProductNo 9303, TransInfo1 9304.
            /// </summary>
            public enum FinishType
            {
                Barcode = 9302,
                ProductNo = 9303,
                TransInfo1 = 9304,
                WholeOrder = 9301,
            }
            
            /// <summary>
            /// AllUsers 9254, CurrentUser 9255, AllCompanies 9256, CurrentCompany 9257: each "All"
            /// scope is one code below its "Current" scope.
            /// </summary>
            public enum FolderAndLayoutAccess
            {
                AllCompanies = 9256,
                AllUsers = 9254,
                CurrentCompany = 9257,
                CurrentUser = 9255,
            }
            
            /// <summary>
            /// Reminders 8726 and DebtCollection 8729 here, while FreeOfReminders uses 9226 and
            /// 9227 for the same ideas, so values from the two types are not interchangeable.
            /// </summary>
            public enum FreeOf
            {
                BothOrRemittance = 8728,
                DebtCollection = 8729,
                Interest = 8727,
                Reminders = 8726,
            }
            
            public enum FreeOfReminders
            {
                FreeOfDebtCollection = 9227,
                FreeOfReminders = 9226,
            }
            
            /// <summary>
            /// Two codes, 8799 and 8800; NoSpecialTax is the lower.
            /// </summary>
            public enum FreeOfSpecialTax
            {
                NoSpecialTax = 8799,
                OnlySpecifiedOnInvoice = 8800,
            }
            
            /// <summary>
            /// Processings 8293, Reports 8294, GeneralCommands 8295, MiscellaneousFunctions 8296.
            /// MiscFunctionAccess is a different enum at 8995 to 9013.
            /// </summary>
            public enum FunctionAccessTypes
            {
                GeneralCommands = 8295,
                MiscellaneousFunctions = 8296,
                Processings = 8293,
                Reports = 8294,
            }
            
            /// <summary>
            /// IgnoreUntilFirstPickList 9281 is lower than IgnoreInAllProcesses 9282.
            /// </summary>
            public enum IgnoreTest
            {
                IgnoreInAllProcesses = 9282,
                IgnoreUntilFirstPickList = 9281,
            }
            
            /// <summary>
            /// Codes run from Days365Or366 8973 to Days360 8975, so a higher code means a shorter
            /// day-count year.
            /// </summary>
            public enum InterestDays
            {
                Days360 = 8975,
                Days365 = 8974,
                Days365Or366 = 8973,
            }
            
            /// <summary>
            /// The Afterwards forms are 2 above their base: Days 8739 to DaysAfterwards 8741,
            /// Months 8740 to MonthsAfterwards 8742.
            /// </summary>
            public enum InterestMethods
            {
                Days = 8739,
                DaysAfterwards = 8741,
                Months = 8740,
                MonthsAfterwards = 8742,
            }
            
            /// <summary>
            /// AnyClientInterest 9145 opens the block and InterestOnOverduePayments 9149 closes it;
            /// the three ClientResponsibility members sit between at 9146 to 9148.
            /// </summary>
            public enum InterestType
            {
                AnyClientInterest = 9145,
                ClientResponsibility1 = 9146,
                ClientResponsibility2 = 9147,
                ClientResponsibility3 = 9148,
                InterestOnOverduePayments = 9149,
            }
            
            /// <summary>
            /// FixedPrice is 8859 here but 8861 in InvoicePlanLineType, so a plan setting cannot be
            /// cast to a plan line type.
            /// </summary>
            public enum InvoiceAccordingToPlan
            {
                FixedPrice = 8859,
                OnAccountSettlement = 8858,
            }
            
            /// <summary>
            /// Debit 8971 is lower than Credit 8972.
            /// </summary>
            public enum InvoiceFeeOnCreditNote
            {
                Credit = 8972,
                Debit = 8971,
            }
            
            /// <summary>
            /// Each Invoiced form is 4 above its base: OnAccount 8860 to InvoicedOnAccount 8864,
            /// Settlement 8863 to InvoicedSettlement 8867. SettlementedOnAccount 8868 has no base
            /// form.
            /// </summary>
            public enum InvoicePlanLineType
            {
                Addition = 8862,
                FixedPrice = 8861,
                InvoicedAddition = 8866,
                InvoicedFixedPrice = 8865,
                InvoicedOnAccount = 8864,
                InvoicedSettlement = 8867,
                OnAccount = 8860,
                Settlement = 8863,
                SettlementedOnAccount = 8868,
            }
            
            /// <summary>
            /// The codes combine two choices as offsets from ViewOriginalLines 9106: 2Times adds 1
            /// and ExceptFromWarehouse adds 2, so ViewOriginalLines2TimesExceptFromWarehouse is
            /// 9106 + 1 + 2 = 9109. Each value is still a single member, not a combination of
            /// others.
            /// </summary>
            public enum InvoiceReferenceProcessing
            {
                ViewOriginalLines = 9106,
                ViewOriginalLines2Times = 9107,
                ViewOriginalLines2TimesExceptFromWarehouse = 9109,
                ViewOriginalLinesExceptFromWarehouse = 9108,
            }
            
            /// <summary>
            /// Highest is 9191 and Lowest 9195, so a larger code means a lower priority; comparing
            /// values with &lt; or &gt; reverses the priority order.
            /// </summary>
            public enum JobPriority
            {
                AboveNormal = 9192,
                BelowNormal = 9194,
                Highest = 9191,
                Lowest = 9195,
                Normal = 9193,
            }
            
            /// <summary>
            /// Registered 9165, ReadyForExecution 9166, Executed 9167 rise in the order their names
            /// suggest.
            /// </summary>
            public enum JobQueueStatus
            {
                Executed = 9167,
                ReadyForExecution = 9166,
                Registered = 9165,
            }
            
            /// <summary>
            /// Processing 9224 and Report 9225, directly before FileType's block ends? No: FileType
            /// occupies 9220 to 9223, and these two follow it.
            /// </summary>
            public enum JobType
            {
                Processing = 9224,
                Report = 9225,
            }
            
            /// <summary>
            /// Header forms are 3 above the plain forms and footer forms 6 above: Left 8560,
            /// HeaderLeft 8563, FooterLeft 8566; the same holds for Center and Right.
            /// </summary>
            public enum Justification
            {
                Center = 8561,
                FooterCenter = 8567,
                FooterLeft = 8566,
                FooterRight = 8568,
                HeaderCenter = 8564,
                HeaderLeft = 8563,
                HeaderRight = 8565,
                Left = 8560,
                Right = 8562,
            }
            
            /// <summary>
            /// Always 8735 is lowest; the customer-only, entry-only and combined conditions follow
            /// at 8736 to 8738.
            /// </summary>
            public enum KeepOverdueEntries
            {
                Always = 8735,
                IfNotCustomerFreeOfInterest = 8736,
                IfNotCustomerOrEntryFreeOfInterest = 8738,
                IfNotEntryFeeOfInterest = 8737,
            }
            
            /// <summary>
            /// ProgramLanguage repeats these names with different codes and a different order:
            /// Danish is 8352 here and 8776 there (gap 424), Norwegian 8351 and 8778 (gap 427). No
            /// fixed offset converts one to the other, and International exists only in
            /// ProgramLanguage.
            /// </summary>
            public enum Languages
            {
                AmericanEnglish = 8355,
                BrithishEnglish = 8356,
                Danish = 8352,
                Estonian = 8361,
                Finnish = 8354,
                German = 8357,
                Latvian = 8362,
                Lithuanian = 8359,
                Norwegian = 8351,
                Polish = 8358,
                Russian = 8360,
                Swedish = 8353,
            }
            
            /// <summary>
            /// Most members sit at 9138 to 9144, but ProcessedRow is 10789, far outside that block,
            /// so range checks on the main block miss it.
            /// </summary>
            public enum LogType
            {
                AccessControl = 9143,
                Delete = 9141,
                Import = 9144,
                Insert = 9138,
                InsertOrUpdate = 9140,
                ProcessedRow = 10789,
                Processing = 9142,
                Update = 9139,
            }
            
            /// <summary>
            /// Most codes fall between 8442 and 8559, with later members in 10694 to 10909. Several
            /// Sum members are one above their base (CostAmount 8480 to SumCostAmount 8481, PaidVat
            /// 8473 to SumPaidVat 8474), but SumElectronicServicesTaxableSales is 10787 against
            /// 10752, so look up Sum codes by name.
            /// </summary>
            public enum MacroFunctions
            {
                AccountingPeriodFromDate = 8558,
                AccountingPeriodToDate = 8559,
                ActiveRow = 8548,
                AgentSalesToThirdParty = 8498,
                AmountCheckDigit = 8515,
                BalanceSheetExchangeRate = 8453,
                CashDueDate = 8541,
                ChequeNo = 8524,
                Cid = 8516,
                ClientResponsibilityBankAccount = 8537,
                ClientResponsibilityGeneralLedgerAccountNo = 8538,
                Column = 8547,
                CompanyDecimalVariable = 8554,
                CompanyField = 8443,
                CompanyIntegerVariable = 8553,
                CompanyStringVariable = 8555,
                CostAmount = 8480,
                CurrencyAmountDue = 8543,
                CurrencyField = 8451,
                CurrentTime = 8448,
                CustomerField = 8505,
                DeliveryNoteNo = 8545,
                DigitsInTextBoxes = 8513,
                DocumentCount = 8531,
                DocumentDate = 8446,
                DocumentName = 8528,
                DocumentNo = 8530,
                DomesticAmountDue = 8544,
                DomesticPurchaseOfServices = 8501,
                DueDate = 8510,
                DutyFreeAmount = 8532,
                DutyFreePurchase = 8465,
                DutyFreeSales = 8457,
                ElectronicServicesTaxableSales = 10752,
                EuVat = 8482,
                /// <summary>
                /// ExemptReason 10909 is the highest code in the file.
                /// </summary>
                ExemptReason = 10909,
                FactoringCompanyAndCidDefinitionField = 8526,
                FactoringField = 8525,
                FreeText = 8454,
                FreightCharge = 8540,
                GeneralNoteNo = 8506,
                GiroAmount = 8511,
                GiroAmountAsText = 8512,
                GiroAmountInCurrency = 8514,
                InterestNoteNo = 8518,
                InterestRate = 8519,
                InvestmentTax = 8476,
                InvestmentTaxBasis = 8475,
                InvoiceFee = 8539,
                LetterNo = 8507,
                Modulus = 8549,
                OrderField = 8529,
                OurBankAccount = 8523,
                OutsideScopeVatPurchase = 8471,
                OutsideScopeVatSales = 8462,
                PageNo = 8445,
                PaidVat = 8473,
                /// <summary>
                /// The ForCountry members form a run at 10756 to 10761; SumPaidVatForCountry and
                /// SwitchPostedAmountForCountry again sit one above their base forms.
                /// </summary>
                PaidVatForCountry = 10756,
                Parameters = 8450,
                PostedAmount = 8486,
                PostedAmountForCountry = 10758,
                ProfitAndLossExchangeRate = 8452,
                PurchaseOfGoodsAbroad = 8469,
                PurchaseOfGoodsFromEuCountries = 8468,
                PurchaseOfServicesAbroad = 8470,
                PurchaseOfServicesFromEuCountries = 8500,
                PurchaseOutsideTaxArea = 8472,
                PurchaseReversedVatService = 8503,
                PurchaseTaxableForPurchaser = 8497,
                QuantityBalance = 8536,
                ReceivedVat = 8478,
                RefundNo = 8542,
                ReminderDocumentNo = 8508,
                ReminderFee = 8517,
                ReminderText = 8509,
                RemittentField = 8521,
                RentIncomeVolountary = 8504,
                ReportName = 8444,
                ReverseChargePurchaseVat = 8466,
                ReverseChargeVat = 8484,
                SalesOfGoodsAbroad = 8460,
                SalesOfGoodsToEuCountries = 8459,
                SalesOfServicesAbroad = 8461,
                SalesOfServicesToEuCountries = 8499,
                SalesOutsideTaxArea = 8463,
                SalesTaxableForPurchaser = 8496,
                Selection = 8556,
                Sorting = 8557,
                SumCostAmount = 8481,
                SumElectronicServicesTaxableSales = 10787,
                SumEuVat = 8483,
                SumInvestmentTax = 8477,
                SumPaidVat = 8474,
                SumPaidVatForCountry = 10757,
                SumReceivedVat = 8479,
                SumReverseChargeVat = 8485,
                SupplierBankAccount = 8522,
                SupplierField = 8520,
                SwitchPostedAmount = 8487,
                SwitchPostedAmountForCountry = 10759,
                SwitchVatAmount = 8489,
                SwitchVatAmountForCountry = 10761,
                /// <summary>
                /// The three System variable kinds run Integer 8550, Decimal 8551, String 8552, and
                /// each Company kind is 3 higher; OperandType uses the same spacing at 9176 to
                /// 9181.
                /// </summary>
                SystemDecimalVariable = 8551,
                SystemField = 8442,
                SystemIntegerVariable = 8550,
                SystemStringVariable = 8552,
                TaxableProductConsumptions = 8502,
                TaxablePurchase = 8464,
                TaxableSale = 8456,
                TaxStatementNo = 8495,
                TaxTerm = 8492,
                TaxTermEndDate = 8494,
                TaxTermStartDate = 8493,
                TaxYear = 8491,
                TaxYearAndTerm = 8455,
                TodaysDate = 8447,
                TransferOfGodsToEuCountries = 8458,
                TransferOfGoodsBetweenEuCountries = 8467,
                UserField = 8449,
                Value = 8546,
                VatAccountReceivable = 8490,
                VatAmount = 8535,
                VatAmountForAccount = 8488,
                VatAmountForCountryAndAccount = 10760,
                VatBasis = 8534,
                VatRate = 8533,
                VatRateCode = 10694,
                VoucherField = 8527,
            }
            
            /// <summary>
            /// Business 10846 and Contact 10847 fall between MdmProcessing's codes 10844 and 10907.
            /// </summary>
            public enum MasterDataManagementDatatype
            {
                Business = 10846,
                Contact = 10847,
            }
            
            /// <summary>
            /// Manually 8606 is lowest and DontKeepOpenEntries 8610 highest, with OpenEntryStatuses
            /// starting at 8611.
            /// </summary>
            public enum MatchingMethods
            {
                AscendingDate = 8607,
                DontKeepOpenEntries = 8610,
                IdenticalAmount = 8608,
                Manually = 8606,
                References = 8609,
            }
            
            /// <summary>
            /// SyncPending 10843 and SyncIsDelete 10844 are adjacent, while SyncInProgress is
            /// 10907, so the members do not form one block.
            /// </summary>
            public enum MdmProcessing
            {
                SyncInProgress = 10907,
                SyncIsDelete = 10844,
                SyncPending = 10843,
            }
            
            /// <summary>
            /// Nineteen members fill 8995 to 9013 without a gap.
            /// </summary>
            public enum MiscFunctionAccess
            {
                AcceptCardOrderChange = 9010,
                AcceptChangeInProductTransactions = 9011,
                AcceptCreditNoteOnCashOrder = 9012,
                AllowedToUnlockOtherUsersProcesses = 9004,
                ApproveOthersTimeSchedule = 9003,
                CancelFinishedOrderLines = 9009,
                CancelMatchingWithDifference = 9000,
                CancelPickedOrderLines = 9008,
                ChangeCurrency2OnTransactions = 9007,
                ChangeLockedAgreements = 9005,
                DeletePickedOrderLines = 8998,
                EditExistingSelectons = 8997,
                EditFoldersAndLayouts = 8995,
                MoveSuspensionDate = 9006,
                ReleaseLicence = 9013,
                TableFolders = 8996,
                TransferToWage = 9002,
                WithdrawPickListOnFinishedOrder = 9001,
                WriteOffBigPaymentVariances = 8999,
            }
            
            /// <summary>
            /// Month 9283 and XMonths 9284, directly after IgnoreTest.
            /// </summary>
            public enum MonthlyTaxTerms
            {
                Month = 9283,
                XMonths = 9284,
            }
            
            /// <summary>
            /// The codes follow the calendar, so month number is the code minus 8868: March 8871 −
            /// 8868 = 3, December 8880 − 8868 = 12. Enum.GetValues returns calendar order despite
            /// the alphabetical declaration.
            /// </summary>
            public enum Months
            {
                April = 8872,
                August = 8876,
                December = 8880,
                February = 8870,
                January = 8869,
                July = 8875,
                June = 8874,
                March = 8871,
                May = 8873,
                November = 8879,
                October = 8878,
                September = 8877,
            }
            
            /// <summary>
            /// OrderNo 9230, CustomerNo 9231, ActorNo 9232, SupplierNo 9233, EmployeeNo 9234.
            /// </summary>
            public enum OnlyAutomaticAssignment
            {
                ActorNo = 9232,
                CustomerNo = 9231,
                EmployeeNo = 9234,
                OrderNo = 9230,
                SupplierNo = 9233,
            }
            
            /// <summary>
            /// FullyOpen 8611, PartlyOpen 8612, PayedToLate 8613, PayedOnTime 8614.
            /// </summary>
            public enum OpenEntryStatuses
            {
                FullyOpen = 8611,
                PartlyOpen = 8612,
                PayedOnTime = 8614,
                PayedToLate = 8613,
            }
            
            /// <summary>
            /// Codes 8597 to 8604, with FileToBeViewed lowest and FileToBeExecuted highest.
            /// </summary>
            public enum OpenFileHeading
            {
                e1OrMorePictureFiles = 8603,
                e3PictureFiles = 8600,
                e3SetWithUpTo9PictureFiles = 8602,
                FileToBeExecuted = 8604,
                FileToBeViewed = 8597,
                PictureFile = 8598,
                PictureFileToBeViewedOnButton = 8599,
                UpTo9PictureFiles = 8601,
            }
            
            /// <summary>
            /// Column, Value and UserField also exist in MacroFunctions (8547, 8546, 8449) under
            /// different codes. Each Company variable kind is 3 above its System kind, for example
            /// IntegerSystemVariable 9176 and IntegerCompanyVariable 9179.
            /// </summary>
            public enum OperandType
            {
                Column = 9171,
                CurrentDate = 9173,
                CurrentTime = 9174,
                DecimalCompanyVariable = 9180,
                DecimalSystemVariable = 9177,
                IntegerCompanyVariable = 9179,
                IntegerSystemVariable = 9176,
                Parameter = 9182,
                StringCompanyVariable = 9181,
                StringSystemVariable = 9178,
                UserField = 9175,
                Value = 9172,
            }
            
            /// <summary>
            /// Each base operator has an even code and its variant the next odd code: EqualTo 8948
            /// and NotEqualTo 8949, LessThan 8950 and LessThanOrEqualTo 8951, IsOn 8954 and IsOff
            /// 8955, Like 8956 and NotLike 8957.
            /// </summary>
            public enum Operators
            {
                EqualTo = 8948,
                GreaterThan = 8952,
                GreaterThanOrEqualTo = 8953,
                IsOff = 8955,
                IsOn = 8954,
                LessThan = 8950,
                LessThanOrEqualTo = 8951,
                Like = 8956,
                NotEqualTo = 8949,
                NotLike = 8957,
            }
            
            /// <summary>
            /// The codes 9352 to 9361 are consecutive, not powers of two, and the enum has no Flags
            /// attribute, so OR-ing members does not keep them apart: 9352 | 9353 is 9353, which
            /// reads as SendWithConsignmentNotes alone.
            /// </summary>
            public enum OrderAttachmentProcessingFlags
            {
                SendWithConsignmentNotes = 9353,
                SendWithInquiries = 9359,
                SendWithInvoicesAndCreditNotes = 9352,
                SendWithOrderConfirmations = 9356,
                SendWithOrderPrints = 9361,
                SendWithPackingSlips = 9354,
                SendWithPickLists = 9355,
                SendWithProductionOrders = 9360,
                SendWithPurchaseOrders = 9358,
                SendWithQuotations = 9357,
            }
            
            /// <summary>
            /// Its single code 9362 follows the last attachment flag, 9361.
            /// </summary>
            public enum OrderAttachmentType
            {
                PdfDocument = 9362,
            }
            
            /// <summary>
            /// PageBreakBefore 9246, Show0InAmountIfEmpty 9247, SkipHorizontalLine 9248, directly
            /// after CustomerDocProcessing's 9245.
            /// </summary>
            public enum OrderDocLineProcessing
            {
                PageBreakBefore = 9246,
                Show0InAmountIfEmpty = 9247,
                SkipHorizontalLine = 9248,
            }
            
            /// <summary>
            /// GroupPerOrder 9239 is lowest and External2 9244 highest; GiroDocument is 9242.
            /// </summary>
            public enum OrderDocProcessing
            {
                External1 = 9243,
                External2 = 9244,
                GiroDocument = 9242,
                GroupPerOrder = 9239,
                PageBreakPerOrder = 9240,
                WriteMemoes = 9241,
            }
            
            /// <summary>
            /// The codes fill 8688 to 8703; GalbemexBusinessServices here is 8703, while
            /// Origin.GalbemexBusinessServices is 8671, so the same name maps to different codes in
            /// the two types.
            /// </summary>
            public enum OrderLineOrigin
            {
                AddLine = 8700,
                Agreements = 8690,
                CreditOrder = 8697,
                Edi = 8689,
                GeneratedOrder = 8692,
                Imported = 8701,
                /// <summary>
                /// 8688 is one above Origin.CorrectionOfCosts 8687, so this block and Origin's main
                /// block are back to back.
                /// </summary>
                ManuallyEntered = 8688,
                OrderCopy = 8694,
                Outlay = 8698,
                PurchaseSuggestion = 8699,
                Separate = 8696,
                SplitOrder = 8693,
                StockQuantityCorrection = 8702,
                TimeToNextOrder = 8691,
                Transfer = 8695,
                GalbemexBusinessServices = 8703,
            }
            
            /// <summary>
            /// Normal 8762 is lowest and CreditCard 8770 highest.
            /// </summary>
            public enum OrderTypes
            {
                Advance = 8768,
                Budget = 8769,
                Cash = 8764,
                CreditCard = 8770,
                Direct = 8763,
                Normal = 8762,
                Offer = 8766,
                Realised = 8765,
                Unprocessed = 8767,
            }
            
            /// <summary>
            /// One member, 9135; a default value of this type is 0 and is not OrgUnitClass.
            /// </summary>
            public enum OrgUnitClasses
            {
                OrgUnitClass = 9135,
            }
            
            /// <summary>
            /// The main block runs from ManuallyRegistered 8649 to CorrectionOfCosts 8687, with
            /// ElectronicServicesTaxStatement outside it at 10739.
            /// </summary>
            public enum Origin
            {
                AccountingOfCosts = 8666,
                AccrualAccounting = 8684,
                ActivateCapitalAsset = 8672,
                AutomaticEntry = 8651,
                AutomaticGenerated = 8650,
                CashOrderDocument = 8680,
                Compression = 8665,
                ComputeClientInterests = 8673,
                CorrectionOfCosts = 8687,
                CurrencyCorrection = 8678,
                DebtCollection = 8676,
                DirectDebiting = 8653,
                DirectRemittance = 8659,
                DocumentCenterFinishedBatch = 8675,
                DocumentCenterTemporaryBatch = 8674,
                EarlierBatch = 8664,
                EdiReadInvoices = 8669,
                EdiReadVouchers = 8683,
                ElectronicServicesTaxStatement = 10739,
                ExternalApplication = 8679,
                GiroRemittance = 8658,
                Import = 8663,
                InitializingProperty = 8682,
                InterestNote = 8655,
                InternalInvoicing = 8667,
                InvoiceReceive = 8662,
                MakeBatchWithDifference = 8668,
                ManuallyRegistered = 8649,
                OcrPayments = 8656,
                OrderPickingAfterInvoicing = 8685,
                OrderProcessing = 8661,
                PickedAfterInvoicing = 8686,
                Reminder = 8654,
                SellOrScrapCapitalAsset = 8681,
                SplitInvoices = 8677,
                TaxStatement = 8652,
                GalbemexBusinessServices = 8671,
                Wage = 8670,
                WriteOffPayments = 8657,
                WriteOffProperties = 8660,
            }
            
            /// <summary>
            /// CampaignDistributed 8965, CampaignTransferred 8966, OfferTo 8967, FollowingUpOffer
            /// 8968, DocumentCreated 8969, DocumentReceived 8970.
            /// </summary>
            public enum OverwriteableSalesSupportTexts
            {
                CampaignDistributed = 8965,
                CampaignTransferred = 8966,
                DocumentCreated = 8969,
                DocumentReceived = 8970,
                FollowingUpOffer = 8968,
                OfferTo = 8967,
            }
            
            /// <summary>
            /// Table 8297 is lowest and NetControl 8311 highest; the block starts right after
            /// FunctionAccessTypes ends at 8296.
            /// </summary>
            public enum PageElementTypes
            {
                Action = 8304,
                Book = 8301,
                BookPage = 8302,
                Button = 8303,
                Calendar = 8309,
                Dashboard = 8308,
                DrillThroughParameter = 8305,
                Firms = 8298,
                Folders = 8299,
                Layouts = 8300,
                Memo = 8310,
                NetControl = 8311,
                Picture = 8306,
                Table = 8297,
                WebPage = 8307,
            }
            
            /// <summary>
            /// GiroElementOnLastPage 8337 is the one member with no counterpart in CopyVariants.
            /// </summary>
            public enum PageVariants
            {
                GiroElementOnLastPage = 8337,
                OnlyIfNotFirstPage = 8334,
                OnlyIfNotLastPage = 8336,
                OnlyOnFirstPage = 8333,
                OnlyOnLastPage = 8335,
            }
            
            /// <summary>
            /// WholeNumber 9215, FloatingPointNumber 9216, TextString 9217, Date 9218, CheckBox
            /// 9219. ParameterFormat describes display and uses other codes: Number 9259, Boolean
            /// 9267.
            /// </summary>
            public enum ParameterDataType
            {
                CheckBox = 9219,
                Date = 9218,
                FloatingPointNumber = 9216,
                TextString = 9217,
                WholeNumber = 9215,
            }
            
            public enum ParameterFormat
            {
                Boolean = 9267,
                Date = 9261,
                GeneralLedgerAccountNo = 9260,
                Number = 9259,
                Text = 9258,
                Time = 9262,
                TimeSpan = 9263,
                YearAndPeriod = 9265,
                YearAndTimeCalendarPeriod = 9266,
                YearAndWeek = 9264,
            }
            
            /// <summary>
            /// The codes are consecutive, not bit values, so combining with | fails: 9047 | 9048 is
            /// 9055, which is no member of this enum.
            /// </summary>
            public enum PaymentLineProcessingFlags
            {
                ImmediateAcknowledge = 9047,
                TransactionFromWage = 9049,
                UrgentTransmission = 9048,
            }
            
            /// <summary>
            /// Suggestion and Transferred are 6 above their PaymentStatuses namesakes (9027 to
            /// 9033, 9028 to 9034), but MissingPaymentLines is 10 above (9031 to 9041), so line and
            /// header statuses do not share an offset.
            /// </summary>
            public enum PaymentLineStatuses
            {
                Cancelled = 9036,
                CancelledDebeting = 9045,
                MissingPaymentLines = 9041,
                PlsTransferredDebeting = 9044,
                ProcessedInBank = 9037,
                Recept = 9035,
                Rejected = 9039,
                RejectedByZdata = 9042,
                Suggestion = 9033,
                SuggestionDebeting = 9043,
                Transferred = 9034,
                TransferredCancelationDebeting = 9046,
                TransferredToZdata = 9040,
                Updated = 9038,
            }
            
            /// <summary>
            /// Codes 9027 to 9032, directly followed by PaymentLineStatuses at 9033.
            /// </summary>
            public enum PaymentStatuses
            {
                MissingPaymentLines = 9031,
                RejectedByZdata = 9032,
                Suggestion = 9027,
                Transferred = 9028,
                TransferredToZdata = 9030,
                TransferredWithRejections = 9029,
            }
            
            /// <summary>
            /// Codes rise with the period length: OneTimeOnDueDate 8710, Dayly 8711, Weekly 8712,
            /// Monthly 8713, Quarterly 8714, Halfyearly 8715, Yearly 8716.
            /// </summary>
            public enum PeriodType
            {
                Dayly = 8711,
                Halfyearly = 8715,
                Monthly = 8713,
                OneTimeOnDueDate = 8710,
                Quarterly = 8714,
                Weekly = 8712,
                Yearly = 8716,
            }
            
            /// <summary>
            /// In-progress and completed states sit in adjacent pairs (ReservationAndOutput 8824
            /// and 8825, Finishing 8826 and 8827), but Withdrawn is 8831, not one above
            /// WithdrawalInProgress 8828.
            /// </summary>
            public enum PickListStatus
            {
                EmptyPickList = 8830,
                FinishingCompleted = 8827,
                FinishingInProgress = 8826,
                ReservationAndOutputCompleted = 8825,
                ReservationAndOutputInProgress = 8824,
                WithdrawalInProgress = 8828,
                WithdrawalTooLate = 8829,
                Withdrawn = 8831,
            }
            
            /// <summary>
            /// Fifo 9294, AscendingUseByDate 9295, DescendingUseByDate 9296.
            /// </summary>
            public enum PickingSequence
            {
                AscendingUseByDate = 9295,
                DescendingUseByDate = 9296,
                Fifo = 9294,
            }
            
            /// <summary>
            /// SalesOrders 8980 is lowest and UpdateShipmentsAndProduceTransactions 8985 highest.
            /// </summary>
            public enum PriceRepaymentProcessing
            {
                PurchaseOrders = 8983,
                SalesOrders = 8980,
                UpdateCostPrices = 8982,
                UpdatePurchasePrices = 8984,
                UpdateSalesPrices = 8981,
                UpdateShipmentsAndProduceTransactions = 8985,
            }
            
            /// <summary>
            /// Number 8812 and NumberInBaseUnit 8813 come first, then Length 8814, Area 8815,
            /// Volume 8816, NetWeight 8817.
            /// </summary>
            public enum PriceUnitMeasure
            {
                Area = 8815,
                Length = 8814,
                NetWeight = 8817,
                Number = 8812,
                NumberInBaseUnit = 8813,
                Volume = 8816,
            }
            
            /// <summary>
            /// Most codes lie in 8203 to 8287. Customer and supplier members do not share one
            /// offset: EditOpenCustomerEntries 8249 and EditOpenSupplierEntries 8265 differ by 16,
            /// but CancelMatchingOfCustomerEntries 8255 and its supplier form 8268 differ by 13.
            /// </summary>
            public enum ProcessingStatus
            {
                AccountClientInterestSuggestion = 8263,
                AccountCosts = 8242,
                ActivateCapitalAsset = 8280,
                AddLinesOnOrders = 8209,
                AdjustPrices = 8233,
                ApproveTimeSchedule = 8286,
                Attestation = 8264,
                AutomaticEntriesOnPeriodMotions = 8272,
                CalculateProductionCosts = 8287,
                CalculateProductionStartAndCosts = 8285,
                CancelMatchingOfCustomerEntries = 8255,
                CancelMatchingOfSupplierEntries = 8268,
                CancelOrder = 8212,
                ChangeStandardCurrency = 8276,
                /// <summary>
                /// This member is 10750, outside the main block, while CloseTaxTerms is 8273.
                /// </summary>
                CloseElectronicServicesTaxTerms = 10750,
                CloseTaxTerms = 8273,
                Compress = 8274,
                ComputeClientInterests = 8261,
                ConfirmOrder = 8213,
                ConsignmentNotes = 8223,
                CorrigateStockBalance = 8237,
                CreateStockBalances = 8232,
                DeleteClientInterestSuggestion = 8262,
                DeleteOrders = 8278,
                DirectDebiting = 8256,
                DivideOrder = 8206,
                EditOpenCustomerEntries = 8249,
                EditOpenSupplierEntries = 8265,
                ExportBatchToFile = 8279,
                Factoring = 8258,
                FinishOrder = 8215,
                FinishPickLists = 8220,
                GenerateNewBatch = 8247,
                GeneratePayment = 8277,
                GeneratePurchaseOrders = 8205,
                Inquiries = 8230,
                InsideDeliveryTime = 8239,
                InternalInvoicing = 8243,
                InvoiceReceiveOnImportDocumentBasis = 8218,
                InvoiceReceiveOnOrder = 8217,
                InvoicesCreditNotes = 8222,
                Labels = 8224,
                LookupAndMatchOpenCustomerEntries = 8251,
                LookupAndMatchOpenSupplierEntries = 8267,
                MakeBatchWithDifferences = 8245,
                MatchOpenCustomerEntries = 8250,
                MatchOpenSupplierEntries = 8266,
                NewDirectDebitors = 8257,
                Offers = 8228,
                OrderConfirmations = 8227,
                PackingSlips = 8225,
                PickLists = 8226,
                ProduceDeliveryMessages = 8248,
                ProduceInterestNotes = 8260,
                ProducePriceRefundRequest = 8234,
                ProducePurchaseSuggestion = 8204,
                ProduceReminders = 8259,
                ProductionOrders = 8231,
                PurchaseOrders = 8229,
                RecalculatePrices = 8210,
                RegenerateBalances = 8246,
                RegenerateStockBalance = 8238,
                Remittance = 8269,
                ResetOrder = 8208,
                ReturnOrder = 8216,
                SaveOrderAgain = 8211,
                SavingEditings = 8203,
                SendingDebtCollectionReport = 8281,
                SentOrder = 8214,
                SeparateShipments = 8241,
                SplitInvoicePayment = 8253,
                SwapPerUnit = 8275,
                TerminateCustomerEntries = 8254,
                TerminateSupplierEntries = 8270,
                TransferOrderLines = 8207,
                TransferShipments = 8240,
                TransferToCounting = 8235,
                TransferToCurrencyCorrectionFromTransTable = 8282,
                TransferToTransTableFromCurrencyCorrection = 8283,
                TransferToWage = 8284,
                UpdateOrders = 8219,
                UpdateVouchers = 8244,
                WithdrawPickLists = 8221,
                WithdrawReservations = 8236,
                WriteOffPayments = 8252,
                WriteOffProperties = 8271,
            }
            
            /// <summary>
            /// Product 8615 is lowest and AlternativeProducts 8620 highest.
            /// </summary>
            public enum ProductOrigins
            {
                AlternativeProducts = 8620,
                DeliveryAlternatives = 8618,
                Product = 8615,
                ProductCustomer = 8619,
                ProductEanItemNo = 8616,
                Scancodes = 8617,
            }
            
            /// <summary>
            /// AmericanEnglish 8774 is lowest and International 8786 highest; see Languages for the
            /// same names under other codes.
            /// </summary>
            public enum ProgramLanguage
            {
                AmericanEnglish = 8774,
                BrithishEnglish = 8775,
                Danish = 8776,
                Estonian = 8784,
                Finnish = 8782,
                German = 8779,
                International = 8786,
                Latvian = 8785,
                Lithuanian = 8781,
                Norwegian = 8778,
                Polish = 8780,
                Russian = 8783,
                Swedish = 8777,
            }
            
            /// <summary>
            /// Each WriteOff form is 8 above its base: Investment 8832 to WriteOffInvestment 8840,
            /// Addition 8833 to 8841, WriteUp 8834 to 8842, WriteDown 8835 to 8843.
            /// </summary>
            public enum PropertyProcessing
            {
                Addition = 8833,
                Discard = 8837,
                Investment = 8832,
                Sale = 8836,
                WithdrawnAccWriteOff = 8839,
                WriteDown = 8835,
                WriteOff = 8838,
                WriteOffAddition = 8841,
                WriteOffInvestment = 8840,
                WriteOffWriteDown = 8843,
                WriteOffWriteUp = 8842,
                WriteUp = 8834,
            }
        }
    }
}
