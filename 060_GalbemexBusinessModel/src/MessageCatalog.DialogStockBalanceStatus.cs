namespace Galbemex.BusinessModel
{
	public sealed partial class MessageCatalog
	{
		public sealed partial class Dialog
		{
			/// <summary>
			/// Stock balance status texts. CountingInProgress (6197) is numbered below
			/// BasedOnLocations (6198).
			/// </summary>
			public enum StockBalanceStatus
			{
				/// <summary>
				/// Based on locations
				/// </summary>
				BasedOnLocations = 6198,

				/// <summary>
				/// Counting in progress
				/// </summary>
				CountingInProgress = 6197,
			}

		}
	}
}
