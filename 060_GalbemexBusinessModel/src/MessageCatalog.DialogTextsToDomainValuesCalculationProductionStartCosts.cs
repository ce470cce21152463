/*
 * Gives fixed integer numbers to named dialog texts and domain values, as enums nested in the
 * partial MessageCatalog class. The file holds no logic, no state and no required order of calls,
 * only pairs of names and numbers. Casting a member to int yields its number, and casting that
 * number back restores the member. Changing a number changes what int casts and stored numbers
 * mean, while renaming a member changes what ToString and Enum.Parse produce. Within each enum the
 * numbers mostly form one run without gaps, and no number in this file belongs to two members.
 */
using System;

namespace Galbemex.BusinessModel
{
    public sealed partial class MessageCatalog
    {
        public sealed partial class Dialog
        {
            /// <summary>
            /// The eight members fill 5839 to 5846 without a gap, but they are declared by name,
            /// not by number. Enum.GetValues sorts by value, so it returns Language (5839) first
            /// and BigIdentifiers (5846) last, although the source lists BigIdentifiers first.
            /// </summary>
            public enum Texts
            {
                BigIdentifiers = 5846,
                ExternNumbers = 5844,
                Language = 5839,
                Original = 5842,
                Physical = 5843,
                TableAndColumnNames = 5840,
                UserDefined = 5841,
                VbsIdentifiers = 5845
            }

            /// <summary>
            /// Uses 6911 to 6915, with TimeScheduleBalanceStatus on the lowest number. As with
            /// every enum in this file, the default value of the type is 0, which matches no
            /// member. An unassigned field of this type therefore prints as "0", and Enum.IsDefined
            /// returns false for it.
            /// </summary>
            public enum TimeScheduleBalanceStatusDialog
            {
                AgreementBalanceApproved = 6913,
                AgreementBalanceNotApproved = 6912,
                TimeScheduleBalanceStatus = 6911,
                TransferredToOrder = 6914,
                TransferredToWage = 6915
            }

            /// <summary>
            /// Uses 7043 to 7046, and the numeric order is exactly the reverse of the declared
            /// order: Tooltip 7043, Title 7044, Message 7045, Help 7046.
            /// </summary>
            public enum TooltipDialog
            {
                Help = 7046,
                Message = 7045,
                Title = 7044,
                Tooltip = 7043
            }

            /// <summary>
            /// Holds 29 members covering every number from 5576 to 5604. They are single values,
            /// not bits. Combining two of them with | can land on an unrelated member. Overwritten
            /// | AmountExclVat is 5576 | 5577 = 5577, which is just AmountExclVat again.
            /// </summary>
            public enum TransactionStatus
            {
                AddedDuringDebtCollection = 5593,
                AdmitTransactionsWithZeroAmount = 5601,
                AmountExclVat = 5577,
                Attested = 5580,
                CreditNote = 5581,
                DebtCollection = 5590,
                DirectDebiting = 5602,
                DontProduceOpenEntries = 5589,
                DontUpdateExchangeRateFromVoucherDate = 5604,
                Durability = 5585,
                FactoringDone = 5582,
                MaxAmountExceeded = 5603,
                Overwritten = 5576,
                Payed = 5584,
                Periodizing = 5596,
                PeriodizingCreditAccount = 5598,
                PeriodizingDebitAccount = 5597,
                PeriodMotionProcessed = 5583,
                Permanent = 5586,
                Prepayment = 5600,
                ReceivedFromDebtCollection = 5592,
                ReferencedOpenEntryFreeOfInterest = 5594,
                ReferencedOpenEntryFreeOfReminderFee = 5595,
                RemittanceRejected = 5599,
                RespUnitChanged = 5579,
                Reversing = 5588,
                Temporary = 5587,
                TransferredToDebtCollection = 5591,
                VatAmount = 5578
            }

            /// <summary>
            /// Uses 6174 to 6176 and starts directly after TransferPreferences, which ends at 6173.
            /// The member that shares the enum's name takes the lowest number, and FromDate and
            /// ToDate follow it.
            /// </summary>
            public enum TransferDateRange
            {
                FromDate = 6175,
                ToDate = 6176,
                TransferDateRange = 6174
            }

            /// <summary>
            /// Six members fill 6168 to 6173. StartAppAtLogon, TransferByCreationDate and
            /// TransferHandling hold 6168 to 6170. NoTransfer, Transfer and ManualConfirmTransfer
            /// hold 6171 to 6173.
            /// </summary>
            public enum TransferPreferences
            {
                ManualConfirmTransfer = 6173,
                NoTransfer = 6171,
                StartAppAtLogon = 6168,
                Transfer = 6172,
                TransferByCreationDate = 6169,
                TransferHandling = 6170
            }

            /// <summary>
            /// Uses 5560 to 5565. In numeric order they are ToStockNo, NoOfUnits, WholeShipment,
            /// NoOfUnitsToTransferInBaseUnits, NotEnoughStockForTransfer and
            /// ProductNoAndStockNoNotTheSameForAllRows.
            /// </summary>
            public enum TransferShipments
            {
                NoOfUnits = 5561,
                NoOfUnitsToTransferInBaseUnits = 5563,
                NotEnoughStockForTransfer = 5564,
                ProductNoAndStockNoNotTheSameForAllRows = 5565,
                ToStockNo = 5560,
                WholeShipment = 5562
            }

            /// <summary>
            /// Uses 6732 to 6736, again the reverse of the declared order: TransferToDebtCollection
            /// is lowest and DefinitionName highest.
            /// </summary>
            public enum TransferToAndListTransactionDebtCollectionDialog
            {
                DefinitionName = 6736,
                ExportFile = 6735,
                FormatFile = 6734,
                ListDebtCollectionTransactions = 6733,
                TransferToDebtCollection = 6732
            }

            /// <summary>
            /// Its only member, 6838, is one above the highest VoucherTypeProcessing number, 6837.
            /// Any other int cast to this type is undefined.
            /// </summary>
            public enum TransferToOrderDialog
            {
                CreateNewOrderWhenNotFound = 6838
            }

            /// <summary>
            /// With a single member, 6401 is the only number for which Enum.IsDefined returns true
            /// for this type.
            /// </summary>
            public enum UpdateBatchStatus
            {
                BatchSentToFile = 6401
            }

            /// <summary>
            /// Seventeen members fill 4662 to 4678, the lowest numbers in this file. Upgrade is
            /// 4662 and Upgrades is 4674, so the singular and plural are not adjacent. The three
            /// ModelContribution members take the top numbers, 4676 to 4678.
            /// </summary>
            public enum Upgrade
            {
                Create = 4667,
                Drop = 4673,
                Export = 4668,
                FilePathAndFileName = 4665,
                FirmDatabases = 4663,
                Import = 4670,
                Index = 4671,
                Layouts = 4675,
                Message = 4666,
                ModelContributionGeneralError = 4678,
                ModelContributionNoMetainfoExternalContributionsPresent = 4677,
                ModelContributionUpgradeNeeded = 4676,
                Redefine = 4669,
                SystemDatabase = 4664,
                Update = 4672,
                Upgrade = 4662,
                Upgrades = 4674
            }

            /// <summary>
            /// Uses 7141 to 7146, directly after the last VoucherValidationStatusDialog number,
            /// 7140. None is 7142, not 0. A field of this type that was never assigned holds 0,
            /// which is not None.
            /// </summary>
            public enum UseAccountGroupsDialog
            {
                ExternalProcessing = 7145,
                Grouping = 7141,
                InAdditionToAccountNo = 7144,
                InSteadOfAccountNo = 7143,
                None = 7142,
                SkipInGalbemexReporting = 7146
            }

            /// <summary>
            /// Despite its name, this enum has no Flags attribute, and its 21 members are the
            /// consecutive numbers 5926 to 5946, not bit positions. Accounting | Big gives 5933 |
            /// 5939 = 5951, which no member holds. A set of several access rights therefore cannot
            /// be packed into one value of this type.
            /// </summary>
            public enum UserAccessFlags
            {
               Accounting = 5933,
               Big = 5939,
               CrmExtended = 5940,
               DcLedger = 5934,
               EdiUser = 5944,
               Eft = 5936,
               ImportOfBatches = 5932,
               ImportOfOrders = 5928,
               Invoice = 5929,
               OrderTime = 5930,
               OutlookIntegration = 5927,
               PlOcrRecognition = 5943,
               PlScanning = 5941,
               PlWorkflow = 5942,
               Purchase = 5931,
               ReadDcLedgerInformation = 5935,
               ReadOnly = 5938,
               SalesSupport = 5926,
               VbsCombinedUser = 5945,
               VbsIntegrationUser = 5946,
               Zdata = 5937
            }

            public enum UserAccessProcessing
            {
                Remittance = 7161
            }

            /// <summary>
            /// Fourteen members fill 6636 to 6649. UseOutlookWhenSendEmailFromSendEmailButton
            /// (10894) and UseFromEmailAddressFromUser (10908) sit far outside that block. A range
            /// test from 6636 to 6649 misses those two. As in UserAccessFlags, the numbers are
            /// plain values, not bits.
            /// </summary>
            public enum UserPreferenceFlags
            {
                AllowUpdateOnAgreementProcessingApproveDisabled = 6642,
                ConvertxProcessOnlyActivePayment = 6643,
                DoNotDisplayVudSingleSignOnWarning = 6646,
                DoNotShowTooltipsInMenus = 6649,
                EnablePrintPreviewOfPickLists = 6647,
                FocusAlwaysOnSearchRow = 6641,
                NewSearchDisabled = 6644,
                NoFieldPointerInDesignMode = 6638,
                RemittanceOnlyActiveFirm = 6640,
                ShowDialogs = 6636,
                UseFromEmailAddressFromUser = 10908,
                UseOutlookWhenSendEmailFromSendEmailButton = 10894,
                UsePersonalizedLoginInGalbemexBizweb = 6648,
                ViewGridLinesOnScreen = 6645,
                WarningWhenCloseLayoutAndLayoutNotSaved = 6639,
                WindowsUser = 6637
            }

            /// <summary>
            /// Sixteen members fill 5406 to 5421. Accounting is 5406 and VatPerInvoice is 5407, and
            /// the invoice fields follow in a numeric order unrelated to their declared order.
            /// </summary>
            public enum VatPerInvoice
            {
                Accounting = 5406,
                Cid = 5413,
                DirectUpdate = 5421,
                DueDate = 5412,
                EftFormType = 5415,
                InvoiceDate = 5418,
                InvoiceNo = 5419,
                InvoiceNoAndSupplierNo = 5408,
                NetAmount = 5410,
                PaymentPriority = 5414,
                ScanDocumentNo = 5420,
                TaxCodeAndVatAmount = 5409,
                ValueDate = 5417,
                VatAmount = 5411,
                VatPerInvoice = 5407,
                VoucherSeries = 5416
            }

            public enum VatStatement
            {
                MainVatTerm = 7030
            }

            /// <summary>
            /// Six members fill 4944 to 4949, directly above WriteOffProperties (4941 to 4943).
            /// ServicesTaxSettlement stands apart at 10749, so a range test on the main block
            /// leaves it out.
            /// </summary>
            public enum VatStatementApproval
            {
                Accounting = 4946,
                Altinn = 4949,
                DirectUpdate = 4947,
                Processing = 4945,
                Settlement = 4944,
                ServicesTaxSettlement = 10749,
                Suspension = 4948
            }

            /// <summary>
            /// Uses 6273 to 6277 in the order ExistingVersions, SetCurrent, New, Edit, Delete.
            /// </summary>
            public enum Versions
            {
                Delete = 6277,
                Edit = 6276,
                ExistingVersions = 6273,
                New = 6275,
                SetCurrent = 6274
            }

            /// <summary>
            /// Thirty members cover 6335 to 6364 without a gap. Kundenavn holds the lowest number
            /// and Db the highest, so neither the first nor the last declared member marks a bound.
            /// </summary>
            public enum ViewOrderInformation
            {
                Adresse = 6336,
                Alle = 6351,
                Antall = 6347,
                Bel0p = 6349,
                Beskrivelse = 6345,
                Bruttovekt = 6359,
                Dato = 6341,
                Db = 6364,
                Deknbidrag = 6356,
                Dekngrad2 = 6363,
                Dekngradtot = 6357,
                Enhet = 6362,
                Faktbelop = 6358,
                Feilmeldbeskrivelse = 6354,
                Feilmeldoverskrift = 6353,
                Firmanavn = 6361,
                Forrabatt = 6343,
                Kundenavn = 6335,
                Opplysning = 6342,
                Ordrenr = 6338,
                Ordretype = 6340,
                Orgnr = 6355,
                Overskrift = 6350,
                Poststed = 6337,
                Pris = 6346,
                Produktnr = 6344,
                Rabatt = 6348,
                Selgerkjoper = 6360,
                Transptype = 6339,
                Velgordretype = 6352
            }

            /// <summary>
            /// Its only member is 6409. The comma after it is legal C# and adds no member.
            /// </summary>
            public enum ViewWebPage
            {
                Address = 6409,
            }

            /// <summary>
            /// Fourteen members fill 7394 to 7407, between VudIntegrationProcessing (ending at
            /// 7393) and VudSyncProcessingParameter (starting at 7408). AutoConfig,
            /// AutoConfigSucceeded, AutoConfigFailed, Save and Cancel share their names with
            /// VudIntegrationProcessing members but carry other numbers. For example, AutoConfig is
            /// 7394 here and 7314 there, so the enum type must travel with any number converted
            /// from it.
            /// </summary>
            public enum GalbemexReportingIntegration
            {
                ApplicationFiles = 7402,
                AutoConfig = 7394,
                AutoConfigFailed = 7401,
                AutoConfigSucceeded = 7400,
                Browse = 7399,
                Cancel = 7398,
                NoPermissionToStartReportingClient = 7404,
                Save = 7397,
                UncTestSucceeded = 7407,
                UnknownErrorStartingGalbemexReporting = 7405,
                UnknownErrorStartingGalbemexReportingWithMessage = 7406,
                GalbemexReportingApplicationInstanceUriInVud = 7396,
                GalbemexReportingClientProgramPath = 7395,
                GalbemexReportingConfiguration = 7403
            }

            /// <summary>
            /// Uses 6663 to 6669. Type holds the lowest number, and the visual kinds follow from
            /// WebPage 6664 to Column 6669.
            /// </summary>
            public enum Visualise
            {
                Bizweb = 6668,
                Calendar = 6667,
                Column = 6669,
                Memo = 6666,
                Picture = 6665,
                Type = 6663,
                WebPage = 6664
            }

            /// <summary>
            /// 5605 and 5606 continue directly from the highest TransactionStatus number, 5604.
            /// </summary>
            public enum Visualising
            {
                ParenthesesAroundUnconfirmedDeliveryDates = 5605,
                UnderlineConfirmedDeliveryDatesWhenSentFromSupplier = 5606
            }

            /// <summary>
            /// Nine members fill 6808 to 6816. RespUnitXStop, RespUnitXObligatory and
            /// RespUnitXBlocked take 6808 to 6810. Like the other enums named Flags, these are
            /// single numbers, not bits.
            /// </summary>
            public enum VoucherAccountFlags
            {
                InputQuantity = 6812,
                InputTaxCode = 6811,
                NoVat = 6814,
                OnlySales = 6815,
                OnlyuPurchase = 6816,
                Periodizing = 6813,
                RespUnitXBlocked = 6810,
                RespUnitXObligatory = 6809,
                RespUnitXStop = 6808
            }

            /// <summary>
            /// BatchDiffExclVat is 8084 here, while the member of the same name in
            /// VoucherTypeProcessing is 6837. The two belong to separate types, so they cannot be
            /// compared without casting, and their int values differ.
            /// </summary>
            public enum VoucherSeriesProcessing
            {
                BatchDiffExclVat = 8084
            }

            /// <summary>
            /// Twenty members fill 6818 to 6837. DontUpdateCurrencyAmount and
            /// DontUpdateCurrencyAmount2 sit side by side at 6832 and 6833.
            /// UpdateExchangeRateFromVoucherDate here (6827) is unrelated in number to
            /// TransactionStatus.DontUpdateExchangeRateFromVoucherDate (5604).
            /// </summary>
            public enum VoucherTypeProcessing
            {
                AlwaysNewVoucherNoOnPlus = 6823,
                AutomaticEntryProcessing = 6836,
                BatchDiffExclVat = 6837,
                CopyCaseNoToOrderNo = 6824,
                CopyOpenEntriesOnLookup = 6828,
                CopyVoucherNoToOrderLine = 6830,
                DontProduceAutGenTrans = 6818,
                DontUpdateAmount = 6831,
                DontUpdateCurrencyAmount = 6832,
                DontUpdateCurrencyAmount2 = 6833,
                EnterExchangeRate = 6819,
                IgnoreAgainstAccountNo = 6829,
                LockAmountsOnRow = 6826,
                MovePaymentDayToWorkDay = 6820,
                ObligatoryCidFromSupplier = 6835,
                ProcessWriteOff = 6822,
                ReverseInvoiceFee = 6821,
                UpdateExchangeRateFromVoucherDate = 6827,
                UseVatAmountFromVoucherRow = 6834,
                VoucherTextToOrderLine = 6825
            }

            /// <summary>
            /// Eighty-four members fill 7057 to 7140. From 7063 upward they come in 39 Missing and
            /// Invalid pairs, where the Missing member is odd and its Invalid partner is exactly
            /// one higher. For example, MissingBankNo 7115 pairs with InvalidBankNo 7116, and
            /// MissingPeriodKey 7139 pairs with InvalidPeriodKey 7140. The six members from 7057 to
            /// 7062 stand outside that pairing.
            /// </summary>
            public enum VoucherValidationStatusDialog
            {
                AmountInCurrency = 7058,
                AmountInCurrency2 = 7059,
                ConsistencyCheckAccountClass = 7062,
                ConsistencyCheckCurrency1 = 7060,
                ConsistencyCheckCurrency2 = 7061,
                InvalidAmount = 7072,
                InvalidAmountInCurrency = 7074,
                InvalidAmountInCurrency2 = 7076,
                InvalidAuthorizationOfficial = 7114,
                InvalidBankNo = 7116,
                InvalidCapitalAssetNo = 7106,
                InvalidCapitalAssetProcessing = 7104,
                InvalidCreditAccount = 7092,
                InvalidCreditCurrencyCode = 7096,
                InvalidCreditTurnoverClass = 7100,
                InvalidCurrencyCode = 7084,
                InvalidCurrencyCode2 = 7086,
                InvalidCustomerNo = 7122,
                InvalidDebitAccount = 7090,
                InvalidDebitCurrencyCode = 7094,
                InvalidDebitTurnoverClass = 7098,
                InvalidDeclarationCode = 7120,
                InvalidDeliverToAssociateNo = 7126,
                InvalidDistributionKey = 7102,
                InvalidEmployeeNo = 7112,
                InvalidMethodOfPayment = 7118,
                InvalidOrderNo = 7130,
                InvalidPaymentTerms = 7110,
                InvalidPeriod = 7082,
                InvalidPeriodBatchNo = 7138,
                InvalidPeriodEndYearPeriod = 7136,
                InvalidPeriodKey = 7140,
                InvalidPeriodStartYearPeriod = 7134,
                InvalidProductNo = 7132,
                InvalidRespUnits = 7108,
                InvalidSupplierNo = 7124,
                InvalidUnit = 7128,
                InvalidValueDate = 7068,
                InvalidVatTerm = 7078,
                InvalidVatYear = 7080,
                InvalidVoucherDate = 7066,
                InvalidVoucherNo = 7064,
                InvalidVoucherType = 7070,
                InvalidYear = 7088,
                MissingAmount = 7071,
                MissingAmountInCurrency = 7073,
                MissingAmountInCurrency2 = 7075,
                MissingAuthorizationOfficial = 7113,
                MissingBankNo = 7115,
                MissingCapitalAssetNo = 7105,
                MissingCapitalAssetProcessing = 7103,
                MissingCreditAccount = 7091,
                MissingCreditCurrencyCode = 7095,
                MissingCreditTurnoverClass = 7099,
                MissingCurrencyCode = 7083,
                MissingCurrencyCode2 = 7085,
                MissingCustomerNo = 7121,
                MissingDebitAccount = 7089,
                MissingDebitCurrencyCode = 7093,
                MissingDebitTurnoverClass = 7097,
                MissingDeclarationCode = 7119,
                MissingDeliverToAssociateNo = 7125,
                MissingDistributionKey = 7101,
                MissingEmployeeNo = 7111,
                MissingMethodOfPayment = 7117,
                MissingOrderNo = 7129,
                /// <summary>
                /// This is the lowest number of the enum, below all the Missing and Invalid pairs.
                /// </summary>
                MissingOrInvalid = 7057,
                MissingPaymentTerms = 7109,
                MissingPeriod = 7081,
                MissingPeriodBatchNo = 7137,
                MissingPeriodEndYearPeriod = 7135,
                MissingPeriodKey = 7139,
                MissingPeriodStartYearPeriod = 7133,
                MissingProductNo = 7131,
                MissingRespUnits = 7107,
                MissingSupplierNo = 7123,
                MissingUnit = 7127,
                MissingValueDate = 7067,
                MissingVatTerm = 7077,
                MissingVatYear = 7079,
                MissingVoucherDate = 7065,
                MissingVoucherNo = 7063,
                MissingVoucherType = 7069,
                MissingYear = 7087
            }

            /// <summary>
            /// Its 120 members fall into two bands. Ninety-four of them fill 7470 to 7563 without a
            /// gap. The other 26 lie between 10865 and 10930, in the pieces 10865 to 10880 and
            /// 10900 to 10906, then 10919, 10929 and 10930. A range test on either band alone
            /// misses the other.
            /// </summary>
            public enum VudExportWizardProcessing
            {
                AccessGroup = 7552,
                /// <summary>
                /// The AccessHandling members 10902 to 10906 are a separate block from
                /// HandleAccessAsGalbemexBusiness and HandleAccessAsVud (10929, 10930), even though
                /// the names are close.
                /// </summary>
                AccessHandlingHandleAsVbus = 10905,
                AccessHandlingHandleAsVud = 10904,
                AccessHandlingHandleAsVudDisabled = 10906,
                AccessHandlingHeader = 10902,
                AccessHandlingInfo = 10903,
                AddCompaniesHeader = 7483,
                AddCompaniesInfo = 7484,
                AddCompaniesToReporting = 10875,
                AddCompaniesToVud = 10874,
                AddCompanyToReportingHeader = 7485,
                AddCompanyToReportingInfo = 7486,
                AddDomain = 7529,
                AddNumCompanies = 10869,
                AddNumCompaniesToReporting = 10870,
                AddNumUsers = 10872,
                AddUsersHeader = 7494,
                AddUsersInfo = 7495,
                AddUsersToVud = 10877,
                Company = 7551,
                CompanyGroup = 7482,
                CompanyGroupDescription = 7528,
                CompanyGroupName = 7479,
                CompanyGroupNameMissing = 7558,
                CompanyGroupPath = 7478,
                CompanyName = 7546,
                ConfirmExportHeader = 7535,
                ConfirmExportInfo = 7536,
                ConfirmMapping = 7477,
                Create = 7531,
                CreateCompanyGroupsHeader = 7521,
                CreateCompanyGroupsInfo = 7522,
                CreateCompanyGroupsStep2Header = 7526,
                CreateCompanyGroupsStep2Info = 7527,
                CustomExport = 7514,
                CustomSetting = 7537,
                DeleteThisCompanyGroup = 7533,
                DeselectAll = 7489,
                Domain = 7530,
                DomainNameMissing = 7559,
                DuplicateMappingCompanies = 7471,
                DuplicateMappingUsers = 7504,
                EditCompanyGroups = 7523,
                Export = 7555,
                ExportedBeforeWarning = 10919,
                ExportGrantedRolesHeader = 7539,
                ExportGrantedRolesInfo = 7540,
                ExportTask = 7538,
                ExportToVudFailed = 7520,
                Firstname = 7501,
                GrantReportingUsersAccessToAllCompanies = 7544,
                GrantReportingUsersAccessToGalbemexDemo = 7543,
                GrantReportingUsersNoAccess = 7545,
                GrantUserReportingAccess = 7490,
                GrantUsersReportingAccessHeader = 7492,
                GrantUsersReportingAccessInfo = 7493,
                HandleAccessAsGalbemexBusiness = 10929,
                HandleAccessAsVud = 10930,
                HandleAccessInVudLater = 10879,
                Header = 7556,
                HelpLinkText = 7557,
                HowExportOfAccessRightShouldBeHandled = 10880,
                InsertIntoVbusSucceeded = 10865,
                InsertIntoVudSucceeded = 10866,
                InsertMappingSucceeded = 10867,
                Lastname = 7502,
                LoginUsingVud = 7562,
                LogText = 7534,
                MakeCompanyAvailableInReporting = 7487,
                ManageRolesAfter = 7542,
                MapAgainstVudCompany = 7475,
                MapAgainstVudUser = 7496,
                MapCompaniesHeader = 7472,
                MapCompaniesInfo = 7473,
                MapCompaniesToVud = 10873,
                MapNumCompanies = 10868,
                MapNumUsers = 10871,
                MapUsersHeader = 7497,
                MapUsersInfo = 7498,
                MapUsersToVud = 10876,
                Next = 7553,
                /// <summary>
                /// No is 7525 and Yes is 7524, neither 0 nor 1, so these members do not convert to
                /// or from a bool by casting.
                /// </summary>
                No = 7525,
                NoCompanyMapped = 7547,
                NoMappingCompanies = 7470,
                NoMappingUsers = 7503,
                NoRole = 7548,
                NoRolesCloseBusiness = 7563,
                NoVbusCompanies = 7511,
                PerformHeaderFailed = 7517,
                PerformHeaderSuccessful = 7515,
                PerformInfoFailed = 7518,
                PerformInfoSuccessful = 7516,
                Previous = 7554,
                ReportingUsersOptionsHeader = 10900,
                ReportingUsersOptionsInfo = 10901,
                RoleName = 7549,
                SaveAsTextfile = 7519,
                SelectAll = 7488,
                StandardExport = 7513,
                StandardOrCustomExport = 7512,
                StartPageEmptyVudInfo = 7507,
                StartPageHaveDuplicateCompanyName = 7510,
                StartPageHaveEmptyCompanyName = 7509,
                StartPageHaveVudBeforeInfo = 7506,
                StartPageHeader = 7505,
                StartPageLongAccessGroupName = 7508,
                TransferAccessFromVbus = 10878,
                TransferGrantedRoles = 7541,
                User = 7550,
                Username = 7500,
                VbusCompany = 7474,
                VbusCompanyName = 7481,
                VbusCompanyNo = 7480,
                VbusUsername = 7491,
                VudCompanyGroupPath = 7532,
                VudCompanyPath = 7476,
                VudDoesNotSupportCurrentGrantedRoles = 7560,
                VudDoesNotSupportLongAccessGroups = 7561,
                VudUserPath = 7499,
                Yes = 7524
            }

            /// <summary>
            /// Ninety-five members fill 7299 to 7393. Six enums together form one unbroken run from
            /// 7299 to 7563: this one, GalbemexReportingIntegration, VudSyncProcessingParameter,
            /// VudSyncProcessingLog, VudNewCompanyProcessing and the lower band of
            /// VudExportWizardProcessing.
            /// </summary>
            public enum VudIntegrationProcessing
            {
                AnExceptionCollectingParams = 7333,
                AnExceptionOccuredConnectingToVud = 7337,
                ApplicationInstanceNotFoundWarningMessage = 7386,
                ApplicationInstanceNotFoundWarningTitle = 7385,
                ApplicationInstanceUri = 7300,
                ApplicationType = 7299,
                AutoConfig = 7314,
                AutoConfigFailed = 7318,
                AutoConfigSucceeded = 7317,
                ButtonDescriptions = 7326,
                CaAddress = 7301,
                Cancel = 7306,
                CancelledByTheUser = 7332,
                CancelWasPressed = 7331,
                CanNotRunWhenVudIsActive = 7392,
                CheckAppModuleInVud = 7359,
                CheckAppType = 7357,
                CheckForCertificate = 7322,
                CheckingVudSettings = 7338,
                CheckingVudSettingsReporting = 7341,
                CheckReportingAppInstInVud = 7361,
                CollectingParameters = 7329,
                ConnectedToVud = 7336,
                ConnectingToVud = 7334,
                DidNotFindCertificate = 7323,
                EnsureAppInst = 7356,
                EnsureAppModule = 7355,
                EnsureAppType = 7354,
                EnsureUserAsRole = 7363,
                ErrorCheckingPw = 7380,
                ErrorMessage = 7365,
                ErrorUpdatingUser = 7373,
                ErrorUserAsRole = 7364,
                Exception = 7343,
                ExceptionVudSettings = 7340,
                ExceptionVudSettingsReporting = 7342,
                Failed = 7309,
                FailedAddCredToUser = 7383,
                FailedComp = 7369,
                FailedCompaniesInCompanyGroups = 7388,
                FailedCompGroupForCompany = 7387,
                FailedCompGroups = 7367,
                FailedToAuthenticateToVud = 7335,
                FailedToAuthenticateUser = 7377,
                FailedToGetAuthAssertAppInst = 7353,
                FailedToGetVudApptype = 7352,
                FailedToUpdateAuthCredential = 7382,
                FailedUserGroups = 7371,
                FixGalbemexReportingVud = 7346,
                FoundCertificate = 7321,
                IntegrationNotActivated = 7389,
                LoginToVudFailed = 7351,
                ManagementServiceAddress = 7303,
                Ok = 7316,
                ParametersCollected = 7330,
                PwAuthMethodNotPermitted = 7384,
                PwCheckedFor = 7379,
                PwFailedFor = 7378,
                PwUpdatedInVudFor = 7381,
                ReportinAppTypeNotInVud = 7358,
                ReportingAppModuleNotInVud = 7360,
                ReportingInstNotInVud = 7362,
                Save = 7305,
                SetDefaultPassword = 7375,
                SinceExistingInvalid = 7376,
                SsoAddress = 7315,
                Succeeded = 7310,
                SyncComp = 7368,
                SyncCompGroup = 7366,
                SyncCompleted = 7349,
                SyncCompUserGroups = 7370,
                SynchronizingUsers = 7327,
                SyncStoppedError = 7347,
                SyncStoppedMessage = 7348,
                SyncUserGroups = 7372,
                SyncWillContinueSkipGalbemexReporting = 7345,
                SystemInformationNotFound = 7390,
                TestConnections = 7304,
                TestingDone = 7313,
                TestingManagementService = 7311,
                TestingSingleSignOnService = 7308,
                TestingGalbemexCaService = 7312,
                TestingVudConnections = 7307,
                TryingToInstallCertificate = 7320,
                UserSynchronizationCompleted = 7328,
                UserUpdated = 7374,
                UseVudLogin = 7302,
                UseVudLoginMessage = 7324,
                UseVudLoginMessageTitle = 7325,
                VudClientIsOpen = 7393,
                VudConfiguration = 7319,
                VudLoggedInAs = 7350,
                VudSettingsChecked = 7339,
                VudSettingsReportingOk = 7344,
                VudSystemUserIsEmpty = 7391
            }

            /// <summary>
            /// Twenty-seven members fill 7443 to 7469. Back, Next and Cancel are 7448, 7449 and
            /// 7450 here. The wizard members Next and Previous in VudExportWizardProcessing are
            /// 7553 and 7554, so the step buttons of the two enums do not share numbers.
            /// </summary>
            public enum VudNewCompanyProcessing
            {
                Back = 7448,
                Cancel = 7450,
                Company = 7462,
                CompanyCreated = 7465,
                CompanyCreatedDescription = 7466,
                CompanyExists = 7453,
                CompanyExistsDescription = 7454,
                CompanyExistsInBusiness = 7458,
                Continue = 7451,
                CouldNotAddCompanyToVud = 7445,
                CouldNotConnectToVud = 7467,
                CouldNotFindApplicationInstance = 7469,
                Finish = 7452,
                MakeCompanyAvailableForReporting = 7464,
                Name = 7461,
                NewCompany = 7455,
                NewCompanyDescription = 7456,
                Next = 7449,
                NoCompaniesFound = 7459,
                NoCompanyGroupsFound = 7460,
                OrganisationUnit = 7463,
                Search = 7447,
                SearchCompany = 7443,
                SearchCompanyGroup = 7444,
                SelectedCompanyExists = 7457,
                TooManyHits = 7446,
                VudStaticIdIsMissing = 7468
            }

            /// <summary>
            /// Uses 6650 and 6651, directly after the UserPreferenceFlags block that ends at 6649,
            /// which includes DoNotDisplayVudSingleSignOnWarning at 6646.
            /// </summary>
            public enum VudSingleSignOnWarning
            {
                DoNotDisplayAgain = 6651,
                EnableVudLoginForSso = 6650
            }

            /// <summary>
            /// Twenty-five members fill 7418 to 7442. ParametersCollected is 7430 here but 7330 in
            /// VudIntegrationProcessing, so the two cannot be told apart by name alone.
            /// </summary>
            public enum VudSyncProcessingLog
            {
                ApplicationInstanceUriDoesNotMatch = 7436,
                AuthenticatingToVudManagementService = 7421,
                EnsureGalbemexBusinessApplicationInstanceIsRegisteredInVud = 7425,
                EnsureGalbemexBusinessApplicationModuleIsRegisteredInVud = 7431,
                EnsureGalbemexBusinessApplicationTypeIsRegisteredInVud = 7424,
                EnsureGalbemexReportingApplicationInstanceIsRegisteredInVud = 7433,
                EnsureGalbemexReportingApplicationModuleIsRegisteredInVud = 7432,
                EnsureGalbemexReportingApplicationTypeIsRegisteredInVud = 7434,
                EnsureGalbemexReportingCompanyAccessUnitRoleIsRegisteredInVud = 7426,
                ErrorCollectingParameters = 7442,
                FailedToLoginToVudManagementService = 7423,
                ParametersCollected = 7430,
                PleaseCorrectTheUriInVudAndTryAgain = 7439,
                ProcessingCompleted = 7420,
                ProcessingStarted = 7418,
                SuccessfullyLoggedInToVudManagementServiceAs = 7422,
                SynchronizingCompanies = 7428,
                SynchronizingCompanyGroups = 7427,
                SynchronizingUserGroups = 7429,
                SynchronizingUsers = 7419,
                UriShouldBeAValidConnectionStringToVbsysDb = 7437,
                UserMissingCompanyGroupNo = 7435,
                ValidUriCanBeViewedInSystemInfo = 7438,
                VudConnectingToVudAndCheckingThatItIsSetUpCorrectly = 7441,
                VudSynchronizationPrerequisitesNotMet = 7440
            }

            /// <summary>
            /// Uses 7408 to 7417. Title is the lowest number and TitleExplanation the highest.
            /// </summary>
            public enum VudSyncProcessingParameter
            {
                DefaultPassword = 7410,
                GrantGalbemexReportingAccess = 7413,
                Header = 7416,
                OverwriteVudPassword = 7414,
                ProcessingLog = 7411,
                SelectProcessingOptions = 7409,
                Sync = 7412,
                Title = 7408,
                TitleExplanation = 7417,
                UpdateUserDetails = 7415
            }

            /// <summary>
            /// Thirty-two members fill 5761 to 5792. WhatToSave itself takes the lowest number, and
            /// the column settings take the top numbers, 5787 to 5792.
            /// </summary>
            public enum WhatToSave
            {
               ColumnName = 5787,
               Columns = 5766,
               ColumnSequence = 5791,
               ColumnsHidden = 5789,
               ColumnsUnhidden = 5790,
               ColumnWidth = 5792,
               EditRules = 5788,
               FirmAndFolder = 5775,
               Font = 5768,
               Format = 5785,
               General = 5762,
               Location = 5786,
               OpenWindows = 5767,
               PageElementName = 5780,
               PageElementsInWindow = 5777,
               PageSetupEtc = 5770,
               Preferences = 5769,
               Rows = 5765,
               Selection = 5782,
               Size = 5784,
               Sorting = 5783,
               Standard = 5764,
               StartUpParameters = 5763,
               Texts = 5771,
               ToolbarEtc = 5772,
               ViewWay = 5781,
               WhatPageElement = 5773,
               WhatToSave = 5761,
               WhatWindow = 5774,
               WindowName = 5779,
               WindowSizeAndLocation = 5778,
               WorkspaceSizeAndLocation = 5776
            }

            /// <summary>
            /// Uses 4966 to 4968, in the order DeleteNotUpdatedBundle, TurnAccountedBundle,
            /// DirectUpdate.
            /// </summary>
            public enum WithdrawTaxStatementDialog
            {
                DeleteNotUpdatedBundle = 4966,
                DirectUpdate = 4968,
                TurnAccountedBundle = 4967
            }

            /// <summary>
            /// ToDate 6670 and DirectUpdate 6671 follow directly after the highest Visualise
            /// number, 6669.
            /// </summary>
            public enum WriteOffPayments
            {
                DirectUpdate = 6671,
                ToDate = 6670
            }

            /// <summary>
            /// ToDate 4941, SuitNo 4942 and DirectUpdate 4943 sit just below VatStatementApproval's
            /// 4944.
            /// </summary>
            public enum WriteOffProperties
            {
                DirectUpdate = 4943,
                SuitNo = 4942,
                ToDate = 4941
            }

            /// <summary>
            /// Uses 7258 to 7261. Every member carries the Id prefix, and IdXmlEdiFormatId takes
            /// the lowest number.
            /// </summary>
            public enum XmlEdiFormatIdDialog
            {
                IdCouldNotCreateAnInstance = 7259,
                IdErrorCallingGetFormatDefinitions = 7260,
                IdExceptionFillingDialog = 7261,
                IdXmlEdiFormatId = 7258
            }
        }

        public sealed partial class DomainValues
        {
            /// <summary>
            /// Holds no state. The nested enums are reached through the type name, as in
            /// MessageCatalog.DomainValues.AccessLevel.Change, so no instance is needed to use
            /// them.
            /// </summary>
            public DomainValues()
            {
            }

            /// <summary>
            /// Uses 9315 to 9321: All, then Table, Column, Processing, Report, GeneralCommand and
            /// MiscellaneousFunction. AccessType begins at 9323, two numbers higher.
            /// </summary>
            public enum AccessGroupChange
            {
                All = 9315,
                Column = 9317,
                GeneralCommand = 9320,
                MiscellaneousFunction = 9321,
                Processing = 9318,
                Report = 9319,
                Table = 9316
            }

            /// <summary>
            /// The numbers rise from NoRead 8787 through NoChange 8788 to Change 8789. An ordinal
            /// test such as level &gt;= AccessLevel.NoChange therefore matches both NoChange and
            /// Change.
            /// </summary>
            public enum AccessLevel
            { 
               Change = 8789,
               NoChange = 8788,
               NoRead = 8787

            }

            /// <summary>
            /// Eleven members fill 9323 to 9333. NotSet is 9323, not 0, so a field that was never
            /// assigned holds 0 rather than NotSet, and the two must be told apart.
            /// </summary>
            public enum AccessType
            {
               Command = 9332,
               FieldRead = 9328,
               FieldWrite = 9329,
               Misc = 9333,
               NotSet = 9323,
               Processing = 9330,
               Report = 9331,
               TableDelete = 9326,
               TableInsert = 9324,
               TableRead = 9327,
               TableUpdate = 9325
            }

            /// <summary>
            /// DetailsOnly 9291, DetailsAndSum 9292, SumOnly 9293.
            /// </summary>
            public enum AccruedProRataInvoicing
            {
                DetailsAndSum = 9292,
                DetailsOnly = 9291,
                SumOnly = 9293
            }

            /// <summary>
            /// FreeOfReminders is 8730 and FreeOfRemindersAndInterest is 8731. The second is a
            /// separate value, not the first combined with another.
            /// </summary>
            public enum AfterLastReminder
            {
                FreeOfReminders = 8730,
                FreeOfRemindersAndInterest = 8731
            }

            /// <summary>
            /// The numbers rise with the span covered: PerDay 8902, PerWeek 8903, PerMonth 8904,
            /// Total 8905. Ordinal comparison therefore follows that order.
            /// </summary>
            public enum AggregationLevel
            {
                PerDay = 8902,
                PerMonth = 8904,
                PerWeek = 8903,
                Total = 8905
            }

            /// <summary>
            /// The lower-case member names are used as they stand and map to 9136 and 9137.
            /// </summary>
            public enum AltinnSchemaNumber
            {
                e0002 = 9136,
                e0004 = 9137
            }

            /// <summary>
            /// Uses 9305 to 9309: NotSet, Ok, UnexpectedError, ValidationError, Rejected.
            /// AutoInvoiceStatus continues directly at 9310.
            /// </summary>
            public enum AltinnStatus
            {
                NotSet = 9305,
                Ok = 9306,
                Rejected = 9309,
                UnexpectedError = 9307,
                ValidationError = 9308
            }

            /// <summary>
            /// The nine numbers 8930 to 8938 run in rows of three by vertical edge (Top, TopBottom,
            /// Bottom), each as Left, LeftRight, Right. They cannot be combined with |: TopLeft |
            /// BottomRight is 8930 | 8938 = 8938, which is just BottomRight.
            /// </summary>
            public enum Anchorage
            {
                BottomLeft = 8936,
                BottomLeftRight = 8937,
                BottomRight = 8938,
                TopBottomLeft = 8933,
                TopBottomLeftRight = 8934,
                TopBottomRight = 8935,
                TopLeft = 8930,
                TopLeftRight = 8931,
                TopRight = 8932
            }

            /// <summary>
            /// The numbers run Add 9183, Subtract 9184, Multiply 9185, Divide 9186, Modulo 9187,
            /// Power 9188, BitAnd 9189, BitOr 9190, unlike the alphabetical declared order.
            /// </summary>
            public enum ArithmeticOperator
            {
               Add = 9183,
               BitAnd = 9189,
               BitOr = 9190,
               Divide = 9186,
               Modulo = 9187,
               Multiply = 9185,
               Power = 9188,
               Subtract = 9184
            }

            /// <summary>
            /// Uses 9310 to 9314, right after AltinnStatus. Its NotSet is 9310 while
            /// AltinnStatus.NotSet is 9305, so the two not-set values differ as numbers.
            /// </summary>
            public enum AutoInvoiceStatus
            {
                CannotTransfer = 9314,
                FailedTransfer = 9313,
                NotSet = 9310,
                Pending = 9312,
                Success = 9311
            }

            /// <summary>
            /// Uses 8890 to 8892, with ExpandAutomaticOnVouchers lowest and
            /// ComputeOutOfMotionOnRespUnitsAlso highest.
            /// </summary>
            public enum AutomaticEntriesProcessing
            {
                ComputeOutOfMotion = 8891,
                ComputeOutOfMotionOnRespUnitsAlso = 8892,
                ExpandAutomaticOnVouchers = 8890
            }

            /// <summary>
            /// UnexpandedAutomaticEntryHead 8809, ExpandedAutomaticEntryHead 8810,
            /// AutomaticEntryLine 8811.
            /// </summary>
            public enum AutomaticEntryStatus
            {
                AutomaticEntryLine = 8811,
                ExpandedAutomaticEntryHead = 8810,
                UnexpandedAutomaticEntryHead = 8809
            }

            /// <summary>
            /// WithResponsibleUnits is 8822 and PerVoucher is 8823, the reverse of the declared
            /// order.
            /// </summary>
            public enum AutomaticGeneratedTransactionProcessing
            {
               PerVoucher = 8823,
               WithResponsibleUnits = 8822
            }

            /// <summary>
            /// The nine numbers 8918 to 8926 group by firm scope in threes (AllFirms, CompanyGroup,
            /// Firm), each as User, UserGroup, AllUsers. For example, 8921 is UserAndCompanyGroup
            /// and 8926 is AllUsersAndFirm. The firm scope of a value is therefore (value - 8918) /
            /// 3.
            /// </summary>
            public enum AvailableTo
            {
                AllUsersAndAllFirms = 8920,
                AllUsersAndCompanyGroup = 8923,
                AllUsersAndFirm = 8926,
                UserAndAllFirms = 8918,
                UserAndCompanyGroup = 8921,
                UserAndFirm = 8924,
                UserGroupAndAllFirms = 8919,
                UserGroupAndCompanyGroup = 8922,
                UserGroupAndFirm = 8925
            }

            /// <summary>
            /// Ten members fill 9017 to 9026. Autopay4 sits apart at 10708, so a range test on the
            /// main block misses it.
            /// </summary>
            public enum BankPartners
            {
                Autopay4 = 10708,
                Dnb = 9018,
                Fokus = 9021,
                Klink = 9019,
                Liinos = 9022,
                Sparnett = 9020,
                Unibank = 9017,
                GalbemexPayment = 9026,
                GalbemexServicesDebtCollection = 9024,
                GalbemexServicesPaymentTransfer = 9023,
                Zdata = 9025
            }

            /// <summary>
            /// Remittance 9129, Debiting 9130 and RemittanceDebiting 9131 are three separate values
            /// of a type without the Flags attribute.
            /// </summary>
            public enum BankPaymentType
            {
                Debiting = 9130,
                Remittance = 9129,
                RemittanceDebiting = 9131
            }

            /// <summary>
            /// GoToWindow 9156, GoToPageElement 9157, ExecuteCommand 9158, OpenCustomDialog 9159.
            /// </summary>
            public enum ButtonAction
            {
                ExecuteCommand = 9158,
                GoToPageElement = 9157,
                GoToWindow = 9156,
                OpenCustomDialog = 9159
            }

            /// <summary>
            /// BelowPicture 9119, RightForPicture 9120, LeftForPicture 9121, OverPicture 9122,
            /// OnTopOfPicture 9123. OverPicture and OnTopOfPicture are distinct numbers.
            /// </summary>
            public enum ButtonTextPlacement
            {
                BelowPicture = 9119,
                LeftForPicture = 9121,
                OnTopOfPicture = 9123,
                OverPicture = 9122,
                RightForPicture = 9120
            }

            /// <summary>
            /// Uses 9268 to 9272: CalculateProductionStartAndCosts, CalculateProductionStart,
            /// PreCalculationCosts, LockForPreCalculation, RecalcLockedOrders. The combined
            /// calculation takes a lower number than the start-only calculation.
            /// </summary>
            public enum CalculationProductionStartCosts
            {
                CalculateProductionStart = 9269,
                CalculateProductionStartAndCosts = 9268,
                LockForPreCalculation = 9271,
                PreCalculationCosts = 9270,
                RecalcLockedOrders = 9272
            }
        }
    } 
}
