/*
 * Defines customer open-entries list ids 189 to 196 and FormNo 450. GeneralNotes uses the same
 * names with other values, so casting GeneralNotes.Pages (197) to this type gives no named member.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Rpc
	{
		public sealed partial class Associate
		{
			public enum OpenEntriesListForCustomers
			{
				AllCustomersWithOpenEntries = 192,
				BalancePerCustomer = 194,
				FormNo = 450,
				GeneralOptions = 191,
				GeneralPage = 190,
				Pages = 189,
				PaymentHistory = 195,
				SkipCustomersWithoutOpenEntries = 193,
				VoucherTypeInDocumentLanguage = 196,
			}
		}
	}
}
