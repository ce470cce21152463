/*
 * Holds the general ledger balance list ids: 638 to 681, FormNo 474, the balance filter 840 to 843
 * and the periods 916 to 924. Its names match the general ledger statement except GeneralOptions,
 * IncludePeriodBalances and ShowNetInsteadOfSumDebitCredit, which it lacks.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Rpc
	{
		public sealed partial class GeneralLedgerAccount
		{
			public enum BalanceListForGeneralLedger
			{
				AccountsPage = 670,
				BalanceSheetAccounts = 681,
				ClosingBalance = 843,
				CurrencyNo = 678,
				DefaultCurrency = 674,
				Euro = 675,
				ExchangeRates = 679,
				Flow = 842,
				FormNo = 474,
				GeneralPage = 639,
				GroupCurrency = 676,
				IncludeOnlyAccountsWithObFlowOrCb = 671,
				IncomingBalance = 841,
				OmitAccountsWithout = 840,
				OrganisationalUnitClasses = 642,
				OrganisationalUnitClasses_Class = 644,
				OrganisationalUnitClasses_Level = 643,
				/// <summary>
				/// Level N is 644 + 2N: Level1 is 646, Level12 is 668 and Level12_Class is 669,
				/// followed by AccountsPage at 670.
				/// </summary>
				OrganisationalUnitClasses_Level1 = 646,
				OrganisationalUnitClasses_Level1_Class = 647,
				OrganisationalUnitClasses_Level10 = 664,
				OrganisationalUnitClasses_Level10_Class = 665,
				OrganisationalUnitClasses_Level11 = 666,
				OrganisationalUnitClasses_Level11_Class = 667,
				OrganisationalUnitClasses_Level12 = 668,
				OrganisationalUnitClasses_Level12_Class = 669,
				OrganisationalUnitClasses_Level2 = 648,
				OrganisationalUnitClasses_Level2_Class = 649,
				OrganisationalUnitClasses_Level3 = 650,
				OrganisationalUnitClasses_Level3_Class = 651,
				OrganisationalUnitClasses_Level4 = 652,
				OrganisationalUnitClasses_Level4_Class = 653,
				OrganisationalUnitClasses_Level5 = 654,
				OrganisationalUnitClasses_Level5_Class = 655,
				OrganisationalUnitClasses_Level6 = 656,
				OrganisationalUnitClasses_Level6_Class = 657,
				OrganisationalUnitClasses_Level7 = 658,
				OrganisationalUnitClasses_Level7_Class = 659,
				OrganisationalUnitClasses_Level8 = 660,
				OrganisationalUnitClasses_Level8_Class = 661,
				OrganisationalUnitClasses_Level9 = 662,
				OrganisationalUnitClasses_Level9_Class = 663,
				OrganisationalUnitClasses_RowBlock = 645,
				OrganisationalUnitsPage = 641,
				OtherCurrency = 677,
				Pages = 638,
				/// <summary>
				/// The period ids 916 to 924 keep the same internal order as the statement's 907 to
				/// 915, shifted by 9. For example, Periods_Realised is 911 there and 920 here.
				/// </summary>
				Periods = 916,
				Periods_FromYearAndPeriod = 917,
				Periods_Realised = 920,
				Periods_Realised_FromPeriod = 922,
				Periods_Realised_FromYear = 921,
				Periods_Realised_ToPeriod = 924,
				Periods_Realised_ToYear = 923,
				Periods_RowBlock = 919,
				Periods_ToYearAndPeriod = 918,
				ProfitAndLossAccounts = 680,
				ReadBalancesAtOnce = 640,
				ReportingCurrency = 673,
				ReportingCurrencyPage = 672,
			}
		}
	}
}
