namespace Galbemex.BusinessModel
{
	public sealed partial class MessageCatalog
	{
		public sealed partial class Dialog
		{
			/// <summary>
			/// Document template type texts, keys 10819 to 10828. ChooseTemplateType is the prompt
			/// and the other members name one document kind each.
			/// </summary>
			public enum TemplateTypeProcessings
			{
				/// <summary>
				/// Choose template type
				/// </summary>
				ChooseTemplateType = 10819,

				/// <summary>
				/// Delivery notes
				/// </summary>
				DeliveryNotes = 10822,

				/// <summary>
				/// Interest notes
				/// </summary>
				InterestNotes = 10827,

				/// <summary>
				/// Invoices
				/// </summary>
				Invoices = 10820,

				/// <summary>
				/// Offers
				/// </summary>
				Offers = 10825,

				/// <summary>
				/// Order confirmations
				/// </summary>
				OrderConfirmations = 10823,

				/// <summary>
				/// Packing slips
				/// </summary>
				PackingSlips = 10821,

				/// <summary>
				/// Production orders
				/// </summary>
				ProductionOrders = 10826,

				/// <summary>
				/// Purchase orders
				/// </summary>
				PurchaseOrders = 10824,

				/// <summary>
				/// Reminders
				/// </summary>
				Reminders = 10828,
			}
		}
	}
}
