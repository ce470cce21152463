/*
 * Each enum nested in MessageCatalog.Dialog groups integer keys for one dialog area. Every member
 * has an explicit int value, so code can use a key by name and get its number with a cast; for
 * example, (int)CreateOrderCopy.Copy yields 5385. There are no methods, fields or shared state
 * here, so there is no call order to follow. Because every value is written out, a member's
 * position in its list does not affect its number. Members are listed roughly alphabetically, not
 * by value. No member anywhere has the value 0, so default(T) for each of these enums names no
 * member.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class MessageCatalog
	{
		public sealed partial class Dialog
		{
			/// <summary>
			/// The eleven members fill 5385 through 5395 with no gaps, but the alphabetical listing
			/// hides this. OrderDate (5386) is the second-lowest key even though it appears near
			/// the end. A new member should take an unused number, not one inferred from its
			/// position.
			/// </summary>
			public enum CreateOrderCopy
			{
				Copy = 5385,
				CopyAllDocumentLinks = 5395,
				CopyProcessing = 5392,
				CopyRespUnitsFromCustomer = 5389,
				CustomerNo = 5387,
				LookupAllValuesFromCustomer = 5393,
				LookupAllValuesFromProduct = 5394,
				NewPrices = 5388,
				OrderDate = 5386,
				/// <summary>
				/// SwapSign (5390) and SwapSignOld (5391) are two separate keys. Neither is derived
				/// from the other, so changing one value leaves the other untouched.
				/// </summary>
				SwapSign = 5390,
				SwapSignOld = 5391
			}

			/// <summary>
			/// GroupingRules holds the lowest key (6945) of this three-member block even though
			/// Group is listed first. Only the written numbers decide the int a cast produces.
			/// </summary>
			public enum CreateOrderFromAgreementsDialog
			{
				Group = 6946,
				GroupingRules = 6945,
				UseLastAsDefault = 6947
			}

			/// <summary>
			/// The 23 members occupy 6027 through 6049 without gaps. Entry, PickLists and
			/// VoucherRegistration (6027 to 6029) come first. Their Block and Warning variants sit
			/// higher up, for example EntryCreditLimitBlock at 6042 and PickListsCreditLimitBlock
			/// at 6043.
			/// </summary>
			public enum CreditControl
			{
				Block = 6035,
				CreditLimit = 6031,
				CreditSuspension = 6030,
				DueInvoices = 6032,
				Entry = 6027,
				EntryCreditLimitBlock = 6042,
				EntryCreditLimitWarning = 6041,
				EntryCreditSuspensionBlock = 6039,
				EntryCreditSuspensionWarning = 6038,
				EntryDueInvoicesBlock = 6045,
				EntryDueInvoicesWarning = 6044,
				Ignore = 6033,
				IgnoreAgreementBalance = 6037,
				IgnoreOrderBalance = 6036,
				PickLists = 6028,
				PickListsCreditLimitBlock = 6043,
				PickListsCreditSuspensionBlock = 6040,
				PickListsDueInvoicesBlock = 6046,
				ReservationsExists = 6049,
				VoucherRegistration = 6029,
				VoucherRegistrationCreditSuspensionBlock = 6048,
				VoucherRegistrationCreditSuspensionWarning = 6047,
				Warning = 6034
			}

			/// <summary>
			/// Like the other single-member enums here, its only member is nonzero (6391). An
			/// unassigned variable of this type therefore holds 0, which is not ChooseFirmDatabase,
			/// and Enum.IsDefined reports false for it.
			/// </summary>
			public enum CrystalReportsIntegration
			{
				ChooseFirmDatabase = 6391
			}

			public enum CurrencyCorrection
			{
				ValuteDate = 6743
			}

			/// <summary>
			/// One member has the same name as its enum, so it must be written in qualified form,
			/// CustomerDocuments.CustomerDocuments, to get 5279. Reminders (5280) and InterestNotes
			/// (5281) follow it directly.
			/// </summary>
			public enum CustomerDocuments
			{
				CustomerDocuments = 5279,
				InterestNotes = 5281,
				Reminders = 5280
			}

			public enum CustomerNumberSeries
			{
				NoSeries = 6678
			}

			public enum CustomerOrderDocumentLineType
			{
				BlankLine = 8186,
				MemoLine = 8188,
				ProductDescriptionLine = 8187,
				StructureSum = 8189
			}

			/// <summary>
			/// The 33 members fill 4980 through 5012 with no gaps. Order (4980) is the lowest key
			/// and Suspended (5012) the highest.
			/// </summary>
			public enum CustomerPreferences
			{
				AbroadRemittance = 5010,
				AccountClientResponsibilityAndBank = 4993,
				Accounting = 4997,
				AllLinesOnDeliveryMessages = 4989,
				AutomaticOrderConfirmation = 4988,
				CollectionInvoices = 4984,
				ConfirmChangesManually = 4987,
				DebtCollection = 5006,
				DeductClientResponsibilityAndBankBalance = 4992,
				DontMoveConfirmedDeliveryDateEarlier = 5004,
				FreeOfDebtCollection = 5000,
				FreeOfInterest = 5002,
				FreeOfInvoiceFee = 4986,
				FreeOfReminders = 4999,
				GrossPrices = 4981,
				InvoiceNoFromLabel = 4991,
				JustifyExchangeRates = 4985,
				NoRemittance = 5009,
				Order = 4980,
				PickWholeOrder = 4990,
				Prepayment = 5003,
				PrivateCustomer = 5001,
				ReminderSuggested = 4998,
				ReservationInsideDeliveryTime = 4983,
				ReservationOnSave = 4982,
				SentToDebtCollection = 5008,
				SuggestTaxCode = 4996,
				Suspended = 5012,
				ToDebtCollection = 5007,
				/// <summary>
				/// UseClientResponsibility2 and UseClientResponsibility3 (4994, 4995) are distinct
				/// members. A number at the end of a member name is part of the name and does not
				/// index into a list.
				/// </summary>
				UseClientResponsibility2 = 4994,
				UseClientResponsibility3 = 4995,
				UseOriginalExchangeRateOnCreditNotes = 5005,
				UsePostgiroWhenRemittance = 5011
			}

			public enum DashboardReport
			{
				DashboardReport = 8190,
				ReportNo = 8191
			}

			/// <summary>
			/// The block runs from MinimumBalance at 5607 to RoundOff at 5613, seven consecutive
			/// keys.
			/// </summary>
			public enum DaysEntered
			{
				EconomicalPurchaseQuantity = 5612,
				MaximumBalance = 5608,
				MaxPerCustomer = 5611,
				MinimumBalance = 5607,
				MinPerCustomer = 5610,
				PurchasePoint = 5609,
				RoundOff = 5613
			}

			/// <summary>
			/// The plain, Currency and Currency2 variants are separate keys. For example,
			/// Difference is 6296, DifferenceCurrency 6302 and DifferenceCurrency2 6304, so none
			/// can be computed from another by a fixed offset.
			/// </summary>
			public enum DebitCreditControl
			{
				BankDifference = 6300,
				ComputedOutwardBalanceBank = 6299,
				ControlDifference = 6298,
				ControlSum = 6297,
				Difference = 6296,
				DifferenceCurrency = 6302,
				DifferenceCurrency2 = 6304,
				SumDebitAndCredit = 6295,
				SumDebitAndCreditCurrency = 6301,
				SumDebitAndCreditCurrency2 = 6303
			}

			/// <summary>
			/// The member named Not has the value 6754, the lowest in the block, and it has no
			/// logical meaning in C#. Comparing it with 0 or with default(DelimitationProcessing)
			/// is always false.
			/// </summary>
			public enum DelimitationProcessing
			{
				CapitalAssetTransaction = 6760,
				CustomerTransaction = 6757,
				GeneralLedgerTransaction = 6755,
				NoAccessToEmpty = 6763,
				Not = 6754,
				OpenCustomerEntry = 6759,
				OpenSupplierEntry = 6758,
				RespUnit = 6762,
				RespUnitBalance = 6761,
				SupplierTransaction = 6756
			}

			public enum DeliveryMessage
			{
				OnlyIfSent = 7204
			}

			/// <summary>
			/// No is an ordinary member with the value 4954. It is not the enum's zero, so
			/// default(DistributeBudget), which is 0, is not equal to DistributeBudget.No.
			/// </summary>
			public enum DistributeBudget
			{
				DistributionKey = 4951,
				No = 4954,
				OnResponsibleUnits = 4950,
				OverTime = 4952,
				PeriodKey = 4953
			}

			/// <summary>
			/// Search (7047) is the lowest key here even though MemoForTable is listed first.
			/// </summary>
			public enum DockingPanes
			{
				MemoForTable = 7049,
				Search = 7047,
				SearchForTable = 7048
			}

			/// <summary>
			/// The three keys 6868 to 6870 follow directly after FactoringCompanyProcessingDialog,
			/// which ends at 6867.
			/// </summary>
			public enum DocumentProcessingDialog
			{
				AccessRules = 6868,
				AllowPasswordChange = 6869,
				DoNotExecuteDde = 6870
			}

			/// <summary>
			/// GalbemexEdi is an ordinary text key like any other member.
			/// </summary>
			public enum DocumentTypes
			{
				/// <summary>
				/// The four members fill 5274 through 5277, and ExceptOutput.Ebusiness (5278)
				/// continues the run in a separate enum.
				/// </summary>
				ApplyAsDefaultForm = 5274,
				Lists = 5275,
				NoEmail = 5277,
				GalbemexEdi = 5276
			}

			public enum DocumentVersion
			{
				/// <summary>
				/// UpOfferCustomer at 5994 is the lowest of the five consecutive keys 5994 to 5998.
				/// </summary>
				UpOfferCustomer = 5994,
				UpOfferDayPriority = 5998,
				UpOfferNotify = 5996,
				UpOfferPriority = 5997,
				UpOfferTime = 5995
			}

			/// <summary>
			/// The 23 members cover 5948 through 5970 with no gaps. ProgramProgram (5948) is the
			/// lowest key, and ProgramFreeInfo1 (5970) is the highest despite its position in the
			/// list.
			/// </summary>
			public enum Documents
			{
				CreateAppointment = 5967,
				ProgramAtt = 5957,
				ProgramChangePassword = 5969,
				ProgramCreateLiaison = 5968,
				ProgramDate = 5958,
				ProgramDescOnDoc = 5951,
				ProgramDescription = 5950,
				ProgramFreeInfo1 = 5970,
				ProgramGroup = 5962,
				ProgramIncoming = 5963,
				ProgramOurRef = 5953,
				ProgramPassword = 5961,
				ProgramPrivate = 5959,
				ProgramProgram = 5948,
				ProgramReceiver = 5960,
				ProgramRespUnits = 5965,
				ProgramScan = 5964,
				ProgramSubject = 5952,
				ProgramTemplate = 5949,
				ProgramTitle = 5956,
				ProgramUser = 5955,
				ProgramYourRef = 5954,
				UnitsCheckUseActorRow = 5966
			}

			/// <summary>
			/// The enum has only two members, UseSsl (7055) and UseWinCredentials (7056). A value
			/// of 0 or any other number cast to this type is not either of them.
			/// </summary>
			public enum EMailConfigurationProcessing
			{
				UseSsl = 7055,
				UseWinCredentials = 7056
			}

			/// <summary>
			/// The 26 members span 6365 through 6390. XmlFormatInOutfile (6373) and
			/// XmlFormatInInfile (6374) are adjacent keys even though they appear in the opposite
			/// order in the list.
			/// </summary>
			public enum EdiProcessing
			{
				AllowEdiCollectionInvoice = 6389,
				AppendToBakFile = 6370,
				CheckCustomerProductWhenImporting = 6375,
				Customer = 6379,
				DeliveryToActor = 6381,
				DontWriteVersionNumberInFile = 6372,
				EanItemNo = 6387,
				EanLocationStock = 6386,
				EanLocationUsage = 6378,
				FetchVatInformation = 6367,
				GetInfFromProductCustomer = 6365,
				InvoiceCustomer = 6380,
				LiaisonActor = 6384,
				LiaisonActor2 = 6385,
				OverwriteDiscountFromFile = 6377,
				SendToActor = 6383,
				SetToUnprocessedIfError = 6388,
				SourceCountryFromDeliveryAlternative = 6366,
				Supplier = 6382,
				UniqueFileNames = 6390,
				UseCustomerOrSupplierNoAsFolder = 6371,
				UseEanItemNo = 6369,
				UseEanLocationCode = 6368,
				XmlCompliantFormat = 6376,
				XmlFormatInInfile = 6374,
				XmlFormatInOutfile = 6373
			}

			public enum EdiTimer
			{
				/// <summary>
				/// EdiTimer.ConvertOemToAnsi (5852) is a different key from Import.ConvertOemToAnsi
				/// (5662). Members with the same name in different enums never share a value here.
				/// </summary>
				ConvertOemToAnsi = 5852,
				LogFile = 5853,
				Operation = 5847,
				Start = 5848,
				StartTime = 5851,
				Stop = 5849,
				TimeInterval = 5850
			}

			/// <summary>
			/// The name ends in Flags, but the enum has no Flags attribute and its values are not
			/// powers of two, so combining members with | does not keep them apart. For example,
			/// Ascending (4776) | BreakLines (4777) gives 4777, which is just BreakLines. ToString
			/// prints single names, never comma-separated lists.
			/// </summary>
			public enum EditRulesAndColumnLayoutFlags
			{
				Ascending = 4776,
				BreakLines = 4777,
				BreakValuesOff = 4781,
				BreakValuesOn = 4780,
				CanBeFilledInOnBothNewAndExistingRows = 4769,
				CannotBeFilledIn = 4767,
				CanOnlyBeFilledInOnNewRows = 4768,
				Column = 4759,
				Computed = 4779,
				Editing = 4766,
				InitializationOnNewRows = 4760,
				MaxValue = 4774,
				MinValue = 4773,
				MoreThanOne = 4778,
				MustBeFilledIn = 4771,
				Navigation = 4764,
				RepeatValue = 4762,
				ShouldBeFilledIn = 4770,
				SkipOverTheField = 4765,
				SpecificValue = 4761,
				SuggestValue = 4763,
				Validation = 4772,
				Visible = 4775
			}

			public enum ExcelControlForm
			{
				CancelExcelPrintout = 8145
			}

			public enum ExceptOutput
			{
				Ebusiness = 5278
			}

			public enum ExemptAutomaticEntries
			{
				DistributionKey = 4877,
				LookOnlyOnAccountToTriggerAutomaticEntries = 4878,
				RespUnitX = 4879
			}

			/// <summary>
			/// The nine members fill 5642 through 5650. Together with ExportDates (5651 to 5654),
			/// Import (5655 to 5663), ImportWizard2 (5664 to 5674), ImportWizard3 (5675, 5676) and
			/// ListHandling (5677 to 5681), they form one unbroken run of numbers spread over six
			/// enums.
			/// </summary>
			public enum Export
			{
				/// <summary>
				/// Export.ConvertAnsiToOem is 5646, while ExportLayouts.ConvertAnsiToOem is 4752.
				/// Casting one enum type to the other keeps the number but not the meaning.
				/// </summary>
				ConvertAnsiToOem = 5646,
				FromDatabase = 5642,
				NoPrinterSettings = 5650,
				SortTableNames = 5645,
				SpecialFormat = 5644,
				Tables = 5643,
				ToFile = 5647,
				/// <summary>
				/// Export.Type (5648) and FactoringCompanyProcessingDialog.Type (6855) share a name
				/// only. Each enum type scopes its own members, so the qualified name decides which
				/// number is used.
				/// </summary>
				Type = 5648,
				Value = 5649
			}

			public enum ExportBatchToFileDialog
			{
				AppendToFile = 6557,
				Browse = 6560,
				FileName = 6556,
				ImpFileName = 6559,
				UseImpFileFormat = 6558
			}

			public enum ExportDates
			{
				ExportDates = 5652,
				ExportYear = 5651,
				FromDate = 5653,
				ToDate = 5654
			}

			/// <summary>
			/// The keys run from ExportLayouts (4748) through ConvertAnsiToOem (4752), well below
			/// the Export block.
			/// </summary>
			public enum ExportLayouts
			{
				Append = 4750,
				ConvertAnsiToOem = 4752,
				ExcludePrinterSettings = 4751,
				ExportLayouts = 4748,
				FileName = 4749
			}

			public enum ExportTable
			{
				ExportTable = 6396,
				ImportFile = 6397,
				ToFile = 6398
			}

			public enum ExtAppLogin
			{
				ExternalAppLogin = 6177,
				Password = 6179,
				User = 6178
			}

			/// <summary>
			/// This enum has a single member at 5632 and no Flags attribute. Apart from the name,
			/// nothing marks it as a bit set.
			/// </summary>
			public enum ExternConfigurationFlags
			{
				Inactive = 5632
			}

			/// <summary>
			/// The thirteen members span 6855 through 6867, with Type as the lowest and
			/// GenerateCidExchangeFile as the highest.
			/// </summary>
			public enum FactoringCompanyProcessingDialog
			{
				AskNumberOfDaysBeforeNextPayment = 6866,
				CreateVoucherForGiro = 6863,
				DebtCollectionList = 6858,
				DebtCollectionListChanges = 6859,
				FactoringCompany = 6856,
				GenerateCidExchangeFile = 6867,
				GiroAgreement = 6861,
				GiroAuto = 6860,
				GiroAutoAgreementProcess = 6862,
				LookForNewPaymentAgreement = 6864,
				MakePaymentFileFromPaymentAgreement = 6865,
				OcrDefinition = 6857,
				Type = 6855
			}

			/// <summary>
			/// Most members fall in 6569 to 6596. The three PDF variants sit apart at 10857 to
			/// 10859, and PdfWithVectorBased (10857) is the lowest of them even though it is listed
			/// last.
			/// </summary>
			public enum FaxAndEMailProcessing
			{
				AutoInvoice = 6594,
				DocumentCreatedAndSentMessage = 6587,
				DocumentsCreatedAndSentMessages = 6588,
				DoNotSendCidToAutoInvoice = 6596,
				DontWriteOnPaper = 6576,
				Email = 6577,
				FileType = 6569,
				GenerateCustomerDocumentLog = 6575,
				InterestNoteCopy = 6585,
				InvoiceCopy = 6580,
				InvoicesCreatedAndSentTitle = 6593,
				LocateCopiesInSeparateFolders = 6574,
				MakeCopiesOf = 6573,
				OfferCopy = 6581,
				OrderConfirmationCopy = 6584,
				PackingSlipCopy = 6582,
				Pdf = 6570,
				PdfWithEmbeddedFonts = 10858,
				PdfWithImageBased = 10859,
				PdfWithVectorBased = 10857,
				PrintoutIfAutoInvoiceEmailAddressFieldIsBlank = 6595,
				PurchaseOrderCopy = 6583,
				ReminderCopy = 6586,
				SmtpDeliveryFailed = 6590,
				SmtpErrorTitle = 6589,
				SmtpFailedRecipients = 6591,
				SmtpInitializationError = 6592,
				Tiff = 6572,
				UseBcc = 6579,
				UseBitmapBasedPdf = 6571,
				UseSimpleMapi = 6578
			}

			public enum FindDialog
			{
				Continue = 7034,
				Find = 7033
			}

			public enum Finish
			{
				Next = 5405,
				Number = 5404
			}

			/// <summary>
			/// Fifty-six members fill 6500 through 6555. OverrideToPrinterOnLastReminders stands
			/// alone at 10762, so a range check on 6500 to 6555 would not match it.
			/// </summary>
			public enum FirmAccountingProcessing
			{
				Account0Invoices = 6518,
				AccountClientInterestPerClientVoucher = 6533,
				AccountNoControl = 6502,
				AllowChangeOfInvoiceNoOnOpenEntries = 6544,
				AllowNegativePayments = 6507,
				CachingOnBatchValidation = 6546,
				CapitalAssets = 6547,
				CheckPeriodData = 6515,
				CheckTurnoverClassAndArea = 6514,
				ClientInterest = 6505,
				ComputeCurrencyAmount2FromCurrencyAmount = 6538,
				ControlDebitCreditOnVouchers = 6545,
				Currency = 6535,
				CustomerAccountStatementAsForm = 6531,
				Database = 6506,
				DepreciationOnDate = 6549,
				DistributeCreditSuspensionOnAllOrders = 6517,
				/// <summary>
				/// This member has the same name as
				/// FirmCrmProcessing.DoNotAllowOverlappingAccountSeries, but its value is 6528 and
				/// the other's is 6614.
				/// </summary>
				DoNotAllowOverlappingAccountSeries = 6528,
				DontWriteOffLessThanHalfMonth = 6548,
				DueDateFromFinishDate = 6554,
				EntryRules = 6542,
				FixedCurrencyNo2 = 6536,
				FixedExchangeRate2 = 6537,
				FreeInfo1IsAView = 6525,
				FreeInfo2IsAView = 6526,
				FreeInfo3IsAView = 6527,
				GeneralLedgerTransPerInvoice = 6551,
				GeneralLedgerTransPerOrderWhenPostingFromProdTrans = 6555,
				GenerateDistributionOnCustSupTrans = 6513,
				MandatoryCurrency2WhenUpdatingVouchers = 6541,
				NoEstimatedPayDateOnCreditNotes = 6521,
				NoNegativeBalanceWhenPayingSuppliers = 6508,
				ObligatoryInvoiceNoAndDateInDialog = 6540,
				OnlyPeriodsWithBalanceForAccounts = 6516,
				OnlyTransactionsDueForDebtCollection = 6539,
				Order = 6504,
				OverrideToPrinterOnLastReminders = 10762,
				Payment = 6501,
				PrintOuts = 6503,
				RespUnitsFromOpenEntry = 6543,
				RespUnitsFromOrderHeadOnCsVouchers = 6550,
				RunWriteOffAfterVoucherUpdate = 6524,
				SalesRespUnitsAsStockRespUnits = 6552,
				SetDebtCollectionFlagAfterFinalReminder = 6519,
				SetFreeOfInterestOnSuspendedSuits = 6532,
				SplitBankAccountingOfClientInterestPerSuit = 6534,
				SupplierAsCreditProductCost = 6553,
				UpdateEvenOnError = 6530,
				UseCustomerAccountSeries = 6510,
				UseOriginalDueDateForInterestCalculation = 6520,
				UsePaymentTermsOnCreditNotes = 6509,
				UsePropertyAccountSeries = 6512,
				UseSupplierAccountSeries = 6511,
				VoucherUpdate = 6500,
				WriteErrorLogFileOnUpdate = 6529,
				WriteOffNegativeRestAmounts = 6523,
				WriteOffRestAmountInsteadOfPaymentVariance = 6522
			}

			/// <summary>
			/// The 39 members cover 6597 through 6635 without gaps.
			/// </summary>
			public enum FirmCrmProcessing
			{
				AccountSeries = 6603,
				ApprovalResponsible = 6621,
				ApprovalResponsibleAgreementActor = 6626,
				ApprovalResponsibleCustomer = 6627,
				ApprovalResponsibleDisabled = 6622,
				ApprovalResponsibleEmployee = 6625,
				ApprovalResponsibleProjectRespUnit = 6623,
				ApprovalResponsibleResource = 6624,
				BuildFolderStructureUsingCustnoAndDocgroupno = 6635,
				CalculateFullTimeOverMidnight = 6628,
				CheckMinQuantityOnResponseType = 6597,
				CustomerAccountSet = 6599,
				CustomerAccountSetFromCustomer = 6602,
				CustomerAccountSetFromEmployee = 6601,
				CustomerAccountSetFromInvoiceCustomer = 6600,
				DocumentHandling = 6619,
				DoNotAllowOverlappingAccountSeries = 6614,
				DoNotSetAgreementActorNoFromCurrentUser = 6613,
				DontCreateAppointmentsForDocuments = 6620,
				FaxIfNotEmailOnMailMerge = 6632,
				LookupBehavior = 6617,
				LookupResourceFromEmployeeNo = 6612,
				Misc = 6616,
				PrintIfNotFaxOnMailMerge = 6633,
				SuggestPriceAndDiscountsOnPastingQuantity = 6631,
				TableFormatOnLiaisonLookup = 6615,
				TableFormatOnParticipantResponseTypeLookup = 6618,
				TableFormatOnProductLookup = 6598,
				TransferAppointmentsToOrder = 6606,
				TransferAppointmentsToOrderAllowWithoutCustomer = 6608,
				TransferAppointmentsToOrderDemandGrouping = 6610,
				TransferAppointmentsToOrderGetPriceFromMatrix = 6607,
				TransferAppointmentsToOrderShowGroupingDialog = 6609,
				TransferGroupAgreementToOrderUseLastAsDefault = 6611,
				UseEmployeeAccountSeries = 6604,
				UseFirmAsReceiverForLiaison = 6629,
				UseFromDateAsPriceComparisonDate = 6630,
				UsePartOfDescriptionInFilename = 6634,
				UseResourceAccountSeries = 6605
			}

			public enum FirmDataDeleteLog
			{
				InformationDeleteLog = 8134,
				InformationDeleteLogAddFromDate = 8136,
				InformationDeleteLogAddToDate = 8138,
				InformationDeleteLogFromDate = 8135,
				InformationDeleteLogToDate = 8137
			}

			public enum FirmDependentPicture
			{
				ElementNo = 6721,
				Namespace = 6719,
				VariableName = 6720
			}

			/// <summary>
			/// The 70 members span 6410 through 6479 with no gaps.
			/// TradeAreaAndTaxCodeFromDeliveryActorNo holds the lowest key and
			/// UseOrderNumbersForStockTake the highest.
			/// </summary>
			public enum FirmOrderProcessing
			{
				AccountAddition = 6475,
				AccountSetFromCustomer = 6450,
				AccountSetFromEmployee = 6453,
				AccountSetFromInvoiceCustomerSupplier = 6449,
				AccountSetFromRespUnits = 6454,
				AccountSetFromStructure = 6452,
				AccountSetFromWarehouse = 6451,
				AlwaysOverwritePriceInPdm = 6420,
				CalculateIncurredCostSoFarOnFixedPriceInvoicePlan = 6414,
				CancelledLinesNeverOnDocument = 6424,
				CheckStockBalanceForCountingInProgress = 6418,
				ClassicShipmentLookup = 6440,
				CommonSpecialProcessing = 6457,
				ComputeAverageCostPrice = 6429,
				CopyCostPriceAfterGeneratingOrder = 6445,
				CopyScanDocFromProductToOtherTypes = 6432,
				CopyScanDocFromProductToPurchaseOrder = 6431,
				CopyScanDocFromProductToSalesOrder = 6430,
				CopyScanDocFromPurchaseToSalesOrder = 6433,
				CostPricesInCurrency = 6471,
				CustomerProductNo = 6458,
				DefaultNoInTransferDialog = 6426,
				DefaultYesInTransferDialog = 6425,
				DialogOnFinishing = 6473,
				DocDeliveryMethodFromInvoiceCustomer = 6479,
				DoNotChangeQuantityWhenChangingSupplierOnLine = 6421,
				DontFillUpNegativeShipments = 6436,
				DontOverwriteOrganisationalUnitsOnOrderHead = 6447,
				DontReadOrderLinesWhenTransferringFromAgreement = 6419,
				DontSwapSignOnCrediting = 6412,
				EditRules = 6456,
				ExceptPropertiesFromStockHandlingOnPurchase = 6439,
				FetchPriceOnTimeToNextGeneratedRow = 6446,
				FulfillBiggestQuantityInPdmFirst = 6444,
				GetAccountSetFirstFrom = 6448,
				IgnoreInvoiceNoAndDateInDialog = 6427,
				InsertSeparatedShipmentsBefore = 6461,
				InvoiceFeeOnlyOnFirstInvoice = 6415,
				InvoiceSpecialProcessing = 6474,
				KeepShipments = 6460,
				NoCashOrderDialog = 6437,
				NoHireInInventory = 6435,
				NoLentInInventory = 6423,
				NotSerialNoOnCrediting = 6469,
				OneStepProduction = 6441,
				Price = 6470,
				ReduplicateFromOrderHeadToOrderLinesOnSave = 6434,
				RoundVatAmountOnOrderLines = 6413,
				SaveFinishedNumberInStockBalanceTable = 6416,
				ScanDocuments = 6455,
				SerialNo = 6468,
				SetInvoiceableToFinishedIfLower = 6422,
				Shipments = 6459,
				ShowApprovalDialogOnCashOrder = 6417,
				StockBalances = 6466,
				StockFromProduct = 6467,
				Stralfors = 6443,
				SuggestCustomerProductNo = 6477,
				SumVatAmountsOnSumLine = 6428,
				TradeAreaAndTaxCodeFromDeliveryActorNo = 6410,
				TradeAreaAndTaxCodeFromEuShouldNotOverrideLocalVat = 6411,
				TransferToOrder = 6476,
				UpdateSerialNoTableOnPurchase = 6438,
				UseOrderNumbersForStockTake = 6478,
				Visualizing = 6472,
				WarehouseAndDirectOrder = 6462,
				WarehouseProductAndDirectOrderBlocked = 6465,
				WarehouseProductAndDirectOrderIgnoreMessage = 6463,
				WarehouseProductAndDirectOrderWarningMessage = 6464,
				WarningForEmptyOrderStatus = 6442
			}

			/// <summary>
			/// The eight keys run from Remittance (6561) to InvoiceCompanyInfoHasChanged (6568).
			/// </summary>
			public enum FirmProcessing
			{
				AllowRemittanceAccess = 6563,
				ExceptRemittance = 6562,
				InvoiceCompanyInfoHasChanged = 6568,
				Remittance = 6561,
				RemittanceOnlySelectedPayments = 6565,
				RimittingOnlyActiveFirm = 6564,
				TransferAutomaticDeduseWithRemittance = 6566,
				UseDocumentCenter3x = 6567
			}

			public enum Folders
			{
				FoldernameLabel = 4747,
				NewFolder = 4745,
				SelectFolder = 4746
			}

			public enum Font
			{
				Bold = 5797,
				Family = 5793,
				Font = 5794,
				Italic = 5798,
				Size = 5795,
				Style = 5796,
				Through = 5800,
				Underline = 5799
			}

			public enum FormElementProcessing
			{
				DoNotTruncateDecimalsInVatReport = 6318,
				GetCompanyInformationIfEmpty = 6313,
				No1000Separator = 6312,
				RemoveAllExceptNumbers = 6315,
				RemoveSpaces = 6314,
				SkipOnOriginalPrintout = 6316,
				SkipOnPrintoutFromCopyTable = 6317
			}

			public enum FormProcessingDialog
			{
				DocumentCopies = 7039,
				GraphicalFormEditing = 7035,
				NotInUse = 7042,
				OmitOrderLines = 7041,
				SnapToGrid = 7037,
				UsedOnDocumentCopies = 7040,
				ViewGrid = 7038,
				ViewMargins = 7036
			}

			public enum Format
			{
				ConvertionFactor = 6120,
				Decimals = 6116,
				FixedNumber = 6119,
				Floating = 6118,
				Standard = 6117
			}

			/// <summary>
			/// Freight1 to Freight4 are consecutive (6122 to 6125). For example,
			/// (FreightAndCustomsProcessing)((int)Freight1 + 2) yields Freight3 (6124), but only as
			/// long as those four numbers stay consecutive.
			/// </summary>
			public enum FreightAndCustomsProcessing
			{
				ComputeCustomsOf = 6127,
				CostAdditionType = 6128,
				CostAdditionTypeAmount = 6130,
				CostAdditionTypeFromOrderLine = 6129,
				CostAdditionTypeGrossWeight = 6132,
				CostAdditionTypeNetWeight = 6131,
				CostAdditionTypeQuantity = 6134,
				CostAdditionTypeVolume = 6133,
				Customs = 6126,
				CustomsInPercent = 6136,
				CustomsOfFreightX = 6137,
				Freight1 = 6122,
				Freight2 = 6123,
				Freight3 = 6124,
				Freight4 = 6125,
				FreightXInPercent = 6135,
				Percent = 6121
			}

			/// <summary>
			/// Value is nonzero (6002). A default-initialized variable of this type is 0 and does
			/// not equal it.
			/// </summary>
			public enum GeneralChoiceForNoValueInDialogs
			{
				Value = 6002
			}

			public enum GenerateFactoring
			{
				FactoringCompany = 6392,
				FactoringFile = 6394,
				GenerateNewFactoringFileFromRunNo = 6395,
				ImportFile = 6393
			}

			public enum GenerateNewBatch
			{
				ProcessingGenerateNewBatchFromVoucher = 6180,
				SwapDebitCredit = 6181,
				UseOriginalExchangeRate2 = 6182
			}

			public enum GeneratePayment
			{
				BankPartner = 6330,
				DateToSend = 6327,
				GeneratePaymentOnlyForChoosenBankPartner = 6333,
				IgnoreCashDueDate = 6334,
				MaxAmount = 6328,
				MaxDate = 6326,
				NewPayment = 6331,
				PaymentNo = 6329,
				UseBankPartnerFromActor = 6332
			}

			public enum Grids
			{
				Grid = 6026,
				Horizontally = 6023,
				Processing = 6024,
				Spacing = 6021,
				ToGrid = 6025,
				Vertically = 6022
			}

			/// <summary>
			/// None is 7148, not 0, so it is not the default value of GroupLinesDialog. An
			/// unassigned variable of this type compares unequal to None.
			/// </summary>
			public enum GroupLinesDialog
			{
				ExternalProcessing = 7151,
				Grouping = 7147,
				IsDashboardDefinitionInGalbemexReporting = 7153,
				None = 7148,
				OmitIfNotAccountLines = 7149,
				ReplacesWithAccountLines = 7150,
				SkipInGalbemexReporting = 7152
			}

			public enum GroupSettlementProcessingDialog
			{
				ProcessingCorporationSettlementAccountType = 7254,
				ProcessingOcrPayments = 7256,
				ProcessingOther = 7255,
				ProcessingReconciliation = 7257
			}

			/// <summary>
			/// The 23 members span 8146 through 8168, from TableOfContents to CouldNotOpenHelpFile.
			/// </summary>
			public enum HelpViewerApplication
			{
				About = 8162,
				CannotConnectHelpServer = 8167,
				CouldNotOpenHelpFile = 8168,
				EnterSearchText = 8160,
				GoBack = 8150,
				GoForward = 8151,
				GoHome = 8149,
				Help = 8161,
				Includes = 8164,
				LicensedUnder = 8163,
				Offline = 8158,
				Online = 8157,
				Print = 8154,
				Refresh = 8153,
				Search = 8155,
				SearchResults = 8147,
				SelectOnlineOrOffline = 8159,
				Settings = 8165,
				ShowOrHideToc = 8148,
				Stop = 8152,
				TableOfContents = 8146,
				ToggleAlwaysOnTop = 8156,
				WantToUseLocalHelp = 8166
			}

			/// <summary>
			/// As in DistributeBudget, the member No here (6138) is a normal nonzero key and also
			/// the lowest in the enum.
			/// </summary>
			public enum HolidayEffects
			{
				Agreements = 6139,
				Delivery = 6140,
				No = 6138,
				TimeScheduleEmployees = 6141,
				TimeScheduleResources = 6142
			}

			public enum HolidayFlags
			{
				Performed = 5633
			}

			/// <summary>
			/// The nine keys run from ToDatabase (5655) to FromFile (5663), placed directly after
			/// ExportDates.
			/// </summary>
			public enum Import
			{
				AddOnlyNewRows = 5658,
				ConvertOemToAnsi = 5662,
				FromFile = 5663,
				OverwriteStatedFields = 5656,
				ReplaceWholeContentsOfTables = 5659,
				ReplaceWholeRows = 5657,
				SyntaxCheck = 5661,
				ToDatabase = 5655,
				Wizard = 5660
			}

			/// <summary>
			/// WizImportWizard (5664) is the lowest key even though it has no Wiz2 prefix and is
			/// listed last. The Wiz2 members follow it from 5665 to 5674.
			/// </summary>
			public enum ImportWizard2
			{
				Wiz2Comma = 5669,
				Wiz2Delimiter = 5666,
				Wiz2Explanation = 5665,
				Wiz2FirstRowContainsFieldNames = 5672,
				Wiz2None = 5674,
				Wiz2Other = 5671,
				Wiz2Semicolon = 5668,
				Wiz2Space = 5670,
				Wiz2Tab = 5667,
				Wiz2TextQualifier = 5673,
				WizImportWizard = 5664
			}

			public enum ImportWizard3
			{
				Wiz3Explanation = 5675,
				Wiz3ImportToTable = 5676
			}

			/// <summary>
			/// OnlyIfIncludedInStructure (5558) is numbered below NotIfIncludedInStructure (5559)
			/// even though it is listed second.
			/// </summary>
			public enum IncludedInStructure
			{
				NotIfIncludedInStructure = 5559,
				OnlyIfIncludedInStructure = 5558
			}

			public enum Indexes
			{
				Database = 5865,
				Exclude = 5864,
				From = 5861,
				Include = 5863,
				Table = 5860,
				To = 5862
			}

			public enum InsideDeliveryTime
			{
				Date = 5614
			}

			/// <summary>
			/// The nineteen members span 4643 through 4661, with System the lowest and Data the
			/// highest.
			/// </summary>
			public enum Installation
			{
				ControlDigits = 4653,
				CreateDemoFirm = 4657,
				CreateFirm = 4650,
				CreateSystemDatabase = 4646,
				Data = 4661,
				DatabaseSystem = 4644,
				DataPath = 4645,
				DemoFirm = 4656,
				DemoFirmNo = 4658,
				Firm = 4649,
				FirmName = 4652,
				FirmNo = 4651,
				ImportCompanyInformation = 4654,
				ImportDemoData = 4659,
				ImportPostalAddresses = 4655,
				ImportStandardData = 4648,
				Installs = 4660,
				System = 4643,
				SystemDatabaseName = 4647
			}

			public enum InternalInvoicing
			{
				DirectUpdate = 6294,
				RespUnit = 6292,
				ValuteDate = 6293
			}

			public enum Invoicing
			{
				CollectionInvoices = 5347,
				Factoring = 5350,
				GroupPerOrder = 5348,
				InvoiceDateFromPlan = 5351,
				Invoicing = 5346,
				PageBreakPerOrder = 5349,
				Settlement = 5352
			}

			/// <summary>
			/// ItemLocationProcessing.CountingInProgress (7173) and Suspended (7174) differ from
			/// the same-named LocationProcessing members (7163, 7164). These keys continue directly
			/// after the LocationProcessing block.
			/// </summary>
			public enum ItemLocationProcessing
			{
				CountingInProgress = 7173,
				Processing = 7172,
				Suspended = 7174
			}

			public enum LayoutExplorer
			{
				LayoutExplorer = 6677
			}

			/// <summary>
			/// Thirty-seven members fill 8089 through 8125. DemoLicensewindowIsDemoLicense and
			/// DemoLicensewindowTitle sit apart at 10743 and 10744.
			/// </summary>
			public enum LicenceDialogs
			{
				ActivationActivate = 8115,
				ActivationAllFiles = 8124,
				ActivationAppInstance = 8113,
				ActivationCustomerId = 8111,
				ActivationFailed = 8121,
				ActivationFileDoesNotExist = 8118,
				ActivationFileNotValid = 8117,
				ActivationKey = 8112,
				ActivationKeyNotValid = 8116,
				ActivationLicenceFile = 8114,
				ActivationNotice = 8101,
				ActivationOffline = 8110,
				ActivationOnline = 8109,
				ActivationResultTitle = 8122,
				ActivationSucceeded = 8119,
				ActivationTitle = 8108,
				/// <summary>
				/// ActivationGalbemexLicenceFiles (8123) is listed out of alphabetical order but
				/// keeps its own key; moving the line changes nothing.
				/// </summary>
				ActivationGalbemexLicenceFiles = 8123,
				ContinueRequest = 8103,
				CopyCompanyName = 8094,
				DemoExpirationNotice = 8125,
				DemoLicensewindowIsDemoLicense = 10743,
				DemoLicensewindowTitle = 10744,
				DisplayValidCompanies = 8092,
				EulaAccept = 8106,
				EulaDecline = 8107,
				EulaTitle = 8105,
				Licence = 8089,
				LicenceErrorTitle = 8104,
				LicenceServerResponse = 8120,
				Refresh = 8091,
				RefreshFailed = 8096,
				RefreshImpossibleOffline = 8097,
				RefreshResultTitle = 8098,
				RefreshSucceeded = 8095,
				Release = 8090,
				ReleaseWarning = 8100,
				ReleaseWarningTitle = 8099,
				SessionEndNotice = 8102,
				ValidCompanies = 8093
			}

			public enum LineFrameSize
			{
				OfPixels = 6020
			}

			public enum ListHandling
			{
				/// <summary>
				/// Insert (5677) through Down (5681) continue the run that began in Export, with
				/// Insert holding the lowest key.
				/// </summary>
				Change = 5678,
				Delete = 5679,
				Down = 5681,
				Insert = 5677,
				Up = 5680
			}

			/// <summary>
			/// The ten members fill 7162 through 7171. ItemLocationProcessing, declared earlier,
			/// picks up at 7172.
			/// </summary>
			public enum LocationProcessing
			{
				CheckAgainstMeasurements = 7168,
				CountingInProgress = 7163,
				ExternalProcessing = 7167,
				ExternalStatus = 7166,
				OneProductAtATime = 7165,
				Quantity = 7169,
				Status = 7162,
				Suspended = 7164,
				Volume = 7171,
				Weight = 7170
			}

			/// <summary>
			/// The keys run from Title (6672) to Login (6676), five in a row.
			/// </summary>
			public enum LoginDialog
			{
				Login = 6676,
				Password = 6675,
				PleaseEnterYourDetails = 6673,
				Title = 6672,
				UserName = 6674
			}

			/// <summary>
			/// Response (5984) is the lowest of the six consecutive keys, and SendMail (5989) is
			/// the highest.
			/// </summary>
			public enum MakeActivity
			{
				Notify = 5988,
				Priority = 5986,
				Response = 5984,
				Responsible = 5985,
				SendMail = 5989,
				UseResponsible = 5987
			}
		}
	}
}
