namespace Galbemex.BusinessModel
{
	public sealed partial class MessageCatalog
	{
		public sealed partial class Dialog
		{
			/// <summary>
			/// Tax code dialog texts. The keys fall in two ranges, 5553 to 5557 and 7053 to 7054.
			/// </summary>
			public enum TaxCodeProcessing
			{
				/// <summary>
				/// Copy from account
				/// </summary>
				CopyFromAccount = 5553,

				/// <summary>
				/// Copy from voucher line
				/// </summary>
				CopyFromVoucherLine = 5555,

				/// <summary>
				/// Net VAT accounting
				/// </summary>
				NetVatAccounting = 7054,

				/// <summary>
				/// Do not post on tax statement
				/// </summary>
				NotOnTaxStatement = 7053,

				/// <summary>
				/// Overwritten on automatic entry lines
				/// </summary>
				OverwrittenOnAutomaticEntryLine = 5554,

				/// <summary>
				/// Subtract VAT amount
				/// </summary>
				SubtractVatAmount = 5556,

				/// <summary>
				/// Use tax codes to expand any automatic entry
				/// </summary>
				UseVatCodeToExpandAutomaticEntry = 5557,
			}

		}
	}
}
