/*
 * Defines purchase suggestion ids 299 to 314, with LatestStockChangeDate 481 and FormNo 482
 * outside that run.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Rpc
	{
		public sealed class StockBalance
		{
			public StockBalance() {}
			public enum PurchaseSuggestion
			{
				AggregationLevel = 304,
				CalculationOfPurchaseQuantity = 305,
				ConsiderExpectedFutureStockChanges = 303,
				DoNotExceedMaximumStockLevel = 308,
				FormNo = 482,
				GeneralPage = 300,
				IncludeNegativePurchaseRequirements = 309,
				LatestStockChangeDate = 481,
				Pages = 299,
				PrioritiseBasedOnLeadTime = 313,
				PurchaseEconomicOrderQuantity = 307,
				PurchasingMethod = 301,
				/// <summary>
				/// By value, CalculationOfPurchaseQuantity 305 is followed by
				/// RefillToMinimumStockLevel 306, PurchaseEconomicOrderQuantity 307 and
				/// DoNotExceedMaximumStockLevel 308.
				/// </summary>
				RefillToMinimumStockLevel = 306,
				Rounding = 310,
				SaveInTheDatabase = 314,
				TimeLimit = 302,
				UseNormalSupplier = 312,
				WhenSelectingDeliveryMethods = 311,
			}
		}
	}
}
