/*
 * Groups fixed numeric identifiers for dialog elements into C# enums nested in
 * MessageCatalog.Dialog, one enum per dialog, with no logic of their own. Each member has an
 * explicitly assigned int, so casting it gives a stable number:
 * (int)Dialog.ShipmentStatus.KeepCostPrice yields 6200, while ToString yields "KeepCostPrice".
 * Members are declared alphabetically rather than by value. Because every value is explicit,
 * reordering or inserting members never shifts the others. No enum here defines 0, so a
 * default-initialized field of any of these types matches no named member and Enum.IsDefined
 * returns false for it.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class MessageCatalog
	{
#region (Standard)

		/// <summary>
		/// Provides access to all the dialog identifying constants or enumerations.
		/// </summary>
		public sealed partial class Dialog
		{
			/// <summary>
			/// Values fill every number from 6254 to 6272, with CostsPostedOnProductInWork standing
			/// apart at 10791.
			/// </summary>
			public enum ProductTransactionStatus
			{
				AccountFreightAndCustomsOnPurchase = 6270,
				ActivatedAsProperty = 6265,
				ActivityProcessing = 6266,
				CompleteCostsAccounted = 6258,
				Corrected = 6271,
				CorrigatedCostsAccounted = 6257,
				CostsCorrigated = 6256,
				CostsPostedOnProductInWork = 10791,
				InternalAccounting = 6263,
				InternalInvoiced = 6264,
				ManuallyCorrected = 6272,
				QuantityCorrected = 6262,
				Realisation = 6254,
				ReversedTempStockValueAccounted = 6260,
				TempCosts = 6255,
				TempStockValueAccounted = 6259,
				TimeScheduleApproved = 6268,
				TransferredFromAgreement = 6267,
				TransferredToWage = 6269,
				WaitingForInvoiceReceive = 6261,
			}

			/// <summary>
			/// ProfitAndLossAccountAndBalanceSheetDefinition holds the lowest value, 4853, and the
			/// other eight members fill 4854 through 4861 without gaps.
			/// </summary>
			public enum ProfitLossAccountAndBalanceSheetGeneralPage
			{
				Addition = 4859,
				Budget1 = 4860,
				Budget2 = 4861,
				Comparison1 = 4857,
				Comparison2 = 4858,
				From = 4854,
				ProfitAndLossAccountAndBalanceSheetDefinition = 4853,
				Realised = 4856,
				To = 4855,
			}

			public enum PromptForLoggingCommentDialog
			{
				Header = 8126,
				LeaveAComment = 8127,
			}

			/// <summary>
			/// Eleven members occupy 5037 through 5047 with no gaps.
			/// </summary>
			public enum PropertyPreferences
			{
				Accounting = 5037,
				DeductScrapValue = 5039,
				ExemptAdditionFromWriteOff = 5045,
				ExemptDevaluationFromWriteOff = 5047,
				ExemptPropertyFromDepreciation = 5044,
				ExemptRevaluationFromWriteOff = 5046,
				MoveEndDateIfDontWriteOffLessThanHalfMonth = 5041,
				SuspendedAccount = 5038,
				SuspendedFromProcessing = 5042,
				UpdatePurchAndEndDate = 5043,
				UpdatePurchaseDateFromVoucherDate = 5040,
			}

			/// <summary>
			/// Twenty members occupy every value from 6480 (GenerationFlags) to 6499
			/// (UseNormalSupplierFromStockBalance).
			/// </summary>
			public enum PurchaseGenerationProcessing
			{
				AggregateProducts = 6492,
				CopyDeliveryAddressFromOriginalOrder = 6483,
				CopyDeliveryCostPriceFromOrder = 6486,
				CopyProcessingMethodFromOrder = 6485,
				CopyRespUnitsFromOrder = 6487,
				CopySellerBuyerFromOrder = 6488,
				GenerationFlags = 6480,
				NormalOrProduction = 6481,
				OneProductPerOrder = 6498,
				OneProductPerProductionOrder = 6493,
				Order = 6490,
				PurchaseEconomicOrderQuantity = 6496,
				PurchaseRoundingRules = 6497,
				PurchaseSuggestion = 6491,
				RefillToMinimumStockLevel = 6495,
				RoundingRulesFromStockBalance = 6494,
				SeparateIdenticalProductNo = 6484,
				ShowThisDialogWhenUsingMenuChoice = 6482,
				ShowThisDialogWhenUsingMenuChoicePurchaseSuggestion = 6489,
				UseNormalSupplierFromStockBalance = 6499,
			}

			/// <summary>
			/// Ten member names here, such as TimeHorizon, also appear in PurchaseSuggestion with
			/// different numbers: 5353 here against 5367 there. A value must therefore be taken
			/// from the enum of the dialog in use, and a cast between the two types would give the
			/// wrong element.
			/// </summary>
			public enum PurchaseProcessing
			{
				ChoiceOfDeliveryAlternative = 5360,
				ComputationOfPurchaseQuantity = 5355,
				ConsiderExpectedFutureStockChanges = 5354,
				DontCrossMaximumBalance = 5358,
				ExceptFromOrderGeneration = 5365,
				ExceptFromPurchaseSuggestion = 5363,
				FillUpMinimumBalance = 5356,
				IncludeNegativeBalances = 5359,
				OutgoesFromAssortment = 5364,
				PriorDeliveryTime = 5362,
				PurchaseEconomicalQuantityOrMore = 5357,
				TimeHorizon = 5353,
				UseNormalSupplier = 5361,
			}

			/// <summary>
			/// Numbering continues directly from PurchaseProcessing, whose last value is 5365,
			/// through 5366 to 5380, and ResetOrder picks up at 5381.
			/// </summary>
			public enum PurchaseSuggestion
			{
				AggregationLevel = 5370,
				ChoiceOfDeliveryAlternative = 5377,
				ComputationOfPurchaseQuantity = 5371,
				ConsiderExpectedFutureStockChanges = 5368,
				DontCrossMaximumBalance = 5374,
				FillUpMinimumBalance = 5372,
				IncludeNegativeBalances = 5375,
				LatestPurchaseDate = 5369,
				PriorDeliveryTime = 5379,
				PurchaseEconomicalQuantityOrMore = 5373,
				PurchaseMethod = 5366,
				RoundOff = 5376,
				SaveInTheDatabase = 5380,
				TimeHorizon = 5367,
				UseNormalSupplier = 5378,
			}

			/// <summary>
			/// Nine members fill 4969 to 4977. PromPeriod is spelled as declared and must be
			/// referenced that way.
			/// </summary>
			public enum RegenerateBalances
			{
				Customers = 4970,
				FromYear = 4975,
				GeneralLedger = 4972,
				InvalidYearPeriodCombination = 4977,
				PeriodLimitation = 4974,
				Process = 4969,
				PromPeriod = 4976,
				Property = 4973,
				Suppliers = 4971,
			}

			/// <summary>
			/// Values run from 5568 to 5575, immediately above SeparateShipments at 5566 and 5567.
			/// </summary>
			public enum RegenerateStockBalances
			{
				OrderLines = 5570,
				Read = 5568,
				Rebuild = 5572,
				Reservations = 5571,
				Shipments = 5575,
				StockBalances = 5573,
				StockChanges = 5574,
				Transactions = 5569,
			}

			public enum ReminderSuggestionStatus
			{
				SuggestionStatus = 4899,
			}

			/// <summary>
			/// Contains a member with the same name as its enum, so it is written
			/// Dialog.ReportCurrency.ReportCurrency (4893). The other members fill 4894 to 4898,
			/// just below ReminderSuggestionStatus at 4899.
			/// </summary>
			public enum ReportCurrency
			{
				ConcernCurrency = 4897,
				Currency2 = 4895,
				Euro = 4896,
				OtherCurrency = 4898,
				ReportCurrency = 4893,
				StandardCurrency = 4894,
			}

			public enum ReportPropertySheet
			{
				General = 4847,
			}

			/// <summary>
			/// Thirteen members fill 6143 to 6155. The spelling ReserveWhenConfirmedOrSendt is part
			/// of the identifier.
			/// </summary>
			public enum ReservationProcessing
			{
				CheckLocationBalance = 6151,
				CheckLocationValuesAgainstItemLocations = 6153,
				CheckLocationValuesAgainstLocations = 6152,
				HardBindings = 6144,
				Locations = 6149,
				LooseBindings = 6145,
				OnGoodsReceive = 6143,
				PickReservedAgainstIncrease = 6148,
				ReserveAgainstShipmentsInIncrease = 6146,
				ReserveWhenConfirmedOrSendt = 6147,
				StockTake = 6154,
				StockTakeBasedOnLocations = 6155,
				UseLocationControl = 6150,
			}

			public enum ResetOrder
			{
				CustomerNo = 5383,
				New = 5381,
				OrderDate = 5382,
				SwapSign = 5384,
			}

			/// <summary>
			/// Eight members fill 6841 through 6848.
			/// </summary>
			public enum RespUnitProcessingDialog
			{
				BlockDelete = 6845,
				ExcludeFromExternalSystem = 6846,
				ExcludeFromGalbemexMobile = 6847,
				ExcludeFromGalbemexOnDemand = 6848,
				ExternalProcessing = 6844,
				Processing = 6841,
				ResponsibleApproval = 6843,
				Suspended = 6842,
			}

			/// <summary>
			/// Values 6113 to 6115 follow directly after the highest SendMethodsForOrderDocuments
			/// value, 6112.
			/// </summary>
			public enum SaveAgain
			{
				Date = 6113,
				ExpandedCreditControl = 6114,
				MessageDialogs = 6115,
			}

			/// <summary>
			/// Thirty-one members span 5730 to 5760. Similar names such as User, Users and
			/// UserGroup carry unrelated numbers (5745, 5744, 5746), so members must be chosen by
			/// exact name.
			/// </summary>
			public enum SaveLayout
			{
				Affects = 5732,
				AffectsNewWindows = 5755,
				AffectsOpenWindows = 5756,
				AllFirms = 5751,
				AllUsers = 5747,
				BigIdentifiers = 5760,
				CompanyGroup = 5750,
				CurrentOwnFolder = 5754,
				DashboardReportStartpage = 5735,
				EnableTranslations = 5753,
				Firm = 5749,
				Firms = 5748,
				Folders = 5730,
				IncludeAndJoin = 5742,
				IncludeInNavigationPanel = 5740,
				Link = 5737,
				LookUp = 5743,
				MakeCopy = 5736,
				Name = 5731,
				NewWindows = 5733,
				NotEditableInProfessional = 5758,
				OpenWindows = 5734,
				SystemDatabase = 5757,
				UseAsStartWindow = 5739,
				UseAtStartup = 5738,
				UseOn = 5741,
				User = 5745,
				UserGroup = 5746,
				Users = 5744,
				VbsIdentifiers = 5759,
				What = 5752,
			}

			/// <summary>
			/// Weekday members ascend in calendar order from Monday 6957 to Sunday 6963, just after
			/// Weekdays at 6956. They are identifiers, not DayOfWeek values, so casting between the
			/// two types does not map days correctly.
			/// </summary>
			public enum ScheduleProcessingDialog
			{
				BookEntireDays = 6966,
				BookingDates = 6972,
				BookingRules = 6965,
				DeductionTime = 6979,
				Friday = 6961,
				FromDate = 6973,
				FromTime = 6977,
				Group = 6971,
				HolidayCheck = 6967,
				IgnoreAgreementCheck = 6969,
				IgnoreOrderCheck = 6968,
				Monday = 6957,
				OnlyEmployeesWithSelectedGroup = 6982,
				OnlyResourcesWithSelectedGroup = 6983,
				Period = 6951,
				PeriodAccounting = 6955,
				PeriodDays = 6952,
				PeriodMonths = 6954,
				PeriodWeeks = 6953,
				Regarding = 6948,
				RegardingEmployees = 6949,
				RegardingResources = 6950,
				Saturday = 6962,
				SccZeroOnHolidays = 6975,
				Sunday = 6963,
				SundayAsFirstDay = 6964,
				Thursday = 6960,
				Times = 6976,
				ToDate = 6974,
				ToTime = 6978,
				Tuesday = 6958,
				UseGroupOnEmployees = 6980,
				UseGroupOnResources = 6981,
				Wednesday = 6959,
				Weekdays = 6956,
				ZeroOnHolidays = 6970,
			}

			/// <summary>
			/// Sixty members lie within 6053 to 6112, and the member sharing the enum's name holds
			/// 6053. Channel variants for each document type sit in ascending blocks of post, mail,
			/// fax and EDI: for example, Invoices runs NotPost 6076, Mail 6077, Fax 6078, Edi 6079,
			/// with InvoicesAutoInvoice at 6080.
			/// </summary>
			public enum SendMethodsForOrderDocuments
			{
				Accounting = 6066,
				DeliveryMessageEdi = 6088,
				DeliveryMessages = 6057,
				DeliveryMessagesFax = 6087,
				DeliveryMessagesMail = 6086,
				DeliveryMessagesNotPost = 6085,
				EdiMediaType = 6070,
				EdiMediaTypeEmedia = 6071,
				EdiMediaTypePrint = 6072,
				EdiPostageType = 6073,
				EdiPostageTypeClassA = 6074,
				EdiPostageTypeClassB = 6075,
				EdiSettings = 6069,
				InterestNotes = 6067,
				InterestNotesEdi = 6108,
				InterestNotesFax = 6107,
				InterestNotesMail = 6106,
				InterestNotesNotPost = 6105,
				Invoices = 6055,
				InvoicesAutoInvoice = 6080,
				InvoicesEdi = 6079,
				InvoicesFax = 6078,
				InvoicesMail = 6077,
				InvoicesNotPost = 6076,
				MailContactOnOffer = 6063,
				MailContactOnOrderConfirmation = 6062,
				Offers = 6060,
				Order = 6065,
				OrderConfirmations = 6058,
				OrderConfirmationsEdi = 6092,
				OrderConfirmationsFax = 6091,
				OrderConfirmationsMail = 6090,
				OrderConfirmationsNytPost = 6089,
				PackingSlips = 6056,
				PackingSlipsFax = 6083,
				PackingSlipsMail = 6082,
				PackingSlipsNotByPost = 6081,
				PckNotesEdi = 6084,
				ProductionOrders = 6061,
				ProductionOrdersEdi = 6104,
				ProductionOrdersFax = 6103,
				ProductionOrdersMail = 6102,
				ProductionOrdersNotPost = 6101,
				PurchaseOrders = 6059,
				PurchaseOrdersEdi = 6096,
				PurchaseOrdersFax = 6095,
				PurchaseOrdersMail = 6094,
				PurchaseOrdersNotPost = 6093,
				QuotationsEdi = 6100,
				QuotationsFax = 6099,
				QuotationsMail = 6098,
				QuotationsNotPost = 6097,
				Reminders = 6068,
				RemindersEdi = 6112,
				RemindersFax = 6111,
				RemindersMail = 6110,
				RemindersNotPost = 6109,
				SendMethods = 6054,
				SendMethodsForOrderDocuments = 6053,
				StopBeforeSendingMail = 6064,
			}

			public enum SeparateShipments
			{
				NoOfShipments = 5566,
				NoPerShipment = 5567,
			}

			/// <summary>
			/// Title holds the lowest value, 7175, and the range ends with Confirmation at 7203.
			/// The lock type members run LockTypes 7192, All 7193, Ins 7194, Upd 7195, Del 7196.
			/// </summary>
			public enum SessionsManagerDialog
			{
				AllUsers = 7200,
				AreYouSure = 7202,
				Companies = 7178,
				Confirmation = 7203,
				InvalidProcesses = 7191,
				InvalidSessions = 7186,
				LockTypeAll = 7193,
				LockTypeDel = 7196,
				LockTypeIns = 7194,
				LockTypes = 7192,
				LockTypeUpd = 7195,
				OnlyWithLocks = 7187,
				PrevSess = 7180,
				ProcessFilter = 7190,
				Rows = 7198,
				SectionProcesses = 7184,
				SectionSessions = 7179,
				SectionTablesAndRows = 7189,
				SectionUsersCompanies = 7176,
				SessionFilter = 7185,
				StoppedSess = 7181,
				StopProcess = 7188,
				StopSession = 7183,
				SysDb = 7201,
				Tables = 7197,
				Title = 7175,
				UnlockRows = 7199,
				UpToDate = 7182,
				Users = 7177,
			}

			/// <summary>
			/// Five members fill 6199 to 6203. The enum has no Flags attribute, so its values
			/// identify single elements and are not meant to be combined bitwise.
			/// </summary>
			public enum ShipmentStatus
			{
				ConfirmedBySupplier = 6201,
				CountingInProgress = 6199,
				KeepCostPrice = 6200,
				NoCountingInProgress = 6203,
				SentFromSupplier = 6202,
			}
		}
#endregion
	}
}
