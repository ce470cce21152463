namespace Galbemex.BusinessModel
{
	public sealed partial class MessageCatalog
	{
		public sealed partial class Dialog
		{
			/// <summary>
			/// Tax and accounting group texts, keys 8085 to 8088. ExceptStockHandling displays
			/// "Sales and purchase".
			/// </summary>
			public enum TaxAndAccountingGroupProcessing
			{
				/// <summary>
				/// Can not be changed after creation
				/// </summary>
				CanNotBeChanged = 8088,

				/// <summary>
				/// Sales and purchase
				/// </summary>
				ExceptStockHandling = 8086,

				/// <summary>
				/// Posting
				/// </summary>
				Posting = 8087,

				/// <summary>
				/// Warehouse
				/// </summary>
				Warehouse = 8085,
			}
		}
	}
}
