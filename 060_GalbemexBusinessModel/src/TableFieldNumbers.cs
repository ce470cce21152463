/*
 * Declares one sealed partial class holding a nested enum per table, where each member maps a
 * column name to a fixed integer field number. Callers write the name and cast to int where the
 * number is needed. No code runs here, and the enums share no state. Every enum here has the same
 * nine members for changed, created, edit status, lock and checksum, but with different numbers in
 * each table. A member name therefore identifies a field only together with the enum it belongs
 * to: ChangedDate is 5550 in CapitalAssetBalance but 5686 in CapitalAssetClass.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class TableFieldNumbers
	{
		/// <summary>
		/// Most amounts come in groups of nine members: an Ob, Flow and Cb value, each in Domestic,
		/// InCurrency and InCurrency2 form. Members are written in alphabetical order, not by
		/// number, and no single offset links the forms. CbInCurrency 14250 and CbInCurrency2 15199
		/// are 949 apart, but DepreciationOfDevaluationObInCurrency 16193 and
		/// DepreciationOfDevaluationObInCurrency2 16199 are only 6 apart. Always name the member
		/// instead of computing one number from another.
		/// </summary>
		public enum CapitalAssetBalance
		{
			/// <summary>
			/// In this block the domestic triple ascends Ob 12842, Flow 12843, Cb 12844, the same
			/// order most blocks in this enum use.
			/// </summary>
			AdditionAfterDepreciationCbDomestic = 12844,
			AdditionAfterDepreciationCbInCurrency = 14294,
			AdditionAfterDepreciationCbInCurrency2 = 15243,
			AdditionAfterDepreciationFlowDomestic = 12843,
			AdditionAfterDepreciationFlowInCurrency = 14293,
			AdditionAfterDepreciationFlowInCurrency2 = 15242,
			AdditionAfterDepreciationObDomestic = 12842,
			AdditionAfterDepreciationObInCurrency = 14292,
			AdditionAfterDepreciationObInCurrency2 = 15241,
			/// <summary>
			/// The three Old groups (AdditionAfterDepreciationOld, InvestmentAfterDepreciationOld,
			/// WriteUpAfterDepreciationOld) exist only in Domestic form; this enum declares no
			/// InCurrency or InCurrency2 counterpart for them.
			/// </summary>
			AdditionAfterDepreciationOldCbDomestic = 12694,
			AdditionAfterDepreciationOldFlowDomestic = 12693,
			AdditionAfterDepreciationOldObDomestic = 12692,
			AdditionCbDomestic = 5770,
			AdditionCbInCurrency = 14258,
			AdditionCbInCurrency2 = 15207,
			AdditionFlowDomestic = 5769,
			AdditionFlowInCurrency = 14257,
			AdditionFlowInCurrency2 = 15206,
			AdditionObDomestic = 5768,
			AdditionObInCurrency = 14256,
			AdditionObInCurrency2 = 15205,
			CapitalAssetNo = 5517,
			CbDomestic = 5532,
			CbInCurrency = 14250,
			CbInCurrency2 = 15199,
			ChangedByUser = 5552,
			ChangedDate = 5550,
			ChangedTime = 5551,
			Checksum = 5556,
			CreatedByUser = 17478,
			CreatedDate = 17476,
			CreatedTime = 17477,
			CreditCbDomestic = 5534,
			CreditCbInCurrency = 14252,
			CreditCbInCurrency2 = 15201,
			CreditFlowDomestic = 5529,
			CreditFlowInCurrency = 14247,
			CreditFlowInCurrency2 = 15196,
			CreditObDomestic = 5524,
			CreditObInCurrency = 14242,
			CreditObInCurrency2 = 15191,
			DebitCbDomestic = 5533,
			DebitCbInCurrency = 14251,
			DebitCbInCurrency2 = 15200,
			DebitFlowDomestic = 5528,
			DebitFlowInCurrency = 14246,
			DebitFlowInCurrency2 = 15195,
			DebitObDomestic = 5523,
			DebitObInCurrency = 14241,
			DebitObInCurrency2 = 15190,
			DepreciationCbDomestic = 5546,
			DepreciationCbInCurrency = 14267,
			DepreciationCbInCurrency2 = 15216,
			DepreciationFlowDomestic = 5545,
			DepreciationFlowInCurrency = 14266,
			DepreciationFlowInCurrency2 = 15215,
			DepreciationObDomestic = 5544,
			DepreciationObInCurrency = 14265,
			DepreciationObInCurrency2 = 15214,
			DepreciationOfAdditionCbDomestic = 12691,
			DepreciationOfAdditionCbInCurrency = 14282,
			DepreciationOfAdditionCbInCurrency2 = 15231,
			DepreciationOfAdditionFlowDomestic = 12690,
			DepreciationOfAdditionFlowInCurrency = 14281,
			DepreciationOfAdditionFlowInCurrency2 = 15230,
			DepreciationOfAdditionObDomestic = 12689,
			DepreciationOfAdditionObInCurrency = 14280,
			DepreciationOfAdditionObInCurrency2 = 15229,
			DepreciationOfDevaluationCbDomestic = 16189,
			DepreciationOfDevaluationCbInCurrency = 16195,
			DepreciationOfDevaluationCbInCurrency2 = 16201,
			DepreciationOfDevaluationFlowDomestic = 16188,
			DepreciationOfDevaluationFlowInCurrency = 16194,
			DepreciationOfDevaluationFlowInCurrency2 = 16200,
			DepreciationOfDevaluationObDomestic = 16187,
			DepreciationOfDevaluationObInCurrency = 16193,
			DepreciationOfDevaluationObInCurrency2 = 16199,
			DepreciationOfInvestmentCbDomestic = 12685,
			DepreciationOfInvestmentCbInCurrency = 14279,
			DepreciationOfInvestmentCbInCurrency2 = 15228,
			DepreciationOfInvestmentFlowDomestic = 12684,
			DepreciationOfInvestmentFlowInCurrency = 14278,
			DepreciationOfInvestmentFlowInCurrency2 = 15227,
			DepreciationOfInvestmentObDomestic = 12683,
			DepreciationOfInvestmentObInCurrency = 14277,
			DepreciationOfInvestmentObInCurrency2 = 15226,
			DepreciationOfRevaluationCbDomestic = 12697,
			DepreciationOfRevaluationCbInCurrency = 14285,
			DepreciationOfRevaluationCbInCurrency2 = 15234,
			DepreciationOfRevaluationFlowDomestic = 12696,
			DepreciationOfRevaluationFlowInCurrency = 14284,
			DepreciationOfRevaluationFlowInCurrency2 = 15233,
			DepreciationOfRevaluationObDomestic = 12695,
			DepreciationOfRevaluationObInCurrency = 14283,
			DepreciationOfRevaluationObInCurrency2 = 15232,
			/// <summary>
			/// The order inside a block is not uniform. The domestic triple here runs Ob 16190, Cb
			/// 16191, Flow 16192, while the InCurrency triple runs Ob 16196, Flow 16197, Cb 16198.
			/// Code that assumes Flow is Ob plus one would pick Cb for the domestic values.
			/// </summary>
			DevaluationAfterDepreciationCbDomestic = 16191,
			DevaluationAfterDepreciationCbInCurrency = 16198,
			DevaluationAfterDepreciationCbInCurrency2 = 16204,
			DevaluationAfterDepreciationFlowDomestic = 16192,
			DevaluationAfterDepreciationFlowInCurrency = 16197,
			DevaluationAfterDepreciationFlowInCurrency2 = 16203,
			DevaluationAfterDepreciationObDomestic = 16190,
			DevaluationAfterDepreciationObInCurrency = 16196,
			DevaluationAfterDepreciationObInCurrency2 = 16202,
			DevaluationCbDomestic = 5543,
			DevaluationCbInCurrency = 14264,
			DevaluationCbInCurrency2 = 15213,
			DevaluationFlowDomestic = 5542,
			DevaluationFlowInCurrency = 14263,
			DevaluationFlowInCurrency2 = 15212,
			DevaluationObDomestic = 5541,
			DevaluationObInCurrency = 14262,
			DevaluationObInCurrency2 = 15211,
			DiscardedCbDomestic = 5773,
			DiscardedCbInCurrency = 14273,
			DiscardedCbInCurrency2 = 15222,
			DiscardedFlowDomestic = 5772,
			DiscardedFlowInCurrency = 14272,
			DiscardedFlowInCurrency2 = 15221,
			DiscardedObDomestic = 5771,
			DiscardedObInCurrency = 14271,
			DiscardedObInCurrency2 = 15220,
			EditStatus = 5553,
			FlowDomestic = 5527,
			FlowInCurrency = 14245,
			FlowInCurrency2 = 15194,
			InvestmentAfterDepreciationCbDomestic = 12841,
			InvestmentAfterDepreciationCbInCurrency = 14291,
			InvestmentAfterDepreciationCbInCurrency2 = 15240,
			InvestmentAfterDepreciationFlowDomestic = 12840,
			InvestmentAfterDepreciationFlowInCurrency = 14290,
			InvestmentAfterDepreciationFlowInCurrency2 = 15239,
			InvestmentAfterDepreciationObDomestic = 12839,
			InvestmentAfterDepreciationObInCurrency = 14289,
			InvestmentAfterDepreciationObInCurrency2 = 15238,
			InvestmentAfterDepreciationOldCbDomestic = 12688,
			InvestmentAfterDepreciationOldFlowDomestic = 12687,
			InvestmentAfterDepreciationOldObDomestic = 12686,
			InvestmentCbDomestic = 5537,
			InvestmentCbInCurrency = 14255,
			InvestmentCbInCurrency2 = 15204,
			InvestmentFlowDomestic = 5536,
			InvestmentFlowInCurrency = 14254,
			InvestmentFlowInCurrency2 = 15203,
			InvestmentObDomestic = 5535,
			InvestmentObInCurrency = 14253,
			InvestmentObInCurrency2 = 15202,
			LockedByProcessNo = 5554,
			ObDomestic = 5522,
			ObInCurrency = 14240,
			ObInCurrency2 = 15189,
			Period = 5519,
			/// <summary>
			/// As with DevaluationAfterDepreciation, the domestic triple runs Ob 12845, Cb 12846,
			/// Flow 12847, so Cb, not Flow, sits directly after Ob.
			/// </summary>
			RevaluationAfterDepreciationCbDomestic = 12846,
			RevaluationAfterDepreciationCbInCurrency = 14297,
			RevaluationAfterDepreciationCbInCurrency2 = 15246,
			RevaluationAfterDepreciationFlowDomestic = 12847,
			RevaluationAfterDepreciationFlowInCurrency = 14296,
			RevaluationAfterDepreciationFlowInCurrency2 = 15245,
			RevaluationAfterDepreciationObDomestic = 12845,
			RevaluationAfterDepreciationObInCurrency = 14295,
			RevaluationAfterDepreciationObInCurrency2 = 15244,
			RevaluationCbDomestic = 5540,
			RevaluationCbInCurrency = 14261,
			RevaluationCbInCurrency2 = 15210,
			RevaluationFlowDomestic = 5539,
			RevaluationFlowInCurrency = 14260,
			RevaluationFlowInCurrency2 = 15209,
			RevaluationObDomestic = 5538,
			RevaluationObInCurrency = 14259,
			RevaluationObInCurrency2 = 15208,
			ReversedAccumulatedDepreciationCbDomestic = 8280,
			ReversedAccumulatedDepreciationCbInCurrency = 14276,
			ReversedAccumulatedDepreciationCbInCurrency2 = 15225,
			ReversedAccumulatedDepreciationFlowDomestic = 8279,
			ReversedAccumulatedDepreciationFlowInCurrency = 14275,
			ReversedAccumulatedDepreciationFlowInCurrency2 = 15224,
			ReversedAccumulatedDepreciationObDomestic = 8278,
			ReversedAccumulatedDepreciationObInCurrency = 14274,
			ReversedAccumulatedDepreciationObInCurrency2 = 15223,
			SalesCbDomestic = 5549,
			SalesCbInCurrency = 14270,
			SalesCbInCurrency2 = 15219,
			SalesFlowDomestic = 5548,
			SalesFlowInCurrency = 14269,
			SalesFlowInCurrency2 = 15218,
			SalesObDomestic = 5547,
			SalesObInCurrency = 14268,
			SalesObInCurrency2 = 15217,
			SumCreditCbDomestic = 5531,
			SumCreditCbInCurrency = 14249,
			SumCreditCbInCurrency2 = 15198,
			SumCreditFlowDomestic = 5526,
			SumCreditFlowInCurrency = 14244,
			SumCreditFlowInCurrency2 = 15193,
			SumCreditObDomestic = 5521,
			SumCreditObInCurrency = 14239,
			SumCreditObInCurrency2 = 15188,
			SumDebitCbDomestic = 5530,
			SumDebitCbInCurrency = 14248,
			SumDebitCbInCurrency2 = 15197,
			SumDebitFlowDomestic = 5525,
			SumDebitFlowInCurrency = 14243,
			SumDebitFlowInCurrency2 = 15192,
			SumDebitObDomestic = 5520,
			SumDebitObInCurrency = 14238,
			SumDebitObInCurrency2 = 15187,
			SumDepreciationCbDomestic = 12838,
			SumDepreciationCbInCurrency = 14288,
			SumDepreciationCbInCurrency2 = 15237,
			SumDepreciationFlowDomestic = 12837,
			SumDepreciationFlowInCurrency = 14287,
			SumDepreciationFlowInCurrency2 = 15236,
			SumDepreciationObDomestic = 12836,
			SumDepreciationObInCurrency = 14286,
			SumDepreciationObInCurrency2 = 15235,
			/// <summary>
			/// Same Ob, Cb, Flow order as RevaluationAfterDepreciation: Ob 12698, Cb 12699, Flow
			/// 12700.
			/// </summary>
			WriteUpAfterDepreciationOldCbDomestic = 12699,
			WriteUpAfterDepreciationOldFlowDomestic = 12700,
			WriteUpAfterDepreciationOldObDomestic = 12698,
			/// <summary>
			/// Every member carries an explicit value, so reordering lines changes no number. A
			/// member added after this line without an initializer would take the previous value
			/// plus one, 5519, which collides with Period.
			/// </summary>
			Year = 5518,
		}

		/// <summary>
		/// Several account members differ by a single word and have neighbouring numbers:
		/// DevaluationAccountNo 16177, DepreciatedDevaluationAccountNo 16178,
		/// AccumulatedDevaluationAccountNo 16179. The revaluation and add families repeat the same
		/// three-way split at 16180 to 16182 and 16183 to 16185. Check the full name before picking
		/// one.
		/// </summary>
		public enum CapitalAssetClass
		{
			AccumulatedAddAccountNo = 16185,
			AccumulatedDepreciationAccountNo = 5684,
			AccumulatedDevaluationAccountNo = 16179,
			AccumulatedRevaluationAccountNo = 16182,
			AddAccountNo = 16183,
			CapitalAssetAccountNo = 5682,
			CapitalAssetClassNo = 5679,
			CapitalAssetGroupNo = 5685,
			CapitalAssetPreferences = 15281,
			ChangedByUser = 5688,
			ChangedDate = 5686,
			ChangedTime = 5687,
			Checksum = 5692,
			CostAtSalesAccountNo = 14526,
			CreatedByUser = 17004,
			CreatedDate = 17002,
			CreatedTime = 17003,
			DepreciatedAddAccountNo = 16184,
			DepreciatedDevaluationAccountNo = 16178,
			DepreciatedRevaluationAccountNo = 16181,
			DepreciationAccountNo = 5683,
			DepreciationRate = 5681,
			DepreciationsPerYear = 5757,
			Description = 5680,
			DevaluationAccountNo = 16177,
			EditStatus = 5689,
			IncomeAccountNo = 14528,
			IncomeAtSalesAccountNo = 14525,
			LockedByProcessNo = 5690,
			LossAtScrapAccountNo = 14527,
			RevaluationAccountNo = 16180,
			ScrapValue = 12179,
		}

		/// <summary>
		/// Apart from CapitalAssetGroupNo and Description, every member here is one of the nine
		/// housekeeping fields shared by all these enums.
		/// </summary>
		public enum CapitalAssetGroup
		{
			CapitalAssetGroupNo = 5667,
			ChangedByUser = 5674,
			ChangedDate = 5672,
			ChangedTime = 5673,
			Checksum = 5678,
			CreatedByUser = 17001,
			CreatedDate = 16999,
			CreatedTime = 17000,
			Description = 5668,
			EditStatus = 5675,
			LockedByProcessNo = 5676,
		}

		/// <summary>
		/// Enum.GetValues on this type returns members in ascending numeric order, starting with
		/// VoucherJournalNo 5419 and then AuditNo 5420, not in the alphabetical order written here.
		/// </summary>
		public enum CapitalAssetTransaction
		{
			AccountingYearAndPeriod = 11023,
			AdditionalText = 5820,
			AmountInCurrency = 14226,
			AmountInCurrency2 = 14322,
			AmountInEuro = 14229,
			AuditNo = 5420,
			BasisDomestic = 5785,
			CapitalAssetNo = 5421,
			CapitalAssetProcessing = 5429,
			ChangedByUser = 5450,
			ChangedDate = 5448,
			ChangedTime = 5449,
			Checksum = 5454,
			ControlStatus = 5446,
			CostAmountDomestic = 5794,
			CostPercent = 5793,
			CountryNo = 17534,
			CreatedByUser = 17010,
			CreatedDate = 17008,
			CreatedTime = 17009,
			Credit = 5431,
			CreditAmountInCurrency = 14228,
			CreditAmountInEuro = 14231,
			CreditEnteredAmountDomestic = 5784,
			CreditPostedAmountDomestic = 5433,
			CrossAccountNo = 5445,
			CrossAccountType = 5444,
			CurrencyCorrectionAmount = 14233,
			CurrencyCorrectionDate = 14234,
			CurrencyCorrectionExchangeRate = 14232,
			CurrencyCorrectionRunNo = 14235,
			/// <summary>
			/// The second-currency members sit 96 above their first-currency partners for
			/// CurrencyNo (14224 to 14320), ExchangeRate (14225 to 14321) and AmountInCurrency
			/// (14226 to 14322). No other member in this enum follows that offset, so don't extend
			/// it.
			/// </summary>
			CurrencyNo = 14224,
			CurrencyNo2 = 14320,
			DebitAmountInCurrency = 14227,
			DebitAmountInEuro = 14230,
			DebitEnteredAmountDomestic = 5783,
			DebitPostedAmountDomestic = 5432,
			EditStatus = 5451,
			EnteredAmountDomestic = 5782,
			ErrorMessage = 5443,
			ExchangeRate = 14225,
			ExchangeRate2 = 14321,
			Free1 = 9169,
			Free2 = 9170,
			Free3 = 9171,
			Free4 = 9172,
			GeneralLedgerAccountNo = 5434,
			InvestmentTaxAmountDomestic = 5787,
			InvestmentTaxRate = 5790,
			InvoiceNo = 14299,
			LastCurrencyCorrectionAmount = 14237,
			LockedByProcessNo = 5452,
			MemoFileName = 5447,
			OrderNo = 6528,
			/// <summary>
			/// OrgUnit1 to OrgUnit6 are 5435 to 5440, and OrgUnit7 to OrgUnit12 are 9576 to 9581. A
			/// loop over org units can't use one base plus an index; with base 5434, index 7 would
			/// give 5441, which is Origin. The textual sort also puts OrgUnit10 right after
			/// OrgUnit1.
			/// </summary>
			OrgUnit1 = 5435,
			OrgUnit10 = 9579,
			OrgUnit11 = 9580,
			OrgUnit12 = 9581,
			OrgUnit2 = 5436,
			OrgUnit3 = 5437,
			OrgUnit4 = 5438,
			OrgUnit5 = 5439,
			OrgUnit6 = 5440,
			OrgUnit7 = 9576,
			OrgUnit8 = 9577,
			OrgUnit9 = 9578,
			Origin = 5441,
			OriginalRunNo = 5442,
			Period = 5426,
			PeriodBatchNo = 10551,
			PictureFileName = 9167,
			PostedAmountDomestic = 5430,
			PreviousVoucherNo = 6258,
			RunningTotalDomestic = 11006,
			RunningTotalInCurrency = 14236,
			ScanDocumentNo = 11178,
			ScanStatus = 11179,
			SupplierNo = 5767,
			TaxCode = 5788,
			TaxStatementNo = 8896,
			TaxTerm = 5781,
			TaxTermFromVoucherDate = 8525,
			TaxYear = 5780,
			TaxYearFromVoucherDate = 8524,
			TemporaryTransaction = 7198,
			Text = 5428,
			TransactionStatus = 6269,
			TurnoverClass = 6676,
			Unit = 10550,
			UpdatedBatchNo = 10958,
			UpdatedVoucherLineNo = 10959,
			ValueDate = 5424,
			VatAmountDomestic = 5786,
			VatRate = 5789,
			GalbemexId = 11177,
			VoucherDate = 5423,
			VoucherGroup1 = 6160,
			VoucherGroup2 = 6161,
			VoucherJournalNo = 5419,
			VoucherNo = 5422,
			VoucherType = 5427,
			WebPage = 9168,
			WithholdingTaxAmountDomestic = 5792,
			WithholdingTaxRate = 5791,
			Year = 5425,
		}

		/// <summary>
		/// Has exactly the same member names as CompanyChangeLog but different numbers; TableNo is
		/// 16003 here and 12916 there. To move a field between the two, convert by name, for
		/// example with Enum.Parse on the member's ToString(). Casting the integer across would
		/// land on an unrelated member or on a number neither enum declares.
		/// </summary>
		public enum CatalogChangeLog
		{
			AccessGroupChange = 16456,
			ChangedByUser = 16013,
			ChangedDate = 16011,
			ChangedTime = 16012,
			Checksum = 16016,
			ColumnNo = 16004,
			Comment = 16468,
			CreatedByUser = 16632,
			CreatedDate = 16630,
			CreatedTime = 16631,
			EditStatus = 16014,
			GeneralCommandNo = 16458,
			Information = 16008,
			LineNo = 16001,
			LockedByProcessNo = 16015,
			LogType = 16002,
			MiscellaneousFunctionNo = 16459,
			Name = 16007,
			NewValue = 16010,
			PreviousValue = 16009,
			PrimaryKey = 16006,
			ProcessingNo = 16005,
			ReportNo = 16457,
			TableNo = 16003,
		}

		/// <summary>
		/// Same member names as CompanyError with different numbers. SqlCommandNo is 16041 here but
		/// 6886 there, far from that enum's other members at 479 to 489, so nearness of numbers
		/// says nothing about which table a field belongs to.
		/// </summary>
		public enum CatalogError
		{
			ChangedByUser = 16044,
			ChangedDate = 16042,
			ChangedTime = 16043,
			Checksum = 16047,
			CreatedByUser = 16644,
			CreatedDate = 16642,
			CreatedTime = 16643,
			Data = 16040,
			EditStatus = 16045,
			ErrorMessage = 16038,
			LockedByProcessNo = 16046,
			SequenceNo = 16037,
			SqlCommandNo = 16041,
			TableNo = 16039,
		}

		/// <summary>
		/// Same member names as CompanyIndex. The key order is the same: TableNo, then IndexNo,
		/// SequenceNo and ColumnNo ascending by one (16017 to 16020 here, 2528 to 2531 there). Only
		/// the base differs.
		/// </summary>
		public enum CatalogIndex
		{
			ChangedByUser = 16023,
			ChangedDate = 16021,
			ChangedTime = 16022,
			Checksum = 16026,
			ColumnNo = 16020,
			CreatedByUser = 16635,
			CreatedDate = 16633,
			CreatedTime = 16634,
			EditStatus = 16024,
			IndexNo = 16018,
			LockedByProcessNo = 16025,
			SequenceNo = 16019,
			TableNo = 16017,
		}

		/// <summary>
		/// Only PrimaryKey and Value sit beside the nine housekeeping members.
		/// </summary>
		public enum CatalogMaster
		{
			ChangedByUser = 16052,
			ChangedDate = 16050,
			ChangedTime = 16051,
			Checksum = 16055,
			CreatedByUser = 16647,
			CreatedDate = 16645,
			CreatedTime = 16646,
			EditStatus = 16053,
			LockedByProcessNo = 16054,
			PrimaryKey = 16048,
			Value = 16049,
		}

		public enum CatalogMetaInformation
		{
			CatalogMetaInformation = 16367,
			ChangedByUser = 16370,
			ChangedDate = 16368,
			ChangedTime = 16369,
			Checksum = 16373,
			ContributionsMetaInformation = 16447,
			CreatedByUser = 16638,
			CreatedDate = 16636,
			CreatedTime = 16637,
			EditStatus = 16371,
			LockedByProcessNo = 16372,
			PrimaryKey = 16366,
		}

		/// <summary>
		/// Shares names such as LineNo, LogType, TableNo, ColumnNo and ProcessingNo with the two
		/// change-log enums, again with its own numbers (TableNo 12884 here). FromValue 13718 and
		/// ToValue 13719 are adjacent.
		/// </summary>
		public enum ChangeLogDefinition
		{
			ChangedByUser = 12892,
			ChangedDate = 12890,
			ChangedTime = 12891,
			ChangeLogProcessing = 16469,
			Checksum = 12896,
			ColumnNo = 12885,
			CompanyGroupNo = 13806,
			CompanyNo = 13805,
			CopyTo = 12889,
			CreatedByUser = 16818,
			CreatedDate = 16816,
			CreatedTime = 16817,
			EditStatus = 12893,
			EmailMessage = 13721,
			EmailSubject = 13720,
			FromValue = 13718,
			LineNo = 12882,
			LockedByProcessNo = 12894,
			LogType = 12883,
			ProcessingNo = 12886,
			SendTo = 12888,
			TableNo = 12884,
			ToValue = 13719,
			UserGroupNo = 12887,
		}

		/// <summary>
		/// Read string 1 is 4423 and write string 1 is 4424, but strings 2 to 4 run 4441 to 4443
		/// for read and 4444 to 4446 for write. Index-based access across the four strings needs an
		/// explicit table, not arithmetic.
		/// </summary>
		public enum ColumnAccess
		{
			AccessGroupNo = 4421,
			ChangedByUser = 4427,
			ChangedDate = 4425,
			ChangedTime = 4426,
			Checksum = 4431,
			CreatedByUser = 16674,
			CreatedDate = 16672,
			CreatedTime = 16673,
			EditStatus = 4428,
			LineNo = 4422,
			LockedByProcessNo = 4429,
			OldColumnReadAccessString1 = 4423,
			OldColumnReadAccessString2 = 4441,
			OldColumnReadAccessString3 = 4442,
			OldColumnReadAccessString4 = 4443,
			OldColumnWriteAccessString1 = 4424,
			OldColumnWriteAccessString2 = 4444,
			OldColumnWriteAccessString3 = 4445,
			OldColumnWriteAccessString4 = 4446,
		}

		public enum CombinationGroup
		{
			ChangedByUser = 11530,
			ChangedDate = 11528,
			ChangedTime = 11529,
			Checksum = 11534,
			CombinationGroupNo = 11525,
			Combinations = 11527,
			CreatedByUser = 17394,
			CreatedDate = 17392,
			CreatedTime = 17393,
			EditStatus = 11531,
			LockedByProcessNo = 11532,
			Name = 11526,
		}

		/// <summary>
		/// In every From/To pair declared here, To is From plus one: account 11547/11548, OrgUnit1
		/// 11549/11550, employee 11573/11574, resource 12791/12792. This is only how the constants
		/// were written and nothing enforces it, so refer to the To member by name.
		/// </summary>
		public enum CombinationMatrix
		{
			AccountType = 11546,
			ChangedByUser = 11583,
			ChangedDate = 11581,
			ChangedTime = 11582,
			Checksum = 11587,
			CombinationGroupNo = 11544,
			CombinationMatrixProcessing = 11579,
			Combinations = 11577,
			CreatedByUser = 17400,
			CreatedDate = 17398,
			CreatedTime = 17399,
			EditStatus = 11584,
			FromAccountNo = 11547,
			FromEmployeeNo = 11573,
			FromOrgUnit1 = 11549,
			FromOrgUnit10 = 11567,
			FromOrgUnit11 = 11569,
			FromOrgUnit12 = 11571,
			FromOrgUnit2 = 11551,
			FromOrgUnit3 = 11553,
			FromOrgUnit4 = 11555,
			FromOrgUnit5 = 11557,
			FromOrgUnit6 = 11559,
			FromOrgUnit7 = 11561,
			FromOrgUnit8 = 11563,
			FromOrgUnit9 = 11565,
			FromProductNo = 11575,
			FromResourceNo = 12791,
			Invert = 11578,
			LineNo = 11545,
			LockedByProcessNo = 11585,
			SortSequenceNo = 11580,
			ToAccountNo = 11548,
			ToEmployeeNo = 11574,
			ToOrgUnit1 = 11550,
			ToOrgUnit10 = 11568,
			ToOrgUnit11 = 11570,
			ToOrgUnit12 = 11572,
			ToOrgUnit2 = 11552,
			ToOrgUnit3 = 11554,
			ToOrgUnit4 = 11556,
			ToOrgUnit5 = 11558,
			ToOrgUnit6 = 11560,
			ToOrgUnit7 = 11562,
			ToOrgUnit8 = 11564,
			ToOrgUnit9 = 11566,
			ToProductNo = 11576,
			ToResourceNo = 12792,
		}

		/// <summary>
		/// Besides the housekeeping members, it holds CompanyNo 9126, TableNo 9127 and UseCompanyNo
		/// 9128.
		/// </summary>
		public enum CommonTable
		{
			ChangedByUser = 9131,
			ChangedDate = 9129,
			ChangedTime = 9130,
			Checksum = 9135,
			CompanyNo = 9126,
			CreatedByUser = 16668,
			CreatedDate = 16666,
			CreatedTime = 16667,
			EditStatus = 9132,
			LockedByProcessNo = 9133,
			TableNo = 9127,
			UseCompanyNo = 9128,
		}

		/// <summary>
		/// Housekeeping numbers here follow a common spacing: ChangedDate 361, ChangedTime 362,
		/// ChangedByUser 363, EditStatus 364, LockedByProcessNo 365, then Checksum two past at 367.
		/// The spacing is not universal; CatalogChangeLog puts Checksum at 16016, directly after
		/// LockedByProcessNo 16015.
		/// </summary>
		public enum Company
		{
			ChangedByUser = 363,
			ChangedDate = 361,
			ChangedTime = 362,
			Checksum = 367,
			CompanyBusinessNo = 17617,
			CompanyNo = 356,
			CompanyProcessing = 15470,
			CountryNo = 17616,
			CreatedByUser = 16665,
			CreatedDate = 16663,
			CreatedTime = 16664,
			EditStatus = 364,
			LockedByProcessNo = 365,
			Name = 357,
			Sorting1 = 10517,
			Sorting2 = 16325,
			VudStaticId = 16486,
		}

		/// <summary>
		/// Mirrors CatalogChangeLog member for member. Code handling both logs has to pick the enum
		/// first, because a raw number from one is meaningless in the other.
		/// </summary>
		public enum CompanyChangeLog
		{
			AccessGroupChange = 16464,
			ChangedByUser = 12926,
			ChangedDate = 12924,
			ChangedTime = 12925,
			Checksum = 12930,
			ColumnNo = 12917,
			Comment = 16471,
			CreatedByUser = 17439,
			CreatedDate = 17437,
			CreatedTime = 17438,
			EditStatus = 12927,
			GeneralCommandNo = 16466,
			Information = 12921,
			LineNo = 12914,
			LockedByProcessNo = 12928,
			LogType = 12915,
			MiscellaneousFunctionNo = 16467,
			Name = 12920,
			NewValue = 12923,
			PreviousValue = 12922,
			PrimaryKey = 12919,
			ProcessingNo = 12918,
			ReportNo = 16465,
			TableNo = 12916,
		}

		public enum CompanyError
		{
			ChangedByUser = 485,
			ChangedDate = 483,
			ChangedTime = 484,
			Checksum = 489,
			CreatedByUser = 17463,
			CreatedDate = 17461,
			CreatedTime = 17462,
			Data = 482,
			EditStatus = 486,
			ErrorMessage = 480,
			LockedByProcessNo = 487,
			SequenceNo = 479,
			SqlCommandNo = 6886,
			TableNo = 481,
		}

		public enum CompanyGroup
		{
			ChangedByUser = 4436,
			ChangedDate = 4434,
			ChangedTime = 4435,
			Checksum = 4440,
			CompanyGroupNo = 4432,
			CreatedByUser = 16680,
			CreatedDate = 16678,
			CreatedTime = 16679,
			EditStatus = 4437,
			LockedByProcessNo = 4438,
			Name = 4433,
		}

		/// <summary>
		/// CompanyGroupNo is 368 here, 4432 in CompanyGroup and 13806 in ChangeLogDefinition.
		/// Matching member names across enums never imply matching numbers.
		/// </summary>
		public enum CompanyGroupMember
		{
			ChangedByUser = 374,
			ChangedDate = 372,
			ChangedTime = 373,
			Checksum = 378,
			CompanyGroupNo = 368,
			CompanyNo = 369,
			CreatedByUser = 16683,
			CreatedDate = 16681,
			CreatedTime = 16682,
			EditStatus = 375,
			LockedByProcessNo = 376,
		}

		public enum CompanyIndex
		{
			ChangedByUser = 2534,
			ChangedDate = 2532,
			ChangedTime = 2533,
			Checksum = 2538,
			ColumnNo = 2531,
			CreatedByUser = 17454,
			CreatedDate = 17452,
			CreatedTime = 17453,
			EditStatus = 2535,
			/// <summary>
			/// IndexNo 2529, SequenceNo 2530 and ColumnNo 2531 follow TableNo 2528 in the same
			/// order that CatalogIndex uses from 16017.
			/// </summary>
			IndexNo = 2529,
			LockedByProcessNo = 2536,
			SequenceNo = 2530,
			TableNo = 2528,
		}
	}
}
