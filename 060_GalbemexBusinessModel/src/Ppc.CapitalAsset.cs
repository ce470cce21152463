/*
 * Declares five small nested enums with explicit numbers and no zero member. Depreciation uses
 * 1253–1259 but leaves 1257 and 1258 unassigned.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Ppc
	{
		public sealed partial class CapitalAsset
		{
			public enum Depreciation
			{
				DepreciationToDate = 1253, 
				DirectUpdate = 1259, 
				LastDayOfPreviousMonthOption = 1254, 
				SpecificDate = 1256, 
				SpecificDateOption = 1255, 
			}
			public enum InitializeCapitalAsset
			{
				ValueDate = 1251, 
			}
			public enum InitializeEndDates
			{
				IgnorePreviousContent = 1252, 
			}
			/// <summary>
			/// The same three names as the customer/supplier version, renumbered 2881–2883.
			/// </summary>
			public enum RegenerateCapitalAssetBalances
			{
				FromPeriod = 2883, 
				FromYear = 2882, 
				PeriodLimitation = 2881, 
			}
			public enum SellOrScrap
			{
				ValueDate = 1260, 
			}
		}
	}
}
