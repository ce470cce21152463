/*
 * Maps each business entity to a nested int enum of numbered functions, under a sealed holder with
 * a private constructor so no instance exists outside it. A caller picks an entity enum, then a
 * member, and casts it to int to get the number: (int)FunctionIds.Order.Finish is 187. The same
 * member name recurs across entities with different numbers, so a number is meaningful only
 * together with its enum. FunctionIdMarkers mirrors these enum names with marker classes and nests
 * further enums under Order, User and Voucher, named after members here.
 */
namespace Galbemex.BusinessModel {
	public sealed class FunctionIds {
		private FunctionIds() {
		}
		/// <summary>
		/// Every member carries an explicit value, so inserting or reordering members leaves
		/// existing numbers unchanged; only editing a literal changes what a cast returns. Values
		/// within an enum are not contiguous: AccessGroup jumps from 73 to 753, 1049 and 1070.
		/// </summary>
		public enum AccessGroup : int {
			ColumnAccess = 71,
			CopyAccess = 73,
			FunctionAccess = 72,
			TableAccess = 70,
			VudManageAccessGroupMembers = 1070,
			VudNewAccessGroup = 1049,
			WriteAccessRegulationsInformationToFile = 753,
		}
		public enum AccountGroup : int {
			AccountGroupHierarchy = 195,
		}
		public enum AccountingPeriod : int {
			CreateAccountingBalancesForAllPeriods = 795,
			SetYearAndPeriodOnUpdatedTransactions = 847,
		}
		/// <summary>
		/// CancelLocking is 160 here and 76 under ActiveSystemProcess. The two enums are separate
		/// types, so == between them does not compile unless both sides are cast to int.
		/// </summary>
		public enum ActiveCompanyProcess : int {
			CancelLocking = 160,
		}
		public enum ActiveSession : int {
			StopSession = 75,
		}
		public enum ActiveSystemProcess : int {
			CancelLocking = 76,
		}
		public enum Address : int {
			SendEmail = 429,
			TransferToAssociate = 82,
		}
		public enum AddressIntegration : int {
			ChangePassword = 943,
		}
		public enum Altinn : int {
			ChangePassword = 727,
			TestConnection = 728,
		}
		public enum AltinnLog : int {
			Send = 730,
			Status = 731,
			TestConnection = 729,
		}
		public enum Appointment : int {
			ChangeTime = 198,
			CopyAppointment = 142,
			CreateDocument = 139,
			GenerateOrder = 218,
			ProcessingMethod = 718,
			SelectUsers = 197,
			TransferAppointment = 141,
		}
		/// <summary>
		/// The last member, GalbemexBizweb = 933, follows the alphabetical run; its position has no
		/// effect on its value, since every member here has an explicit number.
		/// </summary>
		public enum Associate : int {
			CalculateClientInterest = 636,
			ChangeCustomerNoOrSupplierNo = 634,
			ChangeEcommercePassword = 696,
			CheckForAutoInvoiceEntry = 1088,
			CreateAppointment = 193,
			CreateDocument = 79,
			DeleteInterestProposal = 741,
			ExemptFromReminder = 903,
			GenerateTimeScheduleBalance = 722,
			GoToExternalCrmSystem = 370,
			ListDebtCollectionRelatedTransactions = 703,
			MergeLetter = 80,
			PostInterestProposal = 742,
			RemoveDebtCollectionStatusIfSettled = 752,
			ReturnFromDebtCollection = 711,
			SendEmail = 468,
			TransferToDebtCollection = 702,
			UpdateReminderSuggestionStatus = 902,
			GalbemexBizweb = 933,
		}
		public enum AutoInvoiceOperator : int {
			RetrieveAutoInvoiceOperators = 1069,
		}
		public enum AutomaticEntry : int {
			AutomaticEntries = 904,
		}
		public enum BankPartner : int {
			DownloadData = 739,
			SetupOfConverter = 740,
			UploadData = 738,
		}
		/// <summary>
		/// SieImport (1078) here pairs by name with GeneralLedgerTransaction.SieExport (1079); they
		/// sit in different enums, so each is reached through its own type.
		/// </summary>
		public enum Batch : int {
			SieImport = 1078,
			UpdateBatch = 156,
			ValidateBatch = 935,
		}
		public enum Budget : int {
			CopyBudget = 813,
		}
		public enum BudgetLine : int {
			Distribution = 209,
		}
		public enum CapitalAsset : int {
			ChangeCapitalAssetNo = 811,
			CreateDocument = 228,
			Depreciation = 229,
			InitializeCapitalAsset = 818,
			SellOrScrap = 817,
		}
		/// <summary>
		/// Scan, DocumentFlow, DocumentInformation and DocumentViewer repeat across many enums,
		/// each time with its own number. Here they are 644, 658, 686 and 672, while
		/// CustomerTransaction uses 640, 654, 682 and 668.
		/// </summary>
		public enum CapitalAssetTransaction : int {
			CompressTransactions = 276,
			CurrencyCorrection = 836,
			DocumentFlow = 658,
			DocumentInformation = 686,
			DocumentViewer = 672,
			Scan = 644,
		}
		public enum Company : int {
			VudEditCompany = 1057,
			VudNewCompany = 1051,
		}
		public enum CompanyInformation : int {
			ChangeCounters = 203,
			ChangeCreditCardPassword = 920,
			ChangeStandardCurrency = 293,
			CreateBatchWithDifferences = 298,
			CreditControl = 280,
			DeleteChangeLog = 1046,
			DeleteOrders = 328,
			MandatoryTextTypes = 208,
			MoveSuspensionDate = 202,
			PriceAndDiscountProcessing = 207,
			RegenerateAccountBalances = 196,
		}
		public enum CompanyReport : int {
			OrderReport = 624,
		}
		public enum Currency : int {
			ChangeUnit = 292,
		}
		public enum CurrencyCorrectionData : int {
			TransferCorrectionsToTable = 708,
		}
		public enum CustomerDocument : int {
			CreateDocumentCopyOnDisc = 905,
			ViewDocumentCopy = 906,
		}
		/// <summary>
		/// In every enum that declares DocumentFlow, DocumentInformation and DocumentViewer,
		/// DocumentInformation is DocumentFlow plus 28 and DocumentViewer is DocumentFlow plus 14:
		/// 682 = 654 + 28 and 668 = 654 + 14.
		/// </summary>
		public enum CustomerTransaction : int {
			CancelMatching = 88,
			CompressTransactions = 274,
			CurrencyCorrection = 705,
			DisplayInvoiceCopy = 698,
			DocumentFlow = 654,
			DocumentInformation = 682,
			DocumentViewer = 668,
			Scan = 640,
		}
		public enum Document : int {
			ChangePassword = 851,
			CopyDocument = 211,
			DocumentFlow = 659,
			DocumentInformation = 687,
			DocumentViewer = 673,
			EditDocument = 144,
			MoveDocument = 212,
			Scan = 645,
			ViewDocument = 886,
		}
		public enum DocumentLink : int {
			DocumentFlow = 660,
			DocumentInformation = 688,
			DocumentViewer = 674,
			EditDocument = 146,
			Scan = 652,
			SendEmail = 389,
			Versions = 190,
			ViewDocument = 887,
		}
		public enum EdiTransactionLog : int {
			HandleIncomingXml = 853,
			SendXml = 745,
			ViewXml = 835,
		}
		public enum EdocumentInformation : int {
			ChangePassword = 744,
			ReceiveXml = 746,
			TestFtpConnection = 923,
		}
		public enum EftInformation : int {
			ChangeBankxPassword = 921,
			ChangeConvertxPassword = 1035,
		}
		public enum ElectronicServicesTaxStatementLog : int {
			WithdrawElectronicServicesTaxStatement = 1093,
		}
		public enum ElectronicServicesTaxTerm : int {
			SetTaxYearAndElectronicServicesTermOnTransactions = 1091,
		}
		public enum EmailConfiguration : int {
			ChangePassword = 1036,
		}
		public enum EmailConfigurationCompany : int {
			ChangePassword = 1089,
		}
		public enum FactoringCompany : int {
			UploadData = 924,
		}
		public enum Form : int {
			CopyForm = 939,
			GraphicalEditing = 74,
		}
		public enum GeneralLedgerAccount : int {
			AutomaticEntries = 237,
			ChangeAccountNo = 630,
		}
		public enum GeneralLedgerTransaction : int {
			CompressTransactions = 278,
			CurrencyCorrection = 707,
			DocumentFlow = 657,
			DocumentInformation = 685,
			DocumentViewer = 671,
			Scan = 643,
			SieExport = 1079,
		}
		public enum ImportDocumentBasis : int {
			ReceivedInvoice = 819,
		}
		public enum InterestLine : int {
			TransferInterestToOrder = 709,
		}
		public enum ItemLocation : int {
			CorrectStockBalances = 926,
			TransferToStockCount = 932,
		}
		public enum Job : int {
			Execute = 584,
			ReadyToExecute = 625,
			RunAgain = 626,
		}
		public enum OpenCustomerEntry : int {
			CreatePaymentSuggestion = 701,
			DisplayInvoiceCopy = 697,
			DocumentFlow = 653,
			DocumentInformation = 681,
			DocumentViewer = 667,
			ExemptFromReminder = 922,
			Factoring = 308,
			MatchEntryForEntry = 84,
			MatchEqualAmounts = 85,
			MatchReferences = 86,
			Scan = 639,
			SplitInvoicePayment = 700,
			TerminateEntry = 194,
			WriteOffPayments = 507,
		}
		public enum OpenSupplierEntry : int {
			CreatePaymentSuggestion = 294,
			DocumentFlow = 655,
			DocumentInformation = 683,
			DocumentViewer = 669,
			MatchEntryForEntry = 90,
			MatchEqualAmounts = 91,
			MatchReferences = 92,
			Scan = 641,
			TerminateEntry = 751,
		}
		/// <summary>
		/// Confirmed (186), Finish (187), ReceivedInvoice (199), Returned (188) and Sent (246) have
		/// same-named enums nested in FunctionIdMarkers.Order. Order and OrderLine share names such
		/// as Cancel, Finish and Sent but not values: Cancel is 242 here and 243 in OrderLine, and
		/// Finish is 187 here and 153 there.
		/// </summary>
		public enum Order : int {
			Add = 245,
			AddAttachment = 1081,
			CalculateProductionStartAndCosts = 710,
			Cancel = 242,
			Confirmed = 186,
			CreateDocument = 150,
			CreateOrderCopy = 712,
			Finish = 187,
			GenerateOrders = 240,
			OrderStatus = 219,
			RecalculatePrices = 299,
			ReceivedInvoice = 199,
			Resave = 252,
			Reset = 234,
			Returned = 188,
			Sent = 246,
			Split = 233,
			Transfer = 314,
		}
		public enum OrderAttachment : int {
			AddAttachment = 1082,
			ViewAttachment = 1083,
		}
		public enum OrderDocument : int {
			CreateDocumentCopyOnDisc = 788,
			SendToAutoInvoice = 1044,
			ViewDocumentCopy = 885,
		}
		public enum OrderDocumentAttachment : int {
			ViewAttachment = 1084,
		}
		public enum OrderLine : int {
			Cancel = 243,
			Confirmed = 152,
			DocumentFlow = 663,
			DocumentInformation = 691,
			DocumentViewer = 677,
			ExpandStructure = 151,
			Finish = 153,
			GenerateOrders = 300,
			ProcessingMethod = 265,
			ReceivedInvoice = 200,
			Returned = 154,
			Scan = 648,
			Sent = 247,
			UpdateOrders = 249,
			WithdrawPickingWithoutReservation = 749,
		}
		/// <summary>
		/// Each OrgUnit enum has a CreateDocument member. OrgUnit1 to OrgUnit6 use 109, 114, 119,
		/// 124, 129 and 134, while OrgUnit7 to OrgUnit12 use 601 to 606. Only OrgUnit6 adds further
		/// functions.
		/// </summary>
		public enum OrgUnit1 : int {
			CreateDocument = 109,
		}
		public enum OrgUnit10 : int {
			CreateDocument = 604,
		}
		public enum OrgUnit11 : int {
			CreateDocument = 605,
		}
		public enum OrgUnit12 : int {
			CreateDocument = 606,
		}
		public enum OrgUnit2 : int {
			CreateDocument = 114,
		}
		public enum OrgUnit3 : int {
			CreateDocument = 119,
		}
		public enum OrgUnit4 : int {
			CreateDocument = 124,
		}
		public enum OrgUnit5 : int {
			CreateDocument = 129,
		}
		public enum OrgUnit6 : int {
			CreateActivity = 137,
			CreateDocument = 134,
			GenerateCampaignList = 135,
			MergeLetter = 136,
		}
		public enum OrgUnit7 : int {
			CreateDocument = 601,
		}
		public enum OrgUnit8 : int {
			CreateDocument = 602,
		}
		public enum OrgUnit9 : int {
			CreateDocument = 603,
		}
		public enum Participant : int {
			SendEmail = 541,
		}
		public enum Payment : int {
			DownloadData = 305,
			SetupOfConverter = 325,
			SignPayment = 1090,
			UploadData = 295,
		}
		public enum PaymentLine : int {
			CreateAccountBatch = 302,
		}
		/// <summary>
		/// Finish (214), WithdrawPickingAndFinishing (215) and WithdrawPicking (929) are three
		/// distinct numbers. OrderLine.WithdrawPickingWithoutReservation (749) is yet another.
		/// </summary>
		public enum PickList : int {
			Finish = 214,
			WithdrawPicking = 929,
			WithdrawPickingAndFinishing = 215,
		}
		public enum PriceAndDiscountMatrix : int {
			PriceJustification = 210,
		}
		public enum PriceRefund : int {
			CreditReceived = 289,
			PriceRefundConfirmed = 260,
			PriceRefundRefused = 259,
		}
		public enum PrinterSetup : int {
			SelectPrinter = 304,
		}
		public enum Product : int {
			ChangeProductNo = 635,
			CreateDocument = 148,
			CreateStockBalance = 221,
			DocumentFlow = 661,
			DocumentInformation = 689,
			DocumentViewer = 675,
			ProcessingMethod = 266,
			Scan = 646,
		}
		public enum ProductProcessingMethod : int {
			ProcessingMethod = 934,
		}
		public enum ProductTransaction : int {
			ActivateCapitalAsset = 629,
			CompressTransactions = 277,
			DocumentFlow = 664,
			DocumentInformation = 692,
			DocumentViewer = 678,
			InternalInvoicing = 307,
			PostCost = 290,
			PostTemporaryStockValue = 735,
			ProcessingMethod = 268,
			Scan = 649,
			ShowInvoiceCopy = 699,
		}
		public enum ProfitAndLossAccountAndBalanceSheetDefinitionLine : int {
			DoubleUnderline = 103,
			PageBreak = 104,
			SingleUnderline = 102,
		}
		public enum Program : int {
			ExecuteProgram = 143,
		}
		public enum PurchaseSuggestion : int {
			GenerateOrders = 224,
		}
		public enum PurchaseSuggestionLine : int {
			GenerateOrders = 225,
		}
		public enum Report : int {
			EditReport = 331,
			InstallReport = 737,
			RunReport = 269,
		}
		public enum Reservation : int {
			Finish = 216,
			ReceivedInvoice = 217,
			Returned = 220,
		}
		public enum Resource : int {
			ApproveOwnTime = 748,
			ApproveTimeSchedule = 724,
			GenerateTimeScheduleBalance = 723,
		}
		public enum ResourceReservation : int {
			CreateDocument = 106,
		}
		public enum Shipment : int {
			CorrectStockBalances = 717,
			DocumentFlow = 662,
			DocumentInformation = 690,
			DocumentViewer = 676,
			Scan = 647,
			Separate = 206,
			Transfer = 205,
			TransferToStockCount = 715,
			WithdrawReservations = 716,
		}
		public enum StockBalance : int {
			/// <summary>
			/// CorrectStockBalances recurs in StockBalance (201), Shipment (717) and ItemLocation
			/// (926). TransferToStockCount recurs in the same three enums (284, 715, 932).
			/// </summary>
			CorrectStockBalances = 201,
			InsideLeadTime = 250,
			RegenerateStockBalance = 244,
			TransferToStockCount = 284,
			WithdrawReservations = 285,
		}
		public enum Structure : int {
			ProcessingMethod = 267,
		}
		public enum SupplierTransaction : int {
			CancelMatching = 94,
			CompressTransactions = 275,
			CurrencyCorrection = 706,
			DocumentFlow = 656,
			DocumentInformation = 684,
			DocumentViewer = 670,
			Scan = 642,
		}
		public enum SyncEngineMetaInformation : int {
			RemoveSyncronisationInProgressFlag = 1099,
		}
		/// <summary>
		/// DeleteChangeLog is 1045 here and 1046 in CompanyInformation, and ChangeCounters is 754
		/// here and 203 there, so a name alone does not identify a function.
		/// </summary>
		public enum SystemInformation : int {
			ChangeCounters = 754,
			ChangeSqlPassword = 638,
			ChangeVudSystemUserPassword = 1056,
			DeleteChangeLog = 1045,
			ExportToVud = 1047,
			GetVudChanges = 1048,
			SetGalbemexReportingConfiguration = 1038,
			SetVudConfiguration = 1037,
		}
		public enum TaxCode : int {
			CalculateTaxPercent = 750,
		}
		public enum TaxStatementLog : int {
			WithdrawTaxStatement = 755,
		}
		public enum TaxTerm : int {
			SetTaxYearAndTermOnTransactions = 931,
		}
		public enum TemplateType : int {
			ChangePassword = 852,
		}
		public enum TimeScheduleGroup : int {
			GenerateTimeScheduleCalendar = 719,
		}
		public enum UpdatedBatch : int {
			CreateNewBatch = 271,
			ExportBatchToFile = 332,
		}
		public enum UpdatedVoucher : int {
			CreateNewVoucher = 590,
			DocumentFlow = 666,
			DocumentInformation = 694,
			DocumentViewer = 680,
			Scan = 651,
		}
		/// <summary>
		/// VudGetAllUsers (1068) is the member that FunctionIdMarkers.User.VudGetAllUsers is named
		/// after. The two are linked by name only; nothing in these files ties their values
		/// together.
		/// </summary>
		public enum User : int {
			ChangePassword = 69,
			VudEditUser = 1052,
			VudGetAllUsers = 1068,
			VudNewUser = 1050,
		}
		/// <summary>
		/// Voucher declares ten members; CorrectVatVariance (519) and GetOpenEntries (720) each
		/// have a same-named enum under FunctionIdMarkers.Voucher. An int from elsewhere can be
		/// cast to Voucher even if no member matches, so Enum.IsDefined is the check for a known
		/// value.
		/// </summary>
		public enum Voucher : int {
			AccrualAccounting = 236,
			CorrectVatVariance = 519,
			DocumentFlow = 665,
			DocumentInformation = 693,
			DocumentViewer = 679,
			ExpandAutomaticEntries = 158,
			GetOpenEntries = 720,
			Scan = 650,
			ValidateVoucher = 936,
			ValidationStatus = 897,
		}
	}
	
	
}
