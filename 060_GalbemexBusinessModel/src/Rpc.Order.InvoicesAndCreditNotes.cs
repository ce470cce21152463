/*
 * Defines invoice and credit note ids: order-line options 1 to 17, invoicing options 171 to 184,
 * and Date 483, FormNo 484 and ValueDate 485. Pages is 1, the lowest value of any enum shown, so
 * none of them has a member at 0.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Rpc
	{
		public sealed partial class Order
		{
			public enum InvoicesAndCreditNotes
			{
				Accounting = 183,
				AccruedProRataInvoicing = 178,
				AccumulatedOutput = 4,
				ApplyUserDefinedSortingOfOrderLines = 6,
				BatchInvoices = 172,
				Date = 483,
				/// <summary>
				/// DetailsOnly 179, DetailsAndSum 180 and SumOnly 181 lie between
				/// AccruedProRataInvoicing 178 and PostProcessing 182, with Accounting 183 and
				/// DirectUpdate 184 closing the block.
				/// </summary>
				DetailsAndSum = 180,
				DetailsOnly = 179,
				DirectUpdate = 184,
				DisplayBreakLinesFirst = 8,
				Edocument = 5,
				FactoringCidCodeDefinition = 175,
				FactoringCompanyNo = 176,
				FormNo = 484,
				GeneralOptions = 3,
				GeneralPage = 2,
				GroupingByOrder = 173,
				Include = 10,
				InvoiceDateFromInvoicePlan = 177,
				InvoicingPage = 171,
				OrderLineMemos = 15,
				PageBreakAfterBreakLines = 9,
				PageBreakPerOrder = 174,
				Pages = 1,
				PostProcessing = 182,
				ProductDescriptionsInCurrentLanguage = 12,
				SerialNoFromReservationTable = 13,
				SerialNoFromSerialNoTable = 14,
				SetDeliveryMessageToCompleted = 17,
				SumOnly = 181,
				UnprocessedOrderLines = 16,
				ValueDate = 485,
				WeightAndDimensionsOnBreakLines = 11,
				WrapDescriptionOverSeveralLines = 7,
			}
		}
	}
}
