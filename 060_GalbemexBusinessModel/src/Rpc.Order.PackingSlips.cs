/*
 * Defines packing slip ids 22 to 37 plus Date 491 and FormNo 492. The order-line options keep the
 * same relative order as in Quotations, 67 lower: Pages is 22 here and 89 there.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Rpc
	{
		public sealed partial class Order
		{
			public enum PackingSlips
			{
				AccumulatedOutput = 25,
				ApplyUserDefinedSortingOfOrderLines = 26,
				Date = 491,
				DisplayBreakLinesFirst = 28,
				FormNo = 492,
				GeneralOptions = 24,
				GeneralPage = 23,
				Include = 30,
				OrderLineMemos = 35,
				PageBreakAfterBreakLines = 29,
				Pages = 22,
				ProductDescriptionsInCurrentLanguage = 32,
				SerialNoFromReservationTable = 33,
				SerialNoFromSerialNoTable = 34,
				SetDeliveryMessageToCompleted = 37,
				UnprocessedOrderLines = 36,
				WeightAndDimensionsOnBreakLines = 31,
				WrapDescriptionOverSeveralLines = 27,
			}
		}
	}
}
