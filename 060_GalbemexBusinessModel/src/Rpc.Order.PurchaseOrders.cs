/*
 * Defines purchase order ids 105 to 122 with Date 499 and FormNo 978.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Rpc
	{
		public sealed partial class Order
		{
			public enum PurchaseOrders
			{
				AccumulatedOutput = 108,
				ApplyUserDefinedSortingOfOrderLines = 110,
				Date = 499,
				DisplayBreakLinesFirst = 112,
				/// <summary>
				/// Edocument 109 and SuppliersProductNoAndDescription 116 are the two members that
				/// Quotations lacks. Each sits inside the run, so the other values fall in between.
				/// </summary>
				Edocument = 109,
				FormNo = 978,
				GeneralOptions = 107,
				GeneralPage = 106,
				Include = 114,
				OrderLineMemos = 120,
				PageBreakAfterBreakLines = 113,
				Pages = 105,
				ProductDescriptionsInCurrentLanguage = 117,
				SerialNoFromReservationTable = 118,
				SerialNoFromSerialNoTable = 119,
				SetDeliveryMessageToCompleted = 122,
				SuppliersProductNoAndDescription = 116,
				UnprocessedOrderLines = 121,
				WeightAndDimensionsOnBreakLines = 115,
				WrapDescriptionOverSeveralLines = 111,
			}
		}
	}
}
