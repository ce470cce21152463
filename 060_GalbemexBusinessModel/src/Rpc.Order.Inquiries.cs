namespace Galbemex.BusinessModel
{
	public sealed partial class Rpc
	{
		public sealed partial class Order
		{
			/// <summary>
			/// Defines inquiry ids 123 to 139 plus Date 979 and FormNo 980. It has the same members
			/// as PurchaseOrders, including SuppliersProductNoAndDescription, except Edocument.
			/// </summary>
			public enum Inquiries
			{
				AccumulatedOutput = 126,
				ApplyUserDefinedSortingOfOrderLines = 127,
				Date = 979,
				DisplayBreakLinesFirst = 129,
				FormNo = 980,
				GeneralOptions = 125,
				GeneralPage = 124,
				Include = 131,
				OrderLineMemos = 137,
				PageBreakAfterBreakLines = 130,
				Pages = 123,
				ProductDescriptionsInCurrentLanguage = 134,
				SerialNoFromReservationTable = 135,
				SerialNoFromSerialNoTable = 136,
				/// <summary>
				/// SetDeliveryMessageToCompleted 139 is the last value of the run, after
				/// UnprocessedOrderLines 138.
				/// </summary>
				SetDeliveryMessageToCompleted = 139,
				SuppliersProductNoAndDescription = 133,
				UnprocessedOrderLines = 138,
				WeightAndDimensionsOnBreakLines = 132,
				WrapDescriptionOverSeveralLines = 128,
			}
		}
	}
}
