namespace Galbemex.BusinessModel
{
	// Primitive table data type constants
	public sealed class EntityIds
	{
		/// <summary>
		/// The private constructor keeps the class from being instantiated; it only serves as a
		/// scope for the nested enums.
		/// </summary>
		private EntityIds() {}

		// Blobs:
		public enum Blob
		{
			ActiveTableFlagsBinary = 808,		// Active table flags (binary)
			BinaryData = 800,
			/// <summary>
			/// FileInBlob (829) and VudCookie (823) are numbered above BinaryData (800), so numeric
			/// order and listing order differ here too.
			/// </summary>
			FileInBlob = 829,					// File in blob field
			VudCookie = 823,					// Galbemex Utvecklingsdatabas cookie
		}

		// Decimals:
		public enum Decimal
		{
			/// <summary>
			/// Decimal identifiers occupy 616 to 629. Numbers inside that range can still belong to
			/// other enums; for example, 630 is LimitedString.Week.
			/// </summary>
			Amount = 620,						// Amount
			AmountOrPercent = 618,				// Amount or percent
			ColumnWidth = 616,					// Column width
			ExchangeRate = 628,					// Exchange rate
			FloatingAmount = 624,				// Floating amount
			FloatingQuantity = 629,				// Floating quantity
			Freight = 619,						// Freight
			GrossProfitAmount = 621,			// Gross profit amount
			Margin = 617,						// Margin
			/// <summary>
			/// OleDateTime is a date/time carried in a decimal-typed column. It is listed here
			/// because of how it is stored, not because it is a monetary amount.
			/// </summary>
			OleDateTime = 627,					// OLE date/time
			Percent = 626,						// Percent
			Price = 622,						// Price
			Quantity = 625,						// Quantity
			ReportPercent = 623,				// Report percent
		}

		// Flags:
		public enum Flags
		{
			AccessoriesZpider = 410,			// Accessories Zpider account generation flags
			AccountingInstances1 = 375,			// Accounting instances flags 1
			AccountingInstances2 = 781,			// Accounting instances flags 2
			AccountingInstances3 = 782,			// Accounting instances flags 3
			AccountingPeriodProcessing = 342,	// Accounting period processing flags
			AccountingTransactionStatus = 518,	// Accounting transaction status flags
			AccountLines = 514,					// Account lines flags
			AccountProcessing = 454,			// Account processing method flags
			AccountSeriesProcessing = 451,		// Account series processing method flags
			AddressIntegrationProcessing = 783,	// Address integration processing method flags
			AddressProcessing = 383,			// Address processing method flags
			ApplicationIcon = 432,				// Application icon flag
			/// <summary>
			/// Both duplication members carry a numeric suffix; the suffix is part of the name and
			/// does not relate to the value (429 and 430).
			/// </summary>
			AppointmentDuplicationFlags1 = 429,	// Appointment duplication flag 1
			AppointmentDuplicationFlags2 = 430,	// Appointment duplication flags 2
			AppointmentStatus = 427,			// Appointment status flags
			AppointmentStructureProcessing = 428,// Appointment structure processing flags
			AssociateInformationProcessing = 390,// Associate information processing method flags
			AssociateProcessing = 377,			// Associate processing method flags
			AutoInvoiceProcessing = 860,		// Automatic Invoicing processing method flags
			BalanceProcessing = 453,			// Balance processing method flags
			BankAccountProcessing = 448,		// Bank account processing method flags
			BankProcessing = 522,				// Bank processing method flags
			BatchProcessing = 442,				// Batch processing method flags
			BatchValidation = 440,				// Batch validation flags
			BookingStatus = 435,				// Booking status flags
			CalcPriceStatus = 409,				// Calculate price status flags
			CalculationOfDeliveryDates = 405,	// Calculation of delivery dates flags
			CapitalAssetPreferences = 373,		// Capital asset preferences flags
			CapitalAssetStatus = 455,			// Capital asset status flags
			CashOrderBatchProcessing = 417,		// Cash order batch processing method flags
			ChainDiscounts = 496,				// Chain discount flags
			ColumnAccessFlags = 813,			// Column access flags
			ColumnLayoutFlags = 359,			// Column layout flags
			CombinationMatrixProcessing = 387,	// Combination matrix processing method flags
			Combinations = 386,					// Combination flags
			CommonProcessing = 382,				// Common processing method flags
			CompanyAccountingProcessing1 = 443,	// Company accounting processing method flags 1
			CompanyAccountingProcessing2 = 444,	// Company accounting processing method flags 2
			CompanyOrderDocumentProcessing = 399,// Company order document processing method flags
			CompanyProcessing = 503,			// Company processing method flags
			CompanyReportFlags = 366,			// Company report preferences flags
			ConditionFlags = 358,				// Condition flags
			CopyingRules = 780,					// Copying rules
			CorporateSettlementProcessing = 773,// Corporate settlement processing method flags
			CountryProcessing = 384,			// Country processing method flags
			CreditControl = 489,				// Credit control flags
			CrmProcessing = 446,				// CRM processing method flags
			CurrencyCorrectionStatus = 449,		// Currency correction status flags
			CustomerDocumentLineProcessing = 457,// Customer document line processing method flags
			CustomerDocumentProcessing = 456,	// Customer document processing method flags
			CustomerPreferences1 = 370,			// Customer preferences flags 1
			CustomerPreferences2 = 371,			// Customer preferences flags 2
			DashboardReportProcessing = 833,	// Dashboard report processing method flags
			DatabaseTransactions = 374,			// Database transactions flags
			DataCollectionChanges = 365,		// Data collection changes flags
			DaysSpecified = 488,				// Days specified flags
			DaysWithoutPayment = 487,			// Days without payment method flags
			DebitCreditControl = 516,			// Debit/credit control
			DiscountSuggestion = 495,			// Discount suggestion processing flags
			DocumentCopies = 414,				// Document copies flags
			DocumentDeliveryMethod1 = 490,		// Document delivery method flags 1
			DocumentDeliveryMethod2 = 491,		// Document delivery method flags 2
			DocumentProcessing = 431,			// Document processing method flags
			DocumentTypes = 515,				// Document types flags
			EbusinessProcessing = 408,			// E-business processing method flags
			EdiErrorMessageLevel = 498,			// EDI error message level flags
			EdiOrderLineStatus = 500,			// EDI order line status flags
			EdiOrderStatus = 499,				// EDI order status flags
			EdiProcessing = 497,				// EDI processing method flags
			EdiRunStatus = 461,					// EDI run status flags
			EdocumentProcessing = 421,			// EDocument processing method flags
			EftProcessing = 459,				// EFT processing method flags
			EmailConfigProcessing = 803,		// E-mail configuration processing method flags
			ExceptFromVoucherValidation1 = 508,	// Exceptions from voucher validation 1
			ExceptFromVoucherValidation2 = 509,	// Exceptions from voucher validation 2
			ExceptFromVoucherValidation3 = 510,	// Exceptions from voucher validation 3
			ExceptFromVoucherValidation4 = 511,	// Exceptions from voucher validation 4
			ExceptOnAutomaticEntry = 502,		// Exceptions on automatic entry flags
			ExcludeOrderProcessing = 479,		// Exclude order processing method flags
			ExcludeOutput = 480,				// Exclude output flags
			ExecutingStatus = 380,				// Executing batches status flags
			ExternConfigurationFlags = 424,		// External configuration processing method flags
			FactoringProcessing = 501,			// Factoring processing method flags
			FaxAndEmailProcessing = 362,		// Fax and/or e-mail processing method flags
			/// <summary>
			/// The name and the trailing comment describe this member differently; code refers to
			/// it by the name FixedPricesAndDiscounts with value 484.
			/// </summary>
			FixedPricesAndDiscounts = 484,      // Alternative consumer price flags
			FolderProcessing = 345,				// Folder processing method flags
			FontStyleFlags = 460,				// Font style flags	
			FormElementProcessing = 523,		// Form element processing method flags
			FormProcessing = 524,				// Form processing method flags
			FreightAndCustomsProcessing = 492,	// Freight and customs processing method flags
			FunctionAccessFlags = 814,			// Function access flags
			GrossPrices = 483,					// Bruttopriser/I pris skjult mva
			GroupLines = 513,					// Group lines flags
			HolidayExtent = 517,				// Holiday processing extent flags
			HolidayFlags = 425,					// Holiday flags
			ImportBasisStatus = 423,			// Import basis status flags
			ImportDocumentBasisPreferences = 418,// Import document basis preferences flags
			ImportDocumentBasisStatus = 419,	// Import document basis status flags
			ImportLineBasisStatus = 422,		// Import line basis status flags
			InvoiceFreeHireDays = 485,			// Invoice free hire days flags
			ItemLocationProcessing = 768,		// Item location processing method flags
			JobProcessingFlags = 379,			// Job processing method flags
			JobReportFlags = 367,				// Job report preferences flags
			LimitationProcessing = 385,			// Limitation processing method flags
			LineFlags = 361,					// Line flags
			LocationProcessing = 767,			// Location processing method flags
			LogDefinitionProcessing = 817,		// Log definition processing method flags
			MasterOrgUnitFlags = 388,			// Master org. unit. flags
			MdmProcessing = 859,				// MDM processing method flags
			MissingMandatoryValues = 438,		// Missing mandatory values flags
			Modules = 378,						// Modules
			NonDeliveryDays = 486,				// Non-delivery days flags
			NonPersistedOrderFlags = 848,		// Non persisted order flags
			OldModuleFlags = 785,				// Old module flags
			OnlyAutomaticAssignment = 343,		// Only automatic assignment flags
			OrderAttachmentProcessing = 828,	// Order attachment processing method flags
			OrderDocumentLineProcessing = 416,	// Order document line processing method flags
			OrderDocumentProcessing = 415,		// Order document processing method flags
			OrderLineDuplicationFlags1 = 412,	// Order line duplication flag 1
			OrderLineDuplicationFlags2 = 413,	// Order line duplication flags 2
			OrderLineStatus = 481,				// Order line status flags
			OrderPreferences = 392,				// Order preferences flags
			OrderProcessing1 = 397,				// Order processing method flags 1
			OrderProcessing2 = 398,				// Order processing method flags 2
			OrderStatus1 = 477,					// Order status flags 1
			OrderStatus2 = 478,					// Order status flags 2
			OrderTestResults = 404,				// Order test results flags
			OrgUnitProcessing = 452,			// Org. unit processing method flags
			PageElementActivityFlags = 364,		// Page element activity flags
			/// <summary>
			/// PageElementFlags1 is 357, while flags 2 to 4 are 353 to 355, so the suffix does not
			/// follow numeric order.
			/// </summary>
			PageElementFlags1 = 357,			// Page element flags 1
			PageElementFlags2 = 353,			// Page element flags 2
			PageElementFlags3 = 354,			// Page element flags 3
			PageElementFlags4 = 355,			// Page element flags 4
			PageSetupFlags = 352,				// Page setup flags
			PaymentLineProcessing = 458,		// Payment line processing method flags
			PaymentProcessing = 521,			// Payment processing method flags
			Preferences = 350,					// Preferences
			PriceAndDiscountProcessing = 772,	// Price and discount processing method flags
			PriceDiscountCriteria1 = 393,		// Price/discount criteria flags 1
			PriceDiscountCriteria2 = 394,		// Price/discount criteria flags 2
			PriceQuantityExtent = 494,			// Price and quantity extent flags
			PriceRefundProcessing = 493,		// Price refund processing method flags
			PrintDestinationFlags = 791,		// Print destination flags
			/// <summary>
			/// The processing method sets are numbered in blocks. The plain variants 1 to 5 are 462
			/// to 466, the B variants 467 to 471 and the C variants 472 to 476. Sets 6 to 8 are 777
			/// to 779, outside those blocks.
			/// </summary>
			ProcessingMethod1 = 462,			// Processing method 1 flags
			ProcessingMethod1B = 467,			// Processing method 1B flags
			ProcessingMethod1C = 472,			// Processing method 1C flags
			ProcessingMethod2 = 463,			// Processing method 2 flags
			ProcessingMethod2B = 468,			// Processing method 2B flags
			ProcessingMethod2C = 473,			// Processing method 2C flags
			ProcessingMethod3 = 464,			// Processing method 3 flags
			ProcessingMethod3B = 469,			// Processing method 3B flags
			ProcessingMethod3C = 474,			// Processing method 3C flags
			ProcessingMethod4 = 465,			// Processing method 4 flags
			ProcessingMethod4B = 470,			// Processing method 4B flags
			ProcessingMethod4C = 475,			// Processing method 4C flags
			ProcessingMethod5 = 466,			// Processing method 5 flags
			ProcessingMethod5B = 471,			// Processing method 5B flags
			ProcessingMethod5C = 476,			// Processing method 5C flags
			ProcessingMethod6 = 777,			// Processing method 6 flags
			ProcessingMethod7 = 778,			// Processing method 7 flags
			ProcessingMethod8 = 779,			// Processing method 8 flags
			ProductAndAccountSearchProcessing = 769,// Product and account search processing method flags
			ProductTransactionStatus = 400,		// Product transaction status flags
			/// <summary>
			/// This is the longest member name in the catalogue. It is kept whole because callers
			/// refer to it by name.
			/// </summary>
			ProfitAndLossAccountAndBalanceSheetDefinitionLineProcessing = 852,	// P/L account and balance sheet definition line processing method flags
			PurchaseGenerationProcessing = 445,	// Purchase generation processing method flags
			PurchaseProcessing = 482,			// Purchase processing method flags
			ReportProcessing = 363,				// Report processing method flags
			ReportProcessingOfBudget = 512,		// Report processing of budget flags
			ReservationProcessing = 407,		// Reservation processing method flags
			RowFlags = 381,						// Row flags
			ScheduleProcessing = 433,			// Schedule processing method flags
			SerialNoStatus = 411,				// Serial no. status flags 
			ShipmentStatus = 402,				// Shipment status flags
			SkipSumLines = 525,					// Skip sum lines flags
			StockBalanceStatus = 403,			// Stock balance status flags
			StockProcessing = 420,				// Stock processing method flags
			SupplierPreferences = 372,			// Supplier preferences flags
			SystemInformationProcessing = 369,	// System information processing flags
			SystemKeyFlags = 784,				// System key flags
			TableAccessFlags = 812,				// Table access flags
			TaxAndAccountingGroupProcessing = 832,// Tax and accounting group processing method flags
			TaxAndAccountingProcessing = 395,	// Tax and accounting processing method flags
			TaxCodeProcessing = 376,			// Tax code processing method flags
			TemplateType = 854,					// Template type flags
			TimeScheduleBalanceStatus = 434,	// Time schedule balance status flags
			TransferPreferences = 519,			// Transfer preferences flags
			TransportAgreementProcessing = 447,	// Transport agreement distribution by transport flags
			UpdatedBatchStatus = 441,			// Updated batch status
			UpdateOrderCosts = 341,				// Update order costs flags
			UserAccessProcessing = 391,			// User access processing method flags	
			UserGroupMemberFlags = 344,			// User group member flags
			UserPreferences = 368,				// User preferences flags
			Visualisation = 401,				// Visualisation flags
			VoucherAccountFlags1 = 436,			// Voucher account flags 1
			VoucherAccountFlags2 = 437,			// Voucher account flags 2	
			VoucherSeriesProcessing = 802,		// Voucher series processing method flags
			VoucherTypeFlags = 826,				// Voucher type flags	
			VoucherTypeProcessing = 439,		// Voucher type processing method flags
			VoucherValidationStatus1 = 504,		// Voucher validation status flags 1
			VoucherValidationStatus2 = 505,		// Voucher validation status flags 2
			VoucherValidationStatus3 = 506,		// Voucher validation status flags 3
			VoucherValidationStatus4 = 507,		// Voucher validation status flags 4
			WhatPageElementFlags = 349,			// What page element flags
			WhatWindowFlags = 348,				// What window flags
			WhatWorkspaceFlags = 347,			// What workspace flags
			WindowFlags = 356,					// Window flags
			WindowPreferences = 351,			// Window preferences
			WorkspaceFlags = 346,				// Workspace flags
		}

		// Integers: 
		public enum Integer
		{ 
			AccessConflictDefinitionNo = 818,	// Access conflict definition no.
			AccessGroupNo = 602,				// Access group no.
			AccountNo = 609,					// Account no.
			AddressNo = 576,					// Address no.
			AppointmentNo = 579,				// Appointment no.
			AssociateNo = 575,					// Associate no.
			AuditNo = 563,						// Audit no.
			BalanceGroupNo = 584,				// Balance group no.
			BankConnectionNo = 561,				// Bank connection no.
			BankPaymentNo = 587,				// Bank payment no.
			BatchNo = 564,						// Batch no.
			/// <summary>
			/// Boolean is catalogued as an integer type (526); a column of this type holds an
			/// integer value, not a separate boolean kind.
			/// </summary>
			Boolean = 526,						// Boolean
			BudgetNo = 565,						// Budget no.
			CapitalAssetClassNo = 585,			// Capital asset class no.
			CapitalAssetNo = 586,				// Capital asset no.
			Color = 610,						// Color
			CompanyGroupNo = 603,				// Company group no.
			CompanyNo = 601,					// Company no.
			CountryNo = 558,					// Country no.
			CurrencyNo = 560,					// Currency no.
			CustomerNo = 607,					// Customer no.
			Date = 599,							// Date
			Days = 540,							// Days
			Digits = 529,						// Digits
			DistributionKeyNo = 567,			// Distribution key no.
			DocumentCount = 591,				// Document count
			DocumentNo = 581,					// Document no.
			EdiFormatId = 774,					// EDI format id
			EmployeeNo = 556,					// Employee no.
			ErrorType = 615,					// Error type
			FactoringNo = 595,					// Factoring no.
			FontSize = 612,						// Font size
			FormMeasure = 543,					// Form measure
			FormNo = 606,						// Form no.
			GroupSeparators = 532,				// Group separators
			HirePeriod = 588,					// Hire period
			Identity = 545,						// Identity
			ImportDocumentBasisNo = 598,		// Import document basis no.
			InformationType = 577,				// Information type
			/// <summary>
			/// The sized integer types are not numbered by width: Int_8 is 528, Int_16 is 539,
			/// Int_32 is 544 and Int_64 is 776.
			/// </summary>
			Int_16 = 539,						// Integer 16-bits
			Int_32 = 544,						// Integer 32-bits
			Int_64 = 776,						// Integer 64-bits
			Int_8 = 528,						// Integer 8-bits
			JournalNo = 562,					// Journal no.
			LanguageNo = 559,					// Language no.
			LayoutFolderNo = 837,				// Layout folder no.
			LongTime = 594,						// Long time
			/// <summary>
			/// MandatoryTextTypes is listed among the integers even though its comment calls it
			/// flags; its identifier is 520, which lies in the range otherwise used by Flags.
			/// </summary>
			MandatoryTextTypes = 520,			// Mandatory text type flags
			/// <summary>
			/// The member name is spelled MdmShapshotId; callers must use that exact spelling.
			/// </summary>
			MdmShapshotId = 858,				// MDM Shapshot ID
			MdmVersionNo = 857,					// MDM version no.
			MultiAccountNo = 552,				// Multi account no.
			MultiObject = 548,					// Multi-object
			NoOfDecimalsInQuantity = 534,		// No. of decimals in quantity
			NoOfReminders = 531,				// No. of reminders
			NumberSeriesNo = 583,				// Number series no.
			OrderBasisNo = 570,					// Order basis no.
			OrderNo = 555,						// Order no.
			OrgUnitClasses = 530,				// Org. unit classes
			OrgUnitNo = 600,					// Org. unit no.
			PayrollInformation1 = 571,			// Payroll information 1
			PayrollInformation2 = 572,			// Payroll information 2
			Period = 536,						// Period
			PeriodKeyNo = 566,					// Period key no.
			Pixels = 547,						// Pixels
			ProcessNo = 605,					// Process no.
			ProgramNo = 580,					// Program no.
			ResourceNo = 574,					// Resource no.
			ResponseType = 573,					// Response type
			SessionNo = 604,					// Session no.
			ShipmentNo = 569,					// Shipment no.
			ShortCut = 596,						// Shortcut
			SignedLongTime = 597,				// Signed long time
			SignedTimeLength = 542,				// Signed time length
			SortSequenceNo = 546,				// Sort sequence no.
			SourceNo = 578,						// Source no.
			StructureLevel = 533,				// Structure level
			SupplierNo = 608,					// Supplier no.
			TaxCode = 557,						// Tax code
			TemplateTypeNo = 582,				// Template type no.
			Time = 537,							// Time
			TimeScheduleGroupNo = 593,			// Time schedule group no.
			Timespan = 538,						// Timespan
			Timestamp = 822,					// Timestamp
			TimeZone = 592,						// Time zone
			TransportAgreementNo = 590,			// Transport agreement no.
			UpdateError = 613,					// Update error
			UserGroupNo = 589,					// User group no.
			VoucherNo = 553,					// Voucher no.
			VoucherSeriesNo = 554,				// Voucher series no.
			VoucherType = 541,					// Voucher type
			WarehouseNo = 568,					// Warehouse no.
			WeekOnly = 527,						// Week only
			Year = 535,							// Year 
			YearAndLongPeriod = 550,			// Year and long period
			YearAndPeriod = 549,				// Year and period
			YearAndWeek = 551,					// Year and week
		}
		
		/// <summary>
		/// Identifiers of string column types with a bounded length, spread between 630 and 861.
		/// Week (630) is a string type here, while WeekOnly and YearAndWeek are integers.
		/// </summary>
		public enum LimitedString
		{
			AccountGroup = 713,					// Account group
			ActiveTableFlags = 738,				// Active table flags
			AddressLine = 714,					// Address line
			BankAccount = 695,					// Bank account
			BankAgreedWith = 643,				// Bank agreed with
			BankAlertCode = 638,				// Bank alert code
			BankAlertText = 685,				// Bank alert text
			BankAttention = 670,				// Bank attention
			BankDeclarationText = 707,			// Bank declaration text
			BankDivision = 656,					// Bank division
			BankOperator = 655,					// Bank operator
			BankPostCode = 635,					// Bank post code (serial no)
			BankReference = 688,				// Bank reference
			BankTextCode = 650,					// Bank text code
			BankTextLine = 728,					// Bank text line
			Barcode = 712,						// Barcode
			Buffer = 752,						// Buffer
			/// <summary>
			/// Buffer (752) and BufferInDB (744) are distinct types; only the second is marked as a
			/// database field.
			/// </summary>
			BufferInDB = 744,					// Buffer as a DB field
			CalculatedColumnFormula = 756,		// Calculated column formula
			ChangedValue = 821,					// Changed value
			Cid = 690,							// CID
			ConnectionString = 845,				// Connection string
			ConsignmentNo = 666,				// Consignment no.
			ControlDigits = 662,				// Control digits
			CreditCardEncryptionKey = 754,		// Credit card encryption key
			CreditorDepartment = 703,			// Creditor department
			DataDirectory = 841,				// Data directory
			DataFileName = 842,					// Data file name
			Directory = 761,					// Directory
			DistinguishedName = 835,			// Distinguished name
			DocumentExtension = 640,			// Document extension
			DocumentNoOrReference = 671,		// Document no. or reference
			DomesticNameFormat = 677,			// Domestic name format
			DrillThroughParameters = 750,		// Drill-through parameters
			EanCode = 665,						// EAN code
			EdiErrorMessage = 731,				// EDI error message
			EftPassword = 691,					// EFT password
			EftSeparator = 636,					// EFT separator
			EftVersion = 653,					// EFT version
			EmailAddress = 719,					// E-mail address
			EncryptionKey = 673,				// Encryption key
			ErrorMessage = 720,					// Error message
			ExpirePeriod = 652,					// Expiration period
			ExternalApplicationId = 739,		// External Application Id
			ExternalCustomerNo = 676,			// External customer no.
			ExtraTextDefinition = 737,			// Extra text definition
			FactoringCidDefinition = 736,		// Factoring CID definition
			FactoringId = 642,					// Factoring ID
			FaxGatewayPrefix = 661,				// Fax gateway prefix
			FaxGatewaySuffix = 687,				// Fax gateway suffix
			FileName = 762,						// File name
			FixedValue = 743,					// Fixed value
			FontFamily = 723,					// Font family
			FormulaValue = 749,					// Formula value
			FreeInformation = 705,				// Free information
			Guid = 708,							// Guid
			Identifier = 704,					// Identifier
			IsoCode = 633,						// ISO code
			Label = 667,						// Label
			LayoutName = 724,					// Layout name
			LetterReference = 669,				// Letter reference
			Location = 664,						// Location
			LogDirectory = 844,					// Log directory
			LogFileName = 843,					// Log file name
			LongAlphanumericOrgUnitNo = 697,	// Long alphanumeric org. unit no.
			LongTransactionInformation = 699,	// Long transaction information
			MacroFunctions = 745,				// Macro functions
			MemoFileName = 763,					// Memo file name
			MinOrMax = 678,						// Min/max
			Name = 725,							// Name
			NationalCode = 639,					// National code
			Note = 853,							// Note
			NumericString = 660,				// Numeric string
			OldColumnAccessString = 734,		// Old column access string
			OldFunctionAccessString = 735,		// Old function access string
			OldTableAccessString = 733,			// Old table access string
			OptimizationParameters = 706,		// Optimization parameters
			OrganizationNo = 681,				// Organization no.
			ParameterFormula = 751,				// Parameter formula
			Password = 692,						// Password
			PaymentReturnCode = 748,			// Payment return code
			PayrollSort = 646,					// Payroll sort
			PersonId = 775,						// Person id
			Phone = 672,						// Phone
			PhysicalName = 649,					// Physical name
			PictureFileName = 764,				// Picture file name
			PostCode = 647,						// Post code
			PrinterName = 721,					// Printer name
			PrintReportName = 693,				// Print report name
			ProductDescription = 718,			// Product description
			ProductNo = 698,					// Product no.
			ProfitAndLossAccountAndBalanceSheetFormula = 757,// P/L account and balance sheet formula
			ProgramDirectory = 839,				// Program directory
			ProgramFileName = 840,				// Program file name
			ProgramParameters = 746,			// Program parameters
			RecipientReference = 702,			// Recipient reference
			ReportParameters = 741,				// Report parameters
			RequisitionNo = 668,				// Requisition no.
			SearchValue = 742,					// Search value
			SerialNo = 700,						// Serial no.
			ShortAlphanumericOrgUnitNo = 651,	// Short alphanumeric org. unit no.
			ShortName = 682,					// Short name
			ShortTransactionInformation = 679,	// Short transaction information
			SmallDescription = 701,				// Small description
			SmtpUserName = 809,					// SMTP user name
			SqlPassword = 805,					// SQL password
			StoredProcedure = 675,				// Stored procedure
			/// <summary>
			/// The String_n members are generic bounded strings. Their numbers do not grow with n;
			/// for example, String_1000 is 861 and String_40 is 801.
			/// </summary>
			String_1 = 631,						// String 1
			String_100 = 730,					// String 100
			String_1000 = 861,					// String 1000
			String_12 = 658,					// String 12
			String_18 = 663,					// String 18
			String_2 = 632,						// String 2
			String_20 = 674,					// String 20
			String_240 = 740,					// String 240
			String_250 = 747,					// String 250
			String_3 = 634,						// String 3
			String_30 = 689,					// String 30
			String_4 = 637,						// String 4
			String_40 = 801,					// String 40
			String_50 = 711,					// String 50
			String_60 = 717,					// String 60
			String_8 = 645,						// String 8
			String_80 = 726,					// String 80
			SwiftCode = 657,					// SWIFT code
			SystemKey = 753,					// System key
			TaxInformation = 680,				// Tax information
			Text = 710,							// Text
			TooltipHeading = 729,				// Tooltip heading
			TooltipMessage = 755,				// Tooltip message
			UserName = 683,						// User name
			VoucherText = 727,					// Voucher text
			VudApplicationInstanceUri = 846,	// VUD application instance uri
			VudApplicationType = 847,			// VUD application type
			WebPage = 765,						// Web page
			Week = 630,							// Week
		}

		// Model references:
		public enum ModelNo
		{
			ColumnNo = 337,						// Column no.
			ForeignKeyNo = 338,					// Foreign key no.
			/// <summary>
			/// FormType is named without the No suffix that its siblings carry; its comment says
			/// form type no.
			/// </summary>
			FormType = 333,						// Form type no.
			GeneralCommandNo = 815,				// General command no.
			MiscellaneousFunctionNo = 816,		// Miscellaneous function no.
			ObjectModelNo = 820,				// Object model no.
			ProcessingNo = 339,					// Processing no.
			ReportNo = 340,						// Report no.
			SharableCompanyTableNo = 336,		// Sharable company table no.
			TableFolderNo = 838,				// Table folder no.
			TableNo = 335,						// Table no.
			/// <summary>
			/// ModelNo.TextType (334) is a reference to a text type number, while the TextType enum
			/// below lists the text types themselves; the shared name refers to different things.
			/// </summary>
			TextType = 334,						// Text type no.
		}

		// Text types/single text references:
		public enum TextType
		{ 
			AccountingTransactionControlStatus = 279,	// Accounting transaction control status
			AccountSet = 171,					// Account set
			AlternativeProductGrouping1 = 308,	// Alternative product grouping 1
			AlternativeProductGrouping2 = 309,	// Alternative product grouping 2
			AppointmentDescription = 326,		// Appointment description
			AppointmentGrouping1 = 240,			// Appointment grouping 1
			AppointmentGrouping10 = 249,		// Appointment grouping 10
			AppointmentGrouping11 = 250,		// Appointment grouping 11
			AppointmentGrouping12 = 251,		// Appointment grouping 12
			AppointmentGrouping2 = 241,			// Appointment grouping 2
			AppointmentGrouping3 = 242,			// Appointment grouping 3
			AppointmentGrouping4 = 243,			// Appointment grouping 4
			AppointmentGrouping5 = 244,			// Appointment grouping 5
			AppointmentGrouping6 = 245,			// Appointment grouping 6
			AppointmentGrouping7 = 246,			// Appointment grouping 7
			AppointmentGrouping8 = 247,			// Appointment grouping 8
			AppointmentGrouping9 = 248,			// Appointment grouping 9
			AppointmentPriority = 140,			// Appointment priority
			AssociateGrouping1 = 192,			// Associate grouping 1
			AssociateGrouping10 = 201,			// Associate grouping 10
			AssociateGrouping11 = 202,			// Associate grouping 11
			AssociateGrouping12 = 203,			// Associate grouping 12
			AssociateGrouping2 = 193,			// Associate grouping 2
			AssociateGrouping3 = 194,			// Associate grouping 3
			AssociateGrouping4 = 195,			// Associate grouping 4
			AssociateGrouping5 = 196,			// Associate grouping 5
			AssociateGrouping6 = 197,			// Associate grouping 6
			AssociateGrouping7 = 198,			// Associate grouping 7
			AssociateGrouping8 = 199,			// Associate grouping 8
			AssociateGrouping9 = 200,			// Associate grouping 9
			AssociateInformationGroup1 = 159,	// Associate information group 1
			AssociateInformationGroup2 = 160,	// Associate information group 2
			AssociateInformationGroup3 = 161,	// Associate information group 3
			AssociateInformationGroup4 = 162,	// Associate information group 4
			AssociateInformationGroup5 = 163,	// Associate information group 5
			AssociateInformationGroup6 = 164,	// Associate information group 6
			/// <summary>
			/// FreeInformationType1 (288) is followed in value by FreeInformation1Type2 (289); the
			/// two naming patterns belong to one numeric run from 288 to 294.
			/// </summary>
			AssociateInformationGroup7 = 165,	// Associate information group 7
			AssociateInformationGroup8 = 166,	// Associate information group 8
			BankFormat = 325,					// Bank format
			BudgetLineType = 187,				// Budget line type
			CapitalAssetGrouping1 = 216,		// Capital asset grouping 1 
			CapitalAssetGrouping10 = 225,		// Capital asset grouping 10
			CapitalAssetGrouping11 = 226,		// Capital asset grouping 11
			CapitalAssetGrouping12 = 227,		// Capital asset grouping 12
			CapitalAssetGrouping2 = 217,		// Capital asset grouping 2
			CapitalAssetGrouping3 = 218,		// Capital asset grouping 3
			CapitalAssetGrouping4 = 219,		// Capital asset grouping 4
			CapitalAssetGrouping5 = 220,		// Capital asset grouping 5
			CapitalAssetGrouping6 = 221,		// Capital asset grouping 6
			CapitalAssetGrouping7 = 222,		// Capital asset grouping 7
			CapitalAssetGrouping8 = 223,		// Capital asset grouping 8
			CapitalAssetGrouping9 = 224,		// Capital asset grouping 9
			CommentCodeForPaymentAgreements = 330,// Comment code for payment agreements
			CreateDocument = 144,				// Create document
			CrmTexts = 143,						// CRM texts
			CustomerPriceGroup1 = 150,			// Customer price group 1
			CustomerPriceGroup2 = 151,			// Customer price group 2
			CustomerPriceGroup3 = 152,			// Customer price group 3
			DayPriority = 141,					// Day priority
			DeliveryAlternativeGrouping1 = 331,	// Delivery alternative grouping 1
			DeliveryAlternativeGrouping2 = 332,	// Delivery alternative grouping 2
			DeliveryMethod = 135,				// Delivery method
			DeliveryPriority = 139,				// Delivery priority
			DeliveryTerms = 134,				// Delivery terms
			District = 145,						// District
			DocumentGroup = 147,				// Document group
			DocumentName = 131,					// Document name
			EftCurrencyCode = 182,				// EFT currency code
			EftDeclarationCode = 184,			// EFT declaration code
			EftFormType = 186,					// EFT form type
			EftPaymentMethod = 185,				// EFT payment method
			EftTaxCode = 183,					// EFT tax code
			ElectronicServicesTaxTerm = 851,	// Electronic services tax term
			EmailTemplateGroup = 855,			// E-mail template group
			EmployeePriceGroup = 167,			// Employee price group
			EuGoodsStatisticsNo = 191,			// EU goods statistics no.
			ExternalConfigurationGrouping1 = 281,// External configuration grouping 1
			ExternalConfigurationGrouping2 = 282,// External configuration grouping 2
			ExternalConfigurationGrouping3 = 283,// External configuration grouping 3
			ExternalConfigurationGrouping4 = 284,// External configuration grouping 4
			ExternalExportGrouping = 322,		// External export grouping
			FreeInformation1Type2 = 289,		// Free information 1 type 2
			FreeInformation1Type3 = 290,		// Free information 1 type 3
			FreeInformation2Type2 = 291,		// Free information 2 type 2
			FreeInformation2Type3 = 292,		// Free information 2 type 3
			FreeInformation3Type2 = 293,		// Free information 3 type 2
			FreeInformation3Type3 = 294,		// Free information 3 type 3
			FreeInformationCategory = 327,		// Free information category
			FreeInformationGrouping1 = 295,		// Free information grouping 1
			FreeInformationGrouping10 = 304,	// Free information grouping 10
			FreeInformationGrouping11 = 305,	// Free information grouping 11
			FreeInformationGrouping12 = 306,	// Free information grouping 12
			FreeInformationGrouping2 = 296,		// Free information grouping 2
			FreeInformationGrouping3 = 297,		// Free information grouping 3
			FreeInformationGrouping4 = 298,		// Free information grouping 4
			FreeInformationGrouping5 = 299,		// Free information grouping 5
			FreeInformationGrouping6 = 300,		// Free information grouping 6
			FreeInformationGrouping7 = 301,		// Free information grouping 7
			FreeInformationGrouping8 = 302,		// Free information grouping 8
			FreeInformationGrouping9 = 303,		// Free information grouping 9
			FreeInformationType1 = 288,			// Free information type 1
			FreeText = 129,						// Free text
			GeneralLedgerAccountGrouping1 = 204,// General ledger account grouping 1
			GeneralLedgerAccountGrouping10 = 213,// General ledger account grouping 10
			GeneralLedgerAccountGrouping11 = 214,// General ledger account grouping 11
			GeneralLedgerAccountGrouping12 = 215,// General ledger account grouping 12
			GeneralLedgerAccountGrouping2 = 205,// General ledger account grouping 2
			GeneralLedgerAccountGrouping3 = 206,// General ledger account grouping 3
			GeneralLedgerAccountGrouping4 = 207,// General ledger account grouping 4
			GeneralLedgerAccountGrouping5 = 208,// General ledger account grouping 5
			GeneralLedgerAccountGrouping6 = 209,// General ledger account grouping 6
			GeneralLedgerAccountGrouping7 = 210,// General ledger account grouping 7
			GeneralLedgerAccountGrouping8 = 211,// General ledger account grouping 8
			GeneralLedgerAccountGrouping9 = 212,// General ledger account grouping 9
			GiroType = 836,						// Giro type
			InformationCategory = 142,			// Information category
			InterestRateGroup = 285,			// Interest rate group
			MessageType = 280,					// Message type
			OrderGrouping1 = 266,				// Order grouping 1
			OrderGrouping10 = 275,				// Order grouping 10
			OrderGrouping11 = 276,				// Order grouping 11
			OrderGrouping12 = 277,				// Order grouping 12
			OrderGrouping2 = 267,				// Order grouping 2
			OrderGrouping3 = 268,				// Order grouping 3
			OrderGrouping4 = 269,				// Order grouping 4
			OrderGrouping5 = 270,				// Order grouping 5
			OrderGrouping6 = 271,				// Order grouping 6
			OrderGrouping7 = 272,				// Order grouping 7
			OrderGrouping8 = 273,				// Order grouping 8
			OrderGrouping9 = 274,				// Order grouping 9
			OrderPriceGroup = 149,				// Order price group
			OrgUnitGrouping1 = 228,				// Org. unit grouping 1
			OrgUnitGrouping10 = 237,			// Org. unit grouping 10
			OrgUnitGrouping11 = 238,			// Org. unit grouping 11
			OrgUnitGrouping12 = 239,			// Org. unit grouping 12
			OrgUnitGrouping2 = 229,				// Org. unit grouping 2
			OrgUnitGrouping3 = 230,				// Org. unit grouping 3
			OrgUnitGrouping4 = 231,				// Org. unit grouping 4
			OrgUnitGrouping5 = 232,				// Org. unit grouping 5
			OrgUnitGrouping6 = 233,				// Org. unit grouping 6
			OrgUnitGrouping7 = 234,				// Org. unit grouping 7
			OrgUnitGrouping8 = 235,				// Org. unit grouping 8
			OrgUnitGrouping9 = 236,				// Org. unit grouping 9
			OrgUnitStatus = 189,				// Org. unit status
			PaymentMethod = 137,				// Payment method
			PaymentPriority = 138,				// Payment priority
			PaymentTerms = 136,					// Payment terms
			PayrollRateNo = 168,				// Payroll rate no.
			PriceRefundGrouping1 = 264,			// Price refund grouping 1
			PriceRefundGrouping2 = 265,			// Price refund grouping 2
			PriceType = 190,					// Price type
			ProductCategory = 153,				// Product category
			ProductGrouping1 = 252,				// Product grouping 1
			ProductGrouping10 = 261,			// Product grouping 10
			ProductGrouping11 = 262,			// Product grouping 11
			ProductGrouping12 = 263,			// Product grouping 12
			ProductGrouping2 = 253,				// Product grouping 2
			ProductGrouping3 = 254,				// Product grouping 3
			ProductGrouping4 = 255,				// Product grouping 4
			ProductGrouping5 = 256,				// Product grouping 5
			ProductGrouping6 = 257,				// Product grouping 6
			ProductGrouping7 = 258,				// Product grouping 7
			ProductGrouping8 = 259,				// Product grouping 8
			ProductGrouping9 = 260,				// Product grouping 9
			ProductPriceGroup1 = 154,			// Product price group 1
			ProductPriceGroup2 = 155,			// Product price group 2
			ProductPriceGroup3 = 156,			// Product price group 3
			ProductTransactionControlStatus = 278,// Product transaction control status
			ProductType1 = 172,					// Product type 1
			ProductType2 = 173,					// Product type 2
			ProductType3 = 174,					// Product type 3
			ProductType4 = 175,					// Product type 4
			ProxyType = 157,					// Proxy type
			RegistrationTypeForPaymentAgreements = 329,	// Registration type for payment agreements
			ReminderText = 130,					// Reminder text
			RemittanceCodeForRemittanceAgreements = 328,// Remittance code for remittance agreements
			ReportHeading = 132,				// Report heading
			RoleType = 158,						// Role type
			ShipmentGrouping1 = 286,			// Shipment grouping 1
			ShipmentGrouping2 = 287,			// Shipment grouping 2
			SmsProvider = 148,					// SMS provider
			StockCountGroup = 188,				// Stock count group
			StructureGrouping1 = 310,			// Structure grouping 1
			StructureGrouping10 = 319,			// Structure grouping 10
			StructureGrouping11 = 320,			// Structure grouping 11
			StructureGrouping12 = 321,			// Structure grouping 12
			StructureGrouping2 = 311,			// Structure grouping 2
			StructureGrouping3 = 312,			// Structure grouping 3
			StructureGrouping4 = 313,			// Structure grouping 4
			StructureGrouping5 = 314,			// Structure grouping 5
			StructureGrouping6 = 315,			// Structure grouping 6
			StructureGrouping7 = 316,			// Structure grouping 7
			StructureGrouping8 = 317,			// Structure grouping 8
			StructureGrouping9 = 318,			// Structure grouping 9
			SumLine = 133,						// Sum line
			TaxAndAccountingGroup = 170,		// Tax and accounting group 
			TaxTerm = 324,						// Tax term
			TimeScheduleBalanceGroup = 323,		// Time schedule balance group
			Trade = 146,						// Trade
			TransactionGroup1 = 176,			// Transaction group 1
			TransactionGroup2 = 177,			// Transaction group 2
			TransactionGroup3 = 178,			// Transaction group 3
			TransactionGroup4 = 179,			// Transaction group 4
			Unit = 169,							// Unit
			VoucherGroup1 = 180,				// Voucher group 1
			VoucherGroup2 = 181,				// Voucher group 2
			VoucherTypeText = 307,				// Voucher type text
		}

		// Unlimited strings:
		public enum UnlimitedString
		{
			Memo = 799,							// Memo
			ProcessingNumbers = 824,			// Processing numbers
			ReportNumbers = 825,				// Report numbers
			/// <summary>
			/// This member has the same name as its enclosing enum, so it must be written
			/// UnlimitedString.UnlimitedString.
			/// </summary>
			UnlimitedString = 807,				// Unlimited string
		}

		// Value sets:
		public enum Value
		{
			AccessGroupChange = 811,			// Access group change
			AccessLevel = 31,					// Access level
			AccessType = 819,					// Access type
			AccountType = 9,					// Account type
			AccruedProRataInvoicing = 786,		// Accrued pro rata invoicing
			AfterLastReminder = 21,				// After last reminder
			AggregationLevel = 47,				// Aggregation level
			AltinnSchemaNo = 106,				// Altinn schema no.
			AltinnStatus = 450,					// Altinn status
			Anchoring = 120,					// Anchoring
			ApplyOnLookup = 84,					// Apply on lookup
			ArithmeticOperator = 78,			// Arithmetic operator
			AssociateInformationGroup = 65,		// Associate information group no.
			AutoInvoiceStatus = 810,			// Automatic invoicing status
			AutomaticallyGeneratedTransactionProcessing = 33,// Automatically generated transaction processing
			AutomaticEntriesProcessing = 41,	// Automatic entries processing
			AutomaticEntryStatus = 26,			// Automatic entry status
			AutomaticEntryTaxCodeProcessing = 44,// Automatic entry tax code processing
			/// <summary>
			/// AvailableTo = 1 is the smallest identifier in the catalogue.
			/// </summary>
			AvailableTo = 1,					// Available to
			BankPaymentType = 128,				// Bank payment type
			BankSystem = 96,					// Bank system
			ButtonAction = 72,					// Button action
			ButtonTextAlignment = 73,			// Button text alignment
			ButtonTextPosition = 71,			// Button text position
			CalculatedColumnFormat = 76,		// Calculated column format
			CapitalAssetProcessing = 35,		// Capital asset processing
			CashDiscountProcessing = 125,		// Cash discount processing
			ClientInterestType = 109,			// Client interest type
			ClientProcessing = 67,				// Client processing
			ComparisonDate = 57,				// Comparison date
			ComparisonOperator = 92,			// Comparison operator
			CompoundInterest = 20,				// Compound interest
			ConfigurationProgramNo = 102,		// Configuration program no.
			CopyVariant = 5,					// Copy variant
			CreationMethod = 2,					// Creation method
			CrmSystem = 79,						// CRM system
			CrossReferenceType = 64,			// Cross-reference type
			CurrencyType = 61,					// Currency type
			CustomerDocumentLineType = 830,		// Customer document line type
			CustomerDocumentType = 111,			// Customer document type
			DecimalType = 56,					// Decimal type
			DeductClientResponsibilityBank = 104,// Deduct client responsibility bank
			DepreciationsPerYear = 36,			// Depreciations per year
			DirectDebitingStatus = 37,			// Direct Debiting status
			EdiDocumentType = 113,				// EDI document type
			EdiMessageDirection = 55,			// EDI message direction
			EdiMessageType = 62,				// EDI message type
			EdiOrderDocumentType = 124,			// EDI order document type
			EdiPaymentTerms = 49,				// EDI payment terms
			EdiTransactionStatus = 112,			// EDI transaction status
			EditStatus = 90,					// Edit status
			EdocumentMessageType = 63,			// EDocument message type
			Envelope = 121,						// Envelope
			Exempt = 22,						// Exempt
			ExemptFromSpecialTax = 15,			// Exempt from special tax
			ExpandButton = 798,					// Expand button
			ExtendedAccountType1 = 10,			// Extended account type 1
			ExtendedAccountType2 = 11,			// Extended account type 2
			ExternalProcessing = 50,			// External processing
			FileType = 85,						// File type
			FinishType = 806,					// Finish type
			FormElementJustification = 8,		// Form element justification
			FormElementType = 7,				// Form element type
			IgnoreTestResults = 89,				// Ignore test results
			IncludedInStructure = 45,			// Included in structure
			InputStatus = 32,					// Input status
			InterestDays = 54,					// Interest days
			InterestMethod = 19,				// Interest method
			InterestType = 108,					// Interest type
			InvoiceAccordingToPlan = 38,		// Invoice according to plan
			InvoiceFeeOnCreditNotes = 53,		// Invoice fee on credit notes
			InvoicePlanType = 39,				// Invoice plan type
			InvoiceReferenceProcessing = 66,	// Invoice reference processing
			JobPriority = 101,					// Job priority
			JobQueueStatus = 75,				// Job queue status
			JobType = 86,						// Job type
			LogDocumentType = 797,				// Log document type
			LogType = 107,						// Log type
			LookupColumnNo = 127,				// Lookup column no.
			MasterKey = 126,					// Master key
			/// <summary>
			/// Matching method, listed by name among the M entries; value 16.
			/// </summary>
			MatchingMethod = 16,				//  Matching method
			MdmDataType = 856,					// MDM data type
			MonthlyTaxTerms = 766,				// Monthly tax terms
			MonthNo = 40,						// Month no.
			MultiTextNo = 100,					// Multi text no.
			NoReminders = 87,					// No reminders
			OperandType = 77,					// Operand type
			OptionalAggregationLevel = 794,		// Optional aggregation level
			OptionalPurchaseMethod = 793,		// Optional purchase method
			/// <summary>
			/// The name says rounding method while the comment says rounding level; code refers to
			/// it by the name.
			/// </summary>
			OptionalRoundingMethod = 795,		// Optional Rounding level
			OrderAttachmentType = 827,			// Order attachment type
			OrderDocumentLineType = 831,		// Order document line type
			OrderDocumentType = 110,			// Order document type
			OrderOrigin = 114,					// Order origin
			OrderType = 28,						// Order type
			OrgUnitClassNo = 105,				// Org. unit Class no.
			Origin = 93,						// Origin
			OverdueEntries = 18,				// Overdue entries
			PageElementPosition = 69,			// Page element position
			PageElementType = 4,				// Page element type
			PageVariant = 6,					// Page variant
			PaidStatus = 23,					// Paid status
			ParameterDataType = 83,				// Parameter data type
			PaymentLineStatus = 98,				// Payment line status
			PaymentStatus = 97,					// Payment status
			PaymentTermType = 117,				// Payment term type
			PeriodType = 116,					// Period type
			PickingSequence = 796,				// Picking sequence
			PickListStatus = 34,				// Pick list status
			PriceAndDiscountSumField = 60,		// Price and discount sum field
			PriceUnit = 43,						// Price unit
			PrintDestination = 790,				// Print destination
			PrintTo = 52,						// Print to
			ProcessFunctionNo = 99,				// Process function no.
			ProductOrigin = 770,				// Product Origin
			ProgramLanguage = 30,				// Program language
			PurchaseMethod = 46,				// Purchase method
			RasterOnPrint = 118,				// Raster on print
			RealisationOrigin = 834,			// Realisation Origin
			RefundStatus = 51,					// Refund status
			ReminderExtent = 788,				// Reminder extent
			ReminderSuggestionStatus = 122,		// Reminder suggestion status
			ReportingCurrencyType = 789,		// Reporting currency type
			ReportSystemA = 81,					// Report system A
			ReportSystemB = 82,					// Report system B
			RoundingMethod = 48,				// Rounding method
			SalesPriceBasis = 58,				// Sales price basis
			/// <summary>
			/// ScanStatus (389) and AltinnStatus (450) use numbers from the range otherwise taken
			/// by Flags, so a number alone does not tell which enum it belongs to.
			/// </summary>
			ScanStatus = 389,					// Scan status
			SendTo = 103,						// Send to
			ServiceType = 850,					// Service type
			SessionType = 115,					// Session type
			SortAddition = 119,					// Sort addition
			SpecialTaxCode = 24,				// Special tax code
			StockMeasure = 42,					// Stock measure
			StructureStatus = 25,				// Structure status
			TaxControl = 59,					// Tax control
			TextLanguageNo = 3,					// Text language no.
			TimeUnit = 29,						// Time unit
			TonRate = 74,						// Ton rate
			TradeArea = 14,						// Trade area
			TransactionType = 27,				// Transaction type
			TranslationType = 123,				// Translation type
			TriStateBoolean = 787,				// Tri-state boolean
			TurnoverClass = 12,					// Turnover class
			UpdateOrder = 88,					// Update order
			VatProcessing = 13,					// Vat processing
			VatRateType = 849,					// VAT rate type
			VirtualBookPosition = 70,			// Virtual book position
			VoucherNoControl = 17,				// Voucher no. control
			WeekFormat = 80,					// Week format
			WindowType = 91,					// Window type
			WriteOffStatus = 68,				// Write-off status
		}
	}
}
