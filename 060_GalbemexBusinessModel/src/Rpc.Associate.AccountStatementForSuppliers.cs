/*
 * Holds the supplier version of the account statement ids. The member names match the customer
 * statement, except that Outlay and the client-processing and client-responsibility entries are
 * absent. Values group as 443 to 449 for the pages and general options, 470 for FormNo, 500 to 537
 * for organisational units and currency, 828 to 831 for the balance filter and 878 to 886 for
 * periods.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Rpc
	{
		public sealed partial class Associate
		{
			public enum AccountStatementForSuppliers
			{
				AccountsPage = 528,
				ClosingBalance = 831,
				CurrencyNo = 536,
				DefaultCurrency = 532,
				Euro = 533,
				ExchangeRate = 537,
				Flow = 830,
				FormNo = 470,
				GeneralOptions = 446,
				GeneralPage = 444,
				GroupCurrency = 534,
				IncludeOnlyAccountsWithObFlowOrCb = 529,
				IncludePeriodBalances = 447,
				IncomingBalance = 829,
				OmitAccountsWithout = 828,
				OrganisationalUnitClasses = 500,
				OrganisationalUnitClasses_Class = 502,
				OrganisationalUnitClasses_Level = 501,
				/// <summary>
				/// Level N is 502 + 2N here, so Level12 is 526 and Level12_Class is 527, just
				/// before AccountsPage at 528.
				/// </summary>
				OrganisationalUnitClasses_Level1 = 504,
				OrganisationalUnitClasses_Level1_Class = 505,
				OrganisationalUnitClasses_Level10 = 522,
				OrganisationalUnitClasses_Level10_Class = 523,
				OrganisationalUnitClasses_Level11 = 524,
				OrganisationalUnitClasses_Level11_Class = 525,
				OrganisationalUnitClasses_Level12 = 526,
				OrganisationalUnitClasses_Level12_Class = 527,
				OrganisationalUnitClasses_Level2 = 506,
				OrganisationalUnitClasses_Level2_Class = 507,
				OrganisationalUnitClasses_Level3 = 508,
				OrganisationalUnitClasses_Level3_Class = 509,
				OrganisationalUnitClasses_Level4 = 510,
				OrganisationalUnitClasses_Level4_Class = 511,
				OrganisationalUnitClasses_Level5 = 512,
				OrganisationalUnitClasses_Level5_Class = 513,
				OrganisationalUnitClasses_Level6 = 514,
				OrganisationalUnitClasses_Level6_Class = 515,
				OrganisationalUnitClasses_Level7 = 516,
				OrganisationalUnitClasses_Level7_Class = 517,
				OrganisationalUnitClasses_Level8 = 518,
				OrganisationalUnitClasses_Level8_Class = 519,
				OrganisationalUnitClasses_Level9 = 520,
				OrganisationalUnitClasses_Level9_Class = 521,
				OrganisationalUnitClasses_RowBlock = 503,
				/// <summary>
				/// OrganisationalUnitsPage is 449, among the general options, not next to
				/// OrganisationalUnitClasses at 500.
				/// </summary>
				OrganisationalUnitsPage = 449,
				OtherCurrency = 535,
				Pages = 443,
				Periods = 878,
				Periods_FromYearAndPeriod = 879,
				Periods_Realised = 882,
				Periods_Realised_FromPeriod = 884,
				Periods_Realised_FromYear = 883,
				Periods_Realised_ToPeriod = 886,
				Periods_Realised_ToYear = 885,
				Periods_RowBlock = 881,
				Periods_ToYearAndPeriod = 880,
				ReadBalancesAtOnce = 445,
				ReportingCurrency = 531,
				ReportingCurrencyPage = 530,
				ShowNetInsteadOfSumDebitCredit = 448,
			}
		}
	}
}
