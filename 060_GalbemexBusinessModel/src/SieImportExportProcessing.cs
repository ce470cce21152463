using System;

namespace Galbemex.BusinessModel
{
	public sealed partial class MessageCatalog
	{
		public sealed partial class Dialog
		{
			/// <summary>
			/// Message identifiers for the SIE import and export wizard. Each value is the numeric
			/// key of one message text, so changing a number makes that member show a different
			/// text. Most values run from 7564 upward in name order. The exceptions (7943, 8070 to
			/// 8083) sit out of sequence, so a new member cannot simply take the next free number
			/// in its place.
			/// </summary>
			public enum SieImportExportProcessing
			{
				/// <summary>
				/// Account can not be empty
				/// </summary>
				AccountCanNotBeEmpty = 7564,

				/// <summary>
				/// Account filter
				/// </summary>
				AccountFilter = 7565,

				/// <summary>
				/// Accounting year
				/// </summary>
				AccountingYear = 7566,

				/// <summary>
				/// Account name
				/// </summary>
				AccountName = 7567,

				/// <summary>
				/// Account no
				/// </summary>
				AccountNo = 7568,

				/// <summary>
				/// Account number must be numeric
				/// </summary>
				AccountNumberMustBeNumeric = 7569,

				/// <summary>
				/// Accounts
				/// </summary>
				Accounts = 7570,

				/// <summary>
				/// Accounts and dimensions
				/// </summary>
				AccountsAndDimensions = 7571,

				/// <summary>
				/// Accounts and sru codes
				/// </summary>
				AccountsAndSruCodes = 7572,

				/// <summary>
				/// Adapter can not be empty
				/// </summary>
				AdapterCanNotBeEmpty = 7573,

				/// <summary>
				/// Adding accounts
				/// </summary>
				AddingAccounts = 7574,

				/// <summary>
				/// Adding dimensions
				/// </summary>
				AddingDimensions = 7575,

				/// <summary>
				/// Adding incoming balances
				/// </summary>
				AddingIncomingBalances = 7576,

				/// <summary>
				/// Adding object incoming balances
				/// </summary>
				AddingObjectIncomingBalances = 7577,

				/// <summary>
				/// Message id 7578. Unlike its neighbours this member has no summary text, so its
				/// wording can only be found by looking up 7578 in the message store.
				/// </summary>
				AddingTransactionsToCollectionForFutureUse = 7578,

				/// <summary>
				/// Adding vouchers
				/// </summary>
				AddingVouchers = 7579,

				/// <summary>
				/// Message id 7580. It sits between 7579 and 7581, so inserting a member here
				/// cannot reuse the next number.
				/// </summary>
				AddSerieAndVoucherNumberBeforeVoucherText = 7580,

				/// <summary>
				/// All
				/// </summary>
				All = 7581,

				/// <summary>
				/// All account must exist in vb
				/// </summary>
				AllAccountMustExistInVb = 7582,

				/// <summary>
				/// Message id 7583.
				/// </summary>
				AllFiles = 7583,

				/// <summary>
				/// Amount can not be empty
				/// </summary>
				AmountCanNotBeEmpty = 7584,

				/// <summary>
				/// Are you sure that you want to close the sieguide
				/// </summary>
				AreYouSureThatYouWantToCloseTheSieguide = 7585,

				/// <summary>
				/// Delete export template?
				/// </summary>
				AreYouSureThatYouWantToDeleteTheExportTemplate = 7586,

				/// <summary>
				/// Delete import template?
				/// </summary>
				AreYouSureThatYouWantToDeleteTheImportTemplate = 7587,

				/// <summary>
				/// Back
				/// </summary>
				Back = 7588,

				/// <summary>
				/// Balance can not be empty
				/// </summary>
				BalanceCanNotBeEmpty = 7589,

				/// <summary>
				/// Blank series
				/// </summary>
				BlankSerie = 7590,

				/// <summary>
				/// Browse ...
				/// </summary>
				Browse = 7591,

				/// <summary>
				/// Cancel
				/// </summary>
				Cancel = 7592,

				/// <summary>
				/// Choose account
				/// </summary>
				ChangeAccountAndAccountName = 7593,

				/// <summary>
				/// Change account number
				/// </summary>
				ChangeAccountNumbersOnAccunts = 7594,

				/// <summary>
				/// Select which company should be imported to
				/// </summary>
				ChangeAccountSelectCompany = 7595,

				/// <summary>
				/// Select account(s) that should be changed
				/// </summary>
				ChangeAccountsInFile = 7596,

				/// <summary>
				/// Check settings
				/// </summary>
				CheckSettings = 7597,

				/// <summary>
				/// Choose accounting year for where all series, vouchers and year balances should be exported^1{0}
				/// </summary>
				ChooseAccountingYearForWhereAllSeriesVouchersAndYearBalancesShouldBeExported = 7598,

				/// <summary>
				/// Message id 7599. The import-template counterpart,
				/// ImportTemplateChooseDateIntervalForVouchersToImport, uses 7805, so the two names
				/// point at separate texts.
				/// </summary>
				ChooseDateIntervalForVouchersToImport = 7599,

				/// <summary>
				/// Choose for which accounting year the year balance should export
				/// </summary>
				ChooseForWhichAccountingYearTheYearBalanceShouldExport = 7600,

				/// <summary>
				/// Choose if you only want to export used accounts and dimensions or if all accunts and dimension should be exported
				/// </summary>
				ChooseIfYouOnlyWantToExportUsedAccountsAndDimensionsOrAllAccountsAndDimensionsShouldBeExported = 7601,

				/// <summary>
				/// Choose if you want to create new template or edit old template
				/// </summary>
				ChooseIfYouWantToCreateNewTemplateOrEditOldTemplate = 7602,

				/// <summary>
				/// Choose sie to read or create new
				/// </summary>
				ChooseSieFile = 7603,

				/// <summary>
				/// Choose sie file to change account number^1{0}
				/// </summary>
				ChooseSieFileToChangeAccountNumber = 7604,

				/// <summary>
				/// Choose type of sie file to export
				/// </summary>
				ChooseTypeOfSieFileToExport = 7605,

				/// <summary>
				/// Choose sie file to read or create new
				/// </summary>
				ChooseWhatAccountsAndSruCodesYouWantToImport = 7606,

				/// <summary>
				/// You need to specify start date for and to date. Date format should be YYYYMMDD
				/// </summary>
				ChooseWhatPeriodAndObjectBalanceToExport = 7607,

				/// <summary>
				/// Message id 7608.
				/// </summary>
				ChooseWhereYouWantToSaveFile = 7608,

				/// <summary>
				/// Choose which dimensions you want to import
				/// </summary>
				ChooseWhichDimensionsYouWantToImport = 7609,

				/// <summary>
				/// Choose which period to export
				/// </summary>
				ChooseWhichPeriodToExport = 7610,

				/// <summary>
				/// Choose which series and vouchers that should be exported for choosen accounting year^1{0}
				/// </summary>
				ChooseWhichSeriesAndVouchersThatShouldBeExportedForChoosenAccountingYear = 7611,

				/// <summary>
				/// You need to select at least one serie that will be exported
				/// </summary>
				ChooseWhichSeriesYouWantToExport = 7612,

				/// <summary>
				/// You need to select at least one serie that will be imported
				/// </summary>
				ChooseWhichSeriesYouWantToImport = 7613,

				/// <summary>
				/// Message id 7614.
				/// </summary>
				CloseProgram = 7614,

				/// <summary>
				/// Collecting account data
				/// </summary>
				CollectingAccountData = 7615,

				/// <summary>
				/// Collecting accounting year data
				/// </summary>
				CollectingAccountingYearData = 7616,

				/// <summary>
				/// Collecting companies
				/// </summary>
				CollectingCompanies = 7617,

				/// <summary>
				/// Collecting dimension data
				/// </summary>
				CollectingDimensionData = 7618,

				/// <summary>
				/// Collecting dimension type data
				/// </summary>
				CollectingDimensionTypeData = 7619,

				/// <summary>
				/// Collecting incoming balance data
				/// </summary>
				CollectingIncomingBalanceData = 7620,

				/// <summary>
				/// Collecting object incoming balance data
				/// </summary>
				CollectingObjectIncomingBalanceData = 7621,

				/// <summary>
				/// Collecting object outgoing balance data
				/// </summary>
				CollectingObjectOutgoingBalanceData = 7622,

				/// <summary>
				/// Collecting outgoing balance data
				/// </summary>
				CollectingOutgoingBalanceData = 7623,

				/// <summary>
				/// Collecting previous accounting year data
				/// </summary>
				CollectingPreviousAccountingYearData = 7624,

				/// <summary>
				/// Collecting previous incoming balance data
				/// </summary>
				CollectingPreviousIncomingBalanceData = 7625,

				/// <summary>
				/// Collecting previous object incoming balance data
				/// </summary>
				CollectingPreviousObjectIncomingBalanceData = 7626,

				/// <summary>
				/// Collecting previous object outgoing balance data
				/// </summary>
				CollectingPreviousObjectOutgoingBalanceData = 7627,

				/// <summary>
				/// Collecting previous outgoing balance data
				/// </summary>
				CollectingPreviousOutgoingBalanceData = 7628,

				/// <summary>
				/// Collecting previous PSaldo data
				/// </summary>
				CollectingPreviousPSaldoData = 7629,

				/// <summary>
				/// Collecting previous transaction data
				/// </summary>
				CollectingPreviousTransactionData = 7630,

				/// <summary>
				/// Collecting pulsaldo data
				/// </summary>
				CollectingPSaldoData = 7631,

				/// <summary>
				/// Collecting sru data
				/// </summary>
				CollectingSruData = 7632,

				/// <summary>
				/// Collecting transaction data
				/// </summary>
				CollectingTransactionData = 7633,

				/// <summary>
				/// Collecting voucher data
				/// </summary>
				CollectingVoucherData = 7634,

				/// <summary>
				/// Comment
				/// </summary>
				Comment = 7635,

				/// <summary>
				/// Organisation number
				/// </summary>
				CompanyId = 7636,

				/// <summary>
				/// Company name
				/// </summary>
				CompanyName = 7637,

				/// <summary>
				/// Company name can not be empty
				/// </summary>
				CompanyNameCanNotBeEmpty = 7638,

				/// <summary>
				/// Company-name is empty. Please enter name of company and try again
				/// </summary>
				CompanyNameIsEmpty = 7639,

				/// <summary>
				/// Company-name in the sie file is not equal to your company name. Please check that you have selected the right company or change name of company in sie file. You need to restart guide to continue
				/// </summary>
				CompanyNameIsNotSameAsCompanyNameInProgram = 7640,

				/// <summary>
				/// Company no
				/// </summary>
				CompanyNo = 7641,

				/// <summary>
				/// Company-number is empty. Please enter companynumber of the file and try again
				/// </summary>
				CompanyNoIsEmpty = 7642,

				/// <summary>
				/// Company-number in the sie file is not equal to your company number. Please check that you have selected the right company or change the company number in the sie file. You need to restart guide to continue
				/// </summary>
				CompanyNoIsNotSameAsCompanyNoInProgram = 7643,

				/// <summary>
				/// Template of company
				/// </summary>
				CompanyTemplate = 7644,

				/// <summary>
				/// Message id 7645.
				/// </summary>
				ConfigObjectCanNotBeNullRetryWizard = 7645,

				/// <summary>
				/// Your configuration is saved
				/// </summary>
				ConfigurationIsSaved = 7646,

				/// <summary>
				/// Message id 7647.
				/// </summary>
				ConnectionSettingsGalbemexBusinessServer = 7647,

				/// <summary>
				/// Contact person can not be empty
				/// </summary>
				ContactPersonCanNotBeEmpty = 7648,

				/// <summary>
				/// Contact person is empty. Please enter contact persom of sie file and try again
				/// </summary>
				ContactPersonIsEmpty = 7649,

				/// <summary>
				/// Continue
				/// </summary>
				Continue = 7650,

				/// <summary>
				/// Control all warnings before you continue
				/// </summary>
				ControlAllWarningsBeforeYouContinue = 7651,

				/// <summary>
				/// Project code
				/// </summary>
				CostCarrier = 7652,

				/// <summary>
				/// Sales unit code
				/// </summary>
				CostPlaceResultUnit = 7653,

				/// <summary>
				/// Could not create instance of {0}.\r\n\r\nMessage: {1}\r\n
				/// </summary>
				CouldNotCreateInstanceOf = 7654,

				/// <summary>
				/// Could not create new file{0}
				/// </summary>
				CouldNotCreateNewFile = 7655,

				/// <summary>
				/// Could not create sadievalidation from parsedfile
				/// </summary>
				CouldNotCreateSieFromFile = 7656,

				/// <summary>
				/// Could not create type of adapter <{0}>
				/// </summary>
				CouldNotCreateTypeOfAdapter = 7657,

				/// <summary>
				/// Could not initiate export adapter
				/// </summary>
				CouldNotInitiateExportAdapter = 7658,

				/// <summary>
				/// Could not initiate import adapter
				/// </summary>
				CouldNotInitiateImportAdapter = 7659,

				/// <summary>
				/// Could not select company, try again
				/// </summary>
				CouldNotSelectCompany = 7660,

				/// <summary>
				/// Could not found correct dimension in program^1{0}
				/// </summary>
				CouldNotSelectDimension = 7661,

				/// <summary>
				/// Could not found correct serie in the program^1{0}
				/// </summary>
				CouldNotSelectSerie = 7662,

				/// <summary>
				/// Could not set suggested dimensions
				/// </summary>
				CouldNotSetStandardDimension = 7663,

				/// <summary>
				/// Great! That worked!
				/// </summary>
				CouldSuccessfullyConnect = 7664,

				/// <summary>
				/// Created by
				/// </summary>
				CreatedBy = 7665,

				/// <summary>
				/// Create new template
				/// </summary>
				CreateTemplate = 7666,

				/// <summary>
				/// Creating sie model from adapter response
				/// </summary>
				CreatingSieDataModel = 7667,

				/// <summary>
				/// Customer
				/// </summary>
				Customer = 7668,

				/// <summary>
				/// Date
				/// </summary>
				Date = 7669,

				/// <summary>
				/// You need to specify vouchers date. Date format should be YYYYMMDD
				/// </summary>
				DateCanNotBeEmpty = 7670,

				/// <summary>
				/// You need to specify vouchers start value. Start date must be lower than enddate
				/// </summary>
				DateFrom = 7671,

				/// <summary>
				/// You need to specify one or several dateintervalls that will be imported
				/// </summary>
				DateInterval = 7672,

				/// <summary>
				/// You need to specify vouchers end value. End date must be later than startdate
				/// </summary>
				DateTo = 7673,

				/// <summary>
				/// Delete export template?
				/// </summary>
				DeleteExportTemplate = 7674,

				/// <summary>
				/// Delete import template?
				/// </summary>
				DeleteImportTemplate = 7675,

				/// <summary>
				/// Delete template?
				/// </summary>
				DeleteTemplate = 7676,

				/// <summary>
				/// Description
				/// </summary>
				Description = 7677,

				/// <summary>
				/// Name of dimension can not be empty
				/// </summary>
				DimensionNameCanNotBeEmpty = 7943,

				/// <summary>
				/// Number of dimension can not be empty
				/// </summary>
				DimensionNumberCanNotBeEmpty = 7678,

				/// <summary>
				/// Dimensions
				/// </summary>
				Dimensions = 7679,

				/// <summary>
				/// Dimension type
				/// </summary>
				DimensionType = 7680,

				/// <summary>
				/// Dimension type can not be empty
				/// </summary>
				DimensionTypeCanNotBeEmpty = 7681,

				/// <summary>
				/// Dimensiontype no can not be empty
				/// </summary>
				DimensionTypeNumberCanNotBeEmpty = 7682,

				/// <summary>
				/// Do not update sru codes
				/// </summary>
				DontUpdateSruCodes = 7683,

				/// <summary>
				/// Edit template
				/// </summary>
				EditTemplate = 7684,

				/// <summary>
				/// Employee
				/// </summary>
				Employee = 7685,

				/// <summary>
				/// One or more series contains empty or invalid numbers{{Type: {0}}}{{Line: {1}}}
				/// </summary>
				EmptySerieInFile = 7686,

				/// <summary>
				/// You need to specify end value. End date must be later than startdate and format should be YYYYMMDD
				/// </summary>
				EndDateCanNotBeEmpty = 7687,

				/// <summary>
				/// You need to specify same format for end value. End date must be later than startdate
				/// </summary>
				EndDateIsIncorrectFormatMustBeYyyymmdd = 7688,

				/// <summary>
				/// Could not find class in adapter{0}
				/// </summary>
				EndpointNotFound = 7689,

				/// <summary>
				/// Please enter SIEnumber, SIEname and type when using dimensions that are only found in the SIE file. 
				/// </summary>
				EnterSienoAndSieNameWhenHavingOwnSieDimension = 7690,

				/// <summary>
				/// Error
				/// </summary>
				Error = 8080,

				/// <summary>
				/// SIE files can not be checked in this Import/Export Adapter
				/// </summary>
				ErrorCheckOfSieFiles = 7691,

				/// <summary>
				/// Could not check of versionnumber. Version of adapter does not support this function
				/// </summary>
				ErrorCheckOfSieFilesAdapter = 7692,

				/// <summary>
				/// Error while exporting^1{0}
				/// </summary>
				ErrorExporting = 7693,

				/// <summary>
				/// Error exporting account ib{0}
				/// </summary>
				ErrorExportingAccountIb = 7694,

				/// <summary>
				/// Error exporting account ibprevious year
				/// </summary>
				ErrorExportingAccountIbpreviousYear = 7695,

				/// <summary>
				/// Error exporting accounting year for previous year^1{0}
				/// </summary>
				ErrorExportingAccountingYearPreviousYear = 7696,

				/// <summary>
				/// Error exporting accounting years{0}
				/// </summary>
				ErrorExportingAccountingYears = 7697,

				/// <summary>
				/// Error exporting account ob^1{0}
				/// </summary>
				ErrorExportingAccountOb = 7698,

				/// <summary>
				/// Error exporting account obpreviousyear
				/// </summary>
				ErrorExportingAccountObpreviousYear = 7699,

				/// <summary>
				/// Error exporting account res^1{0}
				/// </summary>
				ErrorExportingAccountRes = 7700,

				/// <summary>
				/// Error exporting account res previous year^1{0}
				/// </summary>
				ErrorExportingAccountResPreviousYear = 7701,

				/// <summary>
				/// Error exporting accounts^1{0}
				/// </summary>
				ErrorExportingAccounts = 7702,

				/// <summary>
				/// Error exporting dimension ib^1{0}
				/// </summary>
				ErrorExportingDimensionIb = 7703,

				/// <summary>
				/// Error exporting dimension ib previous year^1{0}
				/// </summary>
				ErrorExportingDimensionIbprevoiusYear = 7704,

				/// <summary>
				/// Message id 7705. It lies between the dimension ib message (7703 and 7704) and
				/// the dimensions message (7707).
				/// </summary>
				ErrorExportingDimensionOb = 7705,

				/// <summary>
				/// Message id 7706.
				/// </summary>
				ErrorExportingDimensionObpreviousYear = 7706,

				/// <summary>
				/// Error exporting dimensions^1{0}
				/// </summary>
				ErrorExportingDimensions = 7707,

				/// <summary>
				/// Error exporting dimension types^1{0}
				/// </summary>
				ErrorExportingDimensionTypes = 7708,

				/// <summary>
				/// Message id 7709. ErrorExportingPSaldo, just below, uses 7710.
				/// </summary>
				ErrorExportingPreviousPSaldo = 7709,

				/// <summary>
				/// Error exporting psaldo^1{0}
				/// </summary>
				ErrorExportingPSaldo = 7710,

				/// <summary>
				/// Error exporting sru codes^1{0}
				/// </summary>
				ErrorExportingSruCodes = 7711,

				/// <summary>
				/// Error exporting vouchers^1{0}
				/// </summary>
				ErrorExportingVouchers = 7712,

				/// <summary>
				/// Error occured while importing to vb
				/// </summary>
				ErrorImporting = 7713,

				/// <summary>
				/// Error occured while importing accounts^1{0}
				/// </summary>
				ErrorImportingAccounts = 7714,

				/// <summary>
				/// Error occured while importing dimensions^1{0}
				/// </summary>
				ErrorImportingDimensions = 7715,

				/// <summary>
				/// Error occured while importing incoming balances^1{0}
				/// </summary>
				ErrorImportingIb = 7716,

				/// <summary>
				/// Error occured while importing object incoming balances - NOT IMPLEMENTED! VB DOES NOT HANDLE THIS
				/// </summary>
				ErrorImportingOib = 7717,

				/// <summary>
				/// Could not import sie file to vb
				/// </summary>
				ErrorImportingSieFile = 7718,

				/// <summary>
				/// Error occured while importing voucher^1{1}
				/// </summary>
				ErrorImportingVoucher = 7719,

				/// <summary>
				/// Error occured while importing voucher. Do you want to continue import of vouchers?
				/// </summary>
				ErrorImportingVoucherDoYouWantToContinue = 7720,

				/// <summary>
				/// Error occured while importing vouchers^1{0}
				/// </summary>
				ErrorImportingVouchers = 7721,

				/// <summary>
				/// An error has occured. Please correct any errors before you proceed. Errormessage^1{0}
				/// </summary>
				ErrorOccured = 7722,

				/// <summary>
				/// An error occured when flagging accrual accounts errormessage^1{0}
				/// </summary>
				ErrorOccuredFlaggingAccrualAccounts = 8079,

				/// <summary>
				/// An error occured when locking suspended accounts errormessage^1{0}
				/// </summary>
				ErrorOccuredLockingSuspendedAccounts = 7723,

				/// <summary>
				/// An error occured when locking suspended dimensions errormessage^1{0}
				/// </summary>
				ErrorOccuredLockingSuspendedDimensions = 7724,

				/// <summary>
				/// An error occured when locking suspended series errormessage^1{0}
				/// </summary>
				ErrorOccuredLockingSuspendedSeries = 7725,

				/// <summary>
				/// An error has occured when trying to communicate with Import/Export Adapter^1 Error message: {0}
				/// </summary>
				ErrorOccuredWhenTryingToContactAdapter = 7726,

				/// <summary>
				/// Export
				/// </summary>
				Export = 7727,

				/// <summary>
				/// Export anrop i sieconfig kan ej vara tomt
				/// </summary>
				ExportAdapterParameterInSieconfigCanNotBeEmpty = 7728,

				/// <summary>
				/// All dimensions
				/// </summary>
				ExportAllDimensions = 7729,

				/// <summary>
				/// Dimensions
				/// </summary>
				ExportDimensions = 7730,

				/// <summary>
				/// File has been exported!
				/// </summary>
				Exported = 7731,

				/// <summary>
				/// Only export accounts thats written on a transaction
				/// </summary>
				ExportOnlyUsedAccounts = 7732,

				/// <summary>
				/// Only export dimensions that can be found on transactions
				/// </summary>
				ExportOnlyUsedDimensions = 7733,

				/// <summary>
				/// Export
				/// </summary>
				ExportSelectTemplate = 7734,

				/// <summary>
				/// Please select which template you would like to export from
				/// </summary>
				ExportSelectTemplateSubHeader = 7735,

				/// <summary>
				/// Export SIE (SIE 4)
				/// </summary>
				ExportSieFile = 7736,

				/// <summary>
				/// Accounts and dimensions
				/// </summary>
				ExportTemplateAccountsAndDimensions = 7737,

				/// <summary>
				/// Choose accounting year for where all series, vouchers and year balances should be exported^1{0}
				/// </summary>
				ExportTemplateChooseAccountingYearForWhereAllSeriesVouchersAndYearBalancesShouldBeExported = 7738,

				/// <summary>
				/// Choose dimensions
				/// </summary>
				ExportTemplateChooseDimensions = 7739,

				/// <summary>
				/// Select how opening balance and closing balance should be expored
				/// </summary>
				ExportTemplateChooseForWhichAccountingYearTheYearBalanceShouldExport = 8077,

				/// <summary>
				/// Choose if you only want to export used accounts and dimensions or if all accunts and dimension should be exported
				/// </summary>
				ExportTemplateChooseIfYouOnlyWantToExportUsedAccountsAndDimensionsOrAllAccountsAndDimensionsShouldBeExported = 7740,

				/// <summary>
				/// Export template name
				/// </summary>
				ExportTemplateChooseNameOfTemplate = 7741,

				/// <summary>
				/// Choose which websites you wish to use in the template
				/// </summary>
				ExportTemplateChoosePagesToShow = 7742,

				/// <summary>
				/// New export serie settings
				/// </summary>
				ExportTemplateChooseSerieSettings = 7743,

				/// <summary>
				/// New export settings
				/// </summary>
				ExportTemplateChooseSettings = 7744,

				/// <summary>
				/// Export to sie file
				/// </summary>
				ExportTemplateChooseTemplate = 8078,

				/// <summary>
				/// Choose type
				/// </summary>
				ExportTemplateChooseType = 7745,

				/// <summary>
				/// You need to select which type of file to export
				/// </summary>
				ExportTemplateChooseTypeOfSieFileToExport = 7746,

				/// <summary>
				/// Choose what period and object balances to export
				/// </summary>
				ExportTemplateChooseWhatPeriodAndObjectBalanceToExport = 8075,

				/// <summary>
				/// Only export transaction between these dates
				/// </summary>
				ExportTemplateChooseWhichPeriodToExport = 8073,

				/// <summary>
				/// Choose which series and vouchers that should be exported
				/// </summary>
				ExportTemplateChooseWhichSeriesAndVouchersThatShouldBeExported = 7747,

				/// <summary>
				/// You need to select at least one serie to export
				/// </summary>
				ExportTemplateChooseWhichSeriesYouWantToExport = 7748,

				/// <summary>
				/// Diensions
				/// </summary>
				ExportTemplateDimensions = 7749,

				/// <summary>
				/// Export file
				/// </summary>
				ExportTemplateFinished = 7750,

				/// <summary>
				/// Template help
				/// </summary>
				ExportTemplateHelp = 7751,

				/// <summary>
				/// New export template has been created
				/// </summary>
				ExportTemplateIsNowFinished = 7752,

				/// <summary>
				/// Export template management
				/// </summary>
				ExportTemplateManagement = 7753,

				/// <summary>
				/// Export template
				/// </summary>
				ExportTemplateName = 7754,

				/// <summary>
				/// Name of template
				/// </summary>
				ExportTemplateNameOfTemplate = 7755,

				/// <summary>
				/// Chose webpages
				/// </summary>
				ExportTemplatePagesToShow = 7756,

				/// <summary>
				/// Select company
				/// </summary>
				ExportTemplateSelectCompany = 7757,

				/// <summary>
				/// Select which company you want to export data from
				/// </summary>
				ExportTemplateSelectFromWhichCompanyYouWantToExportDataFrom = 7758,

				/// <summary>
				/// Select which dimensions that you want to export
				/// </summary>
				ExportTemplateSelectWhichDimensionsThatYouWantToExport = 7759,

				/// <summary>
				/// Series
				/// </summary>
				ExportTemplateSeries = 7760,

				/// <summary>
				/// Series settings
				/// </summary>
				ExportTemplateSerieSettings = 7761,

				/// <summary>
				/// Settings
				/// </summary>
				ExportTemplateSettings = 7762,

				/// <summary>
				/// Export year balance
				/// </summary>
				ExportTemplateSieType1YearBalance = 8076,

				/// <summary>
				/// Export period balance
				/// </summary>
				ExportTemplateSieType2PeriodBalance = 8072,

				/// <summary>
				/// Export period balance for objects
				/// </summary>
				ExportTemplateSieType3PeriodBalanceForObject = 8074,

				/// <summary>
				/// Export year balances and transctions
				/// </summary>
				ExportTemplateSieType4eYearBalanceAndTransactions = 7763,

				/// <summary>
				/// Export only transactions
				/// </summary>
				ExportTemplateSieType4IOnlyTransactions = 8081,

				/// <summary>
				/// Template
				/// </summary>
				ExportTemplateTemplate = 7764,

				/// <summary>
				/// Type
				/// </summary>
				ExportTemplateType = 7765,

				/// <summary>
				/// Type of sie file
				/// </summary>
				ExportTemplateTypeOfSieFile = 7766,

				/// <summary>
				/// Export whole account plan from last account plan?
				/// </summary>
				ExportWholeAccountPlan = 7767,

				/// <summary>
				/// Perform export without balance check
				/// </summary>
				ExportWithoutBalanceCheck = 8082,

				/// <summary>
				/// Failed to communicate with server
				/// </summary>
				FailedToCommunicateWithServer = 7768,

				/// <summary>
				/// File
				/// </summary>
				File = 7769,

				/// <summary>
				/// Message id 7770.
				/// </summary>
				FileCouldNotBeFound = 7770,

				/// <summary>
				/// This file has already been selected
				/// </summary>
				FileHasAlreadyBeenImported = 7771,

				/// <summary>
				/// Your sie file has been saved
				/// </summary>
				FileHasBeenSaved = 7772,

				/// <summary>
				/// Filename
				/// </summary>
				FileName = 7773,

				/// <summary>
				/// Filename can not be empty
				/// </summary>
				FileNameInConfigIsEmpty = 7774,

				/// <summary>
				/// Filepath
				/// </summary>
				FilePath = 7775,

				/// <summary>
				/// Filter witch accounts to show
				/// </summary>
				FilterWhichAccountsToShow = 7776,

				/// <summary>
				/// Finish
				/// </summary>
				Finish = 7777,

				/// <summary>
				/// First empty voucher serie is{0}
				/// </summary>
				FirstVoucherSerie = 7778,

				/// <summary>
				/// If the flag is used it can only be 0{{Line:  {0}}}{{Value:  {1}}}
				/// </summary>
				FlagCanOnlyBe0 = 7779,

				/// <summary>
				/// Flagg som finns i filen har ett ogiltigt värde
				/// </summary>
				FlagHasAnInvalidValue = 7780,

				/// <summary>
				/// The following post must exist in the SIE type but could not be found{{Line: {0}}}{{Value: {1}}}{{Description: {2}}}
				/// </summary>
				FollowingPostMustExistInSieTypeButCouldNotBeFound = 7781,

				/// <summary>
				/// The following post should exist in the SIE type but could not be found{{Line: {0}}}{{Value: {1}}}{{Description: {2}}}
				/// </summary>
				FollowingPostShouldExistInSieTypeButCouldNotBeFound = 7782,

				/// <summary>
				/// Format can only be PC8{{Line: {0}}}{{Value: {1}}}
				/// </summary>
				FormatCanOnlyBePc8 = 7783,

				/// <summary>
				/// The sie-file must contain format in #PROGRAM, value can not be empty
				/// </summary>
				FormatValueCanNotBeEmpty = 7784,

				/// <summary>
				/// The sie-file must contain format in PROGRAM, PC8 is expected
				/// </summary>
				FormatValueCanNotBeFound = 7785,

				/// <summary>
				/// General template
				/// </summary>
				GeneralTemplate = 7786,

				/// <summary>
				/// Message id 7788. It is listed before GetGeneralLedgerBalancesForFutureUse, yet
				/// that member holds the lower value 7787, so alphabetical order and numeric order
				/// differ here.
				/// </summary>
				GetDimensionBalancesForFutureUse = 7788,

				/// <summary>
				/// Message id 7787. This value is one lower than the member above it.
				/// </summary>
				GetGeneralLedgerBalancesForFutureUse = 7787,

				/// <summary>
				/// Getting companies
				/// </summary>
				GettingCompanies = 7789,

				/// <summary>
				/// Message id 7790.
				/// </summary>
				GetTransactionsForFutureUse = 7790,

				/// <summary>
				/// Give empty sru-code value 0
				/// </summary>
				GiveEmptySruCodes0 = 7791,

				/// <summary>
				/// Help
				/// </summary>
				Help = 7792,

				/// <summary>
				/// System identification
				/// </summary>
				Id = 7793,

				/// <summary>
				/// Import
				/// </summary>
				Import = 7794,

				/// <summary>
				/// Import anrop i sieconfig kan ej vara tomt
				/// </summary>
				ImportAdapterParameterInSieConfigCanNotBeEmpty = 7795,

				/// <summary>
				/// Import all
				/// </summary>
				ImportAll = 7796,

				/// <summary>
				/// Import all accounts
				/// </summary>
				ImportAllAccounts = 7797,

				/// <summary>
				/// Import all
				/// </summary>
				ImportAllDimension = 7798,

				/// <summary>
				/// Import settings
				/// </summary>
				ImportAlternatives = 7799,

				/// <summary>
				/// File has been imported!
				/// </summary>
				Imported = 7800,

				/// <summary>
				/// Import SIE file
				/// </summary>
				ImportSelectTemplate = 7801,

				/// <summary>
				/// Please select which template you would like to import to
				/// </summary>
				ImportSelectTemplateSubHeader = 7802,

				/// <summary>
				/// Import SIE file
				/// </summary>
				ImportSieFile = 7803,

				/// <summary>
				/// Accounts and sru codes
				/// </summary>
				ImportTemplateAccountsAndSruCodes = 7804,

				/// <summary>
				/// Choose date interval for vouchers to import
				/// </summary>
				ImportTemplateChooseDateIntervalForVouchersToImport = 7805,

				/// <summary>
				/// Import template name
				/// </summary>
				ImportTemplateChooseNameOfTemplate = 7806,

				/// <summary>
				/// Choose which websites you wish to use in the template
				/// </summary>
				ImportTemplateChoosePagesToShow = 7807,

				/// <summary>
				/// Import from sie file
				/// </summary>
				ImportTemplateChooseTemplate = 7808,

				/// <summary>
				/// Choose what accounts and sru codes you want to import
				/// </summary>
				ImportTemplateChooseWhatAccountsAndSruCodesYouWantToImport = 7809,

				/// <summary>
				/// Choose dimensions
				/// </summary>
				ImportTemplateChooseWhichDimensionsYouWantToImport = 7810,

				/// <summary>
				/// Control all warnings before you continue
				/// </summary>
				ImportTemplateControlAllWarningsBeforeYouContinue = 7811,

				/// <summary>
				/// Date interval
				/// </summary>
				ImportTemplateDateInterval = 7812,

				/// <summary>
				/// Dimensions
				/// </summary>
				ImportTemplateDimensions = 7813,

				/// <summary>
				/// Error from check of sie files
				/// </summary>
				ImportTemplateErrorCheckOfSieFiles = 7814,

				/// <summary>
				/// Import error from Import/Export Adapter
				/// </summary>
				ImportTemplateErrorCheckOfSieFilesAdapter = 7815,

				/// <summary>
				/// Import file
				/// </summary>
				ImportTemplateFinished = 7816,

				/// <summary>
				/// Template help
				/// </summary>
				ImportTemplateHelp = 7817,

				/// <summary>
				/// Import settings
				/// </summary>
				ImportTemplateImportAlternatives = 7818,

				/// <summary>
				/// New import template has been created
				/// </summary>
				ImportTemplateIsNowFinished = 7819,

				/// <summary>
				/// Import template management
				/// </summary>
				ImportTemplateManagement = 7820,

				/// <summary>
				/// Import template
				/// </summary>
				ImportTemplateName = 7821,

				/// <summary>
				/// Name of template
				/// </summary>
				ImportTemplateNameOfTemplate = 7822,

				/// <summary>
				/// Chose webpages
				/// </summary>
				ImportTemplatePagesToShow = 7823,

				/// <summary>
				/// Select company
				/// </summary>
				ImportTemplateSelectCompany = 7824,

				/// <summary>
				/// Select file
				/// </summary>
				ImportTemplateSelectFile = 7825,

				/// <summary>
				/// Select file that you want to import
				/// </summary>
				ImportTemplateSelectFileThatYouWantToImport = 7826,

				/// <summary>
				/// Select what you want to import from file
				/// </summary>
				ImportTemplateSelectWhatYouWantToImportFromTheFile = 7827,

				/// <summary>
				/// Select which company you want to import data in
				/// </summary>
				ImportTemplateSelectWhichCompanyYouWantToImportDataTo = 7828,

				/// <summary>
				/// Series
				/// </summary>
				ImportTemplateSeries = 7829,

				/// <summary>
				/// Template
				/// </summary>
				ImportTemplateTemplate = 7830,

				/// <summary>
				/// Only import accounts thats written on a transaction
				/// </summary>
				ImportUsedAccounts = 7831,

				/// <summary>
				/// Only import dimensions thats written on transaction
				/// </summary>
				ImportUsedDimension = 7832,

				/// <summary>
				/// Perform import without balance check
				/// </summary>
				ImportWithoutBalanceCheck = 8083,

				/// <summary>
				/// Include series
				/// </summary>
				IncludeSeries = 7833,

				/// <summary>
				/// Include vouchernumber
				/// </summary>
				IncludeVoucherNo = 7834,

				/// <summary>
				/// Ingoing balance
				/// </summary>
				IngoingBalance = 7835,

				/// <summary>
				/// Ingoing balances
				/// </summary>
				IngoingBalances = 7836,

				/// <summary>
				/// Initiating import of sie data^1{0}
				/// </summary>
				InitiatingImportOfSieData = 7837,

				/// <summary>
				/// Invalid login credentials. Please retype your username or password
				/// </summary>
				InvalidLoginCredentials = 7838,

				/// <summary>
				/// Invoice
				/// </summary>
				Invoice = 7839,

				/// <summary>
				/// Save voucherno as it is
				/// </summary>
				KeepVouNo = 7840,

				/// <summary>
				/// Language
				/// </summary>
				Language = 7841,

				/// <summary>
				/// The following line should be a subpost but does not have a parent{{Line: {0}}}{{Value: {1}}}{{Description: {2}}}
				/// </summary>
				LineIsSubPostButHasNoParent = 7842,

				/// <summary>
				/// Mapped dimension id
				/// </summary>
				MappedDimId = 7843,

				/// <summary>
				/// Mapped series
				/// </summary>
				MappedSerie = 7844,

				/// <summary>
				/// The maximum number of allowed errors has been exceeded
				/// </summary>
				MaximumNumberOfAllowedErrorsHaveExceeded = 7845,

				/// <summary>
				/// The maximum number of allowed messages has been exceeded
				/// </summary>
				MaximumNumberOfAllowedMessagesHaveExceeded = 7846,

				/// <summary>
				/// The maximum number of allowed warnings has been exceeded
				/// </summary>
				MaximumNumberOfAllowedWarningsHaveExceeded = 7847,

				/// <summary>
				/// Message
				/// </summary>
				Message = 7848,

				/// <summary>
				/// Move series to serie
				/// </summary>
				MoveSeries = 7849,

				/// <summary>
				/// Can not move series to serie {0} since it is already in use
				/// </summary>
				MoveSeriesToOneSerie = 7850,

				/// <summary>
				/// If series cant be be kept, move to serie
				/// </summary>
				MoveToSerie = 7851,

				/// <summary>
				/// Name
				/// </summary>
				Name = 7852,

				/// <summary>
				/// You need to specify name of account. 
				/// </summary>
				NameCanNotBeEmpty = 7853,

				/// <summary>
				/// Name is empty
				/// </summary>
				NameIsEmpty = 7854,

				/// <summary>
				/// New name
				/// </summary>
				NewAccountName = 7855,

				/// <summary>
				/// New accountnumber
				/// </summary>
				NewAccountNo = 7856,

				/// <summary>
				/// Plus
				/// </summary>
				NewExportTemplate = 7857,

				/// <summary>
				/// Plus
				/// </summary>
				NewImportTemplate = 7858,

				/// <summary>
				/// Pick empty serie or create new
				/// </summary>
				NewSerieId = 7859,

				/// <summary>
				/// Message id 7860.
				/// </summary>
				Next = 7860,

				/// <summary>
				/// Message id 7861.
				/// </summary>
				NoDataWasExported = 7861,

				/// <summary>
				/// No errors occured when validating accountingyears from adapter
				/// </summary>
				NoErrorsWhenValidatingAccountingYearsFromAdapter = 7862,

				/// <summary>
				/// No errors occured when validating accounts from adapter
				/// </summary>
				NoErrorsWhenValidatingAccountsFromAdapter = 7863,

				/// <summary>
				/// No errors occured when validating dimensions from adapter
				/// </summary>
				NoErrorsWhenValidatingDimensionsFromAdapter = 7864,

				/// <summary>
				/// Message id 7865.
				/// </summary>
				NoErrorsWhenValidatingDimensionSubTypesFromAdapter = 7865,

				/// <summary>
				/// No errors occured when validating dimensiontypes from adapter
				/// </summary>
				NoErrorsWhenValidatingDimensionTypesFromAdapter = 7866,

				/// <summary>
				/// No errors occured when validating imported file
				/// </summary>
				NoErrorsWhenValidatingImportedFile = 7867,

				/// <summary>
				/// Message id 7868. The NoErrorsWhenValidating members from here down to 7877 each
				/// name a separate text per data kind.
				/// </summary>
				NoErrorsWhenValidatingIncomingBalancesFromAdapter = 7868,

				/// <summary>
				/// Message id 7869.
				/// </summary>
				NoErrorsWhenValidatingIncomingDimensionBalancesFromAdapter = 7869,

				/// <summary>
				/// Message id 7870.
				/// </summary>
				NoErrorsWhenValidatingOutgoingBalancesFromAdapter = 7870,

				/// <summary>
				/// Message id 7871.
				/// </summary>
				NoErrorsWhenValidatingOutgoingDimensionBalancesFromAdapter = 7871,

				/// <summary>
				/// Message id 7872.
				/// </summary>
				NoErrorsWhenValidatingPeriodBudgetsFromAdapter = 7872,

				/// <summary>
				/// Message id 7873.
				/// </summary>
				NoErrorsWhenValidatingPeriodSaldosFromAdapter = 7873,

				/// <summary>
				/// No errors occured when validating srucodes from adapter
				/// </summary>
				NoErrorsWhenValidatingSruCodesFromAdapter = 7874,

				/// <summary>
				/// Message id 7875.
				/// </summary>
				NoErrorsWhenValidatingTransactionsFromAdapter = 7875,

				/// <summary>
				/// No errors occured when validating vouchers from adapter
				/// </summary>
				NoErrorsWhenValidatingVouchersFromAdapter = 7876,

				/// <summary>
				/// Message id 7877.
				/// </summary>
				NoErrorsWhenValidatingYearBalancesFromAdapter = 7877,

				/// <summary>
				/// None
				/// </summary>
				NoTemplate = 7878,

				/// <summary>
				/// Message id 7879.
				/// </summary>
				NotEnoughVoucherNumbersOnSerie = 7879,

				/// <summary>
				/// No type was selected
				/// </summary>
				NoTypeWasSelected = 7880,

				/// <summary>
				/// No warnings occured when validating imported file
				/// </summary>
				NoWarningsWhenValidatingImportedFile = 7881,

				/// <summary>
				/// Nr of account
				/// </summary>
				NrOfAccount = 7882,

				/// <summary>
				/// This accounts will change account no or account name
				/// </summary>
				NrOfAccountAccountsChanged = 7883,

				/// <summary>
				/// Message id 7884.
				/// </summary>
				NrOfAccountingYears = 7884,

				/// <summary>
				/// Message id 7885.
				/// </summary>
				NrOfAccountingYearsAccountsChanged = 7885,

				/// <summary>
				/// Nr of dimension
				/// </summary>
				NrOfDimension = 7886,

				/// <summary>
				/// This dimensions will change dimensionnumber, dimensionname or use new conversiontable
				/// </summary>
				NrOfDimensionAccountsChanged = 7887,

				/// <summary>
				/// Nr of dimensiontype
				/// </summary>
				NrOfDimensionType = 7888,

				/// <summary>
				/// This dimensiontypes will change dimensiontypenumber, dimensiontypename or use new conversiontable
				/// </summary>
				NrOfDimensionTypeAccountsChanged = 7889,

				/// <summary>
				/// Nr of ingomig balances
				/// </summary>
				NrOfIncomingBalance = 7890,

				/// <summary>
				/// Message id 7891.
				/// </summary>
				NrOfIncomingBalanceAccountsChanged = 7891,

				/// <summary>
				/// Nr of items
				/// </summary>
				NrOfItems = 7892,

				/// <summary>
				/// Message id 7893.
				/// </summary>
				NrOfObjectIncomingBalance = 7893,

				/// <summary>
				/// Message id 7894.
				/// </summary>
				NrOfObjectIncomingBalanceAccountsChanged = 7894,

				/// <summary>
				/// Message id 7895.
				/// </summary>
				NrOfObjectOutgoingBalance = 7895,

				/// <summary>
				/// Message id 7896.
				/// </summary>
				NrOfObjectOutgoingBalanceAccountsChanged = 7896,

				/// <summary>
				/// Nr of outgoingbalances
				/// </summary>
				NrOfOutgoingBalance = 7897,

				/// <summary>
				/// Message id 7898.
				/// </summary>
				NrOfOutgoingBalanceAccountsChanged = 7898,

				/// <summary>
				/// Nr of period budgets
				/// </summary>
				NrOfPeriodBudget = 7899,

				/// <summary>
				/// Message id 8071. It is out of the 7899 to 7910 run that holds its neighbours, so
				/// its position in the list does not match its number.
				/// </summary>
				NrOfPeriodBudgetAccountsChanged = 8071,

				/// <summary>
				/// Nr of pulsaldos
				/// </summary>
				NrOfPeriodSaldo = 7900,

				/// <summary>
				/// Message id 7901.
				/// </summary>
				NrOfPeriodSaldoAccountsChanged = 7901,

				/// <summary>
				/// Nr of sru codes
				/// </summary>
				NrOfSruCodes = 7902,

				/// <summary>
				/// Message id 7903.
				/// </summary>
				NrOfSruCodesAccountsChanged = 7903,

				/// <summary>
				/// Nr of transactions
				/// </summary>
				NrOfTransaction = 7904,

				/// <summary>
				/// Message id 7905.
				/// </summary>
				NrOfTransactionForVoucher = 7905,

				/// <summary>
				/// Message id 7906.
				/// </summary>
				NrOfTransactionForVoucherAccountsChanged = 7906,

				/// <summary>
				/// Nr of vouchers
				/// </summary>
				NrOfVoucher = 7907,

				/// <summary>
				/// This vouchers will change dates, change vouchernumber or not balance
				/// </summary>
				NrOfVoucherAccountsChanged = 7908,

				/// <summary>
				/// Nr of yearbalances
				/// </summary>
				NrOfYearBalance = 7909,

				/// <summary>
				/// Message id 7910.
				/// </summary>
				NrOfYearBalanceAccountsChanged = 7910,

				/// <summary>
				/// Number
				/// </summary>
				Number = 7911,

				/// <summary>
				/// Message id 7912. OnlyTransactionsSieType4I (7913) is a separate text.
				/// </summary>
				OnlyTransactionsSieType4 = 7912,

				/// <summary>
				/// Message id 7913.
				/// </summary>
				OnlyTransactionsSieType4I = 7913,

				/// <summary>
				/// Message id 7914.
				/// </summary>
				OpenFilePath = 7914,

				/// <summary>
				/// Orgnumber in the file is empty. Please enter orgnumber of the file and try again
				/// </summary>
				OrgNumberIsEmpty = 7915,

				/// <summary>
				/// Orgnumber in the sie file is not equal to your company orgnumber. Please check that you have selected the right company or change the orgnumber of the company. You need to restart guide to continue
				/// </summary>
				OrgNumberIsNotSameAsOrgNrInProgram = 7916,

				/// <summary>
				/// Overwrite existing template with the same name?
				/// </summary>
				OverwriteExistingTemplate = 7917,

				/// <summary>
				/// Choose sie dimension
				/// </summary>
				OwnNumber = 7918,

				/// <summary>
				/// Password
				/// </summary>
				Password = 7919,

				/// <summary>
				/// The password is wrong
				/// </summary>
				PasswordWasIncorrect = 7920,

				/// <summary>
				/// Password
				/// </summary>
				PasswordWithVudIntegration = 7921,

				/// <summary>
				/// Period
				/// </summary>
				Period = 7922,

				/// <summary>
				/// Message id 7923.
				/// </summary>
				PeriodBalanceForObjectSieType3 = 7923,

				/// <summary>
				/// Period balances for dimensions SIE type 3
				/// </summary>
				PeriodBalancesForDimensionsSieType3 = 7924,

				/// <summary>
				/// Message id 7925.
				/// </summary>
				PeriodBalanceSieType2 = 7925,

				/// <summary>
				/// You need to specify time period for and to date. Date format should be YYYYMM
				/// </summary>
				PeriodCanNotBeEmpty = 7926,

				/// <summary>
				/// You need to specify same format for for date. Period must be later or equal to startdate
				/// </summary>
				PeriodIsIncorrectFormatMustBeYyyymm = 7927,

				/// <summary>
				/// Please use the cancel button to stop the sie process
				/// </summary>
				PleaseUseTheCancelButtonToStopTheSieProcess = 7928,

				/// <summary>
				/// Postaladress company can not be empty
				/// </summary>
				PostalAddressCanNotBeEmpty = 7929,

				/// <summary>
				/// Postaladress of the file is empty. Please enter postaladress of the file and try again
				/// </summary>
				PostalAddressIsEmpty = 7930,

				/// <summary>
				/// Line can not have any subpost{{Line: {0}}}{{Value: {1}}}
				/// </summary>
				PostCanNotHaveSubPosts = 7931,

				/// <summary>
				/// The following post is missing bracket{{Line: {0}}}{{Value: {1}}}
				/// </summary>
				PostIsMissingBracket = 7932,

				/// <summary>
				/// Program name can not be empty
				/// </summary>
				ProgramNameCanNotBeEmpty = 7933,

				/// <summary>
				/// Program-name is empty. Please enter exportprogram and try again
				/// </summary>
				ProgramNameIsEmpty = 7934,

				/// <summary>
				/// Program version can not be empty
				/// </summary>
				ProgramVersionCanNotBeEmpty = 7935,

				/// <summary>
				/// Program-version is empty. Please enter exportprogramversion and try again
				/// </summary>
				ProgramVersionIsEmpty = 7936,

				/// <summary>
				/// Progress was aborted by the user
				/// </summary>
				ProgressWasAborted = 7937,

				/// <summary>
				/// Project identifier
				/// </summary>
				Project = 7938,

				/// <summary>
				/// Message id 7939. AddSerieAndVoucherNumberBeforeVoucherText (7580) is a different
				/// key.
				/// </summary>
				PutSerieAndVoucherInFront = 7939,

				/// <summary>
				/// Message id 7940.
				/// </summary>
				ReadingSieFileIntoSieDataModel = 7940,

				/// <summary>
				/// Replace account names
				/// </summary>
				ReplaceAccountNames = 7941,

				/// <summary>
				/// Replace dimension names
				/// </summary>
				ReplaceDimensionNames = 7942,

				/// <summary>
				/// Reserved
				/// </summary>
				Reserved = 7944,

				/// <summary>
				/// Restart
				/// </summary>
				RestartFromStartPage = 7945,

				/// <summary>
				/// Save
				/// </summary>
				Save = 7946,

				/// <summary>
				/// Save as text file
				/// </summary>
				SaveAsTextFile = 7947,

				/// <summary>
				/// Saved
				/// </summary>
				Saved = 7948,

				/// <summary>
				/// Save sie file
				/// </summary>
				SaveSieFile = 7949,

				/// <summary>
				/// You need to select one sie file in the export process
				/// </summary>
				SelectASieFileToExport = 7950,

				/// <summary>
				/// You need to select one sie file in the import process
				/// </summary>
				SelectASieFileToImport = 7951,

				/// <summary>
				/// You need to specify which company the system should connect to
				/// </summary>
				SelectCompany = 7952,

				/// <summary>
				/// Message id 7953.
				/// </summary>
				SelectFile = 7953,

				/// <summary>
				/// Filename and where you want to save the sie file
				/// </summary>
				SelectFilenameAndWhereYouWantToSaveTheSieFile = 7954,

				/// <summary>
				/// Select file that you want to import
				/// </summary>
				SelectFileThatYouWantToImport = 7955,

				/// <summary>
				/// Select company
				/// </summary>
				SelectFromWhichCompanyYouWantToExportDataFrom = 7956,

				/// <summary>
				/// Select settings for mapping another system
				/// </summary>
				SelectFromWhichCompanyYouWantToMapYourAccountsAgainst = 7957,

				/// <summary>
				/// Choose settings for importing of data
				/// </summary>
				SelectWhatYouWantToImportFromTheFile = 7958,

				/// <summary>
				/// Select company
				/// </summary>
				SelectWhichCompanyYouWantToImportDataTo = 7959,

				/// <summary>
				/// Select which dimensions that you want to export
				/// </summary>
				SelectWhichDimensionsThatYouWantToExport = 7960,

				/// <summary>
				/// Serie
				/// </summary>
				Serie = 7961,

				/// <summary>
				/// Serie identifier
				/// </summary>
				SerieId = 7962,

				/// <summary>
				/// Series must be selected when importing incoming balances
				/// </summary>
				SerieIdingoingBalances = 7963,

				/// <summary>
				/// Series
				/// </summary>
				Series = 7964,

				/// <summary>
				/// Set as standard export template
				/// </summary>
				SetAsStandardExportTemplate = 7965,

				/// <summary>
				/// Setting new accounts^1{0}
				/// </summary>
				SettingNewAccounts = 7966,

				/// <summary>
				/// Settings
				/// </summary>
				Settings = 7967,

				/// <summary>
				/// Show account no pages
				/// </summary>
				ShowAccountSrupage = 7968,

				/// <summary>
				/// Message id 7969. The Show...Page members from 7968 to 7983 each label one wizard
				/// page option.
				/// </summary>
				ShowAlternativesPage = 7969,

				/// <summary>
				/// Message id 7970. ShowDimensionsPage (7971) is a different key.
				/// </summary>
				ShowDimensionPage = 7970,

				/// <summary>
				/// Show dimensions page
				/// </summary>
				ShowDimensionsPage = 7971,

				/// <summary>
				/// Message id 7972.
				/// </summary>
				ShowFileErrorCheckPage = 7972,

				/// <summary>
				/// Message id 7973.
				/// </summary>
				ShowFinishPage = 7973,

				/// <summary>
				/// Show only accounts that not has been imported
				/// </summary>
				ShowOnlyAccountsNotInVb = 7974,

				/// <summary>
				/// Show only used accounts
				/// </summary>
				ShowOnlyUsedAccounts = 7975,

				/// <summary>
				/// Message id 7976.
				/// </summary>
				ShowOpenFilePage = 7976,

				/// <summary>
				/// Message id 7977.
				/// </summary>
				ShowSaveFilePage = 7977,

				/// <summary>
				/// Message id 7978.
				/// </summary>
				ShowSelectCompanyPage = 7978,

				/// <summary>
				/// Message id 7979.
				/// </summary>
				ShowSeriesPage = 7979,

				/// <summary>
				/// Show date page
				/// </summary>
				ShowSetDates = 7980,

				/// <summary>
				/// Message id 7981.
				/// </summary>
				ShowSettingsPage = 7981,

				/// <summary>
				/// Show sie balance pages
				/// </summary>
				ShowSieTypeSpecificPage = 7982,

				/// <summary>
				/// Show type of sie file page
				/// </summary>
				ShowTypeOfFilePage = 7983,

				/// <summary>
				/// Sie-application-name
				/// </summary>
				SieapplicationName = 7984,

				/// <summary>
				/// You need to specify SIEnumber, SIEname and type when using dimensions that are only found in the SIE file. 
				/// </summary>
				SieDimension = 7985,

				/// <summary>
				/// Characters in sie dimension number can only contain numbers
				/// </summary>
				SieDimensionContainNoneNumericChars = 7986,

				/// <summary>
				/// Siedimensionname
				/// </summary>
				SieDimName = 7987,

				/// <summary>
				/// Siedimensionnumber
				/// </summary>
				SieDimNo = 7988,

				/// <summary>
				/// *.si (SIE files)
				/// </summary>
				SieExportFiles = 7989,

				/// <summary>
				/// SIE files
				/// </summary>
				SieFiles = 7990,

				/// <summary>
				/// *.siv;*.si;* (SIE files)
				/// </summary>
				SieImportFiles = 7991,

				/// <summary>
				/// SIE files
				/// </summary>
				SieName = 7992,

				/// <summary>
				/// Type of Sie file
				/// </summary>
				SieType = 7993,

				/// <summary>
				/// SIE type 1
				/// </summary>
				SieType1YearBalance = 7994,

				/// <summary>
				/// SIE type 2
				/// </summary>
				SieType2PeriodBalance = 7995,

				/// <summary>
				/// SIE type 3
				/// </summary>
				SieType3PeriodBalanceForObject = 7996,

				/// <summary>
				/// SIE type 4e
				/// </summary>
				SieType4EYearBalanceAndTransactions = 7997,

				/// <summary>
				/// SIE type 4i
				/// </summary>
				SieType4IOnlyTransactions = 7998,

				/// <summary>
				/// Site identifier
				/// </summary>
				SiteId = 7999,

				/// <summary>
				/// Sort
				/// </summary>
				Sort = 8000,

				/// <summary>
				/// Split vouchers on dates
				/// </summary>
				SplitVouchersOnDates = 8001,

				/// <summary>
				/// Split voucher if transactions have different dates?
				/// </summary>
				SplitVouchersWithDifferentDates = 8002,

				/// <summary>
				/// Sru code can not be empty
				/// </summary>
				SruCodeCanNotBeEmpty = 8003,

				/// <summary>
				/// SRU codes
				/// </summary>
				SruCodes = 8004,

				/// <summary>
				/// You need to specify start value of date. Date format should be YYYYMMDD
				/// </summary>
				StartDateCanNotBeEmpty = 8005,

				/// <summary>
				/// You need to specify same format for start date. Startdate must be lower than enddate
				/// </summary>
				StartDateIsIncorrectFormatMustBeYyyymmdd = 8006,

				/// <summary>
				/// Start exporting...
				/// </summary>
				StartExporting = 8007,

				/// <summary>
				/// Start importing...
				/// </summary>
				StartImporting = 8008,

				/// <summary>
				/// Streetadress company can not be empty
				/// </summary>
				StreetAddressCanNotBeEmpty = 8009,

				/// <summary>
				/// Streetadress of the file is empty. Please enter streetadress of the file and try again
				/// </summary>
				StreetAddressIsEmpty = 8010,

				/// <summary>
				/// Suggest file name
				/// </summary>
				SuggestFileName = 8011,

				/// <summary>
				/// Supplier
				/// </summary>
				Supplier = 8012,

				/// <summary>
				/// Telephone number company can not be empty
				/// </summary>
				TelephoneCanNotBeEmpty = 8013,

				/// <summary>
				/// Telephone number of the file is empty. Please enter telephonenumber of the file and try again
				/// </summary>
				TelephoneIsEmpty = 8014,

				/// <summary>
				/// Template file already exist. Do you want to overwrite that file?
				/// </summary>
				TemplateFileAlreadyExistWantToOverWrite = 8015,

				/// <summary>
				/// Templates
				/// </summary>
				Templates = 8016,

				/// <summary>
				/// Test connection
				/// </summary>
				TestConnection = 8017,

				/// <summary>
				/// Text Files
				/// </summary>
				TextFiles = 8018,

				/// <summary>
				/// Finish
				/// </summary>
				TheChangeAccountFinished = 8019,

				/// <summary>
				/// The export guide for sie files has errors
				/// </summary>
				TheExportGuideForSieFilesHasErrors = 8020,

				/// <summary>
				/// The export guide for sie files is finished
				/// </summary>
				TheExportGuideForSieFilesIsFinished = 8021,

				/// <summary>
				/// The export guide has errors that needs to be fixed before you continue
				/// </summary>
				TheExportGuideIsHasErrorsThatNeedsToBeFixed = 8022,

				/// <summary>
				/// The export guide is now finished
				/// </summary>
				TheExportGuideIsNowFinished = 8023,

				/// <summary>
				/// The guide will help you manage your sie files
				/// </summary>
				TheGuideWillHelpYouManageYourSieFiles = 8024,

				/// <summary>
				/// The import guide for sie files is finished
				/// </summary>
				TheImportGuideForSieFilesIsFinished = 8025,

				/// <summary>
				/// The import guide is now finished
				/// </summary>
				TheImportGuideIsNowFinished = 8026,

				/// <summary>
				/// Speciella transaktioner som innehåller dagboksnummer eller datum är ännu ej implementerat
				/// </summary>
				TransactionsContainsSeveralDates = 8027,

				/// <summary>
				/// The transaction that has been imported does not balance.{{Transaction line: {0}}}
				/// </summary>
				TransactionsDoesNotBalance = 8028,

				/// <summary>
				/// Transactionlines in SIE does not have the correct dates, splitting of voucher on different dates are not supported{{Transaction line: {0}}}
				/// </summary>
				TransactionsDoesNotBalanceWhereDatesDoesNotMatch = 8029,

				/// <summary>
				/// Type of sie file
				/// </summary>
				TypeOfSieFile = 8030,

				/// <summary>
				/// Update sru codes
				/// </summary>
				UpdateSruCodes = 8031,

				/// <summary>
				/// Enter URI
				/// </summary>
				Uri = 8032,

				/// <summary>
				/// Try using cachedimport
				/// </summary>
				UseCachedImport = 8033,

				/// <summary>
				/// Use cachedimportfile
				/// </summary>
				UseCachedImportFile = 8034,

				/// <summary>
				/// Export template
				/// </summary>
				UseExportTemplate = 8035,

				/// <summary>
				/// Import template
				/// </summary>
				UseImportTemplate = 8036,

				/// <summary>
				/// Username
				/// </summary>
				Username = 8037,

				/// <summary>
				/// Enter username
				/// </summary>
				UsernameNotProvided = 8038,

				/// <summary>
				/// Validating sie model
				/// </summary>
				ValidatingSieDataModel = 8039,

				/// <summary>
				/// Validating data from Import/Export Adapter
				/// </summary>
				ValidatingSieDataModelFromAdapter = 8040,

				/// <summary>
				/// Validating parsed sie file^1{0}
				/// </summary>
				ValidatingSieEntry = 8041,

				/// <summary>
				/// Validating data from Import/Export Adapter^1{0}
				/// </summary>
				ValidatingSieEntryFromAdapter = 8042,

				/// <summary>
				/// Verifying sie file
				/// </summary>
				VerifyingSieFile = 8043,

				/// <summary>
				/// Voucher
				/// </summary>
				Voucher = 8044,

				/// <summary>
				/// Transaction does not write mandatory dimension
				/// </summary>
				VoucherDoesNotWriteMandatoryDimension = 8045,

				/// <summary>
				/// Message id 8046.
				/// </summary>
				VoucherDoesWriteOnLockedDimension = 8046,

				/// <summary>
				/// Voucher date does not belong to a valid accounting period
				/// </summary>
				VoucherIsNotInValidAccountingPeriod = 8047,

				/// <summary>
				/// Message id 8048.
				/// </summary>
				VoucherIsNotInValidTaxTermPeriod = 8048,

				/// <summary>
				/// Voucher number can not be empty
				/// </summary>
				VoucherNumberCanNotBeEmpty = 8049,

				/// <summary>
				/// Message id 8070. It is out of the 8049 to 8053 run, and
				/// VoucherNumberIsAlreadyInUsed (8051) is a separate text.
				/// </summary>
				VoucherNumberHasAlreadyBeenUsed = 8070,

				/// <summary>
				/// Message id 8050.
				/// </summary>
				VoucherNumberInSerieIsNotWithinSerieRange = 8050,

				/// <summary>
				/// Message id 8051.
				/// </summary>
				VoucherNumberIsAlreadyInUsed = 8051,

				/// <summary>
				/// Vouchers
				/// </summary>
				Vouchers = 8052,

				/// <summary>
				/// You need to specify voucherseries of the voucher
				/// </summary>
				VoucherSeriesCanNotBeEmpty = 8053,

				/// <summary>
				/// Welcome to the export guide for sie files
				/// </summary>
				WelcomeToTheExportGuideForManagementOfSieFiles = 8054,

				/// <summary>
				/// Welcome to the guide for management of sie files
				/// </summary>
				WelcomeToTheGuideForManagementOfSieFiles = 8055,

				/// <summary>
				/// Welcome to the import guide for sie files
				/// </summary>
				WelcomeToTheImportGuideForManagementOfSieFiles = 8056,

				/// <summary>
				/// With date
				/// </summary>
				WithDate = 8057,

				/// <summary>
				/// Without date
				/// </summary>
				WithoutDate = 8058,

				/// <summary>
				/// Message id 8059.
				/// </summary>
				WritingSieDataModelToFile = 8059,

				/// <summary>
				/// Year
				/// </summary>
				Year = 8060,

				/// <summary>
				/// SIE type 4e year balances and transactions
				/// </summary>
				YearBalanceAndTransactionsSieType4E = 8061,

				/// <summary>
				/// Year balance for incoming balance is not in a valid accounting period
				/// </summary>
				YearBalanceForIncomingBalanceIsNotInValidAccountingPeriod = 8062,

				/// <summary>
				/// Message id 8063.
				/// </summary>
				YearBalanceForIncomingBalanceIsNotInValidTaxTermPeriod = 8063,

				/// <summary>
				/// SIE type 4 year balances and transactions
				/// </summary>
				YearBalancesAndTransactionsSieType4 = 8064,

				/// <summary>
				/// SIE type 1 year balances
				/// </summary>
				YearBalancesSieType1 = 8065,

				/// <summary>
				/// Year is incorrect format should be 0, X or previous year
				/// </summary>
				YearIsIncorrectFormatMustBe0ForCurrentYearOrXforPrevious = 8066,

				/// <summary>
				/// SIE type 1 accounts balance
				/// </summary>
				YearSaldoSieType1 = 8067,

				/// <summary>
				/// You can not keep voucherno on lines that does not have voucherseries and/or date
				/// </summary>
				YouCantKeepVoucherNo = 8068,

				/// <summary>
				/// You need to specify name of templatefile
				/// </summary>
				YouNeedToSpecifyNameOfTemplateFile = 8069,
			}

		}
	}
}
