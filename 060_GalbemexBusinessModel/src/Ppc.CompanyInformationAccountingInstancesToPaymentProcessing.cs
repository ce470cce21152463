namespace Galbemex.BusinessModel
{
	public sealed partial class Ppc
	{
		public sealed partial class CompanyInformation
		{
			/// <summary>
			/// Ppc_CompanyInformation_AccountingInstances
			/// </summary>
			public enum AccountingInstances
			{
				/// <summary>
				/// 626: Accounting
				/// </summary>
				Accounting = 626,

				/// <summary>
				/// 731: AccountingDocument
				/// </summary>
				AccountingDocument = 731,

				/// <summary>
				/// 732: AccountingDocument_Accounting
				/// </summary>
				AccountingDocument_Accounting = 732,

				/// <summary>
				/// 733: AccountingDocument_DirectUpdate
				/// </summary>
				AccountingDocument_DirectUpdate = 733,

				/// <summary>
				/// 734: AccountingDocument_NoChanges
				/// </summary>
				AccountingDocument_NoChanges = 734,

				/// <summary>
				/// 623: AccountingOrDirectUpdateOrNoChanges
				/// </summary>
				AccountingOrDirectUpdateOrNoChanges = 623,

				/// <summary>
				/// 723: ActivateCapitalAsset
				/// </summary>
				ActivateCapitalAsset = 723,

				/// <summary>
				/// 724: ActivateCapitalAsset_Accounting
				/// </summary>
				ActivateCapitalAsset_Accounting = 724,

				/// <summary>
				/// 725: ActivateCapitalAsset_DirectUpdate
				/// </summary>
				ActivateCapitalAsset_DirectUpdate = 725,

				/// <summary>
				/// 726: ActivateCapitalAsset_NoChanges
				/// </summary>
				ActivateCapitalAsset_NoChanges = 726,

				/// <summary>
				/// 686: AutomaticCostCorrection
				/// </summary>
				AutomaticCostCorrection = 686,

				/// <summary>
				/// 687: AutomaticCostCorrection_Accounting
				/// </summary>
				AutomaticCostCorrection_Accounting = 687,

				/// <summary>
				/// 688: AutomaticCostCorrection_DirectUpdate
				/// </summary>
				AutomaticCostCorrection_DirectUpdate = 688,

				/// <summary>
				/// 689: AutomaticCostCorrection_NoChanges
				/// </summary>
				AutomaticCostCorrection_NoChanges = 689,

				/// <summary>
				/// 682: CorrectionStockBalance
				/// </summary>
				CorrectionStockBalance = 682,

				/// <summary>
				/// 683: CorrectionStockBalance_Accounting
				/// </summary>
				CorrectionStockBalance_Accounting = 683,

				/// <summary>
				/// 684: CorrectionStockBalance_DirectUpdate
				/// </summary>
				CorrectionStockBalance_DirectUpdate = 684,

				/// <summary>
				/// 685: CorrectionStockBalance_NoChanges
				/// </summary>
				CorrectionStockBalance_NoChanges = 685,

				/// <summary>
				/// 650: CostOnAdjustmentOrInternalIssue
				/// </summary>
				CostOnAdjustmentOrInternalIssue = 650,

				/// <summary>
				/// 651: CostOnAdjustmentOrInternalIssue_Accounting
				/// </summary>
				CostOnAdjustmentOrInternalIssue_Accounting = 651,

				/// <summary>
				/// 652: CostOnAdjustmentOrInternalIssue_DirectUpdate
				/// </summary>
				CostOnAdjustmentOrInternalIssue_DirectUpdate = 652,

				/// <summary>
				/// 653: CostOnAdjustmentOrInternalIssue_NoChanges
				/// </summary>
				CostOnAdjustmentOrInternalIssue_NoChanges = 653,

				/// <summary>
				/// 654: CostOnFurtherProcessing
				/// </summary>
				CostOnFurtherProcessing = 654,

				/// <summary>
				/// 655: CostOnFurtherProcessing_Accounting
				/// </summary>
				CostOnFurtherProcessing_Accounting = 655,

				/// <summary>
				/// 656: CostOnFurtherProcessing_DirectUpdate
				/// </summary>
				CostOnFurtherProcessing_DirectUpdate = 656,

				/// <summary>
				/// 657: CostOnFurtherProcessing_NoChanges
				/// </summary>
				CostOnFurtherProcessing_NoChanges = 657,

				/// <summary>
				/// 666: CostOnProductionWhenApproval
				/// </summary>
				CostOnProductionWhenApproval = 666,

				/// <summary>
				/// 667: CostOnProductionWhenApproval_Accounting
				/// </summary>
				CostOnProductionWhenApproval_Accounting = 667,

				/// <summary>
				/// 668: CostOnProductionWhenApproval_DirectUpdate
				/// </summary>
				CostOnProductionWhenApproval_DirectUpdate = 668,

				/// <summary>
				/// 669: CostOnProductionWhenApproval_NoChanges
				/// </summary>
				CostOnProductionWhenApproval_NoChanges = 669,

				/// <summary>
				/// 670: CostOnProductionWhenFinishing
				/// </summary>
				CostOnProductionWhenFinishing = 670,

				/// <summary>
				/// 671: CostOnProductionWhenFinishing_Accounting
				/// </summary>
				CostOnProductionWhenFinishing_Accounting = 671,

				/// <summary>
				/// 672: CostOnProductionWhenFinishing_DirectUpdate
				/// </summary>
				CostOnProductionWhenFinishing_DirectUpdate = 672,

				/// <summary>
				/// 673: CostOnProductionWhenFinishing_NoChanges
				/// </summary>
				CostOnProductionWhenFinishing_NoChanges = 673,

				/// <summary>
				/// 642: CostOrStockOrDiscardOnHire
				/// </summary>
				CostOrStockOrDiscardOnHire = 642,

				/// <summary>
				/// 643: CostOrStockOrDiscardOnHire_Accounting
				/// </summary>
				CostOrStockOrDiscardOnHire_Accounting = 643,

				/// <summary>
				/// 644: CostOrStockOrDiscardOnHire_DirectUpdate
				/// </summary>
				CostOrStockOrDiscardOnHire_DirectUpdate = 644,

				/// <summary>
				/// 645: CostOrStockOrDiscardOnHire_NoChanges
				/// </summary>
				CostOrStockOrDiscardOnHire_NoChanges = 645,

				/// <summary>
				/// 646: CostOrStockOrDiscardOnLoan
				/// </summary>
				CostOrStockOrDiscardOnLoan = 646,

				/// <summary>
				/// 647: CostOrStockOrDiscardOnLoan_Accounting
				/// </summary>
				CostOrStockOrDiscardOnLoan_Accounting = 647,

				/// <summary>
				/// 648: CostOrStockOrDiscardOnLoan_DirectUpdate
				/// </summary>
				CostOrStockOrDiscardOnLoan_DirectUpdate = 648,

				/// <summary>
				/// 649: CostOrStockOrDiscardOnLoan_NoChanges
				/// </summary>
				CostOrStockOrDiscardOnLoan_NoChanges = 649,

				/// <summary>
				/// 742: DirectlyToVatAccounts
				/// </summary>
				DirectlyToVatAccounts = 742,

				/// <summary>
				/// 627: DirectUpdate
				/// </summary>
				DirectUpdate = 627,

				/// <summary>
				/// 736: DirectUpdateFromGalbemexBusinessServices
				/// </summary>
				DirectUpdateFromGalbemexBusinessServices = 736,

				/// <summary>
				/// 702: Finance
				/// </summary>
				Finance = 702,

				/// <summary>
				/// 703: InterestCalculation
				/// </summary>
				InterestCalculation = 703,

				/// <summary>
				/// 704: InterestCalculation_Accounting
				/// </summary>
				InterestCalculation_Accounting = 704,

				/// <summary>
				/// 705: InterestCalculation_DirectUpdate
				/// </summary>
				InterestCalculation_DirectUpdate = 705,

				/// <summary>
				/// 706: InterestCalculation_NoChanges
				/// </summary>
				InterestCalculation_NoChanges = 706,

				/// <summary>
				/// 727: InterestSuggestion
				/// </summary>
				InterestSuggestion = 727,

				/// <summary>
				/// 728: InterestSuggestion_Accounting
				/// </summary>
				InterestSuggestion_Accounting = 728,

				/// <summary>
				/// 729: InterestSuggestion_DirectUpdate
				/// </summary>
				InterestSuggestion_DirectUpdate = 729,

				/// <summary>
				/// 730: InterestSuggestion_NoChanges
				/// </summary>
				InterestSuggestion_NoChanges = 730,

				/// <summary>
				/// 690: InternalInvoicing
				/// </summary>
				InternalInvoicing = 690,

				/// <summary>
				/// 691: InternalInvoicing_Accounting
				/// </summary>
				InternalInvoicing_Accounting = 691,

				/// <summary>
				/// 692: InternalInvoicing_DirectUpdate
				/// </summary>
				InternalInvoicing_DirectUpdate = 692,

				/// <summary>
				/// 693: InternalInvoicing_NoChanges
				/// </summary>
				InternalInvoicing_NoChanges = 693,

				/// <summary>
				/// 658: InvoiceReceived
				/// </summary>
				InvoiceReceived = 658,

				/// <summary>
				/// 659: InvoiceReceived_Accounting
				/// </summary>
				InvoiceReceived_Accounting = 659,

				/// <summary>
				/// 660: InvoiceReceived_DirectUpdate
				/// </summary>
				InvoiceReceived_DirectUpdate = 660,

				/// <summary>
				/// 661: InvoiceReceived_NoChanges
				/// </summary>
				InvoiceReceived_NoChanges = 661,

				/// <summary>
				/// 634: InvoicingSalesCashOrder
				/// </summary>
				InvoicingSalesCashOrder = 634,

				/// <summary>
				/// 635: InvoicingSalesCashOrder_Accounting
				/// </summary>
				InvoicingSalesCashOrder_Accounting = 635,

				/// <summary>
				/// 636: InvoicingSalesCashOrder_DirectUpdate
				/// </summary>
				InvoicingSalesCashOrder_DirectUpdate = 636,

				/// <summary>
				/// 637: InvoicingSalesCashOrder_NoChanges
				/// </summary>
				InvoicingSalesCashOrder_NoChanges = 637,

				/// <summary>
				/// 630: InvoicingSalesOrHire
				/// </summary>
				InvoicingSalesOrHire = 630,

				/// <summary>
				/// 631: InvoicingSalesOrHire_Accounting
				/// </summary>
				InvoicingSalesOrHire_Accounting = 631,

				/// <summary>
				/// 632: InvoicingSalesOrHire_DirectUpdate
				/// </summary>
				InvoicingSalesOrHire_DirectUpdate = 632,

				/// <summary>
				/// 633: InvoicingSalesOrHire_NoChanges
				/// </summary>
				InvoicingSalesOrHire_NoChanges = 633,

				/// <summary>
				/// 629: Logistics
				/// </summary>
				Logistics = 629,

				/// <summary>
				/// 735: Miscellaneous
				/// </summary>
				Miscellaneous = 735,

				/// <summary>
				/// 628: NoChanges
				/// </summary>
				NoChanges = 628,

				/// <summary>
				/// 719: OssVatControl
				/// </summary>
				OssVatControl = 719,

				/// <summary>
				/// 720: OssVatControl_Accounting
				/// </summary>
				OssVatControl_Accounting = 720,

				/// <summary>
				/// 721: OssVatControl_DirectUpdate
				/// </summary>
				OssVatControl_DirectUpdate = 721,

				/// <summary>
				/// 722: OssVatControl_NoChanges
				/// </summary>
				OssVatControl_NoChanges = 722,

				/// <summary>
				/// 711: PaymentGiro
				/// </summary>
				PaymentGiro = 711,

				/// <summary>
				/// 712: PaymentGiro_Accounting
				/// </summary>
				PaymentGiro_Accounting = 712,

				/// <summary>
				/// 713: PaymentGiro_DirectUpdate
				/// </summary>
				PaymentGiro_DirectUpdate = 713,

				/// <summary>
				/// 714: PaymentGiro_NoChanges
				/// </summary>
				PaymentGiro_NoChanges = 714,

				/// <summary>
				/// 698: PostCosts
				/// </summary>
				PostCosts = 698,

				/// <summary>
				/// 699: PostCosts_Accounting
				/// </summary>
				PostCosts_Accounting = 699,

				/// <summary>
				/// 700: PostCosts_DirectUpdate
				/// </summary>
				PostCosts_DirectUpdate = 700,

				/// <summary>
				/// 701: PostCosts_NoChanges
				/// </summary>
				PostCosts_NoChanges = 701,

				/// <summary>
				/// 694: PostTemporaryStockValue
				/// </summary>
				PostTemporaryStockValue = 694,

				/// <summary>
				/// 695: PostTemporaryStockValue_Accounting
				/// </summary>
				PostTemporaryStockValue_Accounting = 695,

				/// <summary>
				/// 696: PostTemporaryStockValue_DirectUpdate
				/// </summary>
				PostTemporaryStockValue_DirectUpdate = 696,

				/// <summary>
				/// 697: PostTemporaryStockValue_NoChanges
				/// </summary>
				PostTemporaryStockValue_NoChanges = 697,

				/// <summary>
				/// 674: PostTemporaryStockValueOnProduction
				/// </summary>
				PostTemporaryStockValueOnProduction = 674,

				/// <summary>
				/// 675: PostTemporaryStockValueOnProduction_Accounting
				/// </summary>
				PostTemporaryStockValueOnProduction_Accounting = 675,

				/// <summary>
				/// 676: PostTemporaryStockValueOnProduction_DirectUpdate
				/// </summary>
				PostTemporaryStockValueOnProduction_DirectUpdate = 676,

				/// <summary>
				/// 677: PostTemporaryStockValueOnProduction_NoChanges
				/// </summary>
				PostTemporaryStockValueOnProduction_NoChanges = 677,

				/// <summary>
				/// 662: PostTemporaryStockValueOnPurchase
				/// </summary>
				PostTemporaryStockValueOnPurchase = 662,

				/// <summary>
				/// 663: PostTemporaryStockValueOnPurchase_Accounting
				/// </summary>
				PostTemporaryStockValueOnPurchase_Accounting = 663,

				/// <summary>
				/// 664: PostTemporaryStockValueOnPurchase_DirectUpdate
				/// </summary>
				PostTemporaryStockValueOnPurchase_DirectUpdate = 664,

				/// <summary>
				/// 665: PostTemporaryStockValueOnPurchase_NoChanges
				/// </summary>
				PostTemporaryStockValueOnPurchase_NoChanges = 665,

				/// <summary>
				/// 638: PostTemporaryStockValueOnSales
				/// </summary>
				PostTemporaryStockValueOnSales = 638,

				/// <summary>
				/// 639: PostTemporaryStockValueOnSales_Accounting
				/// </summary>
				PostTemporaryStockValueOnSales_Accounting = 639,

				/// <summary>
				/// 640: PostTemporaryStockValueOnSales_DirectUpdate
				/// </summary>
				PostTemporaryStockValueOnSales_DirectUpdate = 640,

				/// <summary>
				/// 641: PostTemporaryStockValueOnSales_NoChanges
				/// </summary>
				PostTemporaryStockValueOnSales_NoChanges = 641,

				/// <summary>
				/// 740: PostVat
				/// </summary>
				PostVat = 740,

				/// <summary>
				/// 707: ReminderOrInterestFee
				/// </summary>
				ReminderOrInterestFee = 707,

				/// <summary>
				/// 708: ReminderOrInterestFee_Accounting
				/// </summary>
				ReminderOrInterestFee_Accounting = 708,

				/// <summary>
				/// 709: ReminderOrInterestFee_DirectUpdate
				/// </summary>
				ReminderOrInterestFee_DirectUpdate = 709,

				/// <summary>
				/// 710: ReminderOrInterestFee_NoChanges
				/// </summary>
				ReminderOrInterestFee_NoChanges = 710,

				/// <summary>
				/// 1115: RowBlock
				/// </summary>
				RowBlock = 1115,

				/// <summary>
				/// 624: RowHeaderColumn1
				/// </summary>
				RowHeaderColumn1 = 624,

				/// <summary>
				/// 625: RowHeaderColumn2
				/// </summary>
				RowHeaderColumn2 = 625,

				/// <summary>
				/// 739: SetValueDateOnCostCorrectionEqualToInvoiceValueDate
				/// </summary>
				SetValueDateOnCostCorrectionEqualToInvoiceValueDate = 739,

				/// <summary>
				/// 738: StockConsistencyControlOnPostings
				/// </summary>
				StockConsistencyControlOnPostings = 738,

				/// <summary>
				/// 678: StockTransfer
				/// </summary>
				StockTransfer = 678,

				/// <summary>
				/// 679: StockTransfer_Accounting
				/// </summary>
				StockTransfer_Accounting = 679,

				/// <summary>
				/// 680: StockTransfer_DirectUpdate
				/// </summary>
				StockTransfer_DirectUpdate = 680,

				/// <summary>
				/// 681: StockTransfer_NoChanges
				/// </summary>
				StockTransfer_NoChanges = 681,

				/// <summary>
				/// 737: SystemAdministratorCanChange
				/// </summary>
				SystemAdministratorCanChange = 737,

				/// <summary>
				/// 715: VatControl
				/// </summary>
				VatControl = 715,

				/// <summary>
				/// 716: VatControl_Accounting
				/// </summary>
				VatControl_Accounting = 716,

				/// <summary>
				/// 717: VatControl_DirectUpdate
				/// </summary>
				VatControl_DirectUpdate = 717,

				/// <summary>
				/// 718: VatControl_NoChanges
				/// </summary>
				VatControl_NoChanges = 718,

				/// <summary>
				/// 741: ViaVatCodes
				/// </summary>
				ViaVatCodes = 741,

			}

			/// <summary>
			/// Ppc_CompanyInformation_AccountingProcessing
			/// </summary>
			public enum AccountingProcessing
			{
				/// <summary>
				/// 563: AccountNoControl
				/// </summary>
				AccountNoControl = 563,

				/// <summary>
				/// 579: AllowChangeOfInvoiceNoOnOpenEntries
				/// </summary>
				AllowChangeOfInvoiceNoOnOpenEntries = 579,

				/// <summary>
				/// 604: AllowNegativePayments
				/// </summary>
				AllowNegativePayments = 604,

				/// <summary>
				/// 1459: AlwaysInheritVoucherNoTypeOnAccrualLines
				/// </summary>
				AlwaysInheritVoucherNoTypeOnAccrualLines = 1459,

				/// <summary>
				/// 590: CachingOnBatchValidation
				/// </summary>
				CachingOnBatchValidation = 590,

				/// <summary>
				/// 597: CalculateAmountInCurrency2FromCurrencyAmount
				/// </summary>
				CalculateAmountInCurrency2FromCurrencyAmount = 597,

				/// <summary>
				/// 610: CapitalAssets
				/// </summary>
				CapitalAssets = 610,

				/// <summary>
				/// 592: CheckIfSupplierIsVatRegistered
				/// </summary>
				CheckIfSupplierIsVatRegistered = 592,

				/// <summary>
				/// 582: CheckTurnoverClassAndAreaOnVoucherLine
				/// </summary>
				CheckTurnoverClassAndAreaOnVoucherLine = 582,

				/// <summary>
				/// 599: ClientInterest
				/// </summary>
				ClientInterest = 599,

				/// <summary>
				/// 561: Columns
				/// </summary>
				Columns = 561,

				/// <summary>
				/// 589: ControlPerVoucher
				/// </summary>
				ControlPerVoucher = 589,

				/// <summary>
				/// 594: Currency
				/// </summary>
				Currency = 594,

				/// <summary>
				/// 570: CustomerAccountStatementAsForm
				/// </summary>
				CustomerAccountStatementAsForm = 570,

				/// <summary>
				/// 572: Database
				/// </summary>
				Database = 572,

				/// <summary>
				/// 583: DebitCreditControlWithinPeriodAndBatch
				/// </summary>
				DebitCreditControlWithinPeriodAndBatch = 583,

				/// <summary>
				/// 612: DepreciateOnSpecifiedDate
				/// </summary>
				DepreciateOnSpecifiedDate = 612,

				/// <summary>
				/// 567: DoNotAllowOverlappingAccountSeries
				/// </summary>
				DoNotAllowOverlappingAccountSeries = 567,

				/// <summary>
				/// 622: DueDateBasedOnFinishing
				/// </summary>
				DueDateBasedOnFinishing = 622,

				/// <summary>
				/// 577: EntryRules
				/// </summary>
				EntryRules = 577,

				/// <summary>
				/// 595: FixedCurrency2
				/// </summary>
				FixedCurrency2 = 595,

				/// <summary>
				/// 596: FixedCurrencyRate2
				/// </summary>
				FixedCurrencyRate2 = 596,

				/// <summary>
				/// 574: FreeInformation1IsAView
				/// </summary>
				FreeInformation1IsAView = 574,

				/// <summary>
				/// 575: FreeInformation2IsAView
				/// </summary>
				FreeInformation2IsAView = 575,

				/// <summary>
				/// 576: FreeInformation3IsAView
				/// </summary>
				FreeInformation3IsAView = 576,

				/// <summary>
				/// 618: GeneralLedgerTransactionsPerInvoice
				/// </summary>
				GeneralLedgerTransactionsPerInvoice = 618,

				/// <summary>
				/// 619: GeneralLedgerTransactionsPerOrderWhenPostingFromProductTransactions
				/// </summary>
				GeneralLedgerTransactionsPerOrderWhenPostingFromProductTransactions = 619,

				/// <summary>
				/// 581: GenerateDistributionLinesOnCustomerAndSupplierTransactions
				/// </summary>
				GenerateDistributionLinesOnCustomerAndSupplierTransactions = 581,

				/// <summary>
				/// 562: LeftColumn
				/// </summary>
				LeftColumn = 562,

				/// <summary>
				/// 598: MandatoryCurrency2WhenUpdatingVouchers
				/// </summary>
				MandatoryCurrency2WhenUpdatingVouchers = 598,

				/// <summary>
				/// 614: MandatoryInvoiceNoAndDateInDialog
				/// </summary>
				MandatoryInvoiceNoAndDateInDialog = 614,

				/// <summary>
				/// 605: NoDebitBalanceWhenCreatingPayments
				/// </summary>
				NoDebitBalanceWhenCreatingPayments = 605,

				/// <summary>
				/// 611: NoDepreciationLessThanHalfMonth
				/// </summary>
				NoDepreciationLessThanHalfMonth = 611,

				/// <summary>
				/// 607: NoEstimatedPayDateOnCreditNotes
				/// </summary>
				NoEstimatedPayDateOnCreditNotes = 607,

				/// <summary>
				/// 609: OnlyTransactionsDueForDebtCollection
				/// </summary>
				OnlyTransactionsDueForDebtCollection = 609,

				/// <summary>
				/// 613: Order
				/// </summary>
				Order = 613,

				/// <summary>
				/// 617: OrderHeadInformationToCustomerAndSupplierLedger
				/// </summary>
				OrderHeadInformationToCustomerAndSupplierLedger = 617,

				/// <summary>
				/// 578: OrganisationalUnitsFromOpenEntry
				/// </summary>
				OrganisationalUnitsFromOpenEntry = 578,

				/// <summary>
				/// 571: OverrideLastReminderToPrinter
				/// </summary>
				OverrideLastReminderToPrinter = 571,

				/// <summary>
				/// 603: Payment
				/// </summary>
				Payment = 603,

				/// <summary>
				/// 616: Post0AmountInvoicesOnVouchers
				/// </summary>
				Post0AmountInvoicesOnVouchers = 616,

				/// <summary>
				/// 601: PostClientInterestByClientVoucher
				/// </summary>
				PostClientInterestByClientVoucher = 601,

				/// <summary>
				/// 568: Printouts
				/// </summary>
				Printouts = 568,

				/// <summary>
				/// 593: RightColumn
				/// </summary>
				RightColumn = 593,

				/// <summary>
				/// 586: RunWriteOffAfterVoucherUpdate
				/// </summary>
				RunWriteOffAfterVoucherUpdate = 586,

				/// <summary>
				/// 620: SalesOrganisationalUnitsAsStockResponsible
				/// </summary>
				SalesOrganisationalUnitsAsStockResponsible = 620,

				/// <summary>
				/// 615: SetCreditSuspensionOnOpenCustomerOrders
				/// </summary>
				SetCreditSuspensionOnOpenCustomerOrders = 615,

				/// <summary>
				/// 608: SetDebtCollectionFlagAfterLastLetter
				/// </summary>
				SetDebtCollectionFlagAfterLastLetter = 608,

				/// <summary>
				/// 600: SetEntryFreeOfInterestOnSuspendedCases
				/// </summary>
				SetEntryFreeOfInterestOnSuspendedCases = 600,

				/// <summary>
				/// 573: ShowOnlyPeriodsWithAccountBalance
				/// </summary>
				ShowOnlyPeriodsWithAccountBalance = 573,

				/// <summary>
				/// 602: SplitGeneralLedgerTransactionsWhenBookingClientInterest
				/// </summary>
				SplitGeneralLedgerTransactionsWhenBookingClientInterest = 602,

				/// <summary>
				/// 621: SupplierAsCreditCost
				/// </summary>
				SupplierAsCreditCost = 621,

				/// <summary>
				/// 591: SuspendFlowOnAutomaticallyCreatedSuppliers
				/// </summary>
				SuspendFlowOnAutomaticallyCreatedSuppliers = 591,

				/// <summary>
				/// 588: UpdateEvenOnError
				/// </summary>
				UpdateEvenOnError = 588,

				/// <summary>
				/// 566: UseAccountSeriesOnCapitalAssetNumbers
				/// </summary>
				UseAccountSeriesOnCapitalAssetNumbers = 566,

				/// <summary>
				/// 564: UseAccountSeriesOnCustomerNumbers
				/// </summary>
				UseAccountSeriesOnCustomerNumbers = 564,

				/// <summary>
				/// 565: UseAccountSeriesOnSupplierNumbers
				/// </summary>
				UseAccountSeriesOnSupplierNumbers = 565,

				/// <summary>
				/// 569: UseOriginalDueDateForInterestCalculation
				/// </summary>
				UseOriginalDueDateForInterestCalculation = 569,

				/// <summary>
				/// 606: UsePaymentTermsOnCreditNotes
				/// </summary>
				UsePaymentTermsOnCreditNotes = 606,

				/// <summary>
				/// 580: VoucherUpdate
				/// </summary>
				VoucherUpdate = 580,

				/// <summary>
				/// 587: WriteErrorLogFileOnUpdate
				/// </summary>
				WriteErrorLogFileOnUpdate = 587,

				/// <summary>
				/// 585: WriteOffNegativeRestAmounts
				/// </summary>
				WriteOffNegativeRestAmounts = 585,

				/// <summary>
				/// 584: WriteOffRestAmountInsteadOfPaymentVariance
				/// </summary>
				WriteOffRestAmountInsteadOfPaymentVariance = 584,

			}

			/// <summary>
			/// Ppc_CompanyInformation_CalculateDeliveryDate
			/// </summary>
			public enum CalculateDeliveryDate
			{
				/// <summary>
				/// 1293: CalculatedAt
				/// </summary>
				CalculatedAt = 1293,

				/// <summary>
				/// 1287: DoNotEnterConfirmedDeliveryDateWhenEnteringData
				/// </summary>
				DoNotEnterConfirmedDeliveryDateWhenEnteringData = 1287,

				/// <summary>
				/// 1286: DoNotEnterRequiredDeliveryDateWhenEnteringData
				/// </summary>
				DoNotEnterRequiredDeliveryDateWhenEnteringData = 1286,

				/// <summary>
				/// 1289: DoNotMoveConfirmedDeliveryDateToEarlierOnOrder
				/// </summary>
				DoNotMoveConfirmedDeliveryDateToEarlierOnOrder = 1289,

				/// <summary>
				/// 1288: DoNotUpdateTimeFields
				/// </summary>
				DoNotUpdateTimeFields = 1288,

				/// <summary>
				/// 1294: FillingInDesiredDeliveryDateAndQuantity
				/// </summary>
				FillingInDesiredDeliveryDateAndQuantity = 1294,

				/// <summary>
				/// 1290: OverwriteNonBlankDeliveryDates
				/// </summary>
				OverwriteNonBlankDeliveryDates = 1290,

				/// <summary>
				/// 1285: ProcessActions
				/// </summary>
				ProcessActions = 1285,

				/// <summary>
				/// 1295: SavingInsertedOrChangedOrderLines
				/// </summary>
				SavingInsertedOrChangedOrderLines = 1295,

				/// <summary>
				/// 1291: UpdateOrderHeadWithDatesFromOrderLines
				/// </summary>
				UpdateOrderHeadWithDatesFromOrderLines = 1291,

				/// <summary>
				/// 1292: UseLatestInsteadOfEarliestDate
				/// </summary>
				UseLatestInsteadOfEarliestDate = 1292,

				/// <summary>
				/// 1296: UsingTheResaveCommand
				/// </summary>
				UsingTheResaveCommand = 1296,

			}

			/// <summary>
			/// Ppc_CompanyInformation_ChangeCounters
			/// </summary>
			public enum ChangeCounters
			{
				/// <summary>
				/// 2777: AgreementReferenceNo
				/// </summary>
				AgreementReferenceNo = 2777,

				/// <summary>
				/// 2778: AgreementReferenceNo_Value
				/// </summary>
				AgreementReferenceNo_Value = 2778,

				/// <summary>
				/// 2772: AgreementWageRunNo
				/// </summary>
				AgreementWageRunNo = 2772,

				/// <summary>
				/// 2773: AgreementWageRunNo_Value
				/// </summary>
				AgreementWageRunNo_Value = 2773,

				/// <summary>
				/// 2770: CurrencyCorrectionRunNo
				/// </summary>
				CurrencyCorrectionRunNo = 2770,

				/// <summary>
				/// 2771: CurrencyCorrectionRunNo_Value
				/// </summary>
				CurrencyCorrectionRunNo_Value = 2771,

				/// <summary>
				/// 2789: DDE
				/// </summary>
				DDE = 2789,

				/// <summary>
				/// 2790: DDEFileNo
				/// </summary>
				DDEFileNo = 2790,

				/// <summary>
				/// 2791: DDEYear
				/// </summary>
				DDEYear = 2791,

				/// <summary>
				/// 2768: DebtCollectionRunNo
				/// </summary>
				DebtCollectionRunNo = 2768,

				/// <summary>
				/// 2769: DebtCollectionRunNo_Value
				/// </summary>
				DebtCollectionRunNo_Value = 2769,

				/// <summary>
				/// 2756: DirectDebitingRunNo
				/// </summary>
				DirectDebitingRunNo = 2756,

				/// <summary>
				/// 2757: DirectDebitingRunNo_Value
				/// </summary>
				DirectDebitingRunNo_Value = 2757,

				/// <summary>
				/// 2800: Edocument
				/// </summary>
				Edocument = 2800,

				/// <summary>
				/// 2801: EdocumentFileNo
				/// </summary>
				EdocumentFileNo = 2801,

				/// <summary>
				/// 2802: EdocumentYear
				/// </summary>
				EdocumentYear = 2802,

				/// <summary>
				/// 2760: EftRunNo
				/// </summary>
				EftRunNo = 2760,

				/// <summary>
				/// 2761: EftRunNo_Value
				/// </summary>
				EftRunNo_Value = 2761,

				/// <summary>
				/// 2754: FactoringRunNo
				/// </summary>
				FactoringRunNo = 2754,

				/// <summary>
				/// 2755: FactoringRunNo_Value
				/// </summary>
				FactoringRunNo_Value = 2755,

				/// <summary>
				/// 2782: File
				/// </summary>
				File = 2782,

				/// <summary>
				/// 2785: FileNo
				/// </summary>
				FileNo = 2785,

				/// <summary>
				/// 2787: FileRowBlock
				/// </summary>
				FileRowBlock = 2787,

				/// <summary>
				/// 2783: FileRowHeaderColumn1
				/// </summary>
				FileRowHeaderColumn1 = 2783,

				/// <summary>
				/// 2784: FileRowHeaderColumn2
				/// </summary>
				FileRowHeaderColumn2 = 2784,

				/// <summary>
				/// 2788: Files
				/// </summary>
				Files = 2788,

				/// <summary>
				/// 2766: LastSettlementIdAutoCollect
				/// </summary>
				LastSettlementIdAutoCollect = 2766,

				/// <summary>
				/// 2767: LastSettlementIdAutoCollect_Value
				/// </summary>
				LastSettlementIdAutoCollect_Value = 2767,

				/// <summary>
				/// 2792: Memo
				/// </summary>
				Memo = 2792,

				/// <summary>
				/// 2793: MemoFileNo
				/// </summary>
				MemoFileNo = 2793,

				/// <summary>
				/// 2794: MemoYear
				/// </summary>
				MemoYear = 2794,

				/// <summary>
				/// 2764: OssVatReportNo
				/// </summary>
				OssVatReportNo = 2764,

				/// <summary>
				/// 2765: OssVatReportNo_Value
				/// </summary>
				OssVatReportNo_Value = 2765,

				/// <summary>
				/// 2752: PickListRunNo
				/// </summary>
				PickListRunNo = 2752,

				/// <summary>
				/// 2753: PickListRunNo_Value
				/// </summary>
				PickListRunNo_Value = 2753,

				/// <summary>
				/// 2798: Print
				/// </summary>
				Print = 2798,

				/// <summary>
				/// 2799: PrintFileNo
				/// </summary>
				PrintFileNo = 2799,

				/// <summary>
				/// 2776: ReferenceNo
				/// </summary>
				ReferenceNo = 2776,

				/// <summary>
				/// 2758: RemittanceRunNo
				/// </summary>
				RemittanceRunNo = 2758,

				/// <summary>
				/// 2759: RemittanceRunNo_Value
				/// </summary>
				RemittanceRunNo_Value = 2759,

				/// <summary>
				/// 2780: ReserveVoucherNo
				/// </summary>
				ReserveVoucherNo = 2780,

				/// <summary>
				/// 2781: ReserveVoucherNo_Value
				/// </summary>
				ReserveVoucherNo_Value = 2781,

				/// <summary>
				/// 2751: RunNo
				/// </summary>
				RunNo = 2751,

				/// <summary>
				/// 2746: Value
				/// </summary>
				Value = 2746,

				/// <summary>
				/// 2750: ValueRowBlock
				/// </summary>
				ValueRowBlock = 2750,

				/// <summary>
				/// 2747: ValueRowHeaderColumn1
				/// </summary>
				ValueRowHeaderColumn1 = 2747,

				/// <summary>
				/// 2748: ValueRowHeaderColumn2
				/// </summary>
				ValueRowHeaderColumn2 = 2748,

				/// <summary>
				/// 2749: ValueRowHeaderColumn3
				/// </summary>
				ValueRowHeaderColumn3 = 2749,

				/// <summary>
				/// 2762: VatReportNo
				/// </summary>
				VatReportNo = 2762,

				/// <summary>
				/// 2763: VatReportNo_Value
				/// </summary>
				VatReportNo_Value = 2763,

				/// <summary>
				/// 2779: VoucherNo
				/// </summary>
				VoucherNo = 2779,

				/// <summary>
				/// 2795: WebPage
				/// </summary>
				WebPage = 2795,

				/// <summary>
				/// 2796: WebPageFileNo
				/// </summary>
				WebPageFileNo = 2796,

				/// <summary>
				/// 2797: WebPageYear
				/// </summary>
				WebPageYear = 2797,

				/// <summary>
				/// 2774: WorkflowDocumentRunNo
				/// </summary>
				WorkflowDocumentRunNo = 2774,

				/// <summary>
				/// 2775: WorkflowDocumentRunNo_Value
				/// </summary>
				WorkflowDocumentRunNo_Value = 2775,

				/// <summary>
				/// 2803: XmlEdiDocument
				/// </summary>
				XmlEdiDocument = 2803,

				/// <summary>
				/// 2804: XmlEdiDocumentFileNo
				/// </summary>
				XmlEdiDocumentFileNo = 2804,

				/// <summary>
				/// 2805: XmlEdiDocumentYear
				/// </summary>
				XmlEdiDocumentYear = 2805,

				/// <summary>
				/// 2786: Year
				/// </summary>
				Year = 2786,

			}

			/// <summary>
			/// Ppc_CompanyInformation_CreditControl
			/// </summary>
			public enum CreditControl
			{
				/// <summary>
				/// 1174: Case
				/// </summary>
				Case = 1174,

				/// <summary>
				/// 1180: CreditDenied
				/// </summary>
				CreditDenied = 1180,

				/// <summary>
				/// 1181: CreditDenied_OnEntry
				/// </summary>
				CreditDenied_OnEntry = 1181,

				/// <summary>
				/// 1182: CreditDenied_OnPicking
				/// </summary>
				CreditDenied_OnPicking = 1182,

				/// <summary>
				/// 1183: CreditDenied_VoucherRegistration
				/// </summary>
				CreditDenied_VoucherRegistration = 1183,

				/// <summary>
				/// 1184: CreditLimit
				/// </summary>
				CreditLimit = 1184,

				/// <summary>
				/// 1185: CreditLimit_OnEntry
				/// </summary>
				CreditLimit_OnEntry = 1185,

				/// <summary>
				/// 1186: CreditLimit_OnPicking
				/// </summary>
				CreditLimit_OnPicking = 1186,

				/// <summary>
				/// 1192: IgnoreAppointmentBalanceInCreditLimit
				/// </summary>
				IgnoreAppointmentBalanceInCreditLimit = 1192,

				/// <summary>
				/// 1191: IgnoreOrderBalanceInCreditLimit
				/// </summary>
				IgnoreOrderBalanceInCreditLimit = 1191,

				/// <summary>
				/// 1176: OnEntry
				/// </summary>
				OnEntry = 1176,

				/// <summary>
				/// 1177: OnPicking
				/// </summary>
				OnPicking = 1177,

				/// <summary>
				/// 1190: Options
				/// </summary>
				Options = 1190,

				/// <summary>
				/// 1187: OverdueInvoices
				/// </summary>
				OverdueInvoices = 1187,

				/// <summary>
				/// 1188: OverdueInvoices_OnEntry
				/// </summary>
				OverdueInvoices_OnEntry = 1188,

				/// <summary>
				/// 1189: OverdueInvoices_OnPicking
				/// </summary>
				OverdueInvoices_OnPicking = 1189,

				/// <summary>
				/// 1179: RowBlock
				/// </summary>
				RowBlock = 1179,

				/// <summary>
				/// 1175: RowHeaderColumn
				/// </summary>
				RowHeaderColumn = 1175,

				/// <summary>
				/// 1178: VoucherRegistration
				/// </summary>
				VoucherRegistration = 1178,

			}

			/// <summary>
			/// Ppc_CompanyInformation_DocumentCopies
			/// </summary>
			public enum DocumentCopies
			{
				/// <summary>
				/// 1238: ConsignmentNotes
				/// </summary>
				ConsignmentNotes = 1238,

				/// <summary>
				/// 1246: CustomerDocuments
				/// </summary>
				CustomerDocuments = 1246,

				/// <summary>
				/// 1244: Inquiries
				/// </summary>
				Inquiries = 1244,

				/// <summary>
				/// 1248: InterestNotes
				/// </summary>
				InterestNotes = 1248,

				/// <summary>
				/// 1249: InvoiceDelivery
				/// </summary>
				InvoiceDelivery = 1249,

				/// <summary>
				/// 1237: InvoicesOrCreditNotes
				/// </summary>
				InvoicesOrCreditNotes = 1237,

				/// <summary>
				/// 1250: OnlyApproval
				/// </summary>
				OnlyApproval = 1250,

				/// <summary>
				/// 1241: OrderConfirmations
				/// </summary>
				OrderConfirmations = 1241,

				/// <summary>
				/// 1236: OrderDocuments
				/// </summary>
				OrderDocuments = 1236,

				/// <summary>
				/// 1239: PackingSlips
				/// </summary>
				PackingSlips = 1239,

				/// <summary>
				/// 1240: PickLists
				/// </summary>
				PickLists = 1240,

				/// <summary>
				/// 1245: ProductionOrders
				/// </summary>
				ProductionOrders = 1245,

				/// <summary>
				/// 1243: PurchaseOrders
				/// </summary>
				PurchaseOrders = 1243,

				/// <summary>
				/// 1242: Quotations
				/// </summary>
				Quotations = 1242,

				/// <summary>
				/// 1247: Reminders
				/// </summary>
				Reminders = 1247,

			}

			/// <summary>
			/// Ppc_CompanyInformation_ExportStandardAuditFileForTax
			/// </summary>
			public enum ExportStandardAuditFileForTax
			{
				/// <summary>
				/// 1150: CustomersWithoutOpeningOrClosingBalance
				/// </summary>
				CustomersWithoutOpeningOrClosingBalance = 1150,

				/// <summary>
				/// 1145: Dates
				/// </summary>
				Dates = 1145,

				/// <summary>
				/// 1148: ExportMasterDataAndEachPeriodsTransactionsInSeparateFiles
				/// </summary>
				ExportMasterDataAndEachPeriodsTransactionsInSeparateFiles = 1148,

				/// <summary>
				/// 1146: FromDate
				/// </summary>
				FromDate = 1146,

				/// <summary>
				/// 1154: GeneralLedgerTransactions
				/// </summary>
				GeneralLedgerTransactions = 1154,

				/// <summary>
				/// 1153: MasterData
				/// </summary>
				MasterData = 1153,

				/// <summary>
				/// 1149: Omit
				/// </summary>
				Omit = 1149,

				/// <summary>
				/// 1152: OrganisationalUnitsWithoutTransactions
				/// </summary>
				OrganisationalUnitsWithoutTransactions = 1152,

				/// <summary>
				/// 1151: SuppliersWithoutOpeningOrClosingBalance
				/// </summary>
				SuppliersWithoutOpeningOrClosingBalance = 1151,

				/// <summary>
				/// 1147: ToDate
				/// </summary>
				ToDate = 1147,

			}

			/// <summary>
			/// Ppc_CompanyInformation_FaxAndEmailProcessing
			/// </summary>
			public enum FaxAndEmailProcessing
			{
				/// <summary>
				/// 1385: CustomerDocuments
				/// </summary>
				CustomerDocuments = 1385,

				/// <summary>
				/// 1391: DoNotWriteOnPaper
				/// </summary>
				DoNotWriteOnPaper = 1391,

				/// <summary>
				/// 1373: FileType
				/// </summary>
				FileType = 1373,

				/// <summary>
				/// 1390: GenerateCustomerDocumentLog
				/// </summary>
				GenerateCustomerDocumentLog = 1390,

				/// <summary>
				/// 1387: InterestNotes
				/// </summary>
				InterestNotes = 1387,

				/// <summary>
				/// 1380: InvoicesAndCreditNotes
				/// </summary>
				InvoicesAndCreditNotes = 1380,

				/// <summary>
				/// 1389: LocateCopiesInSeparateFolders
				/// </summary>
				LocateCopiesInSeparateFolders = 1389,

				/// <summary>
				/// 1378: MakeCopiesOf
				/// </summary>
				MakeCopiesOf = 1378,

				/// <summary>
				/// 1392: MapiEmail
				/// </summary>
				MapiEmail = 1392,

				/// <summary>
				/// 1388: Options
				/// </summary>
				Options = 1388,

				/// <summary>
				/// 1382: OrderConfirmations
				/// </summary>
				OrderConfirmations = 1382,

				/// <summary>
				/// 1379: OrderDocuments
				/// </summary>
				OrderDocuments = 1379,

				/// <summary>
				/// 1381: PackingSlips
				/// </summary>
				PackingSlips = 1381,

				/// <summary>
				/// 1375: PdfEmbeddedFonts
				/// </summary>
				PdfEmbeddedFonts = 1375,

				/// <summary>
				/// 1376: PdfImageBased
				/// </summary>
				PdfImageBased = 1376,

				/// <summary>
				/// 1374: PdfVectorBased
				/// </summary>
				PdfVectorBased = 1374,

				/// <summary>
				/// 1384: PurchaseOrders
				/// </summary>
				PurchaseOrders = 1384,

				/// <summary>
				/// 1383: Quotations
				/// </summary>
				Quotations = 1383,

				/// <summary>
				/// 1386: Reminders
				/// </summary>
				Reminders = 1386,

				/// <summary>
				/// 1377: Tiff
				/// </summary>
				Tiff = 1377,

				/// <summary>
				/// 1394: UseBcc
				/// </summary>
				UseBcc = 1394,

				/// <summary>
				/// 1393: UseSimpleMapi
				/// </summary>
				UseSimpleMapi = 1393,

			}

			/// <summary>
			/// Ppc_CompanyInformation_ImportEdiFiles
			/// </summary>
			public enum ImportEdiFiles
			{
				/// <summary>
				/// 33: FileName
				/// </summary>
				FileName = 33,

			}

			/// <summary>
			/// Ppc_CompanyInformation_MoveSuspensionDate
			/// </summary>
			public enum MoveSuspensionDate
			{
				/// <summary>
				/// 27: CurrentSuspensionDate
				/// </summary>
				CurrentSuspensionDate = 27,

				/// <summary>
				/// 29: LastDayOfPreviousMonthOption
				/// </summary>
				LastDayOfPreviousMonthOption = 29,

				/// <summary>
				/// 32: LogComment
				/// </summary>
				LogComment = 32,

				/// <summary>
				/// 28: MoveSuspensionDateTo
				/// </summary>
				MoveSuspensionDateTo = 28,

				/// <summary>
				/// 31: SpecificDate
				/// </summary>
				SpecificDate = 31,

				/// <summary>
				/// 30: SpecificDateOption
				/// </summary>
				SpecificDateOption = 30,

			}

			/// <summary>
			/// Ppc_CompanyInformation_OrderProcessing
			/// </summary>
			public enum OrderProcessing
			{
				/// <summary>
				/// 2588: AccountSetFromWarehouseOnOrderLines
				/// </summary>
				AccountSetFromWarehouseOnOrderLines = 2588,

				/// <summary>
				/// 512: AccumulateGrossWeightToFinishedWeight
				/// </summary>
				AccumulateGrossWeightToFinishedWeight = 512,

				/// <summary>
				/// 535: AlwaysOverwritePriceInPriceAndDiscountMatrix
				/// </summary>
				AlwaysOverwritePriceInPriceAndDiscountMatrix = 535,

				/// <summary>
				/// 521: Blocked
				/// </summary>
				Blocked = 521,

				/// <summary>
				/// 503: CalculateIncurredCostOnInvoicePlan
				/// </summary>
				CalculateIncurredCostOnInvoicePlan = 503,

				/// <summary>
				/// 525: CheckStockBalanceForCountingInProgress
				/// </summary>
				CheckStockBalanceForCountingInProgress = 525,

				/// <summary>
				/// 480: Columns
				/// </summary>
				Columns = 480,

				/// <summary>
				/// 539: ComputeAverageCostPriceOnOrderLine
				/// </summary>
				ComputeAverageCostPriceOnOrderLine = 539,

				/// <summary>
				/// 537: CopyCostPriceAndDateAfterGeneratingOrder
				/// </summary>
				CopyCostPriceAndDateAfterGeneratingOrder = 537,

				/// <summary>
				/// 485: CopyScanDocumentFromProductionToOtherOrders
				/// </summary>
				CopyScanDocumentFromProductionToOtherOrders = 485,

				/// <summary>
				/// 484: CopyScanDocumentFromProductionToPurchaseOrder
				/// </summary>
				CopyScanDocumentFromProductionToPurchaseOrder = 484,

				/// <summary>
				/// 483: CopyScanDocumentFromProductionToSalesOrder
				/// </summary>
				CopyScanDocumentFromProductionToSalesOrder = 483,

				/// <summary>
				/// 486: CopyScanDocumentFromPurchaseToSalesOrder
				/// </summary>
				CopyScanDocumentFromPurchaseToSalesOrder = 486,

				/// <summary>
				/// 540: CostPricesInCurrency
				/// </summary>
				CostPricesInCurrency = 540,

				/// <summary>
				/// 555: CreateSeparateOrdersFromGalbemexNetExpense
				/// </summary>
				CreateSeparateOrdersFromGalbemexNetExpense = 555,

				/// <summary>
				/// 489: Customer
				/// </summary>
				Customer = 489,

				/// <summary>
				/// 506: CustomerProductNo
				/// </summary>
				CustomerProductNo = 506,

				/// <summary>
				/// 560: DefaultNoInTransferDialog
				/// </summary>
				DefaultNoInTransferDialog = 560,

				/// <summary>
				/// 559: DefaultYesInTransferDialog
				/// </summary>
				DefaultYesInTransferDialog = 559,

				/// <summary>
				/// 545: DialogAtFinishing
				/// </summary>
				DialogAtFinishing = 545,

				/// <summary>
				/// 550: DisableInvoiceNoAndDateInDialog
				/// </summary>
				DisableInvoiceNoAndDateInDialog = 550,

				/// <summary>
				/// 553: DocumentDeliveryMethodFromInvoiceCustomer
				/// </summary>
				DocumentDeliveryMethodFromInvoiceCustomer = 553,

				/// <summary>
				/// 499: DoNotChangeQuantityWhenChangingSupplierOnOrderLine
				/// </summary>
				DoNotChangeQuantityWhenChangingSupplierOnOrderLine = 499,

				/// <summary>
				/// 547: DoNotChangeSignWhenCrediting
				/// </summary>
				DoNotChangeSignWhenCrediting = 547,

				/// <summary>
				/// 514: DoNotFillUpNegativeShipments
				/// </summary>
				DoNotFillUpNegativeShipments = 514,

				/// <summary>
				/// 498: DoNotOverwriteOrganisationalUnitsOnOrderHead
				/// </summary>
				DoNotOverwriteOrganisationalUnitsOnOrderHead = 498,

				/// <summary>
				/// 504: DoNotPrintCancelledLinesOnOrderDocument
				/// </summary>
				DoNotPrintCancelledLinesOnOrderDocument = 504,

				/// <summary>
				/// 558: DoNotReadOrderLinesWhenTransferringAppointments
				/// </summary>
				DoNotReadOrderLinesWhenTransferringAppointments = 558,

				/// <summary>
				/// 509: DoNotTolerateAnyDeviation
				/// </summary>
				DoNotTolerateAnyDeviation = 509,

				/// <summary>
				/// 492: Employee
				/// </summary>
				Employee = 492,

				/// <summary>
				/// 494: EntryRules
				/// </summary>
				EntryRules = 494,

				/// <summary>
				/// 529: ExcludeCapitalAssetsFromStockOnPurchaseOrders
				/// </summary>
				ExcludeCapitalAssetsFromStockOnPurchaseOrders = 529,

				/// <summary>
				/// 538: FetchPriceOnOrderLineCreatedByTimeToNext
				/// </summary>
				FetchPriceOnOrderLineCreatedByTimeToNext = 538,

				/// <summary>
				/// 487: FirstlyGetAccountSetFrom
				/// </summary>
				FirstlyGetAccountSetFrom = 487,

				/// <summary>
				/// 519: IgnoreMessage
				/// </summary>
				IgnoreMessage = 519,

				/// <summary>
				/// 517: InsertSeparatedShipmentsBefore
				/// </summary>
				InsertSeparatedShipmentsBefore = 517,

				/// <summary>
				/// 488: InvoiceCustomerOrSupplier
				/// </summary>
				InvoiceCustomerOrSupplier = 488,

				/// <summary>
				/// 549: InvoiceFeeOnlyOnFirstInvoice
				/// </summary>
				InvoiceFeeOnlyOnFirstInvoice = 549,

				/// <summary>
				/// 516: KeepShipments
				/// </summary>
				KeepShipments = 516,

				/// <summary>
				/// 481: LeftColumn
				/// </summary>
				LeftColumn = 481,

				/// <summary>
				/// 543: NoCashOrderDialog
				/// </summary>
				NoCashOrderDialog = 543,

				/// <summary>
				/// 527: NoHiredProductsInCountable
				/// </summary>
				NoHiredProductsInCountable = 527,

				/// <summary>
				/// 526: NoLentInCountable
				/// </summary>
				NoLentInCountable = 526,

				/// <summary>
				/// 511: NoPartialInvoiceReceivalForOrderMatch
				/// </summary>
				NoPartialInvoiceReceivalForOrderMatch = 511,

				/// <summary>
				/// 515: NoSelectionOnWarehouseOrProductOnShipmentLookup
				/// </summary>
				NoSelectionOnWarehouseOrProductOnShipmentLookup = 515,

				/// <summary>
				/// 532: NoSerialNoWithCredit
				/// </summary>
				NoSerialNoWithCredit = 532,

				/// <summary>
				/// 554: NoVatOnPrepayment
				/// </summary>
				NoVatOnPrepayment = 554,

				/// <summary>
				/// 505: OneStepProduction
				/// </summary>
				OneStepProduction = 505,

				/// <summary>
				/// 551: OnlyOneTotalLineForVat
				/// </summary>
				OnlyOneTotalLineForVat = 551,

				/// <summary>
				/// 510: OrderMatchAutomaticInvoiceReceive
				/// </summary>
				OrderMatchAutomaticInvoiceReceive = 510,

				/// <summary>
				/// 493: OrganisationalUnits
				/// </summary>
				OrganisationalUnits = 493,

				/// <summary>
				/// 552: PostAddition
				/// </summary>
				PostAddition = 552,

				/// <summary>
				/// 507: PreRegistrationIncomingDocuments
				/// </summary>
				PreRegistrationIncomingDocuments = 507,

				/// <summary>
				/// 534: Price
				/// </summary>
				Price = 534,

				/// <summary>
				/// 495: ReduplicateFromOrderHeadToOrderLinesWhenStoring
				/// </summary>
				ReduplicateFromOrderHeadToOrderLinesWhenStoring = 495,

				/// <summary>
				/// 2589: RememberDocumentDateUntilLayoutIsClosed
				/// </summary>
				RememberDocumentDateUntilLayoutIsClosed = 2589,

				/// <summary>
				/// 508: ReverseThePreRegistrationForOrderMatchWhenRejectingInvoice
				/// </summary>
				ReverseThePreRegistrationForOrderMatchWhenRejectingInvoice = 508,

				/// <summary>
				/// 522: RightColumn
				/// </summary>
				RightColumn = 522,

				/// <summary>
				/// 548: RoundingOfVatAmountOnOrderLines
				/// </summary>
				RoundingOfVatAmountOnOrderLines = 548,

				/// <summary>
				/// 524: SaveFinishedNumberInStockBalanceTable
				/// </summary>
				SaveFinishedNumberInStockBalanceTable = 524,

				/// <summary>
				/// 482: ScanDocument
				/// </summary>
				ScanDocument = 482,

				/// <summary>
				/// 531: SerialNo
				/// </summary>
				SerialNo = 531,

				/// <summary>
				/// 500: SetTotalQuantityToFinishedQuantity
				/// </summary>
				SetTotalQuantityToFinishedQuantity = 500,

				/// <summary>
				/// 513: Shipments
				/// </summary>
				Shipments = 513,

				/// <summary>
				/// 542: ShowApprovalDialogForCashOrder
				/// </summary>
				ShowApprovalDialogForCashOrder = 542,

				/// <summary>
				/// 536: SortDescendingOnMinimumQuantityWhenGettingPriceAndDiscount
				/// </summary>
				SortDescendingOnMinimumQuantityWhenGettingPriceAndDiscount = 536,

				/// <summary>
				/// 501: SpecialProcessingCommon
				/// </summary>
				SpecialProcessingCommon = 501,

				/// <summary>
				/// 546: SpecialProcessingInvoice
				/// </summary>
				SpecialProcessingInvoice = 546,

				/// <summary>
				/// 490: Stock
				/// </summary>
				Stock = 490,

				/// <summary>
				/// 523: StockBalances
				/// </summary>
				StockBalances = 523,

				/// <summary>
				/// 491: Structure
				/// </summary>
				Structure = 491,

				/// <summary>
				/// 496: TradeAreaAndVatCodeFromDeliveryAssociateNo
				/// </summary>
				TradeAreaAndVatCodeFromDeliveryAssociateNo = 496,

				/// <summary>
				/// 497: TradeAreaAndVatFromEuShouldNotOverrideLocalVat
				/// </summary>
				TradeAreaAndVatFromEuShouldNotOverrideLocalVat = 497,

				/// <summary>
				/// 557: TransferToOrder
				/// </summary>
				TransferToOrder = 557,

				/// <summary>
				/// 533: UpdateSerialNoTableOnPurchase
				/// </summary>
				UpdateSerialNoTableOnPurchase = 533,

				/// <summary>
				/// 556: UpdateStockDecreaseTransactionsOnCreditNote
				/// </summary>
				UpdateStockDecreaseTransactionsOnCreditNote = 556,

				/// <summary>
				/// 528: UseOrderNumbersForStockTake
				/// </summary>
				UseOrderNumbersForStockTake = 528,

				/// <summary>
				/// 502: UseGalbemexXmlFormat
				/// </summary>
				UseGalbemexXmlFormat = 502,

				/// <summary>
				/// 541: Visualization
				/// </summary>
				Visualization = 541,

				/// <summary>
				/// 530: WarehouseFromProduct
				/// </summary>
				WarehouseFromProduct = 530,

				/// <summary>
				/// 518: WarehouseProductAndDirectOrder
				/// </summary>
				WarehouseProductAndDirectOrder = 518,

				/// <summary>
				/// 544: WarningForEmptyOrderStatus
				/// </summary>
				WarningForEmptyOrderStatus = 544,

				/// <summary>
				/// 520: WarningMessage
				/// </summary>
				WarningMessage = 520,

			}

			/// <summary>
			/// Ppc_CompanyInformation_PaymentProcessing
			/// </summary>
			public enum PaymentProcessing
			{
				/// <summary>
				/// 1363: AccountNoPlusAmountEqualsSumInvoice
				/// </summary>
				AccountNoPlusAmountEqualsSumInvoice = 1363,

				/// <summary>
				/// 1366: BankTransactionPerArchiveReferenceOrBatch
				/// </summary>
				BankTransactionPerArchiveReferenceOrBatch = 1366,

				/// <summary>
				/// 1365: BankTransactionPerDate
				/// </summary>
				BankTransactionPerDate = 1365,

				/// <summary>
				/// 1367: BankTransactionPerTransactionReference
				/// </summary>
				BankTransactionPerTransactionReference = 1367,

				/// <summary>
				/// 1336: CidCodeGenerating
				/// </summary>
				CidCodeGenerating = 1336,

				/// <summary>
				/// 1350: ControlCidWhenImporting
				/// </summary>
				ControlCidWhenImporting = 1350,

				/// <summary>
				/// 1349: ControlEftSystemAtPayment
				/// </summary>
				ControlEftSystemAtPayment = 1349,

				/// <summary>
				/// 1351: ControlIfInvoiceNoIsInTheCidField
				/// </summary>
				ControlIfInvoiceNoIsInTheCidField = 1351,

				/// <summary>
				/// 1361: CustomerNoPlusAmountEqualsOneInvoice
				/// </summary>
				CustomerNoPlusAmountEqualsOneInvoice = 1361,

				/// <summary>
				/// 1339: FinnishCidCalculation
				/// </summary>
				FinnishCidCalculation = 1339,

				/// <summary>
				/// 1348: GenerateBatchOrVouchersForSettlement
				/// </summary>
				GenerateBatchOrVouchersForSettlement = 1348,

				/// <summary>
				/// 1359: InvoiceNoEqualsOneInvoice
				/// </summary>
				InvoiceNoEqualsOneInvoice = 1359,

				/// <summary>
				/// 1340: InvoiceNoFirst
				/// </summary>
				InvoiceNoFirst = 1340,

				/// <summary>
				/// 1338: LengthDigit
				/// </summary>
				LengthDigit = 1338,

				/// <summary>
				/// 1353: LookUpInOpenEntriesTable
				/// </summary>
				LookUpInOpenEntriesTable = 1353,

				/// <summary>
				/// 1358: MatchingRules
				/// </summary>
				MatchingRules = 1358,

				/// <summary>
				/// 1337: NoLeadingZerosInCustomerOrSupplierNo
				/// </summary>
				NoLeadingZerosInCustomerOrSupplierNo = 1337,

				/// <summary>
				/// 1352: OnlyShowCidSum
				/// </summary>
				OnlyShowCidSum = 1352,

				/// <summary>
				/// 1344: PaymentIfGiroNo
				/// </summary>
				PaymentIfGiroNo = 1344,

				/// <summary>
				/// 1343: PaymentSuggestion
				/// </summary>
				PaymentSuggestion = 1343,

				/// <summary>
				/// 1369: PostDifferenceRecordPerProcessedRecord
				/// </summary>
				PostDifferenceRecordPerProcessedRecord = 1369,

				/// <summary>
				/// 1364: Posting
				/// </summary>
				Posting = 1364,

				/// <summary>
				/// 1368: PostRestAmountInOwnCustomerRecordWhenInvoiceReferenceIsMissing
				/// </summary>
				PostRestAmountInOwnCustomerRecordWhenInvoiceReferenceIsMissing = 1368,

				/// <summary>
				/// 1346: Prepayment
				/// </summary>
				Prepayment = 1346,

				/// <summary>
				/// 1345: ProcessingWhenImportingFromEftSystem
				/// </summary>
				ProcessingWhenImportingFromEftSystem = 1345,

				/// <summary>
				/// 1355: SearchInCustomerTransactions
				/// </summary>
				SearchInCustomerTransactions = 1355,

				/// <summary>
				/// 1354: SearchInOpenCustomerEntries
				/// </summary>
				SearchInOpenCustomerEntries = 1354,

				/// <summary>
				/// 1356: SearchInOpenSupplierEntries
				/// </summary>
				SearchInOpenSupplierEntries = 1356,

				/// <summary>
				/// 1357: SearchInSupplierTransactions
				/// </summary>
				SearchInSupplierTransactions = 1357,

				/// <summary>
				/// 1360: TransactionInformationEqualsSumInvoice
				/// </summary>
				TransactionInformationEqualsSumInvoice = 1360,

				/// <summary>
				/// 1362: TransactionInformationPlusCustomerNoPlusAmountEqualsSumInvoice
				/// </summary>
				TransactionInformationPlusCustomerNoPlusAmountEqualsSumInvoice = 1362,

				/// <summary>
				/// 1347: UpdateBankAccount
				/// </summary>
				UpdateBankAccount = 1347,

				/// <summary>
				/// 2874: UseBankPartnerFromSupplierOrCustomer
				/// </summary>
				UseBankPartnerFromSupplierOrCustomer = 2874,

				/// <summary>
				/// 1371: UseCrossReferenceTableWhenPaying
				/// </summary>
				UseCrossReferenceTableWhenPaying = 1371,

				/// <summary>
				/// 1372: UseCrossReferenceTableWhenReceivingPayments
				/// </summary>
				UseCrossReferenceTableWhenReceivingPayments = 1372,

				/// <summary>
				/// 1341: UseCustomerNoAsCid
				/// </summary>
				UseCustomerNoAsCid = 1341,

				/// <summary>
				/// 1342: UseInvoiceNoAsCid
				/// </summary>
				UseInvoiceNoAsCid = 1342,

				/// <summary>
				/// 1370: UseOpenEntriesTableForDifferenceRecord
				/// </summary>
				UseOpenEntriesTableForDifferenceRecord = 1370,

			}

		}

	}
}
