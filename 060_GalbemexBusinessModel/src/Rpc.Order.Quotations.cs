/*
 * Defines quotation ids 89 to 104 plus Date 497 and FormNo 498. It holds the shared order-line
 * options without Edocument or SuppliersProductNoAndDescription.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Rpc
	{
		public sealed partial class Order
		{
			public enum Quotations
			{
				AccumulatedOutput = 92,
				ApplyUserDefinedSortingOfOrderLines = 93,
				Date = 497,
				DisplayBreakLinesFirst = 95,
				FormNo = 498,
				GeneralOptions = 91,
				GeneralPage = 90,
				Include = 97,
				OrderLineMemos = 102,
				PageBreakAfterBreakLines = 96,
				Pages = 89,
				ProductDescriptionsInCurrentLanguage = 99,
				SerialNoFromReservationTable = 100,
				SerialNoFromSerialNoTable = 101,
				SetDeliveryMessageToCompleted = 104,
				UnprocessedOrderLines = 103,
				WeightAndDimensionsOnBreakLines = 98,
				WrapDescriptionOverSeveralLines = 94,
			}
		}
	}
}
