namespace Galbemex.BusinessModel
{
	public sealed partial class MessageCatalog
	{
		public sealed partial class Dialog
		{
			/// <summary>
			/// Supplier preference texts, keys 5013 to 5036. Several summaries differ from their
			/// member names, for example CostAdditionType and ObligatoryCid. The shown text belongs
			/// to the number, not the name, so renaming a member does not change what it displays.
			/// </summary>
			public enum SupplierPreferences
			{
				/// <summary>
				/// Abroad remittance
				/// </summary>
				AbroadRemittance = 5019,

				/// <summary>
				/// Accounting
				/// </summary>
				Accounting = 5018,

				/// <summary>
				/// New order for unknown items
				/// </summary>
				CostAdditionType = 5027,

				/// <summary>
				/// Amount in foreign currency
				/// </summary>
				CostAdditionTypeAmount = 5029,

				/// <summary>
				/// From order line
				/// </summary>
				CostAdditionTypeFromOrderLine = 5028,

				/// <summary>
				/// Gross weight
				/// </summary>
				CostAdditionTypeGrossWeight = 5031,

				/// <summary>
				/// Net weight
				/// </summary>
				CostAdditionTypeNetWeight = 5030,

				/// <summary>
				/// Quantity
				/// </summary>
				CostAdditionTypeQuantity = 5033,

				/// <summary>
				/// Volume
				/// </summary>
				CostAdditionTypeVolume = 5032,

				/// <summary>
				/// 1. Yes, 2. No
				/// </summary>
				DontCopyFromRemittanceSupplier = 5023,

				/// <summary>
				/// External system for Match and Buy/Pay
				/// </summary>
				ExternalProcessing = 5034,

				/// <summary>
				/// Gross prices
				/// </summary>
				GrossPrices = 5014,

				/// <summary>
				/// Composition file matching against
				/// </summary>
				InvoiceMatchingAgainstOrdering = 5035,

				/// <summary>
				/// Justify exchange rate
				/// </summary>
				JustifyExchangeRate = 5036,

				/// <summary>
				/// No remittance when remittance supplier
				/// </summary>
				NoRemittance = 5020,

				/// <summary>
				/// Obligatory information to request when entering a new supplier
				/// </summary>
				ObligatoryCid = 5026,

				/// <summary>
				/// Order
				/// </summary>
				Order = 5013,

				/// <summary>
				/// Prepayment
				/// </summary>
				Prepayment = 5022,

				/// <summary>
				/// Price refund
				/// </summary>
				PriceRefund = 5015,

				/// <summary>
				/// Manage pending for new supplier
				/// </summary>
				ProduceCid = 5016,

				/// <summary>
				/// Remittance
				/// </summary>
				RemittancePref1 = 5021,

				/// <summary>
				/// Validate tax code
				/// </summary>
				SuggestTaxCode = 5017,

				/// <summary>
				/// Suspended account
				/// </summary>
				SuspendedAccount = 5025,

				/// <summary>
				/// Use postgiro when remittance
				/// </summary>
				UsePostgiroWhenRemittance = 5024,
			}

		}
	}
}
