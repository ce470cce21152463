/*
 * Defines bank reconciliation statement ids 896 to 906 with FormNo at 472. BankPartner is not
 * partial, so every BankPartner member must stay in this one declaration.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Rpc
	{
		public sealed class BankPartner
		{
			public BankPartner() {}
			public enum BankReconciliationStatement
			{
				FormNo = 472,
				GeneralPage = 897,
				NoticeConclusion = 906,
				Pages = 896,
				Periods = 898,
				Periods_Actual = 902,
				Periods_Actual_Period = 904,
				Periods_Actual_ReconciledPerDate = 905,
				Periods_Actual_Year = 903,
				Periods_ReconciledPerDate = 900,
				Periods_RowBlock = 901,
				Periods_YearAndPeriod = 899,
			}
		}
	}
}
