/*
 * Defines pick list ids 38 to 71 plus Date 493 and FormNo 494. It has no AccumulatedOutput, and
 * the shared order-line options end at SetDeliveryMessageToCompleted 52, before the picking page
 * block starts at 53.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Rpc
	{
		public sealed partial class Order
		{
			public enum PickLists
			{
				ApplyUserDefinedSortingOfOrderLines = 41,
				Area = 70,
				AscendingUseByDate = 62,
				CombineReservationsPerOrderLine = 57,
				Date = 493,
				DescendingUseByDate = 63,
				DisplayBreakLinesFirst = 43,
				/// <summary>
				/// By value, Sequence 60 is followed by Fifo 61, AscendingUseByDate 62 and
				/// DescendingUseByDate 63.
				/// </summary>
				Fifo = 61,
				FormNo = 494,
				GeneralOptions = 40,
				GeneralPage = 39,
				GrossWeight = 67,
				Include = 45,
				Length = 69,
				Max = 64,
				OrderLineMemos = 50,
				PageBreakAfterBreakLines = 44,
				Pages = 38,
				PickingOptions = 54,
				PickingPage = 53,
				PickOnlyReservedQuantity = 56,
				PickReservedQuantityToDate = 55,
				ProduceLogFile = 59,
				ProductDescriptionsInCurrentLanguage = 47,
				QuantityInBaseUnit = 66,
				/// <summary>
				/// By value the entries run Max 64, Row1 65, QuantityInBaseUnit 66, GrossWeight 67,
				/// Row2 68, Length 69, Area 70 and Volume 71.
				/// </summary>
				Row1 = 65,
				Row2 = 68,
				Sequence = 60,
				SerialNoFromReservationTable = 48,
				SerialNoFromSerialNoTable = 49,
				SetDeliveryMessageToCompleted = 52,
				SortPrintoutOnWarehouseAndPlacement = 58,
				UnprocessedOrderLines = 51,
				Volume = 71,
				WeightAndDimensionsOnBreakLines = 46,
				WrapDescriptionOverSeveralLines = 42,
			}
		}
	}
}
