/*
 * Holds the capital asset balance list ids: 777 to 819 for the pages and options, FormNo 477, the
 * balance filter 852 to 855 and the periods 969 to 977. Like the customer and supplier balance
 * lists it has CompareWithGeneralLedger, but it has no age-distribution members.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Rpc
	{
		public sealed partial class CapitalAsset
		{
			public enum BalanceListForCapitalAssets
			{
				AccountsPage = 810,
				ClosingBalance = 855,
				/// <summary>
				/// CompareWithGeneralLedger 780 comes right after GeneralPage 778 and
				/// ReadBalancesAtOnce 779.
				/// </summary>
				CompareWithGeneralLedger = 780,
				CurrencyNo = 818,
				DefaultCurrency = 814,
				Euro = 815,
				ExchangeRate = 819,
				Flow = 854,
				FormNo = 477,
				GeneralPage = 778,
				GroupCurrency = 816,
				IncludeOnlyAccountsWithObFlowOrCb = 811,
				IncomingBalance = 853,
				OmitAccountsWithout = 852,
				OrganisationalUnitClasses = 782,
				OrganisationalUnitClasses_Class = 784,
				OrganisationalUnitClasses_Level = 783,
				/// <summary>
				/// Level N is 784 + 2N, so Level7 is 798 and Level7_Class is 799.
				/// </summary>
				OrganisationalUnitClasses_Level1 = 786,
				OrganisationalUnitClasses_Level1_Class = 787,
				OrganisationalUnitClasses_Level10 = 804,
				OrganisationalUnitClasses_Level10_Class = 805,
				OrganisationalUnitClasses_Level11 = 806,
				OrganisationalUnitClasses_Level11_Class = 807,
				OrganisationalUnitClasses_Level12 = 808,
				OrganisationalUnitClasses_Level12_Class = 809,
				OrganisationalUnitClasses_Level2 = 788,
				OrganisationalUnitClasses_Level2_Class = 789,
				OrganisationalUnitClasses_Level3 = 790,
				OrganisationalUnitClasses_Level3_Class = 791,
				OrganisationalUnitClasses_Level4 = 792,
				OrganisationalUnitClasses_Level4_Class = 793,
				OrganisationalUnitClasses_Level5 = 794,
				OrganisationalUnitClasses_Level5_Class = 795,
				OrganisationalUnitClasses_Level6 = 796,
				OrganisationalUnitClasses_Level6_Class = 797,
				OrganisationalUnitClasses_Level7 = 798,
				OrganisationalUnitClasses_Level7_Class = 799,
				OrganisationalUnitClasses_Level8 = 800,
				OrganisationalUnitClasses_Level8_Class = 801,
				OrganisationalUnitClasses_Level9 = 802,
				OrganisationalUnitClasses_Level9_Class = 803,
				OrganisationalUnitClasses_RowBlock = 785,
				OrganisationalUnitsPage = 781,
				OtherCurrency = 817,
				Pages = 777,
				Periods = 969,
				Periods_FromYearAndPeriod = 970,
				Periods_Realised = 973,
				Periods_Realised_FromPeriod = 975,
				Periods_Realised_FromYear = 974,
				Periods_Realised_ToPeriod = 977,
				Periods_Realised_ToYear = 976,
				Periods_RowBlock = 972,
				Periods_ToYearAndPeriod = 971,
				ReadBalancesAtOnce = 779,
				ReportingCurrency = 813,
				ReportingCurrencyPage = 812,
			}
		}
	}
}
