namespace Galbemex.BusinessModel
{
	public sealed partial class MessageCatalog
	{
		public sealed partial class Dialog
		{
			/// <summary>
			/// Sort dialog texts. The keys run from 5713 to 5718 but are not listed in numeric
			/// order.
			/// </summary>
			public enum Sort
			{
				/// <summary>
				/// Break lines
				/// </summary>
				BreakLines = 5715,

				/// <summary>
				/// Column
				/// </summary>
				Column = 5714,

				/// <summary>
				/// Columns for table page element
				/// </summary>
				ColumnsForTablePageElement = 5713,

				/// <summary>
				/// Compute average
				/// </summary>
				ComputeAverage = 5716,

				/// <summary>
				/// Include totals
				/// </summary>
				IncludeTotals = 5717,

				/// <summary>
				/// View only break lines
				/// </summary>
				ViewOnlyBreakLines = 5718,
			}

		}
	}
}
