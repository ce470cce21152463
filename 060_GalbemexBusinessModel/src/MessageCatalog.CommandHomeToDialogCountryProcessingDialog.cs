/*
 * Declares named integer constants, grouped into enums nested under the partial classes
 * MessageCatalog.Command and MessageCatalog.Dialog. Nothing here runs, so the only effect is the
 * fixed number each member carries. The Command enums cover Home, PrintPreview, Ribbon and
 * SearchPane, and most of their names come in pairs with a Description member. The Dialog enums,
 * one per dialog, hold mostly plain field or option names. Since MessageCatalog and both nested
 * classes are partial, other files can declare more enums in the same scopes, so a new enum name
 * must not clash with one declared there. Code that needs a number casts the member, for example
 * (int)MessageCatalog.Command.Home.Copy gives 3568.
 */
using System;

namespace Galbemex.BusinessModel
{
#pragma warning disable 1591

	public sealed partial class MessageCatalog
	{
		public sealed partial class Command
		{
			/// <summary>
			/// Commands are listed alphabetically by name, not by value, and each is paired with a
			/// Description member one higher: Copy is 3568 and CopyDescription is 3569, Delete is
			/// 3572 and DeleteDescription is 3573. The numbers are set explicitly, so reordering
			/// the lines changes no value, and the pairing holds by number rather than by position.
			/// </summary>
			public enum Home : int
			{
				/// <summary>
				/// Each member here has an explicit initializer. A member added without one takes
				/// the previous member's value plus one, so a name inserted right after AddSearch
				/// would silently become 3599 and collide with AddSearchDescription. New members
				/// therefore need their own explicit value.
				/// </summary>
				AddSearch = 3598,
				AddSearchDescription = 3599,
				Back = 3482,
				BackDescription = 3483,
				Bankx = 3465,
				BankxDescription = 3466,
				ClearSearch = 3600,
				ClearSearchDescription = 3601,
				Company = 3443,
				CompanyDescription = 3444,
				CompleteInitialization = 3588,
				CompleteInitializationDescription = 3589,
				ConvertCharacters = 3475,
				ConvertCharactersDescription = 3476,
				Copy = 3568,
				CopyDescription = 3569,
				/// <summary>
				/// CountRows 3608 and CountRowsDescription 3609 follow the same pattern. The
				/// sorting and paging commands listed further down sit just above this value, so
				/// only the numbers, not the line order, show which entries belong together.
				/// </summary>
				CountRows = 3608,
				CountRowsDescription = 3609,
				Cut = 3566,
				CutDescription = 3567,
				Delete = 3572,
				DeleteDescription = 3573,
				DeleteRow = 3576,
				DeleteRowDescription = 3577,
				DocumentCenter = 3463,
				DocumentCenterDescription = 3464,
				DownOnEnter = 3590,
				DownOnEnterDescription = 3591,
				EdiClock = 3449,
				EdiClockDescription = 3450,
				Export = 3451,
				ExportDescription = 3452,
				/// <summary>
				/// The navigation commands pair up the same way: FirstField is 3532 with
				/// description 3533, and FirstRow is 3534 with 3535. Even though FirstResultSet is
				/// listed between them, its pair is 3536/3537.
				/// </summary>
				FirstField = 3532,
				FirstFieldDescription = 3533,
				FirstResultSet = 3536,
				FirstResultSetDescription = 3537,
				FirstRow = 3534,
				FirstRowDescription = 3535,
				Forward = 3494,
				ForwardDescription = 3495,
				Import = 3445,
				ImportDescription = 3446,
				Indexes = 3455,
				IndexesDescription = 3456,
				Insert = 3574,
				InsertDescription = 3575,
				LastField = 3558,
				LastFieldDescription = 3559,
				LastResultSet = 3562,
				LastResultSetDescription = 3563,
				LastRow = 3560,
				LastRowDescription = 3561,
				/// <summary>
				/// LookUp (3578) is listed before LookUpAll (3580), while LookUpDescription (3579)
				/// comes after LookUpAllDescription (3581). This is the alphabetical listing at
				/// work, so to find a command's partner add one to its value rather than reading
				/// the next line.
				/// </summary>
				LookUp = 3578,
				LookUpAll = 3580,
				LookUpAllDescription = 3581,
				LookUpDescription = 3579,
				Memo = 3592,
				MemoDescription = 3593,
				NextField = 3548,
				NextFieldDescription = 3549,
				NextHorizontalPage = 3550,
				NextHorizontalPageDescription = 3551,
				NextPage = 3500,
				NextPageDescription = 3501,
				NextPageElement = 3502,
				NextPageElementDescription = 3503,
				NextPane = 3498,
				NextPaneDescription = 3499,
				NextResultSet = 3556,
				NextResultSetDescription = 3557,
				NextRow = 3552,
				NextRowDescription = 3553,
				NextVerticalPage = 3554,
				NextVerticalPageDescription = 3555,
				NextWindow = 3496,
				NextWindowDescription = 3497,
				PageLabel = 3490,
				PageLabelDescription = 3491,
				ParameterValues = 3606,
				ParameterValuesDescription = 3607,
				Paste = 3570,
				PasteDescription = 3571,
				PreviousField = 3538,
				PreviousFieldDescription = 3539,
				PreviousHorizontalPage = 3540,
				PreviousHorizontalPageDescription = 3541,
				/// <summary>
				/// These Previous commands share names with PrintPreview members below, but they
				/// are different constants. Home.PreviousPage is 3488, while
				/// PrintPreview.PreviousPage is 3341, and the two cannot be compared without
				/// casting to int.
				/// </summary>
				PreviousPage = 3488,
				PreviousPageDescription = 3489,
				PreviousPageElement = 3492,
				PreviousPageElementDescription = 3493,
				PreviousPane = 3486,
				PreviousPaneDescription = 3487,
				PreviousResultSet = 3546,
				PreviousResultSetDescription = 3547,
				PreviousRow = 3542,
				PreviousRowDescription = 3543,
				PreviousVerticalPage = 3544,
				PreviousVerticalPageDescription = 3545,
				PreviousWindow = 3484,
				PreviousWindowDescription = 3485,
				/// <summary>
				/// ProcessingSign2faPayment (10705) and its description (10706) lie far above the
				/// other Home values, which fall between 3443 and 3616. Any check that assumes a
				/// contiguous range for this enum would reject them, but the plus-one pairing still
				/// holds.
				/// </summary>
				ProcessingSign2faPayment = 10705,
				ProcessingSign2faPaymentDescription = 10706,
				RefreshActualLevel = 3504,
				RefreshActualLevelDescription = 3505,
				RefreshAllWindows = 3510,
				RefreshAllWindowsDescription = 3511,
				RefreshPageElement = 3506,
				RefreshPageElementDescription = 3507,
				RefreshWindow = 3508,
				RefreshWindowDescription = 3509,
				RegenerateIndexes = 3457,
				RegenerateIndexesDescription = 3458,
				RepeatValue = 3584,
				RepeatValueDescription = 3585,
				Reporting = 3461,
				ReportingDescription = 3462,
				/// <summary>
				/// This member, with value 3602, shares its name with the enum type
				/// Command.SearchPane declared below. Inside Command, an unqualified SearchPane
				/// names the enum type, so this constant must be written as Home.SearchPane.
				/// </summary>
				SearchPane = 3602,
				SearchPaneDescription = 3603,
				SearchRow = 3596,
				SearchRowDescription = 3597,
				Select = 3512,
				SelectDescription = 3513,
				SelectDownwards = 3522,
				SelectDownwardsDescription = 3523,
				Selection = 3604,
				SelectionDescription = 3605,
				SelectToLeft = 3524,
				SelectToLeftDescription = 3525,
				SelectToRight = 3526,
				SelectToRightDescription = 3527,
				SelectToTheBeginningOfTheRow = 3528,
				SelectToTheBeginningOfTheRowDescription = 3529,
				SelectToTheEndOfTheRow = 3530,
				SelectToTheEndOfTheRowDescription = 3531,
				SelectUpwards = 3520,
				SelectUpwardsDescription = 3521,
				SelectWholeColumn = 3518,
				SelectWholeColumnDescription = 3519,
				SelectWholeRow = 3516,
				SelectWholeRowDescription = 3517,
				SelectWholeTable = 3514,
				SelectWholeTableDescription = 3515,
				SessionsProcessesLocks = 3459,
				SessionsProcessesLocksDescription = 3460,
				SieExport = 3479,
				SieExportDescription = 3480,
				SieImport = 3477,
				SieImportDescription = 3478,
				/// <summary>
				/// Sort is 3615 and SortDescription is 3616, yet alphabetical order places Sort
				/// before SortAscending (3611) and SortDescription after SortDescendingDescription
				/// (3614).
				/// </summary>
				Sort = 3615,
				SortAscending = 3611,
				SortAscendingDescription = 3612,
				SortDescending = 3613,
				SortDescendingDescription = 3614,
				SortDescription = 3616,
				SqlLog = 3453,
				SqlLogDescription = 3454,
				StartProcessing = 3469,
				StartProcessingDescription = 3470,
				StartProgram = 3467,
				StartProgramDescription = 3468,
				SuggestValue = 3586,
				SuggestValueDescription = 3587,
				Texts = 3471,
				TextsDescription = 3472,
				UseLookUp = 3582,
				UseLookUpDescription = 3583,
				ValidateData = 3447,
				ValidateDataDescription = 3448,
				ViewAscii = 3473,
				ViewAsciiDescription = 3474
			}

			/// <summary>
			/// The print preview commands use the same plus-one pairing: ZoomIn 3330/3331, OnePage
			/// 3334/3335, up to ClosePrintPreview 3344/3345. NextPage here is 3339, distinct from
			/// Home.NextPage at 3500, because each enum type scopes its own names.
			/// </summary>
			public enum PrintPreview : int
			{
				ClosePrintPreview = 3344,
				ClosePrintPreviewDescription = 3345,
				NextPage = 3339,
				NextPageDescription = 3340,
				OnePage = 3334,
				OnePageDescription = 3335,
				PreviousPage = 3341,
				PreviousPageDescription = 3342,
				TwoPages = 3336,
				TwoPagesDescription = 3337,
				ZoomIn = 3330,
				ZoomInDescription = 3331,
				ZoomOut = 3332,
				ZoomOutDescription = 3333
			}

			/// <summary>
			/// AdaptQuickAccessToolbar (4592) is the one Ribbon member without a Description
			/// partner. Every other name here is paired with the next value, for example
			/// AddToQuickAccessToolbar 4595 and AddToQuickAccessToolbarDescription 4596.
			/// </summary>
			public enum Ribbon : int
			{
				AdaptQuickAccessToolbar = 4592,
				AddToQuickAccessToolbar = 4595,
				AddToQuickAccessToolbarDescription = 4596,
				MinimizeRibbon = 4601,
				MinimizeRibbonDescription = 4602,
				PlaceQuickAccessToolbarAboveTheRibbon = 4599,
				PlaceQuickAccessToolbarAboveTheRibbonDescription = 4600,
				PlaceQuickAccessToolbarBelowTheRibbon = 4597,
				PlaceQuickAccessToolbarBelowTheRibbonDescription = 4598,
				RemoveFromQuickAccessToolbar = 4593,
				RemoveFromQuickAccessToolbarDescription = 4594
			}

			/// <summary>
			/// The search pane operators and separators pair up the same way, for example
			/// EqualToOperator 4612/4613 and LessThanOperator 4616/4617. A lookup that adds one to
			/// a command value to reach its description works for each pair shown in this enum.
			/// </summary>
			public enum SearchPane : int
			{
				DecimalSeparator = 4628,
				DecimalSeparatorDescription = 4629,
				EqualToOperator = 4612,
				EqualToOperatorDescription = 4613,
				FieldChooser = 4604,
				FieldChooserDescription = 4605,
				GreaterThanOperator = 4620,
				GreaterThanOperatorDescription = 4621,
				GreaterThanOrEqualToOperator = 4622,
				GreaterThanOrEqualToOperatorDescription = 4623,
				IntervalSeparator = 4624,
				IntervalSeparatorDescription = 4625,
				LessThanOperator = 4616,
				LessThanOperatorDescription = 4617,
				LessThanOrEqualToOperator = 4618,
				LessThanOrEqualToOperatorDescription = 4619,
				ListSeparator = 4626,
				ListSeparatorDescription = 4627,
				MoveDown = 4608,
				MoveDownDescription = 4609,
				MoveUp = 4606,
				MoveUpDescription = 4607,
				NotEqualToOperator = 4614,
				NotEqualToOperatorDescription = 4615,
				RelationalOperator = 4610,
				RelationalOperatorDescription = 4611
			}

		}

		public sealed partial class Dialog
		{
			/// <summary>
			/// The Dialog enums hold single names with no Description partner, apart from one pair
			/// in BizwebDialog. No member in any enum of this file is zero, so default(AboutBox),
			/// or an unassigned field of one of these types, holds 0, which matches no name;
			/// ToString then returns "0".
			/// </summary>
			public enum AboutBox : int
			{
				SerialNo = 5638,
				ThisProductIsLicensedTo = 5637,
				/// <summary>
				/// VersionNo is listed last but has the lowest value, 5636, followed by
				/// ThisProductIsLicensedTo at 5637 and SerialNo at 5638.
				/// </summary>
				VersionNo = 5636
			}

			public enum AcPeriodProcessing : int
			{
				ExceptPeriodizing = 5634,
				PhysicalPeriodCreated = 5635
			}

			/// <summary>
			/// A member named Type is allowed here because it is always reached through its enum,
			/// as Dialog.AccessRegulation.Type (4710). It therefore does not conflict with
			/// System.Type from the using directive.
			/// </summary>
			public enum AccessRegulation : int
			{
				Access = 4711,
				Columns = 4709,
				Delete = 4716,
				FromAccessGroupNo = 4717,
				Insert = 4714,
				Read = 4712,
				Table = 4707,
				Tables = 4708,
				Type = 4710,
				Update = 4715,
				Write = 4713
			}

			/// <summary>
			/// The member AccountCosts has the same name as its enum, which C# permits; the full
			/// form is Dialog.AccountCosts.AccountCosts with value 6282. Accounts.Accounts (4880)
			/// and AgeDistribution.AgeDistribution (4862) follow the same pattern.
			/// </summary>
			public enum AccountCosts : int
			{
				AccountCosts = 6282,
				CorrectionVouchers = 6281,
				DirectUpdate = 6286,
				IgnoreProcessingMethodExcludeFromAccounting = 6284,
				Produce = 6280,
				SetOnlyStatus = 6283,
				/// <summary>
				/// ValuteDate and DirectUpdate recur in many dialog enums, each time with its own
				/// value. ValuteDate is 6285 here, 6290 in AccountTempStockValue and 7031 in
				/// AccountInterestSuggestionDialog, so code handling several dialogs cannot treat
				/// one shared number as meaning ValuteDate.
				/// </summary>
				ValuteDate = 6285
			}

			public enum AccountGroupTree : int
			{
				AccountGroup = 8169
			}

			public enum AccountInterestSuggestionDialog : int
			{
				DirectUpdate = 7032,
				ValuteDate = 7031
			}

			public enum AccountLines : int
			{
				ExternalProcessing = 7159,
				Grouping = 7154,
				None = 7155,
				OmitIfNotSpecifying = 7157,
				OmitSumIfNoValue = 7158,
				SkipInGalbemexReporting = 7160,
				Specify = 7156
			}

			public enum AccountProcessingDialog : int
			{
				BlockDelete = 6854,
				ExternalProcessing = 6852,
				NotShowInPeriodizingDialog = 6851,
				SpecifyTransactionsFromExternalSystem = 6853,
				VoucherRegistation = 6850
			}

			public enum AccountSeriesProcessingDialog : int
			{
				AccountNoSeriesProc = 6839,
				ExcludeFromLookup = 6840
			}

			public enum AccountStatementAndBalanceListGeneralPage : int
			{
				CompareWithGeneralLedger = 4852,
				IncludeBalances = 4850,
				ReadBalancesAtOnce = 4849,
				ViewNet = 4851
			}

			public enum AccountTempStockValue : int
			{
				AccountReverseTempStockValue = 6289,
				AccountTempStockValue = 6288,
				DirectUpdate = 6291,
				Produce = 6287,
				ValuteDate = 6290
			}

			/// <summary>
			/// Most members fall between 5519 and 5552, but ElectronicServicesTaxSettlement is
			/// 10713 and SetValueDateOnCostCorrectionEqualInvoiceAccountingDate is 10796. A range
			/// check built from the lowest and highest member near the others would exclude those
			/// two.
			/// </summary>
			public enum Accounting : int
			{
				AccountCostsDirectUpdate = 5530,
				AccountingDirectUpdateNoChanges = 5529,
				AccountTempOnFinalProduction = 5546,
				AccountTempStockValueDirectUpdate = 5531,
				AccountTempStockValueOnPurchase = 5543,
				AccountTempStockValueOnSales = 5538,
				ActivateCapitalAssetDirectUpdate = 5533,
				AutomaticBatchUpdateForWorkflow = 5536,
				AutomaticCostCorrection = 5549,
				CorrectionStockBalance = 5548,
				CostOnAdjustmentInternalIssue = 5541,
				CostOnFurtherProcessing = 5542,
				CostOnProductionWhenApproval = 5544,
				CostOnProductionWhenFinishing = 5545,
				CostStockDiscardOnHire = 5539,
				CostStockDiscardOnLoan = 5540,
				DirectOnTaxAccounts = 5528,
				ElectronicServicesTaxSettlement = 10713,
				Finance = 5550,
				InterestComputation = 5521,
				InterestSuggestionDirectUpdate = 5534,
				InternalInvoicingDirectUpdate = 5532,
				InvoiceReceive = 5523,
				Invoicing = 5519,
				InvoicingCashOrder = 5520,
				Logistics = 5537,
				Miscellaneous = 5551,
				ReminderAndInterestFee = 5522,
				Remittance = 5524,
				SetValueDateOnCostCorrectionEqualInvoiceAccountingDate = 10796,
				StockConsistencyControlOnPostings = 5552,
				StockTransfer = 5547,
				SysAdmCanChange = 5535,
				TaxAccounting = 5526,
				TaxSettlement = 5525,
				ThruTaxCodes = 5527
			}

			public enum Accounts : int
			{
				Accounts = 4880,
				ExchangeRates = 4884,
				Flow = 4889,
				GeneralLedgerAccountsString = 4892,
				Include = 4883,
				IncludeAccounts = 4881,
				IncludeBalanceSheetAccounts = 4886,
				IncludeOnlyAccountsWithObFlowOrCb = 4891,
				IncludeProfitAndLossAccounts = 4885,
				IncomingBalance = 4888,
				OmitAccountsWithout = 4887,
				OutwardBalance = 4890,
				UseName2 = 4882
			}

			public enum ActivateProperty : int
			{
				DirectUpdate = 6724,
				TaxCode = 6722,
				ValuteDate = 6723
			}

			public enum AddAttachmentDialog : int
			{
				Add = 8185,
				AttachToOrderDocuments = 8184,
				Description = 8183,
				FileName = 8182,
				Title = 8181
			}

			public enum AddLinesOnOrders : int
			{
				Date = 5397,
				NewValues = 5396,
				Number = 5399,
				ProductNo = 5398
			}

			public enum AddressStatusDialog : int
			{
				TransferredToActor = 6683
			}

			public enum AgeDistribution : int
			{
				AgeDistribution = 4862,
				Date = 4864,
				DueDate = 4865,
				InvoiceDate = 4866,
				NoOfDays = 4863
			}

			public enum AgreementStatusDialog : int
			{
				AgreementLocked = 6923,
				AgreementStatus = 6916,
				CombinationFailure = 6925,
				Completed = 6922,
				CreditWarningOrBlocked = 6924,
				IncludedInMotionBalance = 6926,
				OkToTransferToOrder = 6917,
				OkToTransferToWage = 6918,
				OverriddenPrice = 6929,
				PriceFetched = 6928,
				TimeScheduleApproved = 6920,
				TimeScheduleApprovedByUser = 6927,
				TransferredToOrder = 6919,
				TransferredToWage = 6921
			}

			public enum AltinnProcessingMethods : int
			{
				GroupPinOn = 7296,
				PinOnMail = 7298,
				PinOnSms = 7297
			}

			public enum ApplicationIconDialog : int
			{
				ApplicationIcon = 6871,
				DocumentCenter = 6878,
				Email = 6872,
				Excel = 6874,
				Html = 6876,
				Image = 6877,
				Other = 6880,
				Pdf = 6875,
				Tiff = 6879,
				Word = 6873
			}

			public enum AppointmentLiaison : int
			{
				CreateLiaison = 6016,
				ShowAll = 6017
			}

			public enum Approval : int
			{
				Accounting = 4934,
				AccountRemittance = 4938,
				AfterProcessing = 4937,
				Approval = 4927,
				CustomerNo = 4929,
				Delete = 4933,
				DirectUpdate = 4940,
				DocumentNo = 4931,
				Fee = 4935,
				InterestNote = 4936,
				Next = 4932,
				Skip = 4928,
				SupplierNo = 4930,
				ValuteDate = 4939
			}

			public enum ApproveTimeScheduleDialog : int
			{
				ApproveTimeSchedule = 6933,
				FromDate = 6938,
				FromPeriod = 6940,
				LastWageRunNo = 6943,
				MoveCurrentPeriod = 6935,
				Process = 6931,
				ResourceName = 6932,
				Selection = 6937,
				SuspendPeriod = 6936,
				ToDate = 6939,
				ToPeriod = 6941,
				TransferToWage = 6934,
				TsGroup = 6930,
				WageFileName = 6944,
				WageProperties = 6942
			}

			public enum AssociateInfProcessingDialog : int
			{
				CustomerProject = 7027,
				InactiveInExternalSystem = 7029,
				MemberCard = 7028
			}

			public enum AssociateProcessingDialog : int
			{
				BankAccount = 7014,
				BlockBankAccount = 7015,
				BlockBusinessNo = 7013,
				BlockDelete = 7017,
				BusinessNo = 7012,
				Center = 7001,
				Customer = 7004,
				CustomerBlocked = 7020,
				DeliveryToActor = 7006,
				DeliveryToActorBlocked = 7022,
				EanLocationUsage = 7003,
				ExcludeFromGalbemexMobile = 7018,
				ExcludeFromGalbemexOnDemand = 7019,
				ExternalProcessing = 7016,
				InactiveInExternalSystem = 7011,
				InvoiceCustomer = 7005,
				InvoiceCustomerBlocked = 7021,
				LiaisonActor = 7009,
				/// <summary>
				/// LiaisonActor2 (7010) and LiaisonActor2Blocked (7026) are separate constants from
				/// LiaisonActor (7009) and LiaisonActorBlocked (7025). The Blocked members form
				/// their own run from 7020 to 7026 rather than sitting next to the names they
				/// mirror.
				/// </summary>
				LiaisonActor2 = 7010,
				LiaisonActor2Blocked = 7026,
				LiaisonActorBlocked = 7025,
				PlAccountant = 6996,
				PlDocumentManager = 6995,
				PlDocumentProcessor = 6994,
				PlEmailWarning = 6997,
				SendToActor = 7008,
				SendToActorBlocked = 7024,
				Supplier = 7007,
				SupplierBlocked = 7023,
				User = 7002,
				UserInExternalSystem3 = 6999,
				UserInExternalSystem4 = 7000,
				UserInTimeEase = 6993,
				UserInZpider = 6998
			}

			public enum AttachToCalendar : int
			{
				Date = 6680,
				FromDate = 6681,
				ToDate = 6682
			}

			public enum AutoinvoiceDocDeliveryDialog : int
			{
				AssociateNo = 8196,
				BannerText = 8200,
				Cancel = 8199,
				CompanyNo = 8194,
				CustomerNo = 8192,
				Name = 8193,
				SelectAll = 8197,
				Selected = 8195,
				Update = 8198,
				WindowText = 8201
			}

			public enum AutoinvoiceProcessing : int
			{
				AutoInvoice = 10850,
				DoNotSendCidToAutoInvoice = 10852,
				OverrideDocumentDeliveryWithAutoinvoice = 10854,
				PrintoutIfAutoInvoiceEmailAddressFieldIsBlank = 10851
			}

			public enum AutomaticEntriesOnPeriodMotions : int
			{
				DirectUpdate = 4965,
				FromYearAndPeriod = 4963,
				PeriodInterval = 4962,
				ToYearAndPeriod = 4964
			}

			public enum BalanceProcessingDialog : int
			{
				AllPeriods = 6849
			}

			public enum BankAccountProcessing : int
			{
				ClientResponsibilityAccountNo = 6727,
				ConvertClientInterestToStandardCurrency = 6729,
				CreatedByConvertx = 6730,
				CreatedByWorkflow = 6731,
				ExceptDirectDebiting = 6726,
				ExceptRemittance = 6725,
				ZpiderCreditCard = 6728
			}

			public enum BankPartnerEftStatus : int
			{
				AllowNegativeValues = 6802,
				AlwaysUsePostgiroIfExists = 6803,
				CancelPaymentsNotTransferedOnPayment = 6787,
				CancelPaymentsOnRefuse = 6788,
				CollectedTransactions = 6806,
				DatabaseIntegation = 6780,
				Denmark = 6805,
				DirectUpdateOfSettlingConvertx = 6782,
				DomesticRemittanceToForeignCountries = 6790,
				EstimatedTransferIsPaymentDateForAllTransactions = 6778,
				FeesIncludedInAmount = 6793,
				FeesInForeignCurrency = 6796,
				FeesPrRecord = 6794,
				GetCurrencyExchangRate = 6786,
				NoDebitBalance = 6789,
				NotPostFees = 6795,
				NumericDeclCodes = 6804,
				OnlyOneInvoicePerTransaction = 6800,
				PaymentSuggestion = 6777,
				PostFeeInCurrency = 6791,
				Posting = 6792,
				ProcessActiveSettlingAtRemittance = 6784,
				RemittedActiveFirm = 6783,
				SetExtraTextOnPaymentPost = 6779,
				ShortMessageToReceiver = 6807,
				Sweden = 6801,
				Telepay = 6799,
				UpdateBankaccountFromConvertx = 6785,
				UseBankReferenceDomestic = 6797,
				UseBankReferenceForeignCountries = 6798,
				UseDatabaseConnectionForZdata = 6781
			}

			public enum BankProcessing : int
			{
				AccessAndProcessing = 6241,
				Asp = 6242,
				Formats = 6249,
				OverrideFileNoBackup = 6245,
				SelectAllAccessableImportsAsStandard = 6251,
				SelectAllExportedTransactionAsStandard = 6252,
				SelectAllImportedTransactionAsStandard = 6253,
				ShowImportsWithNoFiles = 6250,
				ShowSingleTransactionGrid = 6247,
				SplitReportsOneRecordPrPage = 6248,
				TransferAutomaticAtRemittance = 6244,
				UseOnlyUserAccessTable = 6243,
				ViewingAndReports = 6246
			}

			public enum BatchProcessing : int
			{
				BatchDiffExclVat = 6408,
				CopyDescToNewLines = 6407,
				VoucherEntry = 6406
			}

			public enum BatchUpdateCheckFlagsValidatingFlags : int
			{
				CheckRespUnits = 6399,
				SumInsidePeriod = 6400
			}

			/// <summary>
			/// NoOfCredit (7219) and NoOfCreditDescription (7220) are the only plus-one pair among
			/// the Dialog enums shown. Every Retcode member appears here as its own constant, for
			/// example RetcodeAccessDenied 7248, separate from the plain AccessDenied at 7243.
			/// </summary>
			public enum BizwebDialog : int
			{
				AccessDenied = 7243,
				AddressIntegrationTemplateNotFound = 7253,
				All = 7205,
				AnErrorOccurred = 7241,
				BizwebLabel = 7235,
				BizwebLoginError = 7251,
				BusinessLabel = 7238,
				Cancel = 7206,
				CompanyDetails = 7207,
				CompanyNo = 7208,
				CouldNotLogOnToServer = 7209,
				DataInBizweb = 7236,
				DataInBusiness = 7237,
				Email = 7210,
				ErrorMessage = 7211,
				ErrorMessageBizwebField = 7246,
				FinancialKeyFigures = 7213,
				Finish = 7214,
				Information = 7212,
				InvalidSearchId = 7245,
				InvalidUserNamePassword = 7242,
				LastReportedAccountingDate = 7215,
				LastReportedAccountingUpdated = 7216,
				Name = 7217,
				Next = 7218,
				NoCompaniesFound = 7240,
				NoOfCredit = 7219,
				NoOfCreditDescription = 7220,
				NoOfEmployees = 7221,
				PostalAddress = 7222,
				PostCode = 7223,
				PostOffice = 7224,
				Previous = 7225,
				PunchCardConsumed = 7244,
				ResultBeforeTax = 7226,
				RetcodeAccessDenied = 7248,
				RetcodeCouldNotLaunchCustomDialog = 7250,
				RetcodeCouldNotLaunchCustomExtensionManager = 7249,
				RetcodeInvalidUserNamePassword = 7247,
				Search = 7239,
				SelectCompany = 7227,
				StatusCodeDefinition = 7228,
				Telefax = 7229,
				Telephone = 7230,
				Turnover = 7231,
				VisitPostalAddress = 7232,
				VisitPostCode = 7233,
				WebAddress = 7234,
				Wildcard = 7252
			}

			public enum BookingStatusDialog : int
			{
				Booked = 6910,
				BookingStatus = 6907,
				Free = 6908,
				PartlyBooked = 6909
			}

			/// <summary>
			/// Ok (10679) and Cancel (10680) in this enum are different constants from
			/// CommonPushbuttons.Ok (4634) and CommonPushbuttons.Cancel (4635). The same button
			/// label therefore carries a different number depending on which enum is used.
			/// </summary>
			public enum CalculatorDialog : int
			{
				Calculator = 10678,
				Cancel = 10680,
				Expression = 10681,
				FailedToEvaluate = 10683,
				NegativeInfinity = 10684,
				Ok = 10679,
				PositiveInfinity = 10685,
				Result = 10682
			}

			public enum Campaigns : int
			{
				InfoCode = 5947
			}

			public enum CashBundleHandling : int
			{
				Combinations = 6748,
				CustomerNo = 6749,
				InvoiceCustomerNo = 6751,
				JoinCashOrderBatches = 6747,
				RespUnitX = 6753,
				SellerNo = 6750,
				ValuteDate = 6752
			}

			public enum ChangeAgreementTime : int
			{
				Before = 6007,
				DayPriority = 6015,
				Done = 6006,
				MarkedRows = 6005,
				NoOfDays = 6010,
				NoOfHours = 6012,
				Priority = 6014,
				Snooze = 6013,
				ToDay = 6009,
				ToTime = 6011,
				WhatTime = 6008
			}

			/// <summary>
			/// ChangeLayout (4757–4758) and ChangeLayoutOld (4753–4756) are independent enums with
			/// adjacent values. A member moved from one to the other keeps its explicit number, so
			/// the move would not change any cast value.
			/// </summary>
			public enum ChangeLayout : int
			{
				Delete = 4758,
				PageElements = 4757
			}

			public enum ChangeLayoutOld : int
			{
				Level = 4753,
				PageElement = 4756,
				Window = 4755,
				Workspace = 4754
			}

			public enum ChangePassword : int
			{
				ConfirmPassword = 5641,
				NewPassword = 5640,
				OldPassword = 5639
			}

			public enum ChangeStandardCurrency : int
			{
				ConvertionFactor = 6322,
				ConvertValues = 6321,
				MakeBatchWithDifferences = 6323,
				NewStandardCurrencyNo = 6320,
				OldStandardCurrencyNo = 6319,
				RegenerateAccountingBalances = 6324
			}

			public enum CidProcessing : int
			{
				AccountAndAmountEqSumInvoice = 6229,
				BankTransPrArchive = 6232,
				BankTransPrDate = 6231,
				BankTransPrTransReference = 6233,
				CheckCidWhenReading = 6217,
				CheckForInvoicenoInCid = 6218,
				Cid = 6204,
				CreateBatchFromConvertx = 6211,
				CustomerAndAmountEqOneInvoice = 6227,
				InvoicenoEqOneInvoice = 6225,
				InvoiceNoFirst = 6208,
				LengthDigit = 6206,
				Lookup = 6219,
				Matching = 6224,
				NotLeadingZeroesInCustomerNo = 6205,
				PaymentSuggestion = 6214,
				PostDifferencePrRecord = 6235,
				Posting = 6230,
				PostRestInOwnTransWhenMissingRef = 6234,
				ProcImportFromConvertx = 6237,
				ReferenceAndLookup = 6216,
				RemitIfGiroNo = 6215,
				SearchInOpenEntries = 6220,
				SearchInOpenShipments = 6222,
				SearchInShipments = 6223,
				SearchInTransactions = 6221,
				ShowOnlySumForOcr = 6238,
				SoloReferencePayments = 6207,
				TransinfoCustomerAmountEqSumInvoice = 6228,
				TransInfoEqSumInvoice = 6226,
				UpdateGiroNoFromConvertx = 6210,
				UseCrossReferenceWhenRemittance = 6239,
				UseCrossReferenceWithPayments = 6240,
				UseCustomernoAsCid = 6212,
				UseDifferenceAccount = 6236,
				UseInvoicenoAsCid = 6213,
				ZdataPrepaymentCheck = 6209
			}

			public enum ClientProcessing : int
			{
				ClientProcessing = 4867
			}

			public enum CombinationMatrixProcessing : int
			{
				Not = 6768
			}

			public enum Combinations : int
			{
				AccountType = 6764,
				EmployeeNo = 6766,
				ProductNo = 6767,
				RespUnitX = 6765
			}

			public enum CommonProcessing : int
			{
				AllowAsynchronousDatabaseAccess = 6773,
				CollectUnusedNumbers = 6770,
				Database = 6772,
				IntegratedWithMasterDataManagement = 10855,
				IntegratedWithOdp = 10815,
				OnDemandPlatform = 10816,
				ReuseUnusedNumbers = 6771,
				UnusedOrReservedNumbers = 6769
			}

			/// <summary>
			/// These shared button names span 4634 to 4642 in a non-alphabetical value order: Ok is
			/// 4634, Cancel 4635, Yes 4636, All 4637, No 4638, None 4639, Browse 4640, Remember
			/// 4641 and Close 4642.
			/// </summary>
			public enum CommonPushbuttons : int
			{
				All = 4637,
				Browse = 4640,
				Cancel = 4635,
				Close = 4642,
				No = 4638,
				None = 4639,
				Ok = 4634,
				Remember = 4641,
				Yes = 4636
			}

			public enum CompanyCounters : int
			{
				AgreementReferenceNo = 4699,
				BankRunNo = 4687,
				CurrencyCorrectionNo = 4701,
				Dde = 4694,
				DebtCollectionRunNo = 4700,
				DirectDebitingRunNo = 4684,
				EdocumentOut = 4703,
				ElectronicServicesVatReportNo = 10712,
				FactoringRunNo = 4685,
				FileNo = 4692,
				Files = 4691,
				Memo = 4695,
				PickListRunNo = 4683,
				PrintOut = 4697,
				ReferenceNo = 4698,
				RemittanceRunNo = 4686,
				ReserveVoucherNo = 4690,
				RunNo = 4682,
				VatReportNo = 4688,
				VoucherNo = 4689,
				WageRunNo = 4702,
				WebPage = 4696,
				XmlEdiDocumentOut = 4704,
				Year = 4693
			}

			public enum Compress : int
			{
				Date = 6183,
				IncludeRespUnits = 6184
			}

			public enum ComputeConfirmedDeliveryDate : int
			{
				ComputeOn = 6163,
				DontFillOutConfirmedDeliveryDateOnEntry = 6158,
				DontFillOutDesiredDeliveryDateOnEntry = 6157,
				DontGetTimeFieldsAgain = 6159,
				DontMoveConfirmedDeliveryDateEarlierOnOrder = 6160,
				EntryOfDesiredDeliveryDateAndQuantity = 6164,
				OverwriteNonBlankConfirmedDeliveryDates = 6167,
				Processings = 6156,
				SavingOfInsertedOrChangedOrderLines = 6165,
				UpdateOrderHeadWithDatesFromOrderLines = 6161,
				UseLatestInsteadOfEarliestDate = 6162,
				UseOfTheResaveCommand = 6166
			}

			/// <summary>
			/// Each Repaint member sits one above the condition it shares a name with: And 5683 and
			/// RepaintAnd 5684, Or 5685 and RepaintOr 5686, BitsOn 5703 and RepaintBitsOn 5704,
			/// BitsOff 5705 and RepaintBitsOff 5706.
			/// </summary>
			public enum Conditions : int
			{
				And = 5683,
				BitsOff = 5705,
				BitsOn = 5703,
				Column = 5688,
				ConditionsForTablePageElement = 5682,
				CurrentDate = 5691,
				CurrentTime = 5692,
				DataVersionBefore5 = 5711,
				FirmDecimalVariable = 5700,
				FirmDependent = 5695,
				FirmIntegerVariable = 5699,
				FirmStringVariable = 5701,
				FromUserTable = 5689,
				IncludeInSearchPanel = 5712,
				Namespace = 5694,
				Not = 5687,
				Or = 5685,
				Parameter = 5702,
				ParanthesesAfterCondition = 5709,
				ParanthesesAfterExpressionX = 5710,
				RepaintAnd = 5684,
				RepaintBitsOff = 5706,
				RepaintBitsOn = 5704,
				RepaintOr = 5686,
				SystemDecimalVariable = 5697,
				SystemIntegerVariable = 5696,
				SystemStringVariable = 5698,
				TextWithWildcards = 5708,
				Value = 5690,
				Variable = 5693,
				Wildcards = 5707
			}

			public enum ConfirmedSent : int
			{
				Date = 5400,
				OverwriteNonBlankDates = 5403,
				ReserveAgainstAllOrders = 5402,
				TransportTime = 5401
			}

			public enum ConvertCharacters : int
			{
				Add = 5872,
				Characters = 5868,
				Database = 5866,
				Delete = 5871,
				From = 5869,
				Tables = 5867,
				To = 5870
			}

			/// <summary>
			/// Single-member enums such as CopyAgreement (5993), CopyBudget (6746) and
			/// CopyMoveFiles (6004) still define separate types. Their one value can only be
			/// compared with another enum's value through an int cast.
			/// </summary>
			public enum CopyAgreement : int
			{
				AppointmentCcUser = 5993
			}

			public enum CopyBudget : int
			{
				Year = 6746
			}

			public enum CopyFormProcessing : int
			{
				AllFormTypes = 6305,
				ChangeToNewFormNoOnAllDocumentCopies = 6310,
				DoNoCopyDocTypeToCopy = 6306,
				MoveApplyAsDefaultForm = 6307,
				SetNotInUseOnCopy = 6308,
				UsedOnDocumentCopies = 6309,
				WarningAccessToAllCompanyDatabases = 6311
			}

			public enum CopyMoveFiles : int
			{
				Catalog = 6004
			}

			public enum CorrectionDataStatus : int
			{
				Accepted = 6774,
				BalanceAccount = 6775,
				VoucherCreated = 6776
			}

			public enum CountingDate : int
			{
				CountingDate = 6744,
				ValuteDate = 6745
			}

			/// <summary>
			/// The values run from Manage at 6684 to UseModulusSoloReference at 6696, while the
			/// lines stay alphabetical. The three modulus choices follow the order UseModulusTen
			/// 6694, UseModulusEleven 6695, UseModulusSoloReference 6696, and UseBothModulus sits
			/// just below them at 6693.
			/// </summary>
			public enum CountryProcessingDialog : int
			{
				DontAccountInvoiceFee = 6685,
				DontCheckBankAccountModulus = 6690,
				DontCheckCidModulus = 6688,
				DontCheckCompanyNoModulus = 6689,
				DontCheckIbanModulus = 6691,
				DontDoLookupInBizweb = 6686,
				FieldControl = 6687,
				FixedCidModulus = 6692,
				Manage = 6684,
				UseBothModulus = 6693,
				UseModulusEleven = 6695,
				UseModulusSoloReference = 6696,
				UseModulusTen = 6694
			}
		}
	}
#pragma warning restore 1591
}
