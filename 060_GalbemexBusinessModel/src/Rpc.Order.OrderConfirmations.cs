/*
 * Defines order confirmation ids 72 to 88 plus Date 495 and FormNo 496. It has Edocument 76 but no
 * SuppliersProductNoAndDescription, so its run holds 17 values against the 18 of PurchaseOrders.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Rpc
	{
		public sealed partial class Order
		{
			public enum OrderConfirmations
			{
				AccumulatedOutput = 75,
				ApplyUserDefinedSortingOfOrderLines = 77,
				Date = 495,
				DisplayBreakLinesFirst = 79,
				Edocument = 76,
				FormNo = 496,
				GeneralOptions = 74,
				GeneralPage = 73,
				Include = 81,
				OrderLineMemos = 86,
				PageBreakAfterBreakLines = 80,
				Pages = 72,
				ProductDescriptionsInCurrentLanguage = 83,
				SerialNoFromReservationTable = 84,
				SerialNoFromSerialNoTable = 85,
				SetDeliveryMessageToCompleted = 88,
				UnprocessedOrderLines = 87,
				WeightAndDimensionsOnBreakLines = 82,
				WrapDescriptionOverSeveralLines = 78,
			}
		}
	}
}
