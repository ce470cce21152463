/*
 * Gives the capital asset account statement options fixed ids inside Rpc.CapitalAsset. The pages
 * and options use 732 to 776, FormNo 476, the balance filter 848 to 851 and the periods 960 to
 * 968. Compared with the customer statement, it lacks Outlay and the client-processing and
 * client-responsibility entries.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Rpc
	{
		public sealed partial class CapitalAsset
		{
			/// <summary>
			/// CapitalAsset is partial, so only one part may declare this parameterless
			/// constructor. The enums are reached through the type name, without an instance.
			/// </summary>
			public CapitalAsset() {}
			public enum AccountStatementForCapitalAssets
			{
				AccountsPage = 767,
				ClosingBalance = 851,
				CurrencyNo = 775,
				DefaultCurrency = 771,
				Euro = 772,
				ExchangeRate = 776,
				Flow = 850,
				FormNo = 476,
				GeneralOptions = 735,
				GeneralPage = 733,
				GroupCurrency = 773,
				IncludeOnlyAccountsWithObFlowOrCb = 768,
				IncludePeriodBalances = 736,
				IncomingBalance = 849,
				OmitAccountsWithout = 848,
				OrganisationalUnitClasses = 739,
				OrganisationalUnitClasses_Class = 741,
				OrganisationalUnitClasses_Level = 740,
				/// <summary>
				/// Level N is 741 + 2N, so Level12_Class is 766 and AccountsPage follows at 767.
				/// </summary>
				OrganisationalUnitClasses_Level1 = 743,
				OrganisationalUnitClasses_Level1_Class = 744,
				OrganisationalUnitClasses_Level10 = 761,
				OrganisationalUnitClasses_Level10_Class = 762,
				OrganisationalUnitClasses_Level11 = 763,
				OrganisationalUnitClasses_Level11_Class = 764,
				OrganisationalUnitClasses_Level12 = 765,
				OrganisationalUnitClasses_Level12_Class = 766,
				OrganisationalUnitClasses_Level2 = 745,
				OrganisationalUnitClasses_Level2_Class = 746,
				OrganisationalUnitClasses_Level3 = 747,
				OrganisationalUnitClasses_Level3_Class = 748,
				OrganisationalUnitClasses_Level4 = 749,
				OrganisationalUnitClasses_Level4_Class = 750,
				OrganisationalUnitClasses_Level5 = 751,
				OrganisationalUnitClasses_Level5_Class = 752,
				OrganisationalUnitClasses_Level6 = 753,
				OrganisationalUnitClasses_Level6_Class = 754,
				OrganisationalUnitClasses_Level7 = 755,
				OrganisationalUnitClasses_Level7_Class = 756,
				OrganisationalUnitClasses_Level8 = 757,
				OrganisationalUnitClasses_Level8_Class = 758,
				OrganisationalUnitClasses_Level9 = 759,
				OrganisationalUnitClasses_Level9_Class = 760,
				OrganisationalUnitClasses_RowBlock = 742,
				OrganisationalUnitsPage = 738,
				OtherCurrency = 774,
				Pages = 732,
				/// <summary>
				/// Periods 960 heads the block, followed by FromYearAndPeriod 961, ToYearAndPeriod
				/// 962, RowBlock 963 and the realised entries 964 to 968.
				/// </summary>
				Periods = 960,
				Periods_FromYearAndPeriod = 961,
				Periods_Realised = 964,
				Periods_Realised_FromPeriod = 966,
				Periods_Realised_FromYear = 965,
				Periods_Realised_ToPeriod = 968,
				Periods_Realised_ToYear = 967,
				Periods_RowBlock = 963,
				Periods_ToYearAndPeriod = 962,
				ReadBalancesAtOnce = 734,
				ReportingCurrency = 770,
				ReportingCurrencyPage = 769,
				ShowNetInsteadOfSumDebitCredit = 737,
			}
		}
	}
}
