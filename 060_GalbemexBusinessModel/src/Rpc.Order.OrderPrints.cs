/*
 * Defines order print ids 156 to 170 with Date 983 and FormNo 984. It has no AccumulatedOutput, so
 * ApplyUserDefinedSortingOfOrderLines 159 directly follows GeneralOptions 158.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Rpc
	{
		public sealed partial class Order
		{
			public enum OrderPrints
			{
				ApplyUserDefinedSortingOfOrderLines = 159,
				Date = 983,
				DisplayBreakLinesFirst = 161,
				FormNo = 984,
				GeneralOptions = 158,
				GeneralPage = 157,
				Include = 163,
				OrderLineMemos = 168,
				PageBreakAfterBreakLines = 162,
				Pages = 156,
				ProductDescriptionsInCurrentLanguage = 165,
				SerialNoFromReservationTable = 166,
				SerialNoFromSerialNoTable = 167,
				SetDeliveryMessageToCompleted = 170,
				UnprocessedOrderLines = 169,
				WeightAndDimensionsOnBreakLines = 164,
				WrapDescriptionOverSeveralLines = 160,
			}
		}
	}
}
