/*
 * Gives every option of the customer account statement a fixed integer id inside Rpc.Associate,
 * for use as Rpc.Associate.AccountStatementForCustomers.FormNo and so on. Members are listed by
 * name, but their values form separate blocks: 333 to 383 for the pages, general options, client
 * processing, organisational units and currency, 460 for FormNo, 820 to 823 for the balance
 * filter, and 860 to 868 for the period rows. All values are set explicitly, so reordering or
 * inserting members changes no existing id.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Rpc
	{
		public sealed partial class Associate
		{
			/// <summary>
			/// Associate is partial, so only one of its parts may declare this parameterless
			/// constructor; a second one elsewhere fails to compile. The enums need no instance.
			/// </summary>
			public Associate() {}
			/// <summary>
			/// No member has the value 0, so an unassigned field of this type holds a value that
			/// matches no option.
			/// </summary>
			public enum AccountStatementForCustomers
			{
				AccountsPage = 374,
				ClientProcessingOptions = 341,
				ClientProcessingPage = 339,
				ClientResponsibility1 = 342,
				ClientResponsibility2 = 343,
				ClientResponsibility3 = 344,
				ClosingBalance = 823,
				CurrencyNo = 382,
				DefaultCurrency = 378,
				Euro = 379,
				ExchangeRate = 383,
				Flow = 822,
				FormNo = 460,
				GeneralOptions = 336,
				GeneralPage = 334,
				GroupCurrency = 380,
				IncludeOnlyAccountsWithObFlowOrCb = 375,
				IncludePeriodBalances = 337,
				IncomingBalance = 821,
				OmitAccountsWithout = 820,
				OrganisationalUnitClasses = 346,
				OrganisationalUnitClasses_Class = 348,
				OrganisationalUnitClasses_Level = 347,
				/// <summary>
				/// Level N maps to 348 + 2N and its _Class entry to the next value. Level1 is 350
				/// and 351, and Level10 is 368 and 369, so the order by name hides the numeric
				/// order.
				/// </summary>
				OrganisationalUnitClasses_Level1 = 350,
				OrganisationalUnitClasses_Level1_Class = 351,
				OrganisationalUnitClasses_Level10 = 368,
				OrganisationalUnitClasses_Level10_Class = 369,
				OrganisationalUnitClasses_Level11 = 370,
				OrganisationalUnitClasses_Level11_Class = 371,
				OrganisationalUnitClasses_Level12 = 372,
				OrganisationalUnitClasses_Level12_Class = 373,
				OrganisationalUnitClasses_Level2 = 352,
				OrganisationalUnitClasses_Level2_Class = 353,
				OrganisationalUnitClasses_Level3 = 354,
				OrganisationalUnitClasses_Level3_Class = 355,
				OrganisationalUnitClasses_Level4 = 356,
				OrganisationalUnitClasses_Level4_Class = 357,
				OrganisationalUnitClasses_Level5 = 358,
				OrganisationalUnitClasses_Level5_Class = 359,
				OrganisationalUnitClasses_Level6 = 360,
				OrganisationalUnitClasses_Level6_Class = 361,
				OrganisationalUnitClasses_Level7 = 362,
				OrganisationalUnitClasses_Level7_Class = 363,
				OrganisationalUnitClasses_Level8 = 364,
				OrganisationalUnitClasses_Level8_Class = 365,
				OrganisationalUnitClasses_Level9 = 366,
				OrganisationalUnitClasses_Level9_Class = 367,
				OrganisationalUnitClasses_RowBlock = 349,
				OrganisationalUnitsPage = 345,
				OtherCurrency = 381,
				Outlay = 340,
				Pages = 333,
				Periods = 860,
				/// <summary>
				/// By value the block runs FromYearAndPeriod 861, ToYearAndPeriod 862, RowBlock
				/// 863, Realised 864, then FromYear 865, FromPeriod 866, ToYear 867 and ToPeriod
				/// 868.
				/// </summary>
				Periods_FromYearAndPeriod = 861,
				Periods_Realised = 864,
				Periods_Realised_FromPeriod = 866,
				Periods_Realised_FromYear = 865,
				Periods_Realised_ToPeriod = 868,
				Periods_Realised_ToYear = 867,
				Periods_RowBlock = 863,
				Periods_ToYearAndPeriod = 862,
				ReadBalancesAtOnce = 335,
				ReportingCurrency = 377,
				ReportingCurrencyPage = 376,
				ShowNetInsteadOfSumDebitCredit = 338,
			}
		}
	}
}
