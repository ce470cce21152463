namespace Galbemex.BusinessModel
{
	public sealed partial class MessageCatalog
	{
		public sealed partial class Dialog
		{
			/// <summary>
			/// Texts for splitting an invoice payment. The keys run from 6737 to 6742, and the
			/// listing is alphabetical, not numeric.
			/// </summary>
			public enum SplitInvoicePayment
			{
				/// <summary>
				/// Due date
				/// </summary>
				DueDate = 6741,

				/// <summary>
				/// Due date and invoice amount
				/// </summary>
				DueDateAndInvoiceAmount = 6742,

				/// <summary>
				/// Invoice amount
				/// </summary>
				InvoiceAmount = 6740,

				/// <summary>
				/// Number of payments
				/// </summary>
				NoOfPayments = 6738,

				/// <summary>
				/// Split invoice payments
				/// </summary>
				SplitInvoicePayments = 6737,

				/// <summary>
				/// Total difference
				/// </summary>
				TotalDifference = 6739,
			}

		}
	}
}
