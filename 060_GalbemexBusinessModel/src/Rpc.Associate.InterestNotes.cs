/*
 * Defines interest note ids 249 to 262 in one run, plus UpToDateFrom 457, FormNo 458 and ValueDate
 * 459 outside it.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Rpc
	{
		public sealed partial class Associate
		{
			public enum InterestNotes
			{
				Accounting = 258,
				AccountingInstances = 259,
				AllCustomersWithOpenEntries = 252,
				/// <summary>
				/// DirectUpdate 262 is the highest value in the run, after Accounting 258,
				/// AccountingInstances 259, Interest 260 and Fee 261.
				/// </summary>
				DirectUpdate = 262,
				Fee = 261,
				FinishEntryWhichIsLessThanInterestNoteAmount = 256,
				FormNo = 458,
				GeneralOptions = 251,
				GeneralPage = 250,
				Interest = 260,
				InterestAsProduct = 254,
				Pages = 249,
				PaymentHistory = 253,
				SpecifyIntervals = 257,
				UpToDateFrom = 457,
				ValueDate = 459,
				VoucherTypeInDocumentLanguage = 255,
			}
		}
	}
}
