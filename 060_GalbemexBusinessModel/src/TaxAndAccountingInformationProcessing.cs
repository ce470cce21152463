namespace Galbemex.BusinessModel
{
	public sealed partial class MessageCatalog
	{
		public sealed partial class Dialog
		{
			/// <summary>
			/// Tax and accounting information texts. The keys 6984, 6985 and 6987 are not
			/// contiguous.
			/// </summary>
			public enum TaxAndAccountingInformationProcessing
			{
				/// <summary>
				/// Account freight and customs on purchase
				/// </summary>
				AccountFreightAndCustomsOnPurchase = 6987,

				/// <summary>
				/// Quantity on sales vouchers
				/// </summary>
				QuantityOnSalesVouchers = 6984,

				/// <summary>
				/// Debit cost account is used against account to outlay
				/// </summary>
				UseDebitCostAsAgainstAccountToOutlay = 6985,
			}

		}
	}
}
