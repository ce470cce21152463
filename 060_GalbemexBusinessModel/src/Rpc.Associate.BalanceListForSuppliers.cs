/*
 * Holds the supplier balance list ids. They carry the customer balance list's members except
 * Outlay and the client-processing and client-responsibility entries. Values lie in 538 to 590,
 * with FormNo at 471, the balance filter at 832 to 835 and periods at 887 to 895.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Rpc
	{
		public sealed partial class Associate
		{
			public enum BalanceListForSuppliers
			{
				AccountsPage = 581,
				AgeDistribution180 = 547,
				AgeDistribution30 = 544,
				AgeDistribution360 = 548,
				AgeDistribution60 = 545,
				AgeDistribution90 = 546,
				AgeDistributionDate = 549,
				/// <summary>
				/// AgeDistributionPage 542 is followed by NumberOfDays 543. Then come the buckets
				/// at 544 to 548 in ascending day order, AgeDistributionDate 549, DueDate 550 and
				/// InvoiceDate 551.
				/// </summary>
				AgeDistributionPage = 542,
				ClosingBalance = 835,
				CompareWithGeneralLedger = 541,
				CurrencyNo = 589,
				DefaultCurrency = 585,
				DueDate = 550,
				Euro = 586,
				ExchangeRate = 590,
				Flow = 834,
				FormNo = 471,
				GeneralPage = 539,
				GroupCurrency = 587,
				IncludeOnlyAccountsWithObFlowOrCb = 582,
				IncomingBalance = 833,
				InvoiceDate = 551,
				NumberOfDays = 543,
				OmitAccountsWithout = 832,
				OrganisationalUnitClasses = 553,
				OrganisationalUnitClasses_Class = 555,
				OrganisationalUnitClasses_Level = 554,
				/// <summary>
				/// Level N is 555 + 2N: Level1 is 557, Level12 is 579 and Level12_Class is 580,
				/// with AccountsPage following at 581.
				/// </summary>
				OrganisationalUnitClasses_Level1 = 557,
				OrganisationalUnitClasses_Level1_Class = 558,
				OrganisationalUnitClasses_Level10 = 575,
				OrganisationalUnitClasses_Level10_Class = 576,
				OrganisationalUnitClasses_Level11 = 577,
				OrganisationalUnitClasses_Level11_Class = 578,
				OrganisationalUnitClasses_Level12 = 579,
				OrganisationalUnitClasses_Level12_Class = 580,
				OrganisationalUnitClasses_Level2 = 559,
				OrganisationalUnitClasses_Level2_Class = 560,
				OrganisationalUnitClasses_Level3 = 561,
				OrganisationalUnitClasses_Level3_Class = 562,
				OrganisationalUnitClasses_Level4 = 563,
				OrganisationalUnitClasses_Level4_Class = 564,
				OrganisationalUnitClasses_Level5 = 565,
				OrganisationalUnitClasses_Level5_Class = 566,
				OrganisationalUnitClasses_Level6 = 567,
				OrganisationalUnitClasses_Level6_Class = 568,
				OrganisationalUnitClasses_Level7 = 569,
				OrganisationalUnitClasses_Level7_Class = 570,
				OrganisationalUnitClasses_Level8 = 571,
				OrganisationalUnitClasses_Level8_Class = 572,
				OrganisationalUnitClasses_Level9 = 573,
				OrganisationalUnitClasses_Level9_Class = 574,
				OrganisationalUnitClasses_RowBlock = 556,
				OrganisationalUnitsPage = 552,
				OtherCurrency = 588,
				Pages = 538,
				Periods = 887,
				Periods_FromYearAndPeriod = 888,
				Periods_Realised = 891,
				Periods_Realised_FromPeriod = 893,
				Periods_Realised_FromYear = 892,
				Periods_Realised_ToPeriod = 895,
				Periods_Realised_ToYear = 894,
				Periods_RowBlock = 890,
				Periods_ToYearAndPeriod = 889,
				ReadBalancesAtOnce = 540,
				ReportingCurrency = 584,
				ReportingCurrencyPage = 583,
			}
		}
	}
}
