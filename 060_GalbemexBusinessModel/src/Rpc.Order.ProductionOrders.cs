/*
 * Defines production order ids 140 to 155 with Date 981 and FormNo 982. It has the same members as
 * Quotations, with each value 51 higher, so AccumulatedOutput is 143 here and 92 there.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Rpc
	{
		public sealed partial class Order
		{
			public enum ProductionOrders
			{
				AccumulatedOutput = 143,
				ApplyUserDefinedSortingOfOrderLines = 144,
				Date = 981,
				DisplayBreakLinesFirst = 146,
				FormNo = 982,
				GeneralOptions = 142,
				GeneralPage = 141,
				Include = 148,
				OrderLineMemos = 153,
				PageBreakAfterBreakLines = 147,
				Pages = 140,
				ProductDescriptionsInCurrentLanguage = 150,
				SerialNoFromReservationTable = 151,
				SerialNoFromSerialNoTable = 152,
				SetDeliveryMessageToCompleted = 155,
				UnprocessedOrderLines = 154,
				WeightAndDimensionsOnBreakLines = 149,
				WrapDescriptionOverSeveralLines = 145,
			}
		}
	}
}
