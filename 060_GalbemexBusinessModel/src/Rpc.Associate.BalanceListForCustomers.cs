/*
 * Assigns fixed ids to the options of the customer balance list. Compared with the customer
 * statement, it adds an age-distribution group, DueDate, InvoiceDate and CompareWithGeneralLedger.
 * It has no GeneralOptions, IncludePeriodBalances or ShowNetInsteadOfSumDebitCredit. The ids lie
 * in 384 to 442, with FormNo at 461, the balance filter at 824 to 827 and periods at 869 to 877.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Rpc
	{
		public sealed partial class Associate
		{
			public enum BalanceListForCustomers
			{
				AccountsPage = 433,
				/// <summary>
				/// Because members sort by name, 180 and 360 appear before 30. By value the buckets
				/// run 30 (390), 60 (391), 90 (392), 180 (393) and 360 (394).
				/// </summary>
				AgeDistribution180 = 393,
				AgeDistribution30 = 390,
				AgeDistribution360 = 394,
				AgeDistribution60 = 391,
				AgeDistribution90 = 392,
				AgeDistributionDate = 395,
				AgeDistributionPage = 388,
				ClientProcessingOptions = 400,
				ClientProcessingPage = 398,
				ClientResponsibility1 = 401,
				ClientResponsibility2 = 402,
				ClientResponsibility3 = 403,
				ClosingBalance = 827,
				CompareWithGeneralLedger = 387,
				CurrencyNo = 441,
				DefaultCurrency = 437,
				/// <summary>
				/// The age page block starts at AgeDistributionPage 388 and NumberOfDays 389. It
				/// ends with AgeDistributionDate 395, DueDate 396 and InvoiceDate 397.
				/// </summary>
				DueDate = 396,
				Euro = 438,
				ExchangeRate = 442,
				Flow = 826,
				FormNo = 461,
				GeneralPage = 385,
				GroupCurrency = 439,
				IncludeOnlyAccountsWithObFlowOrCb = 434,
				IncomingBalance = 825,
				InvoiceDate = 397,
				NumberOfDays = 389,
				OmitAccountsWithout = 824,
				OrganisationalUnitClasses = 405,
				OrganisationalUnitClasses_Class = 407,
				OrganisationalUnitClasses_Level = 406,
				/// <summary>
				/// Level N is 407 + 2N, for example Level5 is 417 and Level5_Class is 418.
				/// </summary>
				OrganisationalUnitClasses_Level1 = 409,
				OrganisationalUnitClasses_Level1_Class = 410,
				OrganisationalUnitClasses_Level10 = 427,
				OrganisationalUnitClasses_Level10_Class = 428,
				OrganisationalUnitClasses_Level11 = 429,
				OrganisationalUnitClasses_Level11_Class = 430,
				OrganisationalUnitClasses_Level12 = 431,
				OrganisationalUnitClasses_Level12_Class = 432,
				OrganisationalUnitClasses_Level2 = 411,
				OrganisationalUnitClasses_Level2_Class = 412,
				OrganisationalUnitClasses_Level3 = 413,
				OrganisationalUnitClasses_Level3_Class = 414,
				OrganisationalUnitClasses_Level4 = 415,
				OrganisationalUnitClasses_Level4_Class = 416,
				OrganisationalUnitClasses_Level5 = 417,
				OrganisationalUnitClasses_Level5_Class = 418,
				OrganisationalUnitClasses_Level6 = 419,
				OrganisationalUnitClasses_Level6_Class = 420,
				OrganisationalUnitClasses_Level7 = 421,
				OrganisationalUnitClasses_Level7_Class = 422,
				OrganisationalUnitClasses_Level8 = 423,
				OrganisationalUnitClasses_Level8_Class = 424,
				OrganisationalUnitClasses_Level9 = 425,
				OrganisationalUnitClasses_Level9_Class = 426,
				OrganisationalUnitClasses_RowBlock = 408,
				OrganisationalUnitsPage = 404,
				OtherCurrency = 440,
				Outlay = 399,
				Pages = 384,
				Periods = 869,
				Periods_FromYearAndPeriod = 870,
				Periods_Realised = 873,
				Periods_Realised_FromPeriod = 875,
				Periods_Realised_FromYear = 874,
				Periods_Realised_ToPeriod = 877,
				Periods_Realised_ToYear = 876,
				Periods_RowBlock = 872,
				Periods_ToYearAndPeriod = 871,
				ReadBalancesAtOnce = 386,
				ReportingCurrency = 436,
				ReportingCurrencyPage = 435,
			}
		}
	}
}
