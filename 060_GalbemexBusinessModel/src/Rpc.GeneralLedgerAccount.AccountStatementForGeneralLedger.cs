/*
 * Holds the general ledger account statement ids inside Rpc.GeneralLedgerAccount: 591 to 637,
 * FormNo 473, the balance filter 836 to 839 and the periods 907 to 915. Besides the fields it
 * shares with the other account statements, it adds ProfitAndLossAccounts and
 * BalanceSheetAccounts. Its rate member is named ExchangeRates instead of ExchangeRate.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Rpc
	{
		public sealed partial class GeneralLedgerAccount
		{
			/// <summary>
			/// GeneralLedgerAccount is partial, so this parameterless constructor may be declared
			/// in only one of its parts.
			/// </summary>
			public GeneralLedgerAccount() {}
			public enum AccountStatementForGeneralLedger
			{
				AccountsPage = 626,
				/// <summary>
				/// BalanceSheetAccounts 637 and ProfitAndLossAccounts 636 are the highest values of
				/// the main block, just after ExchangeRates 635.
				/// </summary>
				BalanceSheetAccounts = 637,
				ClosingBalance = 839,
				CurrencyNo = 634,
				DefaultCurrency = 630,
				Euro = 631,
				ExchangeRates = 635,
				Flow = 838,
				FormNo = 473,
				GeneralOptions = 594,
				GeneralPage = 592,
				GroupCurrency = 632,
				IncludeOnlyAccountsWithObFlowOrCb = 627,
				IncludePeriodBalances = 595,
				IncomingBalance = 837,
				OmitAccountsWithout = 836,
				OrganisationalUnitClasses = 598,
				OrganisationalUnitClasses_Class = 600,
				OrganisationalUnitClasses_Level = 599,
				/// <summary>
				/// Level N is 600 + 2N, for example Level3 is 606 and Level3_Class is 607.
				/// </summary>
				OrganisationalUnitClasses_Level1 = 602,
				OrganisationalUnitClasses_Level1_Class = 603,
				OrganisationalUnitClasses_Level10 = 620,
				OrganisationalUnitClasses_Level10_Class = 621,
				OrganisationalUnitClasses_Level11 = 622,
				OrganisationalUnitClasses_Level11_Class = 623,
				OrganisationalUnitClasses_Level12 = 624,
				OrganisationalUnitClasses_Level12_Class = 625,
				OrganisationalUnitClasses_Level2 = 604,
				OrganisationalUnitClasses_Level2_Class = 605,
				OrganisationalUnitClasses_Level3 = 606,
				OrganisationalUnitClasses_Level3_Class = 607,
				OrganisationalUnitClasses_Level4 = 608,
				OrganisationalUnitClasses_Level4_Class = 609,
				OrganisationalUnitClasses_Level5 = 610,
				OrganisationalUnitClasses_Level5_Class = 611,
				OrganisationalUnitClasses_Level6 = 612,
				OrganisationalUnitClasses_Level6_Class = 613,
				OrganisationalUnitClasses_Level7 = 614,
				OrganisationalUnitClasses_Level7_Class = 615,
				OrganisationalUnitClasses_Level8 = 616,
				OrganisationalUnitClasses_Level8_Class = 617,
				OrganisationalUnitClasses_Level9 = 618,
				OrganisationalUnitClasses_Level9_Class = 619,
				OrganisationalUnitClasses_RowBlock = 601,
				OrganisationalUnitsPage = 597,
				OtherCurrency = 633,
				Pages = 591,
				Periods = 907,
				Periods_FromYearAndPeriod = 908,
				Periods_Realised = 911,
				Periods_Realised_FromPeriod = 913,
				Periods_Realised_FromYear = 912,
				Periods_Realised_ToPeriod = 915,
				Periods_Realised_ToYear = 914,
				Periods_RowBlock = 910,
				Periods_ToYearAndPeriod = 909,
				ProfitAndLossAccounts = 636,
				ReadBalancesAtOnce = 593,
				ReportingCurrency = 629,
				ReportingCurrencyPage = 628,
				ShowNetInsteadOfSumDebitCredit = 596,
			}
		}
	}
}
