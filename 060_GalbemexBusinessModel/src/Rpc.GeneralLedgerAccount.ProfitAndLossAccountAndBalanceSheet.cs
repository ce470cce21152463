/*
 * Gives fixed ids to the options of the profit and loss account and balance sheet. The pages,
 * accounts, organisational units and currency use 682 to 731, FormNo 475 and the balance filter
 * 844 to 847. AdditionToRealised, Budget1, Budget2 and ReportDefinition take 856 to 859, and the
 * period grid takes 925 to 959.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Rpc
	{
		public sealed partial class GeneralLedgerAccount
		{
			public enum ProfitAndLossAccountAndBalanceSheet
			{
				/// <summary>
				/// The accounts page block runs AccountsPage 714, AccountsOptions 715,
				/// SpecifyAccounts 716, UseName2 717, Include 718, IncludeProfitAndLossAccounts 719
				/// and IncludeBalanceSheetAccounts 720.
				/// </summary>
				AccountsOptions = 715,
				AccountsPage = 714,
				/// <summary>
				/// AdditionToRealised 856, Budget1 857 and Budget2 858 are separate ids from their
				/// Periods_ counterparts at 945, 950 and 955.
				/// </summary>
				AdditionToRealised = 856,
				BalanceSheetAccountsExchangeRate = 731,
				Budget1 = 857,
				Budget2 = 858,
				ClosingBalance = 847,
				/// <summary>
				/// The currency block runs ReportingCurrencyPage 721, ReportingCurrency 722,
				/// DefaultCurrency 723, Currency2 724, Euro 725, GroupCurrency 726, OtherCurrency
				/// 727 and CurrencyNo 728. It then holds three rate entries, ExchangeRates 729,
				/// ProfitAndLossAccountsExchangeRate 730 and BalanceSheetAccountsExchangeRate 731.
				/// </summary>
				Currency2 = 724,
				CurrencyNo = 728,
				DefaultCurrency = 723,
				Euro = 725,
				ExchangeRates = 729,
				Flow = 846,
				FormNo = 475,
				GeneralPage = 683,
				GroupCurrency = 726,
				Include = 718,
				IncludeBalanceSheetAccounts = 720,
				IncludeProfitAndLossAccounts = 719,
				IncomingBalance = 845,
				OmitAccountsWithout = 844,
				OrganisationalUnitClasses = 686,
				OrganisationalUnitClasses_Class = 688,
				OrganisationalUnitClasses_Level = 687,
				/// <summary>
				/// Level N is 688 + 2N, so the levels end at Level12_Class 713, just before
				/// AccountsPage 714.
				/// </summary>
				OrganisationalUnitClasses_Level1 = 690,
				OrganisationalUnitClasses_Level1_Class = 691,
				OrganisationalUnitClasses_Level10 = 708,
				OrganisationalUnitClasses_Level10_Class = 709,
				OrganisationalUnitClasses_Level11 = 710,
				OrganisationalUnitClasses_Level11_Class = 711,
				OrganisationalUnitClasses_Level12 = 712,
				OrganisationalUnitClasses_Level12_Class = 713,
				OrganisationalUnitClasses_Level2 = 692,
				OrganisationalUnitClasses_Level2_Class = 693,
				OrganisationalUnitClasses_Level3 = 694,
				OrganisationalUnitClasses_Level3_Class = 695,
				OrganisationalUnitClasses_Level4 = 696,
				OrganisationalUnitClasses_Level4_Class = 697,
				OrganisationalUnitClasses_Level5 = 698,
				OrganisationalUnitClasses_Level5_Class = 699,
				OrganisationalUnitClasses_Level6 = 700,
				OrganisationalUnitClasses_Level6_Class = 701,
				OrganisationalUnitClasses_Level7 = 702,
				OrganisationalUnitClasses_Level7_Class = 703,
				OrganisationalUnitClasses_Level8 = 704,
				OrganisationalUnitClasses_Level8_Class = 705,
				OrganisationalUnitClasses_Level9 = 706,
				OrganisationalUnitClasses_Level9_Class = 707,
				OrganisationalUnitClasses_RowBlock = 689,
				OrganisationalUnitsPage = 685,
				OtherCurrency = 727,
				Pages = 682,
				/// <summary>
				/// Periods 925 is followed by RowHeaderColumn 926, FromYearAndPeriod 927,
				/// ToYearAndPeriod 928 and RowBlock 929. Six ranges of five ids follow, starting at
				/// Realised 930, Comparison1 935, Comparison2 940, AdditionToRealised 945, Budget1
				/// 950 and Budget2 955.
				/// </summary>
				Periods = 925,
				Periods_AdditionToRealised = 945,
				/// <summary>
				/// Within each range the head is followed by FromYear, FromPeriod, ToYear and
				/// ToPeriod. For example, AdditionToRealised runs 945, 946, 947, 948 and 949.
				/// </summary>
				Periods_AdditionToRealised_FromPeriod = 947,
				Periods_AdditionToRealised_FromYear = 946,
				Periods_AdditionToRealised_ToPeriod = 949,
				Periods_AdditionToRealised_ToYear = 948,
				Periods_Budget1 = 950,
				Periods_Budget1_FromPeriod = 952,
				Periods_Budget1_FromYear = 951,
				Periods_Budget1_ToPeriod = 954,
				Periods_Budget1_ToYear = 953,
				Periods_Budget2 = 955,
				Periods_Budget2_FromPeriod = 957,
				Periods_Budget2_FromYear = 956,
				Periods_Budget2_ToPeriod = 959,
				Periods_Budget2_ToYear = 958,
				Periods_Comparison1 = 935,
				Periods_Comparison1_FromPeriod = 937,
				Periods_Comparison1_FromYear = 936,
				Periods_Comparison1_ToPeriod = 939,
				Periods_Comparison1_ToYear = 938,
				Periods_Comparison2 = 940,
				Periods_Comparison2_FromPeriod = 942,
				Periods_Comparison2_FromYear = 941,
				Periods_Comparison2_ToPeriod = 944,
				Periods_Comparison2_ToYear = 943,
				Periods_FromYearAndPeriod = 927,
				Periods_Realised = 930,
				Periods_Realised_FromPeriod = 932,
				Periods_Realised_FromYear = 931,
				Periods_Realised_ToPeriod = 934,
				Periods_Realised_ToYear = 933,
				Periods_RowBlock = 929,
				Periods_RowHeaderColumn = 926,
				Periods_ToYearAndPeriod = 928,
				ProfitAndLossAccountsExchangeRate = 730,
				ReadBalancesAtOnce = 684,
				ReportDefinition = 859,
				ReportingCurrency = 722,
				ReportingCurrencyPage = 721,
				SpecifyAccounts = 716,
				UseName2 = 717,
			}
		}
	}
}
